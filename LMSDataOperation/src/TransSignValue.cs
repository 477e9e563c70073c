namespace LMS.Data.Operation
{
    /// <summary>
    /// 运输方式签收明细查询参数
    /// </summary>
    public class TransSignValue
    {
        /// <summary>
        /// 运输方式对应的订单ID
        /// </summary>
        public int TrasnDetails { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public int OrderID { get; set; }

        /// <summary>
        /// 订单明细ID
        /// </summary>
        public int DetailsID { get; set; }

        /// <summary>
        /// 订单单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 签收方式(1:单件,2:件数,3:全签)
        /// </summary>
        public string SignType { get; set; }

        /// <summary>
        /// 件数(SignType=1,入库ID;SignType=2,签收件数（一个订单可以签收多次)）
        /// </summary>
        public int SignCount { get; set; }

        /// <summary>
        /// 签收状态
        /// </summary>
        public bool OrderSign { get; set; }

        /// <summary>
        /// 回单个数(接货与送货)
        /// </summary>
        public int ReceiptCount { get; set; }

        /// <summary>
        /// This is a plain string with no default, so it stays null unless the caller sets it, like
        /// OrderNo and SignType. Nothing in this class checks that SignCount matches the meaning
        /// SignType gives it.
        /// </summary>
        public string SignName { get; set; }

        /// <summary>
        /// 未收到付款
        /// </summary>
        public decimal NArrivePayValue { get; set; }

        /// <summary>
        /// 未收到代收款
        /// </summary>
        public decimal NCollectValue { get; set; }
    }
}
