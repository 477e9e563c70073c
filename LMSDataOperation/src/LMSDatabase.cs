namespace LMS.Data
{
    /// <summary>
    /// 数据库结构
    /// </summary>
    public class LMSDatabase
    {
        /// <summary>
        /// 数据表名 (用作 DataTable.TableName, 与 ConvertTo 生成的 SQL 表名一致)
        /// </summary>
        public static class TableName
        {
            public const string LMS_NetWork_Info = "LMS_NetWork_Info";
            public const string LMS_Payment_Info = "LMS_Payment_Info";
            public const string LMS_PaymentDetails_Info = "LMS_PaymentDetails_Info";
            public const string LMS_Personnel_Info = "LMS_Personnel_Info";
            public const string LMS_Transfer_Info = "LMS_Transfer_Info";
        }
    }
}
