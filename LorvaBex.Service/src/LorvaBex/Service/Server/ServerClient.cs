/*
 * A thin static entry point that creates a new ServiceClient.ChannelBuilder for each call and lets
 * it build the typed proxy.
 */
namespace LorvaBex.Service.Server
{
    /// <summary>
    /// WCF客户端代理工厂，交给ServiceClient.ChannelBuilder创建（每个代理一个ChannelFactory）
    /// </summary>
    public static class ServerClient
    {
        /// <summary>
        /// 按服务地址和vBinding名称创建客户端代理
        /// </summary>
        public static T CreateWCFServiceByURL<T>(string url, string bindingName)
        {
            return new ServiceClient.ChannelBuilder().CreateChannel<T>(url, bindingName);
        }
    }
}
