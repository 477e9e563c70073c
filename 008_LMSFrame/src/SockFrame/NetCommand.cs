namespace LMS.Frame.SockFrame
{
    /// <summary>
    /// Selects the kind of message sent through ISocketFrame.vSendMessage.
    /// </summary>
    public enum NetCommand
    {
        vCreatePort,
        vReceiveFile,
        vTakeCommand
    }
}
