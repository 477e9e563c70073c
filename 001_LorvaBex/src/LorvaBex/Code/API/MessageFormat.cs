namespace LorvaBex.Code.API
{
    /// <summary>
    /// 窗体消息号(Win32消息)
    /// </summary>
    public enum MessageFormat : uint
    {
        /// <summary>
        /// WM_USER+1: 通知窗体刷新数据
        /// </summary>
        UpdateForm = 1025
    }
}
