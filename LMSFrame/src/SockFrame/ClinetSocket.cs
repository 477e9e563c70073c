/*
 * Exchanges framed text messages with a relay server over TCP. ConnectSocket opens a short-lived
 * connection for each outgoing message. StartSocket keeps a long-lived connection: it first
 * registers this host's IPv4 address with a vCreatePort frame, then raises SocketMessageEvent for
 * each frame it reads, and reconnects after any drop. Both paths share vSendMessage and
 * vReceiveMessage; ReceiveAll assembles the partial reads that TCP delivers.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LMS.Frame.SockFrame
{
    /// <summary>
    /// 收到的消息
    /// </summary>
    public class vMessageFrame
    {
        /// <summary>
        /// 消息命令
        /// </summary>
        public NetCommand vCommand { get; set; }
        /// <summary>
        /// 消息内容，如 "UPDATE,FormA,FormB"
        /// </summary>
        public object vMessage { get; set; }
    }

    /// <summary>
    /// 客户端消息通讯：ConnectSocket把消息发给消息服务器，由服务器转发给每个在线客户端；
    /// StartSocket连接消息服务器并接收转发来的消息。
    /// 服务器地址与端口取自客户端配置 appSettings：SocketServerAddress（默认127.0.0.1）、SocketServerPort（默认65334）。
    /// 每条消息：命令(Int32) + 长度(Int32) + UTF-8文本。
    /// </summary>
    public class ClinetSocket
    {
        /// <summary>
        /// Handlers run on the thread that called StartSocket.
        /// </summary>
        public delegate void SocketMessageDelegate(vMessageFrame msg);

        /// <summary>
        /// 收到服务器转发的消息
        /// </summary>
        public event SocketMessageDelegate SocketMessageEvent;

        /// <summary>
        /// 连接中断后重新连接的等待时间
        /// </summary>
        private const int RetryMilliseconds = 5000;

        /// <summary>
        /// 消息服务器地址
        /// </summary>
        public static string ServerAddress
        {
            // Read on every access; a missing key falls back to loopback.
            get { return ConfigurationManager.AppSettings["SocketServerAddress"] ?? "127.0.0.1"; }
        }

        /// <summary>
        /// 消息服务器端口，启动时取自配置
        /// </summary>
        public static int Port { get; set; } = ConfigPort();

        private static int ConfigPort()
        {
            int vPort;
            // For example, "9000" gives 9000, while a missing value or "abc" gives 65334.
            return int.TryParse(ConfigurationManager.AppSettings["SocketServerPort"], out vPort) ? vPort : 65334;
        }

        /// <summary>
        /// 本机IPv4地址（无网卡地址时为127.0.0.1）
        /// </summary>
        public static string HostIPAddress()
        {
            // Takes the first IPv4 unicast address of the first interface that is up and not
            // loopback, in enumeration order; IPv6-only machines fall back to 127.0.0.1.
            var vAddress = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                .Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            return (vAddress ?? IPAddress.Loopback).ToString();
        }

        /// <summary>
        /// 发送一条消息给消息服务器，由服务器转发给所有客户端；服务器未开启时消息丢弃
        /// </summary>
        /// <param name="vCommand">命令</param>
        /// <param name="value">消息，如 "UPDATE,OrderDetailForm"</param>
        public void ConnectSocket(NetCommand vCommand, string value)
        {
            // Only SocketException is swallowed, so an unreachable server loses the message
            // silently; other exceptions still reach the caller.
            try
            {
                // The using block closes the connection right after sending, so the server sees
                // one frame followed by end of stream.
                using (var vClient = new TcpClient())
                {
                    vClient.Connect(ServerAddress, Port);
                    vSendMessage(vClient.Client, vCommand, value);
                }
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// 接收循环：连接消息服务器并登记为接收端，每收到一条消息触发SocketMessageEvent；
        /// 连接断开后等待重连
        /// </summary>
        public void StartSocket()
        {
            // The loop never exits, so the calling thread is occupied for the life of the process.
            while (true)
            {
                try
                {
                    using (var vClient = new TcpClient())
                    {
                        vClient.Connect(ServerAddress, Port);
                        // Registration must come first, before any frame is read on this
                        // connection.
                        vSendMessage(vClient.Client, NetCommand.vCreatePort, HostIPAddress());
                        vMessageFrame vMsg;
                        // Null means the server closed the connection; control then falls through
                        // to the wait and reconnects.
                        while ((vMsg = vReceiveMessage(vClient.Client)) != null)
                        {
                            // The null check covers the case of no subscribers.
                            if (SocketMessageEvent != null)
                                SocketMessageEvent(vMsg);
                        }
                    }
                }
                catch (SocketException)
                {
                }
                catch (IOException)
                {
                }
                // The wait applies after every disconnect or failed connect, including a clean
                // close.
                Thread.Sleep(RetryMilliseconds);
            }
        }

        /// <summary>
        /// 发送一条消息
        /// </summary>
        public void vSendMessage(Socket vSocket, NetCommand vCommand, string value)
        {
            byte[] vBytes = Encoding.UTF8.GetBytes(value ?? "");
            // For example, "AB" gives 10 bytes: 4 for the command, 4 for the length 2, and 2 for
            // the body. BitConverter uses the machine's byte order on both sides.
            byte[] vFrame = new byte[8 + vBytes.Length];
            BitConverter.GetBytes((int)vCommand).CopyTo(vFrame, 0);
            BitConverter.GetBytes(vBytes.Length).CopyTo(vFrame, 4);
            vBytes.CopyTo(vFrame, 8);
            vSocket.Send(vFrame);
        }

        /// <summary>
        /// 读取一条消息，连接已关闭时返回null
        /// </summary>
        public vMessageFrame vReceiveMessage(Socket vSocket)
        {
            byte[] vHead = ReceiveAll(vSocket, 8);
            if (vHead == null)
                return null;
            // The body length comes from bytes 4–7; a zero length skips the read loop and yields
            // an empty string.
            byte[] vBytes = ReceiveAll(vSocket, BitConverter.ToInt32(vHead, 4));
            if (vBytes == null)
                return null;
            // The command value is cast without checking, so unknown numbers still produce a
            // frame.
            return new vMessageFrame { vCommand = (NetCommand)BitConverter.ToInt32(vHead, 0), vMessage = Encoding.UTF8.GetString(vBytes) };
        }

        /// <summary>
        /// 读满指定长度，连接关闭时返回null
        /// </summary>
        private static byte[] ReceiveAll(Socket vSocket, int vLength)
        {
            byte[] vBytes = new byte[vLength];
            int vRead = 0;
            while (vRead < vLength)
            {
                // Receive may return fewer bytes than asked for; 0 means the peer closed.
                int n = vSocket.Receive(vBytes, vRead, vLength - vRead, SocketFlags.None);
                if (n <= 0)
                    return null;
                vRead += n;
            }
            return vBytes;
        }
    }
}
