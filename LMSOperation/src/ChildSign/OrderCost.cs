namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// Sign-off figures for one order; CheckSignStatus derives SignType from the three piece
    /// counts.
    /// </summary>
    public class OrderCost
    {
        public string OrderNo { get; set; }
     
        /// <summary>
        /// 订单总件数
        /// </summary>
        public int OrderTotalCount { get; set; }
      
        /// <summary>
        /// 未签收件数
        /// </summary>
        public int NSignCargoCount { get; set; }
       
        /// <summary>
        /// 到付金额
        /// </summary>
        public decimal ArrivePay { get; set; }
   
        /// <summary>
        /// 总计记录数
        /// </summary>
        public int DataCount { get; set; }
       
        /// <summary>
        /// 回单数
        /// </summary>
        public int ReceiptCount { get; set; }
      
        /// <summary>
        /// 总计回款金额
        /// </summary>
        public decimal TotalCollectValue { get; set; }

        /// <summary>
        /// 未签收回款金额
        /// </summary>
        public decimal NCollectValue { get; set; }

        /// <summary>
        /// 订单签收状态
        /// </summary>
        public bool SignType { get; set; }

        /// <summary>
        /// 是否已经转发
        /// </summary>
        public bool TrasnType { get; set; }

        /// <summary>
        /// 已到件数
        /// </summary>
        public int CargoCount { get; set; }

        /// <summary>
        /// 签收回款金额
        /// </summary>
        public double SignCollectValue { get; set; }
        
        /// <summary>
        /// 签收人
        /// </summary>
        public string SignName { get; set; }

        /// <summary>
        /// 初始化订单签收查询参数
        /// </summary>
        public OrderCost() 
        {
            this.SignType = false;
            this.TrasnType = false;
        }
        /// <summary>
        /// 获得订单签收状态
        /// </summary>
        /// <returns></returns>
        public bool CheckSignStatus() 
        {
            
            // Not signed while ordered pieces exceed unsigned plus arrived pieces; e.g. 10 - 2 - 7
            // = 1 > 0 gives false, 10 - 3 - 7 = 0 gives true. A negative result, when counts
            // overshoot the total, also counts as signed.
            if ((this.OrderTotalCount - NSignCargoCount - this.CargoCount) > 0)
            {
                // SignType is overwritten on every call, so it only reflects the counts as of the
                // last check.
                this.SignType = false;
              
                return false;
            }
            else {
                this.SignType = true;
                return true;
            }
           
        }
    }
}
