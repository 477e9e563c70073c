/*
 * Command codes for socket-frame messages, held in an int-backed enum whose values count up from
 * zero in declaration order.
 */
namespace LMS.Frame.SockFrame
{
    /// <summary>
    /// Selects the kind of message sent through ISocketFrame.vSendMessage.
    /// </summary>
    public enum NetCommand
    {
        /// <summary>
        /// vCreatePort is 0, vReceiveFile 1 and vTakeCommand 2, so inserting or reordering members
        /// shifts the number of every later member.
        /// </summary>
        vCreatePort,
        vReceiveFile,
        vTakeCommand,
        // 以下为各窗体发送消息时所用的命令；消息服务器转发给各客户端时一律为BroadCast
        BroadCast,
        Message,
        /// <summary>
        /// MESSAGE is a separate value (5) from Message (4), even though the two names differ only
        /// in case.
        /// </summary>
        MESSAGE,
        HINTMESSAGE,
        ASKSOCKINFO,
        BackAllView,
        Updatedata,
        Notification,
        Client,
        View,
        SendOneWay,
        Action,
        AdministratorLogin,
        SendRefresh,
        ShowOutMessage,
        FormRrefresh,
        ShowPrint,
        UPDATECONTROLL,
        Module,
        RefreshClinet,
        DataBaseChanged,
        SendChange,
        NewData,
        Updateserver,
        /// <summary>
        /// The last member, with value 27.
        /// </summary>
        ActiveAlphaMessage
    }
}
