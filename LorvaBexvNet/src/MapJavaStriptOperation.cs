/*
 * Connects a WinForms WebBrowser to the scripts of the page it shows. Each map method calls the
 * page function of the same name through InvokeScript and ignores its return value. Answers come
 * back when the page calls CallBack on this object, reachable as window.external, and are passed
 * on through the CallEventValue event. Arrays and dictionaries are flattened into one string with
 * the characters U+001E and U+001F, so each reaches the page as a single argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LorvaBex.vNet
{
    /// <summary>
    /// 地图脚本操作：通过WebBrowser调用地图页面(Resource.Map)中的脚本函数，
    /// 页面通过window.external.CallBack(value)回传结果
    /// </summary>
    [ComVisible(true)]
    public class MapJavaStriptOperation : IMapStript
    {
        /// <summary>
        /// 地图浏览器
        /// </summary>
        private WebBrowser MapBrowser;

        /// <summary>
        /// 页面脚本回传结果，sender为回传的字符串
        /// </summary>
        public event EventHandler CallEventValue;

        /// <summary>
        /// 数组参数在脚本中的分隔符
        /// </summary>
        private const string ItemSplit = "\u001e";
        /// <summary>
        /// ValueSplit joins a key to its value inside one item, and ItemSplit then separates the
        /// items.
        /// </summary>
        private const string ValueSplit = "\u001f";

        public MapJavaStriptOperation(WebBrowser vBrowser)
        {
            MapBrowser = vBrowser;
            // ObjectForScripting accepts only a COM-visible type, hence the ComVisible attribute
            // on this class.
            MapBrowser.ObjectForScripting = this;
        }

        /// <summary>
        /// 页面脚本回调
        /// </summary>
        /// <param name="value">回传的值</param>
        public void CallBack(string value)
        {
            // With no subscriber the page's value is dropped, and nothing is kept for later.
            if (CallEventValue != null)
                CallEventValue(value, EventArgs.Empty);
        }

        /// <summary>
        /// 在界面线程中调用页面脚本函数
        /// </summary>
        private object InvokeScript(string name, params object[] args)
        {
            // Off the UI thread, the call re-enters this method through Invoke and blocks until
            // the page function returns.
            if (MapBrowser.InvokeRequired)
                return MapBrowser.Invoke(new Func<string, object[], object>(InvokeScript), name, args);
            // Before any page is loaded there is no Document, so the call is dropped and null is
            // returned.
            if (MapBrowser.Document == null)
                return null;
            return MapBrowser.Document.InvokeScript(name, args);
        }

        public void localMap()
        {
            InvokeScript("localMap");
        }

        public void LocalMapAddress(string Address)
        {
            InvokeScript("LocalMapAddress", Address);
        }

        public void LineMap(string StartAddress, string EndAddress)
        {
            InvokeScript("LineMap", StartAddress, EndAddress);
        }

        public void WayLineMap(string StartAddress, string EndAddress, string[] WayAddress)
        {
            // A null WayAddress sends an empty string, and { "A", "B" } becomes "A" + U+001E +
            // "B".
            InvokeScript("WayLineMap", StartAddress, EndAddress, string.Join(ItemSplit, WayAddress ?? new string[0]));
        }

        public void WayLineMapCall(string StartAddress, string EndAddress, string[] WayAddress)
        {
            InvokeScript("WayLineMapCall", StartAddress, EndAddress, string.Join(ItemSplit, WayAddress ?? new string[0]));
        }

        public void LineDistance(string StartAddress, string EndAddress)
        {
            InvokeScript("LineDistance", StartAddress, EndAddress);
        }

        public void PointLineMove(string StartAddress, string EndAddress)
        {
            InvokeScript("PointLineMove", StartAddress, EndAddress);
        }

        public void PointsLineMove(string StartAddress, string EndAddress)
        {
            InvokeScript("PointsLineMove", StartAddress, EndAddress);
        }

        public void GetMapPoint(string Address)
        {
            InvokeScript("GetMapPoint", Address);
        }

        /// <summary>
        /// An empty dictionary sends an empty string, and a null one makes Select throw before the
        /// page is called.
        /// </summary>
        public void SetMapOverlay(IDictionary<string, string> Address)
        {
            //标签与地址：标签\u001f地址\u001e标签\u001f地址...
            InvokeScript("SetMapOverlay", string.Join(ItemSplit, Address.Select(v => v.Key + ValueSplit + v.Value)));
        }

        public void SetMapCenterAndZoom(string address)
        {
            InvokeScript("SetMapCenterAndZoom", address);
        }
    }
}
