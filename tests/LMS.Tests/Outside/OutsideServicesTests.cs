/*
 * Calls the client's outside services and checks their results. ServerAPI's address, city and
 * weather lookups are checked on the objects they return. The version check and error report are
 * invoked on InfoMationOperation by reflection. Those two calls and ExceptionMode run through Run,
 * on a thread of their own with a one-minute limit. They are judged by the VersionFrame fields
 * they set or by the files that appear in RunDir's bugs and mail folders.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LMS.Frame.SystemFrame;
using LMS.Operation.ServerOperation;
using LorvaBex.Code;
using LorvaBex.Code.vNet;
using Xunit;

namespace LMS.Tests.Outside
{
    /// <summary>
    /// The client's calls to the outside services, at the names written in its code, answered by the stand-ins
    /// (stubs/OutsideServices) that scripts/start-services.sh starts and points those names at through /etc/hosts.
    /// </summary>
    public class OutsideServicesTests
    {
        /// <summary>
        /// LMS_RUN_DIR wins when it is set; otherwise the run folder at the repository root is
        /// used.
        /// </summary>
        static readonly string RunDir = Environment.GetEnvironmentVariable("LMS_RUN_DIR") ?? Path.Combine(RepoRoot(), "run");

        /// <summary>
        /// Walks up from the test assembly's folder until a folder holds LMS.sln; the trailing '/'
        /// is trimmed so that GetDirectoryName moves up a level instead of only dropping the slash.
        /// </summary>
        static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "LMS.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }

        /// <summary>
        /// On a thread of its own (mono's net.tcp channel leaves an ambient transaction on the opening thread), with a timeout.
        /// </summary>
        static void Run(Action action)
        {
            Task task = Task.Factory.StartNew(action, TaskCreationOptions.LongRunning);
            // A timeout fails the test while the task may keep running; an exception thrown by the
            // action comes out of Wait as an AggregateException and fails the test too.
            Assert.True(task.Wait(TimeSpan.FromSeconds(60)), "no answer within a minute");
        }

        static object InfoMationOperation()
        {
            // Looked up by name in the assembly that holds IServerFrame, and throws if the type is
            // absent; CreateInstance with true also accepts a non-public constructor. Each call
            // returns a new instance.
            Type type = typeof(IServerFrame).Assembly.GetType("LMS.Operation.Class.InfoMationOperation", true);
            return Activator.CreateInstance(type, true);
        }

        [Fact]
        public void ServerApiFindsTheCallersCityAndItsWeather()
        {
            IServerAPI api = new ServerAPI();
            IPAddress ip = api.GetIP();
            Assert.Equal(IPAddress.Loopback, ip);
            IIpAddressFrame address = api.GetGetIpAddress(ip);
            Assert.Equal("北京", ConvertTo.ConvertToUChine(address.City));
            ICityInfoMation city = api.GetCityInfoMation(ConvertTo.ConvertToUChine(address.City));
            Assert.Equal("101010100", city.CityCode);
            Assert.Equal("010", city.TelAreaCode);
            IWeatherInfoMation weather = api.GetWeatherInfoMation(city.CityCode);
            Assert.Equal(0, weather.ErrNum);
            Assert.Equal("北京", ConvertTo.ConvertToUChine(weather.City));
            Assert.Equal(DateTime.Today, weather.Date);
            // Temp must sit 5 above L_Tmp and 4 below H_Tmp, for example low 10, temp 15, high 19.
            Assert.Equal(int.Parse(weather.L_Tmp) + 5, int.Parse(weather.Temp));
            Assert.Equal(int.Parse(weather.H_Tmp) - 4, int.Parse(weather.Temp));
            Assert.False(string.IsNullOrEmpty(weather.Weather));
        }

        [Fact]
        public void VersionCheckHearsNoNewerVersion()
        {
            // Cleared first, so the NotNull check proves that CheckClinetVersion set it.
            VersionFrame.VersionNumber = null;
            Run(() => InfoMationOperation().GetType().GetMethod("CheckClinetVersion").Invoke(InfoMationOperation(), new object[] { Guid.NewGuid().ToString() }));
            Assert.NotNull(VersionFrame.VersionNumber);
            Assert.True(new Version(VersionFrame.VersionNumber) <= new Version(VersionFrame.NVersionNumber), VersionFrame.VersionNumber);
        }

        [Fact]
        public void ErrorReportReachesTheUpdateServer()
        {
            string guid = Guid.NewGuid().ToString();
            // The overload taking four strings, chosen by its parameter types.
            MethodInfo report = InfoMationOperation().GetType().GetMethod("OperationClinet", new[] { typeof(string), typeof(string), typeof(string), typeof(string) });
            Run(() => report.Invoke(InfoMationOperation(), new object[] { guid, "保存运单出错 " + guid, "测试物流", "it@example.com" }));
            // Single fails unless exactly one report file ends in an underscore plus this run's
            // guid.
            string file = Directory.GetFiles(Path.Combine(RunDir, "bugs"), "*_" + guid + ".xml").Single();
            string text = File.ReadAllText(file, Encoding.UTF8);
            Assert.Contains("保存运单出错 " + guid, text);
            Assert.Contains("测试物流", text);
        }

        [Fact]
        public void ExceptionModeMailsTheErrorWhenABackMessageIsGiven()
        {
            string mailDir = Path.Combine(RunDir, "mail");
            // Files present before the call are left out, and the marker picks this call's mail
            // from any new ones.
            string[] before = Directory.GetFiles(mailDir);
            string marker = Guid.NewGuid().ToString("N");
            Run(() => new ExceptionMode("测试模块", "错误" + marker, "测试物流", "1.0.0.0", "内部信息"));
            // ISO-8859-1 maps each byte to one char, so Body can turn the text back into the
            // original bytes.
            string mail = Directory.GetFiles(mailDir).Except(before).Select(f => File.ReadAllText(f, Encoding.GetEncoding("ISO-8859-1")))
                .Single(m => Body(m).Contains("错误" + marker));
            Assert.Contains("X-Envelope-To: server@reports.example", mail);
            Assert.Contains("内部信息", Body(mail));
        }

        /// <summary>
        /// The text of a single-part message in GB2312 (ExceptionMode's BodyEncoding), base64 or quoted-printable.
        /// </summary>
        static string Body(string mail)
        {
            // The headers end at the first blank line; a mail without one makes Substring throw.
            int split = mail.IndexOf("\r\n\r\n");
            string head = mail.Substring(0, split), body = mail.Substring(split + 4);
            byte[] bytes;
            if (Regex.IsMatch(head, @"Content-Transfer-Encoding:\s*base64", RegexOptions.IgnoreCase))
                bytes = Convert.FromBase64String(body.Replace("\r\n", string.Empty).Trim());
            else if (Regex.IsMatch(head, @"Content-Transfer-Encoding:\s*quoted-printable", RegexOptions.IgnoreCase))
                bytes = Regex.Replace(body.Replace("=\r\n", string.Empty), "=([0-9A-Fa-f]{2})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString())
                    .Select(c => (byte)c).ToArray();
            else
                bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(body);
            return Encoding.GetEncoding("GB2312").GetString(bytes);
        }
    }
}
