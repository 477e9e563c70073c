namespace LMS.Data.Operation
{
    /// <summary>
    /// 查询结果行数状态
    /// </summary>
    public enum ResultsState
    {
        /// <summary>
        /// 不存在 (0行)
        /// </summary>
        NoExists = 0,
        /// <summary>
        /// 正常 (唯一1行)
        /// </summary>
        Normal = 1
    }
}
