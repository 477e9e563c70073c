namespace LorvaBex.Code
{
    public partial class ExceptionMode
    {
        /// <summary>
        /// 构造时的钩子, 在写日志之前调用; 邮箱账号已在构造函数中给定, 这里无需再赋值
        /// </summary>
        partial void InitializeInstance(ExceptionMode instance);
    }
}
