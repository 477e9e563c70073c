/*
 * Reads three port numbers from the app settings, opens the WCF data service host and then the
 * socket relay, and blocks the main thread forever.
 */
using System;
using System.Configuration;
using System.Threading;
using LMS.Frame.vService;
using LorvaBex.Service.Server;

namespace LMS.Server
{
    /// <summary>
    /// 数据服务器：net.tcp://{地址}:{ServicePort}/ServiceDBOperation 与消息转发端口SocketPort，
    /// 端口与数据库连接字符串取自 LMSServer.exe.config。
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // int.Parse throws on a missing or non-numeric setting, so the process stops before
            // anything listens.
            int vServicePort = int.Parse(ConfigurationManager.AppSettings["ServicePort"]);
            int vMetadataPort = int.Parse(ConfigurationManager.AppSettings["MetadataPort"]);
            int vSocketPort = int.Parse(ConfigurationManager.AppSettings["SocketPort"]);

            var vHost = new DataServerHost();
            vHost.InitServiceHost(typeof(ServiceDBOperation), typeof(IServiceDBOperation), vServicePort, vMetadataPort, vBinding.TCPNoSecurity);
            vHost.Start();
            // The relay's threads are background threads, so only the sleeping main thread below
            // keeps the process alive.
            var vRelay = new SocketRelay(vSocketPort);
            vRelay.Start();
            Console.WriteLine("LMSServer: {0}, socket relay on port {1}", vHost.EndUrl, vSocketPort);

            // 一直运行，直到 Ctrl-C 或 SIGTERM 结束进程（不读标准输入，可在后台运行）
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
