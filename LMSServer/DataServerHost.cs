using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using LorvaBex.Service.Server;

namespace LMS.Server
{
    /// <summary>
    /// 数据服务的宿主：ServerHost 加上会话上限。客户端的每个窗体各开一个会话且不关闭，
    /// Mono 的默认上限（10个会话）很快用完，之后打开的窗体一直等待；上限取 .NET 4 的默认值（每个处理器100个）。
    /// </summary>
    public class DataServerHost : ServerHost
    {
        protected override void CreateBehavior()
        {
            base.CreateBehavior();
            // 每个打开的会话在 Mono 上占住一个线程池线程：线程池按需慢慢增长时，新会话要等 15–30 秒
            System.Threading.ThreadPool.SetMinThreads(256, 256);
            int vMax = 100 * Environment.ProcessorCount;
            vHost.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = vMax, MaxConcurrentInstances = vMax, MaxConcurrentCalls = vMax });
            vHost.Opened += (sender, e) => new Thread(WakeListeners) { IsBackground = true, Name = "DataServerHost.WakeListeners" }.Start();
        }

        /// <summary>
        /// Mono 的 net.tcp 监听（TcpChannelListener）把接受的连接放进队列，只在已有等待者时唤醒它：在它查过空队列、
        /// 尚未登记等待的一刻到达的连接，要等下一个连接或接收超时（10分钟）才被取走，该客户端一直等着。
        /// 每半秒查一次：队列里有连接而有等待者时唤醒它。（.NET 的监听没有这些字段，这里什么也不做。）
        /// </summary>
        void WakeListeners()
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            var listeners = vHost.ChannelDispatchers.Select(d => d.Listener)
                .Where(l => l.GetType().GetField("accepted_clients", flags) != null && l.GetType().GetField("accept_handles", flags) != null).ToList();
            while (listeners.Count > 0 && vHost.State == CommunicationState.Opened)
            {
                Thread.Sleep(500);
                foreach (var vListener in listeners)
                {
                    var vClients = (ICollection)vListener.GetType().GetField("accepted_clients", flags).GetValue(vListener);
                    var vHandles = (IList<ManualResetEvent>)vListener.GetType().GetField("accept_handles", flags).GetValue(vListener);
                    try
                    {
                        if (vClients.Count > 0 && vHandles.Count > 0)
                            vHandles[0].Set();
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // 等待者刚好自己醒来并移走了它的句柄
                    }
                }
            }
        }
    }
}
