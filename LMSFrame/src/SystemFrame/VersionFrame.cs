/*
 * Holds the server's latest version number, set elsewhere, and reports the running program's
 * version from the entry assembly, or from this assembly when there is none.
 */
using System.Reflection;

namespace LMS.Frame.SystemFrame
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public static class VersionFrame
    {
        /// <summary>
        /// 服务器上的最新版本号
        /// </summary>
        public static string VersionNumber { get; set; }
        /// <summary>
        /// 当前运行程序的版本号
        /// </summary>
        public static string NVersionNumber
        {
            get
            {
                Assembly vAssembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return vAssembly.GetName().Version.ToString();
            }
        }
    }
}
