using System;
using System.ServiceModel.Description;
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
        }
    }
}
