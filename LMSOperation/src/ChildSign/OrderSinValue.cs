using System.Windows.Forms;
using LorvaBex.Code;
using LMS.Data.Operation;

namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// Plain holder of sign-off totals for one order; it has no logic, so nothing keeps the due,
    /// signed and unsigned counts consistent with each other. Amounts are decimal to avoid rounding
    /// in money sums. SignType is a bare flag set by whoever fills the object.
    /// </summary>
    class OrderSinValue
    {
        /// <summary>
        /// 应签收件数
        /// </summary>
        public int TotalCargoCount { get; set; }
        /// <summary>
        /// 未签收件数
        /// </summary>
         public int NSignCount { get; set; }

        /// <summary>
     /// 未签收到付款
        /// </summary>
        public decimal NArrivepayValue { get; set; }
        /// <summary>
     /// 未签收回款
        /// </summary>
        public decimal NCollectValue { get; set; }
        /// <summary>
        /// 到付款(已存储)
        /// </summary>
        public decimal TotalArrivepay { get; set; }
        /// <summary>
     /// 应签收单据
        /// </summary>
        public int ReceiptCount { get; set; }
        /// <summary>
        /// 未签收单据
        /// </summary>
        public int NReceiptCount { get; set; }
        /// <summary>
        /// 已签收件数
        /// </summary>
        public int TotlaSignCount { get; set; }
        /// <summary>
        /// 已签收单据
        /// </summary>
        public int TotalReceiptCount { get; set; }
        /// <summary>
        /// 回款
        /// </summary>
        public decimal TotalCollectValue { get; set; }
        /// <summary>
        /// 签收判断
        /// </summary>
        public bool SignType { get; set; }
    }
}
