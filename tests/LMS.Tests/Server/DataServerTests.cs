/*
 * Runs the WCF data service and the socket relay inside the test process and drives them the way
 * clients would. Each DataServerTests test gets a new instance: the constructor clears this
 * network's cars, starts a host on free ports and builds the net.tcp address, and Dispose stops
 * the host. ClinetDBOperation.DBConnectStr is static, so each test sets it before creating a
 * client. SocketRelayTests start a relay on a free port, point the static ClinetSocket.Port at it,
 * and stop it in finally.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.ServiceModel;
using System.Threading;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.vService;
using LMS.Server;
using LMS.Tests.LorvaBex;
using LorvaBex.Data.Operation.SqlOperation;
using LorvaBex.Service.Server;
using Xunit;

namespace LMS.Tests.Server
{
    /// <summary>
    /// The data server (LMSServer) in this process on free ports, over the SQL Server stand-in and MariaDB
    /// that scripts/start-services.sh starts; the rows go to the database LMS_Test.
    /// </summary>
    public class DataServerTests : IDisposable
    {
        /// <summary>
        /// Every row the tests write or read carries this network id, so clearing it in the
        /// constructor leaves each test with no cars.
        /// </summary>
        const int NetWorkID = 990002;
        readonly ServerHost host = new DataServerHost();
        readonly string url;

        public DataServerTests()
        {
            // Environment variables override the port and credentials so the same tests can run
            // against services set up elsewhere.
            string port = Environment.GetEnvironmentVariable("LMS_SQLSERVER_PORT") ?? "14330";
            string user = Environment.GetEnvironmentVariable("LMS_DB_USER") ?? "sa";
            string password = Environment.GetEnvironmentVariable("LMS_DB_PASSWORD") ?? "lms";
            using (var db = new SqlDBOperation())
            {
                // SqlDBOperation keeps the connection string for the whole process: the server's sessions use it too.
                db.ConnectDB(string.Format("Data Source=127.0.0.1,{0};Initial Catalog=LMS_Test;User ID={1};Password={2};", port, user, password));
                db.Open();
                // An assertion in the constructor fails every test in the class with this message
                // when the database cannot be reached.
                Assert.True(db.IsOpened, "the SQL Server stand-in does not answer: run scripts/start-services.sh");
                // xUnit runs the constructor before each test, so this delete runs every time.
                // Without it, the insert in the first test would find the car from an earlier run
                // and return the already-exists message instead of null.
                db.ExecuteSql("DELETE LMS_Cars_Info WHERE NetWorkID=" + NetWorkID, new object[0]);
            }
            // The clients use only the first port, through the URL built below.
            int servicePort = ServiceBindingTests.FreePort();
            host.InitServiceHost(typeof(ServiceDBOperation), typeof(IServiceDBOperation), servicePort, ServiceBindingTests.FreePort(), vBinding.TCPNoSecurity);
            ServiceBindingTests.Start(host);
            // The address uses the first free port, so it points at the host started above.
            url = "net.tcp://127.0.0.1:" + servicePort + "/ServiceDBOperation";
        }

        public void Dispose()
        {
            // Stopping the host releases its ports before the next test's constructor starts a new
            // one.
            host.Stop();
        }

        [Fact]
        public void ClinetDBOperationCreatesACarAndReadsItBack()
        {
            // Set before construction, because the constructor already connects: the next
            // assertion checks DBConnect right after it.
            ClinetDBOperation.DBConnectStr = url;
            using (var operation = new ClinetDBOperation())
            {
                Assert.Equal(ClinetDBOperation.DBStatus.DBConnect, ClinetDBOperation.DBConnectStatus);
                // A null return means the insert worked; the second call below, with the same
                // plate and network, returns a message instead.
                Assert.Null(operation.CreateCarInfo("沪A-服务1", "9.6米", "F1", "E1", "O1", "厢式", 0, "L1", 10, 9, 8, 40,
                    new DateTime(2015, 3, 1), 150000.5, (int)ClinetDBOperation.CarStatus.Standby, NetWorkID));
                // Exactly one row is expected because the constructor cleared this network and
                // only one car was inserted.
                DataTable cars = operation.GetCarTable(NetWorkID, ClinetDBOperation.CarStatus.Standby);
                Assert.Single(cars.Rows);
                Assert.Equal("沪A-服务1", cars.Rows[0]["LicenseNumber"]);
                // The fractional part (0.5) must survive the round trip as a double.
                Assert.Equal(150000.5, (double)cars.Rows[0]["BuyPrice"]);
                Assert.Equal("车辆信息已存在", operation.CreateCarInfo("沪A-服务1", "", "", "", "", "", 0, "", 0, 0, 0, 0,
                    DateTime.Today, 0, (int)ClinetDBOperation.CarStatus.Standby, NetWorkID));
            }
        }

        [Fact]
        public void EveryScreenGetsItsSessionThoughNoneIsClosed()
        {
            // each screen opens a session of its own and never closes it; several clients open theirs at once
            ClinetDBOperation.DBConnectStr = url;
            // Several client threads add to this list, so each add is inside a lock.
            var screens = new System.Collections.Generic.List<ClinetDBOperation>();
            var clients = new System.Collections.Generic.List<System.Threading.Tasks.Task>();
            for (int c = 0; c < 6; c++)
                clients.Add(System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    for (int i = 0; i < 15; i++)
                    {
                        // LongRunning gives each screen its own thread. The outer loop waits for
                        // each screen before it opens the next one, so each client has one request
                        // open at a time.
                        var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                        {
                            var operation = new ClinetDBOperation();
                            lock (screens) screens.Add(operation);
                            return operation.GetCarTable(NetWorkID, ClinetDBOperation.CarStatus.Standby);
                        }, System.Threading.Tasks.TaskCreationOptions.LongRunning);
                        // The timeout makes a session that hangs fail the test instead of blocking
                        // it.
                        Assert.True(task.Wait(TimeSpan.FromSeconds(10)), "a session did not answer within 10 s");
                        Assert.NotNull(task.Result);
                    }
                }, System.Threading.Tasks.TaskCreationOptions.LongRunning));
            System.Threading.Tasks.Task.WaitAll(clients.ToArray());
            // 6 clients × 15 screens = 90 sessions, none of them disposed.
            Assert.Equal(90, screens.Count);
        }

        [Fact]
        public void AWrongSessionKeyIsRefused()
        {
            // A raw channel, without ClinetDBOperation, so the test can pass a session key it has
            // changed.
            IServiceDBOperation service = ServerClient.CreateWCFServiceByURL<IServiceDBOperation>(url, vBinding.TCPNoSecurity.ToString());
            ((IClientChannel)service).OperationTimeout = TimeSpan.FromSeconds(30);
            // Every later call passes the key that LoginClinet returns.
            string key = service.LoginClinet("test-host", "127.0.0.1", 0);
            string sql = "Select * from LMS_Cars_Info where NetWorkID=" + NetWorkID;
            // Adding "x" gives a key the server never issued, and the server answers with a fault.
            Assert.ThrowsAny<FaultException>(() => service.FillToDataSet(sql, key + "x"));
            // the session stays usable with its own key
            Assert.Equal(0, service.FillToDataSet(sql, key).Tables[0].Rows.Count);
            // after Dispose the key is no longer valid
            service.Dispose();
            Assert.ThrowsAny<FaultException>(() => service.FillToDataSet(sql, key));
            ((IClientChannel)service).Close();
        }
    }

    /// <summary>
    /// The data server's socket relay (LMSServer.SocketRelay) with 008's ClinetSocket at both ends.
    /// </summary>
    public class SocketRelayTests
    {
        [Fact]
        public void ABroadcastFromOneClientReachesAnother()
        {
            int port = ServiceBindingTests.FreePort();
            // Each test gets its own relay on a free port, so tests do not share state.
            var relay = new SocketRelay(port);
            relay.Start();
            try
            {
                ClinetSocket.Port = port;
                var received = new BlockingCollection<vMessageFrame>();
                var listener = new ClinetSocket();
                // The event fires on the listener's thread. The BlockingCollection passes each
                // frame to the test thread, which waits for it with a timeout.
                listener.SocketMessageEvent += message => received.Add(message);
                new Thread(listener.StartSocket) { IsBackground = true }.Start();
                // the listener registers with the relay on its own thread: send until a message comes through
                vMessageFrame frame = null;
                // Up to 50 tries of 200 ms each, about 10 s in all, before the assertion fails.
                for (int i = 0; i < 50 && frame == null; i++)
                {
                    // The message is sent as SendRefresh but is expected back as BroadCast, so the
                    // relay changes the command when it forwards it.
                    new ClinetSocket().ConnectSocket(NetCommand.SendRefresh, "UPDATE,OrderDetailForm,订单");
                    received.TryTake(out frame, 200);
                }
                Assert.NotNull(frame);
                Assert.Equal(NetCommand.BroadCast, frame.vCommand);
                Assert.Equal("UPDATE,OrderDetailForm,订单", frame.vMessage);
            }
            finally
            {
                // In finally, so the relay stops even when an assertion fails.
                relay.Stop();
            }
        }

        [Fact]
        public void AnActionGoesBackOnlyToTheSendingMachine()
        {
            int port = ServiceBindingTests.FreePort();
            var relay = new SocketRelay(port);
            relay.Start();
            try
            {
                ClinetSocket.Port = port;
                var frame = new ClinetSocket();
                // a client of another machine: its receiver connects from 127.0.0.2
                using (var other = new System.Net.Sockets.TcpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Parse("127.0.0.2"), 0)))
                {
                    other.Connect("127.0.0.1", port);
                    // Sending vCreatePort with its own address registers this socket with the
                    // relay as the receiver for 127.0.0.2.
                    frame.vSendMessage(other.Client, NetCommand.vCreatePort, "127.0.0.2");
                    // A receive timeout makes a missing message fail the test instead of blocking
                    // it forever.
                    other.Client.ReceiveTimeout = 3000;
                    // Gives the relay time to register the receiver before anything is sent.
                    Thread.Sleep(300);
                    frame.ConnectSocket(NetCommand.Action, "ACTION,CreateOrderForm,A0001");
                    frame.ConnectSocket(NetCommand.Updatedata, "UPDATE,OrderDetailForm");
                    Assert.Equal("UPDATE,OrderDetailForm", frame.vReceiveMessage(other.Client).vMessage);
                }
            }
            finally
            {
                relay.Stop();
            }
        }
    }
}
