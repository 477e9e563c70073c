// Stands in for the web APIs 001 ServerAPI calls (apistore.baidu.com microservice iplookup/cityinfo/weather and
// www.ip138.com/ip2city.asp): a minimal HTTP server on 127.0.0.1 that answers from the caller's address and the city
// table cities.txt, in the JSON shape ServerAPI's parser reads (non-ASCII text as \uXXXX escapes, a quoted value last).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OutsideServices
{
    public class WebApi
    {
        class City
        {
            public string Name, Province, Code, Zip, Tel;
            public double JanuaryTemp, JulyTemp;
            public string[] IpPrefixes;
        }

        private readonly List<City> Cities;
        private static readonly string[] Weathers = { "晴", "多云", "阴", "小雨", "晴", "阵雨", "多云" };
        private static readonly string[] Winds = { "北风", "东北风", "东风", "东南风", "南风", "西南风", "西风", "西北风" };

        public WebApi(string cityFile)
        {
            Cities = File.ReadAllLines(cityFile, Encoding.UTF8)
                .Where(l => l.Trim().Length > 0 && !l.StartsWith("#"))
                .Select(l => l.Split('|'))
                .Select(v => new City
                {
                    Name = v[0], Province = v[1], Code = v[2], Zip = v[3], Tel = v[4],
                    JanuaryTemp = double.Parse(v[5]), JulyTemp = double.Parse(v[6]),
                    IpPrefixes = v[7].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                }).ToList();
        }

        public void Start(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }) { IsBackground = true, Name = "WebApi" }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    string head = ReadHead(stream);
                    string[] lines = head.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] request = lines[0].Split(' ');
                    string host = lines.Skip(1).Where(l => l.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                        .Select(l => l.Substring(5).Trim().Split(':')[0].ToLowerInvariant()).FirstOrDefault() ?? string.Empty;
                    string target = request.Length > 1 ? request[1] : "/";
                    // 经代理的请求行是完整地址
                    if (target.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                    {
                        Uri uri = new Uri(target);
                        host = uri.Host;
                        target = uri.PathAndQuery;
                    }
                    string path = target.Split('?')[0];
                    var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    if (target.Contains("?"))
                        foreach (string pair in target.Substring(target.IndexOf('?') + 1).Split('&'))
                        {
                            int eq = pair.IndexOf('=');
                            if (eq > 0) query[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                        }
                    string caller = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();

                    string body = Answer(host, path, query, caller, out string contentType);
                    Write(stream, body == null ? "404 Not Found" : "200 OK", contentType, body ?? "not found");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("WebApi: " + ex.Message);
                }
            }
        }

        private string Answer(string host, string path, Dictionary<string, string> query, string caller, out string contentType)
        {
            contentType = "application/json; charset=utf-8";
            if (host == "www.ip138.com" && path == "/ip2city.asp")
            {
                contentType = "text/html; charset=utf-8";
                City city = CityOfIp(caller);
                return string.Format("<html><head><title>您的IP地址</title></head><body>您的IP是：[{0}] 来自：{1}</body></html>", caller, city == null ? "未知" : (city.Province == city.Name ? string.Empty : city.Province + "省") + city.Name + "市");
            }
            if (host != "apistore.baidu.com") return null;
            string value;
            switch (path)
            {
                case "/microservice/iplookup":
                    query.TryGetValue("ip", out value);
                    City ipCity = CityOfIp(value);
                    if (ipCity == null)
                        return Json(-1, "errMsg", "未知的IP地址");
                    bool lan = IsLocal(value);
                    // district is always empty and carrier never names a real operator: it is 局域网
                    // only for addresses matching the first city's prefixes, else 未知.
                    return Json(0, "errMsg", "success", "ip", value, "country", "中国", "province", ipCity.Province, "city", ipCity.Name,
                        "district", "", "carrier", lan ? "局域网" : "未知");
                case "/microservice/cityinfo":
                    query.TryGetValue("cityname", out value);
                    // Only names listed in cities.txt are found, with or without a trailing 市; any
                    // other name gives errNum -1.
                    City named = Cities.FirstOrDefault(c => value != null && (c.Name == value || c.Name + "市" == value));
                    if (named == null)
                        return Json(-1, "retMsg", "城市不存在");
                    return Json(0, "retMsg", "success", "cityName", named.Name, "provinceName", named.Province, "cityCode", named.Code,
                        "zipCode", named.Zip, "telAreaCode", named.Tel);
                case "/microservice/weather":
                    query.TryGetValue("cityid", out value);
                    City coded = Cities.FirstOrDefault(c => c.Code == value);
                    if (coded == null)
                        return Json(-1, "errMsg", "cityid不存在");
                    DateTime now = DateTime.Now;
                    // 一月到七月之间按余弦取当日的平均气温, 天气与风向按日期与城市轮换
                    double season = (1 - Math.Cos((now.DayOfYear - 15) * 2 * Math.PI / 365)) / 2;
                    // Nothing here is observed as in the real weather service: l_tmp and h_tmp are
                    // just temp minus 5 and plus 4, and the same city on the same day always gets
                    // the same reply.
                    int temp = (int)Math.Round(coded.JanuaryTemp + (coded.JulyTemp - coded.JanuaryTemp) * season);
                    int turn = now.DayOfYear + coded.Code.Sum(c => c);
                    return Json(0, "errMsg", "success", "city", coded.Name, "citycode", coded.Code, "date", now.ToString("yyyy-MM-dd"),
                        "time", now.ToString("HH:mm"), "postCode", coded.Zip, "weather", Weathers[turn % Weathers.Length],
                        "temp", temp.ToString(), "l_tmp", (temp - 5).ToString(), "h_tmp", (temp + 4).ToString(),
                        "WD", Winds[turn % Winds.Length], "WS", (turn % 4 + 1) + "级");
            }
            return null;
        }

        private City CityOfIp(string ip)
        {
            if (ip == null || !IPAddress.TryParse(ip, out _)) return null;
            return Cities.FirstOrDefault(c => c.IpPrefixes.Any(p => ip.StartsWith(p)));
        }

        private bool IsLocal(string ip)
        {
            return Cities.Count > 0 && Cities[0].IpPrefixes.Any(p => ip.StartsWith(p));
        }

        /// <summary>
        /// {"errNum":n,"消息键":"消息","retData":{键:值...}}, 中文写成\uXXXX
        /// </summary>
        private static string Json(int errNum, string msgKey, string msg, params string[] data)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{{\"errNum\":{0},\"{1}\":{2},\"retData\":{{", errNum, msgKey, Quote(msg));
            for (int i = 0; i + 1 < data.Length; i += 2)
                sb.AppendFormat("{0}\"{1}\":{2}", i > 0 ? "," : string.Empty, data[i], Quote(data[i + 1]));
            return sb.Append("}}").ToString();
        }

        private static string Quote(string value)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in value)
            {
                if (c > 126 || c < 32) sb.AppendFormat("\\u{0:x4}", (int)c);
                else if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        private static string ReadHead(Stream stream)
        {
            var head = new MemoryStream();
            int b, matched = 0;
            while (matched < 4 && (b = stream.ReadByte()) >= 0)
            {
                head.WriteByte((byte)b);
                matched = (b == (matched % 2 == 0 ? '\r' : '\n')) ? matched + 1 : (b == '\r' ? 1 : 0);
            }
            return Encoding.UTF8.GetString(head.ToArray());
        }

        /// <summary>
        /// 正文到连接关闭为止(不给Content-Length): ServerAPI不关闭应答, Mono只在读到连接结束时才放回连接,
        /// 否则同一主机的第三个请求等不到空闲连接
        /// </summary>
        private static void Write(Stream stream, string status, string contentType, string body)
        {
            byte[] content = Encoding.UTF8.GetBytes(body);
            byte[] head = Encoding.ASCII.GetBytes(string.Format("HTTP/1.1 {0}\r\nContent-Type: {1}\r\nConnection: close\r\n\r\n", status, contentType));
            stream.Write(head, 0, head.Length);
            stream.Write(content, 0, content.Length);
        }
    }
}
