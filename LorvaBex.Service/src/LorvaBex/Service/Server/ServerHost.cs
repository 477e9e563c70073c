using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

namespace LorvaBex.Service.Server
{
    /// <summary>
    /// Holds one ServiceHost with a single TCP endpoint and an HTTP metadata page, both named after
    /// the service type.
    /// </summary>
    public class ServerHost : ServiceBinding, IDisposable
    {
        /// <summary>
        /// 发布类
        /// </summary>
        private Type serviceType;
        /// <summary>
        /// 发布类
        /// </summary>
        public Type vType { get { return serviceType; } set { serviceType = value; } }

        /// <summary>
        /// 接口类
        /// </summary>
        private Type interfaceType;
        /// <summary>
        /// 接口类型
        /// </summary>
        public Type IType { get { return interfaceType; } set { interfaceType = value; } }

        /// <summary>
        /// 服务宿主
        /// </summary>
        private ServiceHost host;
        /// <summary>
        /// 服务宿主
        /// </summary>
        public ServiceHost vHost { get { return host; } set { host = value; } }

        /// <summary>
        /// 服务通信协议
        /// </summary>
        private Binding binding;
        /// <summary>
        /// 服务通信协议
        /// </summary>
        public Binding _Binding { get { return binding; } set { binding = value; } }

        /// <summary>
        /// 终结点
        /// </summary>
        private ServiceEndpoint serviceEndPoint;
        /// <summary>
        /// 终结点
        /// </summary>
        public ServiceEndpoint vServiceEndPoint { get { return serviceEndPoint; } set { serviceEndPoint = value; } }

        /// <summary>
        /// 服务对外数据
        /// </summary>
        private ServiceMetadataBehavior behavior;
        /// <summary>
        /// 服务对外数据
        /// </summary>
        public ServiceMetadataBehavior vBehavior { get { return behavior; } set { behavior = value; } }

        /// <summary>
        /// 终结点URL
        /// </summary>
        private Uri endUrl;
        /// <summary>
        /// 终结点URL
        /// </summary>
        public Uri EndUrl { get { return endUrl; } set { endUrl = value; } }

        /// <summary>
        /// 服务对外URL
        /// </summary>
        private Uri outUrl;
        /// <summary>
        /// 服务对外URL
        /// </summary>
        public Uri OutUrl { get { return outUrl; } set { outUrl = value; } }

        /// <summary>
        /// 服务端状态
        /// </summary>
        public CommunicationState Status => vHost.State;

        /// <summary>
        /// 创建终结点
        /// </summary>
        protected virtual void CreateEndPoint()
        {
            // ContractDescription.GetContract needs IType to be set first, which is why
            // InitServiceHost assigns it before calling here.
            vServiceEndPoint = new ServiceEndpoint(ContractDescription.GetContract(IType), _Binding, new EndpointAddress(EndUrl));
            vHost.Description.Endpoints.Add(vServiceEndPoint);
        }

        /// <summary>
        /// 创建服务对外数据
        /// </summary>
        protected virtual void CreateBehavior()
        {
            // Metadata is published by HTTP GET at OutUrl, separate from the TCP endpoint at
            // EndUrl.
            vBehavior = new ServiceMetadataBehavior();
            vBehavior.HttpGetEnabled = true;
            vBehavior.HttpGetUrl = OutUrl;
            //添加服务对外数据
            vHost.Description.Behaviors.Add(vBehavior);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_IType"></param>
        /// <param name="_EndPort"></param>
        /// <param name="_OutPort"></param>
        /// <param name="_binding"></param>
        public virtual void InitServiceHost(Type _type, Type _IType, int _EndPort, int _OutPort, vBinding _binding = vBinding.NetTcpBinding)
        {
            vType = _type;
            EndUrl = new Uri("net.tcp://localhost:" + _EndPort.ToString() + "/" + _type.Name);
            OutUrl = new Uri("http://localhost:" + _OutPort.ToString() + "/" + _type.Name);
            //初始化服务宿主
            vHost = new ServiceHost(vType);
            // IType and _Binding must be assigned before CreateBehavior and CreateEndPoint, which
            // read them along with vHost.
            IType = _IType;
            // The enum member name is passed as the binding name, so enum names must match what
            // CreateBinding recognises.
            _Binding = CreateBinding(_binding.ToString());
            CreateBehavior();
            CreateEndPoint();
        }

        /// <summary>
        /// 开启服务
        /// </summary>
        public void Start()
        {
            //开启服务
            if (vHost != null)
            {
                // Open throws if the host is already opened or closed, so Start cannot restart a
                // host after Stop.
                vHost.Open();
            }
            else
            {
                // Start before InitServiceHost ends here, because vHost is only created there.
                throw new Exception("对象未初始化!");
            }
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public void Stop()
        {
            //关闭服务
            if (vHost != null)
            {
                vHost.Close();
            }
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void Dispose()
        {
            // A host in the Opening or Opened state is closed here.
            if (vHost != null && (vHost.State == CommunicationState.Opening || vHost.State == CommunicationState.Opened))
            {
                vHost.Close();
            }
        }
    }
}
