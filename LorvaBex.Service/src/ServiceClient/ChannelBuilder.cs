/*
 * Builds WCF client proxies from an address string and a binding name. The binding is resolved
 * through ServiceBinding.CreateBinding, the same call the server host makes. Each method builds a
 * new channel factory and returns only the channel it creates; the duplex method also routes
 * callbacks to a caller-supplied InstanceContext.
 */
using System;
using System.ServiceModel.Channels;

namespace ServiceClient
{
    class ChannelBuilder
    {
        #region Base
        /// <summary>
        /// 创建客户端代理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="url"></param>
        /// <param name="bingd"></param>
        /// <returns></returns>
        public T CreateChannel<T>(string url, string bingd)
        {
            // A null or empty URL is rejected before any binding or factory is built.
            if (string.IsNullOrEmpty(url))
            {
                throw new NotSupportedException("this url isn`t Null or Empty!");
            }
            var point = new System.ServiceModel.EndpointAddress(url);
            // ServerHost passes its vBinding enum name, such as "NetTcpBinding", to this same
            // method, so a client using that name gets a matching binding.
            var binding = LorvaBex.Service.Server.ServiceBinding.CreateBinding(bingd);
            var factory = new System.ServiceModel.ChannelFactory<T>(binding, point);
            return factory.CreateChannel();
        }
        /// <summary>
        /// 创建客户端代理
        /// </summary>
        /// <typeparam name="T">接口对象</typeparam>
        /// <param name="ctx">上下文</param>
        /// <param name="url"> 服务通讯地址</param>
        /// <param name="bingd">Binding</param>
        /// <returns>Proxy Object</returns>
        public T CreateDuplexChannel<T>(System.ServiceModel.InstanceContext ctx, string url, string bingd)
        {
            if (string.IsNullOrEmpty(url))
            {
                throw new NotSupportedException("this url isn`t Null or Empty!");
            }
            var point = new System.ServiceModel.EndpointAddress(url);
            var binding = LorvaBex.Service.Server.ServiceBinding.CreateBinding(bingd);
            // Calls the service sends back over this channel are dispatched to the callback object
            // held by ctx.
            var factory = new System.ServiceModel.DuplexChannelFactory<T>(ctx, binding, point);
            return factory.CreateChannel();
        }
        #endregion
    }
}
