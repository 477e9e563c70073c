namespace LorvaBex.Code
{
    /// <summary>
    /// 数据库上下文常量
    /// </summary>
    public static class vDBContext
    {
        public static class BaseDBContext
        {
            /// <summary>
            /// ConvertToSQLInsert/UpDate的起始列: 跳过第0列(自增的ID)
            /// </summary>
            public const int DBA = 1;
        }
    }
}
