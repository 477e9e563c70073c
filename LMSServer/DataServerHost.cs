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
            int vMax = 100 * Environment.ProcessorCount;
            vHost.Description.Behaviors.Add(new ServiceThrottlingBehavior { MaxConcurrentSessions = vMax, MaxConcurrentInstances = vMax, MaxConcurrentCalls = vMax });
        }
    }
}
