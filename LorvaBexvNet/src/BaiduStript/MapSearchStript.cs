/*
 * Queries Baidu map web services over HTTP and hands back the raw JSON text. Each of the three
 * methods fills a URL template from the Resource class with its arguments by position, sends a
 * GET, reads the whole response body as one string and returns it typed as object. The methods
 * share no state, so they can be called in any order. A caller that wants parsed data must cast
 * the result to string and parse it itself.
 */
using System;
using System.IO;
using System.Net;
using LorvaBex.vNet;

namespace LorvaBex.vNet.BaiduStript
{
    /// <summary>
    /// 地图搜索脚本
    /// </summary>
    public class MapSearchStript
    {
        /// <summary>
        /// 得到指定位置周边的位置信息
        /// </summary>
        /// <param name="NowAddress">当前参照位置</param>
        /// <param name="PeripheryValue">檢索关键字</param>
        /// <param name="AK">百度认证AK</param>
        /// <returns>检索关键字的JSON字符串</returns>
        public object PeripheryAPI(string NowAddress, string PeripheryValue, string AK)
        {
            //Web请求字符串
            string WebRequestStr = String.Format(Resource.PeripheryAPI, NowAddress, PeripheryValue, AK);
            //建立Web请求对象
            HttpWebRequest MyRequest = (HttpWebRequest)WebRequest.Create(WebRequestStr);
            //用于响应，获取请求结果
            HttpWebResponse MyResponse;
            //读取响应的二进制流
            Stream MyStream;
            //以文本方式读取相应的二进制流
            StreamReader MyReader;
            //返回的该关键字的信息
            string ResultJSON;

            // GET matches the query-string style of the Resource templates, where every value, the
            // AK included, travels in the URL.
            MyRequest.Method = "GET";
            // An HTTP error status makes GetResponse throw WebException, so nothing is returned in
            // that case.
            MyResponse = (HttpWebResponse)MyRequest.GetResponse();
            MyStream = MyResponse.GetResponseStream();
            // With no encoding given, StreamReader decodes UTF-8 unless a byte order mark says
            // otherwise.
            MyReader = new StreamReader(MyStream);

            ResultJSON = MyReader.ReadToEnd();
            // Closing the reader also closes the response stream it wraps.
            MyReader.Close();
            MyResponse.Close();
            MyStream.Close();

            // Returns the body unchanged, so a service error reported inside the JSON still comes
            // back as a normal result.
            return ResultJSON;
        }

        /// <summary>
        /// 返回一个指定格式的路线JSON串
        /// </summary>
        /// <param name="OriAddress">起始地点</param>
        /// <param name="DestAddress">目的地点</param>
        /// <param name="OriRegion">起始位置的城市</param>
        /// <param name="DestRegion">结束位置的城市</param>
        /// <param name="AK">百度认证AK</param>
        /// <returns>返回一个指定格式的路线JSON串</returns>
        public object RouteAPI(string OriAddress, string DestAddress, string OriRegion, string DestRegion, string AK)
        {
            // Same request-and-read sequence as PeripheryAPI, differing only in the template and
            // the arguments filled into it.
            string WebRequestStr = string.Format(Resource.RouteAPI, OriAddress, DestAddress, OriRegion, DestRegion, AK);
            HttpWebRequest MyRequest = (HttpWebRequest)WebRequest.Create(WebRequestStr);
            HttpWebResponse MyResponse;
            Stream MyStream;
            StreamReader MyReader;
            string ResultJSON;

            MyRequest.Method = "GET";
            MyResponse = (HttpWebResponse)MyRequest.GetResponse();
            MyStream = MyResponse.GetResponseStream();
            MyReader = new StreamReader(MyStream);

            // ReadToEnd buffers the whole body in memory before any of it is returned.
            ResultJSON = MyReader.ReadToEnd();
            MyReader.Close();
            MyResponse.Close();
            MyStream.Close();

            return ResultJSON;
        }

        /// <summary>
        /// 天气预报功能
        /// </summary>
        /// <param name="Location">所在城市</param>
        /// <param name="AK">用于认证的AK</param>
        public object WeatherAPI(string Location, string AK)
        {
            // Location fills placeholder {0} and AK fills {1} of the WeatherAPI template.
            string WebRequestStr = string.Format(Resource.WeatherAPI, Location, AK);
            HttpWebRequest MyRequest = (HttpWebRequest)WebRequest.Create(WebRequestStr);
            HttpWebResponse MyResponse;
            Stream MyStream;
            StreamReader MyReader;
            string ResultJSON;

            MyRequest.Method = "GET";
            MyResponse = (HttpWebResponse)MyRequest.GetResponse();
            MyStream = MyResponse.GetResponseStream();
            MyReader = new StreamReader(MyStream);

            ResultJSON = MyReader.ReadToEnd();
            MyReader.Close();
            MyResponse.Close();
            MyStream.Close();

            return ResultJSON;
        }
    }
}
