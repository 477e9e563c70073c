/*
 * Queries remote HTTP services by appending the caller's value to a fixed address prefix, reading
 * the whole response as text in the system default encoding, and turning that text into typed
 * objects. GetIP cuts an address out of bracketed page text. The other four lookups hand the body
 * to JSON解析, which fills the public properties of IpInfo, CityInfo, WeatherInfoMation or
 * PersonInfo by text matching, and cast the result to the returned interface. Every address comes
 * from fields that only the constructor sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using CityModels;
using Geo.IpLookup;
using Person.Lookup;

namespace LorvaBex.Code.vNet
{
    public class ServerAPI : IServerAPI
    {

        /// <summary>
        /// Address prefixes: the query value is appended to them as given, with no separator added.
        /// </summary>
        private string 
            IP获取地址,
            IP检测地址,
            城市天气预报,
            城市信息获取地址,
            AID身份证验证地址;

        public IPAddress GetIP()
        {
            Uri _Uri;
            WebRequest _WebRq;
            Stream _ResStream;
            StreamReader _StreamReader;

            string Srecert,
                SipAddress;
            int Beg,
                iLength;

            IPAddress ipAddress = IPAddress.None;

            _Uri = new Uri(IP获取地址);
            _WebRq = WebRequest.Create(_Uri);
            _ResStream = _WebRq.GetResponse().GetResponseStream();
            _StreamReader = new StreamReader(_ResStream, Encoding.Default);
            Srecert = _StreamReader.ReadToEnd();
            Beg = Srecert.IndexOf("[") + 1;
            SipAddress = Srecert.Substring(Beg, 15);
            iLength = SipAddress.IndexOf("]");
            if (iLength >= 0)
                SipAddress = SipAddress.Substring(0, iLength);

            // When parsing fails the method returns null rather than IPAddress.None, because
            // TryParse overwrites the initial value in either case.
            if (IPAddress.TryParse(SipAddress, out ipAddress))
            {
                return ipAddress;
            }else
                return null;
        }

        public IIpAddressFrame GetGetIpAddress(IPAddress vAddress)
        {
            Uri _Uri;
            WebRequest _WebRq;
            Stream _ResStream;
            StreamReader _StreamReader;
            string Srecert;

            IIpAddressFrame ipFrame;

            _Uri = new Uri(IP检测地址 + vAddress.ToString());
            _WebRq = WebRequest.Create(_Uri);
            _ResStream = _WebRq.GetResponse().GetResponseStream();
            _StreamReader = new StreamReader(_ResStream, Encoding.Default);
            Srecert = _StreamReader.ReadToEnd();

            ipFrame = (IIpAddressFrame)JSON解析(typeof(IpInfo), Srecert);

            return ipFrame;
        }

        public ICityInfoMation GetCityInfoMation(String value)
        {
            Uri _Uri;
            WebRequest _WebRq;
            Stream _ResStream;
            StreamReader _StreamReader;
            string Srecert;

            ICityInfoMation cityFrame;

            _Uri = new Uri(城市信息获取地址 + value);
            _WebRq = WebRequest.Create(_Uri);

            _ResStream = _WebRq.GetResponse().GetResponseStream();
            _StreamReader = new StreamReader(_ResStream, Encoding.Default);
            Srecert = _StreamReader.ReadToEnd();

            cityFrame = (ICityInfoMation)JSON解析(typeof(CityInfo), Srecert);

            return cityFrame;
        }

        public IWeatherInfoMation GetWeatherInfoMation(string value)
		{
			Uri _Uri;
			WebRequest _WebRq;
			Stream _ResStream;
			StreamReader _StreamReader;
			string Srecert;

			IWeatherInfoMation weatherFrame;

			_Uri = new Uri(城市天气预报 + value);
			_WebRq = WebRequest.Create(_Uri);

			_ResStream = _WebRq.GetResponse().GetResponseStream();
			_StreamReader = new StreamReader(_ResStream, Encoding.Default);

			Srecert = _StreamReader.ReadToEnd();

			weatherFrame = (IWeatherInfoMation)JSON解析(typeof(WeatherInfoMation), Srecert);

			return weatherFrame;
		}

        /// <summary>
        /// Creates the target through its parameterless constructor and splits the text at every
        /// comma. For each public property it takes the first piece containing the property name
        /// and converts the text after the name with Convert.ChangeType, which throws if the text
        /// does not fit the property type.
        /// </summary>
        private object JSON解析(Type type, string value)
        {

            object returnvalue;
            string[] vAlueParam;
            string[] keyValue;
            System.Reflection.PropertyInfo property;

            string val01, val02;
            int ind01, ind02;

            returnvalue = Activator.CreateInstance(type); ;

            vAlueParam = value.Split(',');

            foreach (System.Reflection.PropertyInfo item in type.GetProperties())
            {
                property = item;

                for (int i = 0; i < vAlueParam.Length; i++)
                {
                    val01 = vAlueParam[i];
                    // Matching is a case-insensitive substring search, and a match at index 0 is
                    // skipped, so the name must be preceded by something such as a quote.
                    ind01 = val01.ToUpper().IndexOf(property.Name.ToUpper());

                    if (ind01 <= 0)
                    {
                        continue;
                    }

                    val02 = val01.Remove(0, ind01);
                    val02 = val02.Remove(0, property.Name.Length);
                    keyValue = val02.Split(':');

                    // Three or more parts mean a nested object follows the name: for RetData in
                    // "retData":{"city":"X"}, the parts are ", {"city" and "X"}, so the third part
                    // is cut before "}" minus one and the quotes are removed, giving X. For
                    // "city":"X"}, the second part "X"} is cut at "}" and unquoted, giving X.
                    if (keyValue.Length > 2)
                    {
                        ind02 = keyValue[2].IndexOf("}");

                        if (ind02 > 0)
                        {
                            keyValue[2] = keyValue[2].Substring(0, ind02 - 1);
                        }

                        keyValue[2] = keyValue[2].Replace("\"", string.Empty);
                        property.SetValue(returnvalue, Convert.ChangeType(keyValue[2], property.PropertyType), null);
                    }
                    else
                    {
                        ind02 = keyValue[1].IndexOf("}");

                        if (ind02 > 0)
                        {
                            keyValue[1] = keyValue[1].Substring(0, ind02);
                        }

                        keyValue[1] = keyValue[1].Replace("\"", string.Empty);
                        property.SetValue(returnvalue, Convert.ChangeType(keyValue[1], property.PropertyType), null);
                    }

                    // Only the first matching piece is used; a property with no match keeps its
                    // default value.
                    break;
                }
            }
        
            return returnvalue;
        }

        public IPIDInforMation CheckPID(string PID)
        {
            Uri _Uri;
            WebRequest _WebRq;
            Stream _ResStream;
            StreamReader _StreamReader;

            string Srecert;

            IPIDInforMation IPFame;

            _Uri = new Uri(AID身份证验证地址 + PID);

            _WebRq = WebRequest.Create(_Uri);

            _ResStream = _WebRq.GetResponse().GetResponseStream();
            _StreamReader = new StreamReader(_ResStream, Encoding.Default);
            Srecert = _StreamReader.ReadToEnd();

            IPFame = (IPIDInforMation)JSON解析(typeof(PersonInfo), Srecert);

            return IPFame;
        }

        /// <summary>
        /// Sets the five address prefixes that every request method builds its URI from.
        /// </summary>
        public ServerAPI()
        {
            IP获取地址 = @"http://www.ip138.com/ip2city.asp";

            IP检测地址 = @"http://apistore.baidu.com/microservice/iplookup?ip=";

            AID身份证验证地址 = "http://apistore.baidu.com/microservice/icardinfo?id=";

            城市天气预报 = "http://apistore.baidu.com/microservice/weather?cityid=";

            城市信息获取地址 = @"http://apistore.baidu.com/microservice/cityinfo?cityname=";
        }
    }
}
