/*
 * Maps a binding name to a WCF Binding. The name is parsed as a vBinding member, and a switch
 * builds the matching standard binding. TCPNoSecurity gets an unsecured NetTcpBinding with maximum
 * size limits, wrapped in a CustomBinding without its transaction-flow element.
 */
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
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a member, and ArgumentNullException for null.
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
                    // Buffered TCP transfer requires MaxBufferSize to equal
                    // MaxReceivedMessageSize, so both get the same limit.
                    tcp.MaxBufferSize = int.MaxValue;
                    tcp.MaxBufferPoolSize = int.MaxValue;
                    tcp.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                    //Mono的NetTcpBinding总带TransactionFlowBindingElement，打开服务或通道时给当前线程留下一个环境事务
                    //(Transaction.Current)，该线程之后打开的SqlClient连接都加入这个永不提交的事务；事务流本未启用，去掉它
                    var custom = new CustomBinding(tcp);
                    custom.Elements.Remove<TransactionFlowBindingElement>();
                    binding = custom;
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
