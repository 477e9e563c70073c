namespace LMS.Operation.ChildAudit
{
    /// <summary>
    /// 提交审核的收款单或付款单 (收款/付款信息管理中选中的单据)
    /// </summary>
    public class PaymentInfoMation
    {
        /// <summary>
        /// 单据ID (LMS_Payment_Info.ID)
        /// </summary>
        public int PayID { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string PayNo { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal PaySum { get; set; }

        /// <summary>
        /// 单据说明
        /// </summary>
        public string PayType { get; set; }
    }
}
