using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using LorvaBex.Service.Server;
using Xunit;

namespace LMS.Tests.LorvaBex
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IEchoService
    {
        [OperationContract]
        string Echo(string value);
    }

    public class EchoService : IEchoService
    {
        public string Echo(string value) => "echo:" + value;
    }

    public class ServiceBindingTests
    {
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void TcpNoSecurityIsNetTcpWithoutSecurity()
        {
            var binding = Assert.IsType<NetTcpBinding>(ServiceBinding.CreateBinding(vBinding.TCPNoSecurity.ToString()));
            Assert.Equal(SecurityMode.None, binding.Security.Mode);
        }

        [Fact]
        public void ServerHostAnswersServerClient()
        {
            int port = FreePort();
            var host = new ServerHost();
            host.InitServiceHost(typeof(EchoService), typeof(IEchoService), port, FreePort(), vBinding.TCPNoSecurity);
            host.Start();
            try
            {
                var client = ServerClient.CreateWCFServiceByURL<IEchoService>(
                    "net.tcp://127.0.0.1:" + port + "/EchoService", vBinding.TCPNoSecurity.ToString());
                ((IClientChannel)client).OperationTimeout = TimeSpan.FromSeconds(20);
                Assert.Equal("echo:中文", client.Echo("中文"));
                ((IClientChannel)client).Close();
            }
            finally
            {
                host.Stop();
            }
        }
    }
}
