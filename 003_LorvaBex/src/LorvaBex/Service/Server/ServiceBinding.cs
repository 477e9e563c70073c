using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace LorvaBex.Service.Server
{
    /// <summary>
    /// 按vBinding成员名称创建WCF通信协议，服务端(ServerHost)与客户端(ChannelBuilder)共用
    /// </summary>
    public class ServiceBinding
    {
        /// <summary>
        /// 创建通信协议
        /// </summary>
        /// <param name="bindingName">vBinding成员名称</param>
        /// <returns>Binding</returns>
        public static Binding CreateBinding(string bindingName)
        {
            Binding binding;
            switch ((vBinding)Enum.Parse(typeof(vBinding), bindingName))
            {
                case vBinding.BasicHttpBinding:
                    binding = new BasicHttpBinding();
                    break;
                case vBinding.NetNamedPipeBinding:
                    binding = new NetNamedPipeBinding();
                    break;
                case vBinding.NetPeerTcpBinding:
                    binding = new NetPeerTcpBinding();
                    break;
                case vBinding.WSDualHttpBinding:
                    binding = new WSDualHttpBinding();
                    break;
                case vBinding.WSFederationHttpBinding:
                    binding = new WSFederationHttpBinding();
                    break;
                case vBinding.WSHttpBinding:
                    binding = new WSHttpBinding();
                    break;
                case vBinding.TCPNoSecurity:
                    //不加密的TCP，数据集较大，放开消息长度限制
                    var tcp = new NetTcpBinding(SecurityMode.None);
                    tcp.MaxReceivedMessageSize = int.MaxValue;
                    tcp.MaxBufferSize = int.MaxValue;
                    tcp.MaxBufferPoolSize = int.MaxValue;
                    tcp.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                    binding = tcp;
                    break;
                default:
                    //NetTcpBinding 与 tcp
                    binding = new NetTcpBinding();
                    break;
            }
            return binding;
        }
    }
}
