namespace LMS.Data.Operation
{
    /// <summary>
    /// 数据操作模式
    /// </summary>
    public enum DBOperatorMode
    {
        /// <summary>
        /// 服务方式
        /// </summary>
        Service,
        /// <summary>
        /// 访问方式
        /// </summary>
        Access,
        /// <summary>
        /// SQL方式
        /// </summary>
        Sql
    }
}
