/*
 * Provides the receipt status labels as string constants. Because they are const, their text is
 * compiled into calling assemblies, so changing one requires those callers to be rebuilt.
 */
namespace LMS.Data.Operation
{
    /// <summary>
    /// 回单状态
    /// </summary>
    public class ReceiptEnabled
    {
        /// <summary>
        /// 等待签收
        /// </summary>
        public const string WeightReceipt = "待签";
        public const string ReceiptTrans =  "待配送";
        public const string EnabledReceipt = "已配送";
        public const string SignReceipt = "已签";
        public const string OverReceipt = "已到货";
        public const string PayReceipt = "已付";


    }
}
