/*
 * Sends a window message, given as a MessageFormat or a raw number, to a window handle.
 */
namespace LorvaBex.Code.API
{
    using System;

    /// <summary>
    /// 向窗体句柄发送消息
    /// </summary>
    public interface IWMessage
    {
        bool SendFormMessage(IntPtr vPrt, MessageFormat vFormat);
        bool SendFormMessage(IntPtr vPrt, uint vMsg);
    }
}
