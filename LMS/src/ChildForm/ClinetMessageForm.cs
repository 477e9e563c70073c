/*
 * Keeps one process-wide inbox of chat broadcasts and shows it in any open form. StartReceive
 * starts a single background socket under a lock on the inbox. That socket parses each broadcast
 * into the inbox and raises a static event. Each form subscribes in its constructor, unsubscribes
 * when closed and redraws on its UI thread. Sending builds the five-field comma line and hands it
 * to a new ClinetSocket.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LMS.Class;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.vService;

namespace LMS.ChildForm
{
    /// <summary>
    /// 即时通讯: 显示收到的 CLINETMESSAGE 消息, 向其他客户端发送消息.
    /// 消息格式 "CLINETMESSAGE,发送人,发送人IP,内容,时间", 经消息服务器转发给所有客户端.
    /// </summary>
    public partial class ClinetMessageForm : Office2007Form
    {
        /// <summary>
        /// This is the first field of every chat line; incoming lines with any other first field
        /// are dropped.
        /// </summary>
        private const string MessageKey = "CLINETMESSAGE";

        /// <summary>
        /// 收件箱 (程序运行期间保留)
        /// </summary>
        private static readonly ClinetMessageItem MyClinetMessageItem = new ClinetMessageItem();
        private static ClinetSocket MyReceiveSocket;
        private static event Action MessageReceivedEvent;

        public ClinetMessageForm()
        {
            InitializeComponent();
            // Starting here too means an open form receives messages even if StartReceive was not
            // called earlier; later calls return early.
            StartReceive();
            MessageReceivedEvent += ClinetMessageForm_MessageReceived;
            // Without this, the static event would keep calling a closed form.
            this.FormClosed += delegate { MessageReceivedEvent -= ClinetMessageForm_MessageReceived; };
            ShowMessageItem();
        }

        /// <summary>
        /// 开始接收消息 (登录后调用一次, 重复调用无作用)
        /// </summary>
        public static void StartReceive()
        {
            // The inbox doubles as the lock object, so socket start-up and inbox access never
            // overlap.
            lock (MyClinetMessageItem)
            {
                if (MyReceiveSocket != null)
                {
                    return;
                }
                MyReceiveSocket = new ClinetSocket();
                MyReceiveSocket.SocketMessageEvent += ReceiveSocket_SocketMessageEvent;
                new Thread(MyReceiveSocket.StartSocket) { IsBackground = true, Name = "ClinetMessageThread" }.Start();
            }
        }

        private static void ReceiveSocket_SocketMessageEvent(vMessageFrame vMsg)
        {
            if (vMsg.vCommand != NetCommand.BroadCast)
            {
                return;
            }
            // For example, "CLINETMESSAGE,user,host,hi,t" splits into five fields. Fields past the
            // fifth are ignored, and the key match is case-insensitive.
            string[] vMessageKey = vMsg.vMessage.ToString().Split(',');
            if (vMessageKey.Length < 5 || !string.Equals(vMessageKey[0], MessageKey, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            lock (MyClinetMessageItem)
            {
                MyClinetMessageItem.Add(new ClinetMessage
                {
                    SendUser = vMessageKey[1],
                    LogoName = vMessageKey[2],
                    LogoMessage = vMessageKey[3],
                    SendTime = vMessageKey[4]
                });
            }
            // Copying the delegate first stops a form that unsubscribes between the null check and
            // the call from causing a null reference.
            Action vReceived = MessageReceivedEvent;
            if (vReceived != null)
            {
                vReceived();
            }
        }

        private void ClinetMessageForm_MessageReceived()
        {
            if (IsHandleCreated && !IsDisposed)
            {
                // BeginInvoke moves the redraw to the form's UI thread, since the event can fire
                // on the receive thread. Forms without a handle, or already disposed, are skipped.
                BeginInvoke(new Action(ShowMessageItem));
            }
        }

        /// <summary>
        /// 显示全部消息, 显示后标记为已读
        /// </summary>
        private void ShowMessageItem()
        {
            StringBuilder vText = new StringBuilder();
            int vUnread;
            lock (MyClinetMessageItem)
            {
                // The unread count is taken before the loop sets MessageStatus, so the label
                // reports what was new at this refresh. Both item lists are merged in MessageID
                // order.
                vUnread = MyClinetMessageItem.GetCount(false);
                var vItems = MyClinetMessageItem.GetMessageItem().Concat(MyClinetMessageItem.GetMessageItemValue()).OrderBy(item => item.MessageID);
                foreach (ClinetMessageValue vItem in vItems)
                {
                    vText.AppendFormat("{0} {1}({2}):\r\n    {3}\r\n", vItem.SendTime, vItem.SendUser, vItem.LogoName, vItem.LogoMessage);
                    vItem.MessageStatus = true;
                }
            }
            MessageListBox.Text = vText.ToString();
            MessageListBox.SelectionStart = MessageListBox.TextLength;
            MessageListBox.ScrollToCaret();
            CountLabel.Text = string.Format("新消息 {0} 条", vUnread);
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            // 逗号是消息的分隔符, 内容中的逗号换为全角
            string vValue = SendBox.Text.Trim().Replace(",", "，").Replace("\r", " ").Replace("\n", " ");
            if (vValue.Length == 0)
            {
                SendBox.WatermarkText = "请输入消息内容!";
                SendBox.WatermarkColor = System.Drawing.Color.Red;
                return;
            }
            // The user name gets the same comma replacement, and the timestamp format holds no
            // comma, which keeps the line at exactly five fields. Without an operator, the host
            // name is sent instead.
            string vUser = string.IsNullOrEmpty(OperationFrame.Operator) ? Dns.GetHostName() : OperationFrame.Operator;
            new ClinetSocket().ConnectSocket(NetCommand.Message, string.Join(",", MessageKey, vUser.Replace(",", "，"),
                ClinetSocket.HostIPAddress(), vValue, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            SendBox.Text = string.Empty;
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
