namespace LMS.Data.Operation
{
    /// <summary>
    /// 订单签收表入库ID与签收件数
    /// </summary>
    public class OrderSignValue
    {
        /// <summary>
        /// 入库ID
        /// </summary>
        public int StorageID { get; set; }

        /// <summary>
        /// 签收件数
        /// </summary>
        public int StorageCount { get; set; }

        /// <summary>
        /// 运输明细ID
        /// </summary>
        public int DetailsID { get; set; }
    }
}
