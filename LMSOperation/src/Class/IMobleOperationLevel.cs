namespace LMS.Operation.Class
{
    /// <summary>
    /// 移动端操作内容处理接口
    /// </summary>
    public interface IMobleOperationLevel
    {
        /// <summary>
        /// 设定需要操作的数据
        /// </summary>
        /// <param name="vText">选中的数据</param>
        void SetMobleOperation(string[] vText);
    }
}
