namespace LMS.Operation.Class
{
    /// <summary>
    /// 客户端配置
    /// </summary>
    public abstract class ClinetConfigFrame
    {
        /// <summary>
        /// 每页显示数量
        /// </summary>
        public static int PageCount { get; set; }

        /// <summary>
        /// Set nowhere in the config load and save shown here.
        /// </summary>
        public static bool AutoSaveCargo { get; set; }

        /// <summary>
        /// 锁定时间(分钟)
        /// </summary>
        public static int LockTime { get; set; }

        public static bool CloseFormMode { get; set; }
    }
}
