// Stands in for the outside services the LMS client calls at names written in its code, all on 127.0.0.1 (the start
// script points the names at this machine through /etc/hosts):
//  - the vendor's update and error-report server, WCF IServerFrame at net.tcp://updates.example:65333/ServerFrame (ServerFrame.cs);
//  - the web APIs of apistore.baidu.com and www.ip138.com on port 80 (WebApi.cs);
//  - the SMTP server smtp.ym.163.com on port 25 (Smtp.cs).
// Usage: mono OutsideServices.exe [runDir=run]   (reports go to runDir/bugs, mail to runDir/mail, update files in runDir/updates)
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace OutsideServices
{
    static class Program
    {
        static void Main(string[] args)
        {
            string run = Path.GetFullPath(args.Length > 0 ? args[0] : "run");
            ServerFrame.UpdateDir = Directory.CreateDirectory(Path.Combine(run, "updates")).FullName;
            ServerFrame.BugDir = Directory.CreateDirectory(Path.Combine(run, "bugs")).FullName;

            // 客户端用 vBinding.tcp, 即默认的 NetTcpBinding
            var host = new ServiceHost(typeof(ServerFrame));
            host.AddServiceEndpoint(typeof(LMS.Operation.ServerOperation.IServerFrame), new NetTcpBinding(), "net.tcp://127.0.0.1:65333/ServerFrame");
            host.Open();

            var web = new WebApi(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cities.txt"));
            web.Start(80);
            var smtp = new Smtp(Directory.CreateDirectory(Path.Combine(run, "mail")).FullName);
            smtp.Start(25);

            Console.WriteLine("OutsideServices: update server net.tcp://127.0.0.1:65333/ServerFrame, web APIs on 127.0.0.1:80, SMTP on 127.0.0.1:25; files in {0}", run);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
