/*
 * Hosts the data service with raised thread and throttling limits and a TCP relay in front of WCF.
 * CreateEndPoint binds the public port itself and moves the WCF listen URI to a free loopback
 * port. Once the host is open, Accept takes client connections and starts a Relay for each without
 * awaiting it. Relay, under the vHandOver semaphore, replays the client's preamble onto inner
 * connections until one answers, then copies bytes both ways. Closing the host sets vStopped and
 * stops the relay listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel.Description;
using System.Threading;
using System.Threading.Tasks;
using LorvaBex.Service.Server;

namespace LMS.Server
{
    /// <summary>
    /// 数据服务的宿主：ServerHost 加上会话上限与连接转发。客户端的每个窗体各开一个会话且不关闭，
    /// Mono 的默认上限（10个会话）很快用完，之后打开的窗体一直等待；上限取1000个会话。
    /// 转发：Mono 的 net.tcp 监听(TcpChannelListener)偶尔漏掉一个已接受的连接（它的已接受队列不加锁，
    /// 唤醒也会丢失），客户端便一直等它对前导数据的应答。因此 WCF 只在本机的内部端口上监听，对外端口上的
    /// 转发把每个客户端连接逐个交给它；前导数据 2 秒内无应答时，在新连接上再交一次（新连接也唤醒监听），
    /// 先应答的连接留用，其余关闭。
    /// </summary>
    public class DataServerHost : ServerHost
    {
        private TcpListener vRelay;
        private int vInnerPort;
        /// <summary>
        /// 同一时间只交一个连接给 WCF 监听，不与它自己的接受并发
        /// </summary>
        private readonly SemaphoreSlim vHandOver = new SemaphoreSlim(1);

        protected override void CreateBehavior()
        {
            base.CreateBehavior();
            // 每个打开的会话在 Mono 上占住一个线程池线程：线程池按需慢慢增长时，新会话要等 15–30 秒
            // （Mono 的线程池上限是400个工作线程、200个IO线程，先放大上限，否则设不了下限）
            int vMax = 1000;
            // The maximum must be raised first: with 1000, the maximum is 1200 and the minimum
            // 1100 for both worker and IO threads.
            ThreadPool.SetMaxThreads(vMax + 200, vMax + 200);
            ThreadPool.SetMinThreads(vMax + 100, vMax + 100);
            vHost.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = vMax, MaxConcurrentInstances = vMax, MaxConcurrentCalls = vMax });
            vHost.Description.Behaviors.Add(new DispatchLock());
        }

        protected override void CreateEndPoint()
        {
            base.CreateEndPoint();
            // 先占住对外端口，再取一个空闲的内部端口，占住到 WCF 打开监听之前（两者不会取到同一端口）
            vRelay = new TcpListener(IPAddress.Any, EndUrl.Port);
            vRelay.Start();
            // Port 0 lets the system pick a free loopback port.
            var vFree = new TcpListener(IPAddress.Loopback, 0);
            vFree.Start();
            vInnerPort = ((IPEndPoint)vFree.LocalEndpoint).Port;
            vServiceEndPoint.ListenUri = new Uri("net.tcp://127.0.0.1:" + vInnerPort + "/" + vType.Name);
            vHost.Opening += (s, e) => vFree.Stop();
            // The accept loop runs on its own; its task is not awaited.
            vHost.Opened += (s, e) => { var vAccept = Accept(); };
            vHost.Closed += (s, e) => { vStopped = true; vRelay.Stop(); };
        }

        /// <summary>
        /// Volatile because the Closed handler sets it while the accept loop reads it.
        /// </summary>
        private volatile bool vStopped;

        private async Task Accept()
        {
            while (!vStopped)
            {
                try
                {
                    // After vRelay.Stop the accept throws; the exception is swallowed and the loop
                    // exits on vStopped.
                    var vRelayed = Relay(await vRelay.AcceptTcpClientAsync());
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 一个客户端连接：交给 WCF 监听，直到有应答，然后双向转发
        /// </summary>
        private async Task Relay(TcpClient vClient)
        {
            NetworkStream vClientStream = vClient.GetStream();
            var vSent = new MemoryStream();
            var vBuffer = new byte[65536];
            // This single pending client read survives the handover and is later passed to Pump,
            // so no bytes already read are lost.
            Task<int> vRead = vClientStream.ReadAsync(vBuffer, 0, vBuffer.Length);
            var vAnswers = new Dictionary<Task<int>, TcpClient>();
            // 交过的每个连接与它应答的第一个字节
            var vAnswer = new Dictionary<TcpClient, byte[]>();
            TcpClient vServer = null;
            await vHandOver.WaitAsync();
            try
            {
                // Up to 10 inner connections are tried; each new one first gets the whole preamble
                // recorded so far in vSent.
                for (int vTry = 0; vTry < 10 && vServer == null; vTry++)
                {
                    var vNext = new TcpClient();
                    await vNext.ConnectAsync(IPAddress.Loopback, vInnerPort);
                    vAnswer[vNext] = new byte[1];
                    vSent.WriteTo(vNext.GetStream());
                    // Reads exactly one answer byte per inner connection, keyed by its read task.
                    vAnswers.Add(vNext.GetStream().ReadAsync(vAnswer[vNext], 0, 1), vNext);
                    Task vWait = Task.Delay(2000);
                    while (vServer == null)
                    {
                        // Older inner connections stay in the race, so a late answer on an earlier
                        // connection can still win.
                        Task vDone = await Task.WhenAny(new List<Task>(vAnswers.Keys) { vRead, vWait });
                        if (vDone == vWait)
                        {
                            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} 连接 {1} 2秒未得应答，在新连接上再交一次", DateTime.Now, vClient.Client.RemoteEndPoint);
                            break;
                        }
                        if (vDone == vRead)
                        {
                            // 客户端在应答前发出的数据（前导）记下，换连接时重发
                            if (vRead.Result == 0)
                                return;
                            vSent.Write(vBuffer, 0, vRead.Result);
                            foreach (TcpClient vTo in vAnswer.Keys)
                                await vTo.GetStream().WriteAsync(vBuffer, 0, vRead.Result);
                            vRead = vClientStream.ReadAsync(vBuffer, 0, vBuffer.Length);
                        }
                        else if (((Task<int>)vDone).Result == 1)
                        {
                            vServer = vAnswers[(Task<int>)vDone];
                            await vClientStream.WriteAsync(vAnswer[vServer], 0, 1);
                        }
                        else
                        {
                            // Zero bytes means the inner connection closed without answering, so
                            // it leaves the race.
                            vAnswers.Remove((Task<int>)vDone);
                        }
                    }
                }
            }
            catch (Exception)
            {
                vServer = null;
            }
            finally
            {
                // Released before pumping starts, so the next client's handover can begin at once.
                vHandOver.Release();
                foreach (TcpClient vOne in vAnswer.Keys)
                    if (vOne != vServer)
                        vOne.Close();
                // After 10 unanswered tries or a failure, the client is dropped.
                if (vServer == null)
                    vClient.Close();
            }
            if (vServer == null)
                return;
            using (vClient)
            using (vServer)
            {
                NetworkStream vServerStream = vServer.GetStream();
                // Ends when either direction finishes; disposing both clients then closes the
                // other direction.
                await Task.WhenAny(Pump(vRead, vBuffer, vClientStream, vServerStream), vServerStream.CopyToAsync(vClientStream));
            }
        }

        /// <summary>
        /// 客户端到服务：先写完已在读的一块，再照抄
        /// </summary>
        private static async Task Pump(Task<int> vRead, byte[] vBuffer, Stream vFrom, Stream vTo)
        {
            int vCount;
            // Starts with the read already in flight from Relay; a count of 0 means the client
            // closed.
            while ((vCount = await vRead) > 0)
            {
                await vTo.WriteAsync(vBuffer, 0, vCount);
                vRead = vFrom.ReadAsync(vBuffer, 0, vBuffer.Length);
            }
        }
    }
}
