/*
 * Relays text messages between client connections over TCP. An accept thread starts one thread per
 * connection, and each of these reads frames with the shared ClinetSocket until the connection
 * ends. A connection adds itself to Receivers on registration and passes every other message to
 * BroadCast. Receivers is shared by all these threads, and every access holds its lock. Stop
 * closes the listener and all registered sockets, which ends the accept and receive loops through
 * their exception handlers.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LMS.Frame.SockFrame;

namespace LMS.Server
{
    /// <summary>
    /// 客户端消息转发：接收端(ClinetSocket.StartSocket)以vCreatePort登记，
    /// 任一连接发来的其他消息都以BroadCast转发给已登记的接收端：
    /// ACTION/CLOSE/RESTART（打开、关闭本机窗体，切换用户）只回到发送消息的那台机器，其余（UPDATE等）转发给每个接收端。
    /// </summary>
    public class SocketRelay
    {
        private readonly TcpListener Listener;
        private readonly List<Socket> Receivers = new List<Socket>();
        private readonly ClinetSocket Frame = new ClinetSocket();

        public SocketRelay(int vPort)
        {
            Listener = new TcpListener(IPAddress.Any, vPort);
        }

        public void Start()
        {
            // The listener starts on the calling thread, so a port already in use fails in Start
            // rather than in the background thread.
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true, Name = "SocketRelay" }.Start();
        }

        public void Stop()
        {
            Listener.Stop();
            lock (Receivers)
            {
                foreach (var vSocket in Receivers)
                    vSocket.Close();
                Receivers.Clear();
            }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket vSocket = Listener.AcceptSocket();
                    new Thread(() => ReceiveLoop(vSocket)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop关闭了监听
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void ReceiveLoop(Socket vSocket)
        {
            try
            {
                vMessageFrame vMsg;
                while ((vMsg = Frame.vReceiveMessage(vSocket)) != null)
                {
                    if (vMsg.vCommand == NetCommand.vCreatePort)
                    {
                        lock (Receivers)
                            Receivers.Add(vSocket);
                    }
                    else
                    {
                        // The verb is the text before the first comma, upper-cased: "Close,Form1"
                        // gives CLOSE, and a message with no comma is its own verb.
                        string vVerb = vMsg.vMessage.ToString().Split(',')[0].ToUpper();
                        bool vOwnOnly = vVerb == "ACTION" || vVerb == "CLOSE" || vVerb == "RESTART";
                        // Own-only messages are filtered by the sender's IP address, so every
                        // registered receiver connecting from that address gets them.
                        BroadCast(vMsg.vMessage.ToString(), vOwnOnly ? ((IPEndPoint)vSocket.RemoteEndPoint).Address : null);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            // Reached both when vReceiveMessage returns null and after a socket error; removing a
            // socket that was never registered does nothing.
            lock (Receivers)
                Receivers.Remove(vSocket);
            vSocket.Close();
        }

        /// <summary>
        /// 转发给每个接收端（vAddress不为空时只转发给该地址的接收端），发送失败的接收端移除
        /// </summary>
        private void BroadCast(string value, IPAddress vAddress)
        {
            lock (Receivers)
            {
                // Iterates a copy because failed receivers are removed inside the loop; sends go
                // out one by one while the lock is held.
                foreach (var vSocket in Receivers.ToArray())
                {
                    if (vAddress != null && !vAddress.Equals(((IPEndPoint)vSocket.RemoteEndPoint).Address))
                        continue;
                    try
                    {
                        Frame.vSendMessage(vSocket, NetCommand.BroadCast, value);
                    }
                    catch (SocketException)
                    {
                        Receivers.Remove(vSocket);
                        vSocket.Close();
                    }
                }
            }
        }
    }
}
