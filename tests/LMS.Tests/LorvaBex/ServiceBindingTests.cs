using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Transactions;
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

        /// <summary>
        /// On mono, opening a host (its HTTP metadata endpoint) leaves an ambient transaction on the opening
        /// thread, which SqlClient connections opened later on that thread would join: open it on a thread of its own.
        /// </summary>
        internal static void Start(ServerHost host)
        {
            Task.Factory.StartNew(host.Start, TaskCreationOptions.LongRunning).Wait();
        }

        [Fact]
        public void TcpNoSecurityIsNetTcpWithoutSecurityOrTransactionFlow()
        {
            BindingElementCollection elements = ServiceBinding.CreateBinding(vBinding.TCPNoSecurity.ToString()).CreateBindingElements();
            Assert.NotNull(elements.Find<TcpTransportBindingElement>());
            Assert.Null(elements.Find<StreamUpgradeBindingElement>());
            Assert.Null(elements.Find<SecurityBindingElement>());
            // on mono the transaction flow element leaves an ambient transaction on the thread that opens a channel
            Assert.Null(elements.Find<TransactionFlowBindingElement>());
        }

        [Fact]
        public void ServerHostAnswersServerClient()
        {
            int port = FreePort();
            var host = new ServerHost();
            host.InitServiceHost(typeof(EchoService), typeof(IEchoService), port, FreePort(), vBinding.TCPNoSecurity);
            Start(host);
            try
            {
                var client = ServerClient.CreateWCFServiceByURL<IEchoService>(
                    "net.tcp://127.0.0.1:" + port + "/EchoService", vBinding.TCPNoSecurity.ToString());
                ((IClientChannel)client).OperationTimeout = TimeSpan.FromSeconds(20);
                Assert.Equal("echo:中文", client.Echo("中文"));
                ((IClientChannel)client).Close();
                // later SqlClient connections on this thread must not join a transaction WCF left behind
                Assert.Null(Transaction.Current);
            }
            finally
            {
                host.Stop();
            }
        }
    }
}
