/*
 * Rewires the dispatch runtime of every endpoint when WCF calls ApplyDispatchBehavior as the host
 * opens. Session instance providers are replaced by a SessionProvider. It keeps session contexts
 * in a ConcurrentDictionary and gives each new session's TCP frame its own session encoder, built
 * from the endpoint's encoding binding element. Every operation formatter is wrapped in a
 * LockedFormatter, so calls into that formatter run one at a time.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace LMS.Server
{
    /// <summary>
    /// Mono 的 WCF 服务端在会话之间共用两个不加锁的 Dictionary：会话实例表（SessionInstanceContextProvider）
    /// 与每个操作的序列化器缓存（DataContractMessagesFormatter）。许多会话同时开始或同时调用时它们被并发修改而损坏，
    /// 调用抛出异常或一直不返回。这里换用并发字典的会话实例表，序列化加锁。
    /// 它还让所有会话共用一个 BinaryMessageEncoder：会话写消息时把自己的二进制字典会话设成编码器的 CurrentWriterSession，
    /// 两个会话同时写时字典字符串记进了另一个会话，客户端读到 "XmlDictionaryString ID n not defined"。
    /// 所以每个会话开始时给它的帧（TcpBinaryFrameManager）换一个自己的编码器。
    /// </summary>
    public class DispatchLock : IServiceBehavior
    {
        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            foreach (ChannelDispatcher vChannel in serviceHostBase.ChannelDispatchers)
                foreach (EndpointDispatcher vEndpoint in vChannel.Endpoints)
                {
                    DispatchRuntime vRuntime = vEndpoint.DispatchRuntime;
                    // The provider is recognised by its runtime class name, so only that exact
                    // class is replaced; any other provider, or none, stays as configured.
                    if (vRuntime.InstanceContextProvider != null && vRuntime.InstanceContextProvider.GetType().Name == "SessionInstanceContextProvider")
                        vRuntime.InstanceContextProvider = new SessionProvider { vEncoding = serviceDescription.Endpoints.Where(e => e.Contract.Name == vEndpoint.ContractName).Select(e => e.Binding.CreateBindingElements().Find<MessageEncodingBindingElement>()).FirstOrDefault() };
                    foreach (DispatchOperation vOperation in vRuntime.Operations)
                        if (vOperation.Formatter != null && !(vOperation.Formatter is LockedFormatter))
                            vOperation.Formatter = new LockedFormatter { vInner = vOperation.Formatter };
                }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        /// <summary>
        /// 会话实例表：同 Mono 的 SessionInstanceContextProvider，换成并发字典
        /// </summary>
        private class SessionProvider : IInstanceContextProvider
        {
            private readonly ConcurrentDictionary<string, InstanceContext> vPool = new ConcurrentDictionary<string, InstanceContext>();

            public InstanceContext GetExistingInstanceContext(Message message, IContextChannel channel)
            {
                InstanceContext vContext;
                // A null SessionId is looked up as the empty string, so all sessionless channels
                // share one entry.
                return vPool.TryGetValue(channel.SessionId ?? string.Empty, out vContext) ? vContext : null;
            }

            public void InitializeInstanceContext(InstanceContext instanceContext, Message message, IContextChannel channel)
            {
                // Runs when a new context is created for the channel, so the session's first reply
                // is already written with its own encoder.
                OwnEncoder(channel);
                string vKey = channel.SessionId ?? string.Empty;
                // The indexer replaces any context already stored under the same key.
                vPool[vKey] = instanceContext;
                // The handler removes by the key captured here and closes the context, so a
                // session's instance lives until its channel closes.
                channel.Closed += (s, e) =>
                {
                    InstanceContext vContext;
                    vPool.TryRemove(vKey, out vContext);
                    instanceContext.Close();
                };
            }

            public MessageEncodingBindingElement vEncoding;

            /// <summary>
            /// 会话的传输通道（TcpDuplexSessionChannel）的帧换用自己的编码器
            /// </summary>
            private void OwnEncoder(IContextChannel channel)
            {
                const BindingFlags vFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                object vTransport = null;
                // Walks the channel's class and its base classes, reading every instance field,
                // until one holds an object whose class is named TcpDuplexSessionChannel; non-TCP
                // channels find none and keep their encoder.
                for (Type vType = channel.GetType(); vType != null && vTransport == null; vType = vType.BaseType)
                    vTransport = vType.GetFields(vFlags).Select(f => f.GetValue(channel)).FirstOrDefault(v => v != null && v.GetType().Name == "TcpDuplexSessionChannel");
                object vFrame = vTransport == null ? null : vTransport.GetType().GetField("frame", vFlags).GetValue(vTransport);
                if (vFrame != null && vEncoding != null)
                    vFrame.GetType().GetProperty("Encoder", vFlags).SetValue(vFrame, vEncoding.CreateMessageEncoderFactory().CreateSessionEncoder());
            }

            public bool IsIdle(InstanceContext instanceContext)
            {
                // Never reporting idle makes the dispatcher hand its callback to NotifyIdle, which
                // drops it; only the Closed handler above releases the context.
                return false;
            }

            public void NotifyIdle(InstanceContextIdleCallback callback, InstanceContext instanceContext)
            {
            }
        }

        private class LockedFormatter : IDispatchMessageFormatter
        {
            public IDispatchMessageFormatter vInner;

            public void DeserializeRequest(Message message, object[] parameters)
            {
                // The lock object is the inner formatter, so only calls on the same operation are
                // serialized, and its deserializing and serializing exclude each other; different
                // operations still run in parallel.
                lock (vInner) vInner.DeserializeRequest(message, parameters);
            }

            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
            {
                lock (vInner) return vInner.SerializeReply(messageVersion, parameters, result);
            }
        }
    }
}
