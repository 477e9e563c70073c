namespace LMS.Data.Operation
{
    /// <summary>
    /// 代收款查询参数值
    /// </summary>
    public class CollectOrderValue
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public int OrderID { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 代收款
        /// </summary>
        public decimal CollectValue { get; set; }
        /// <summary>
        /// 到付款
        /// </summary>
        public decimal ArriveValue { get; set; }
    }
}
