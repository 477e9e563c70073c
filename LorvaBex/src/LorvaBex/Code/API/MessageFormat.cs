namespace LorvaBex.Code.API
{
    /// <summary>
    /// 窗体消息号(Win32消息)
    /// </summary>
    public enum MessageFormat : uint
    {
        /// <summary>
        /// WM_USER+0x101: 通知窗体刷新数据 (not WM_USER+1: Mono's WinForms uses 0x401 for its own WM_MOUSE_ENTER,
        /// so every mouse entering a screen would reload it)
        /// </summary>
        UpdateForm = 0x0501
    }
}
