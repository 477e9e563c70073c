namespace LMS.Data.Operation
{
    /// <summary>
    /// Display texts for fee types. The names mirror ClearType members, but they are plain strings
    /// and are not linked to the enum values.
    /// </summary>
    public class CostSubType
    {
        /// <summary>
        /// 代理费用
        /// </summary>
        public const string AgencyPay = "代理费用";
        /// <summary>
        /// 到付金额
        /// </summary>
        public const string ArrivePay = "到付金额";
        /// <summary>
        /// 回付金额
        /// </summary>
        public const string BackPay = "回付金额";
        /// <summary>
        /// 代收货款
        /// </summary>
        public const string CollectPay = "代收货款";
        /// <summary>
        /// 接货费用
        /// </summary>
        public const string MakeCarrgoCost = "接货费用";
        /// <summary>
        /// 月结费用
        /// </summary>
        public const string MonthlyPay = "月结费用";
        /// <summary>
        /// 其它费用
        /// </summary>
        public const string OtherPay = "其它费用";
        /// <summary>
        /// 预付金额
        /// </summary>
        public const string PrePay = "预付金额";
        /// <summary>
        /// 发运费用
        /// </summary>
        public const string TransPrice = "发运费用";
        /// <summary>
        /// 货款中扣
        /// </summary>
        public const string DeductPay = "货款中扣";
        /// <summary>
        /// 油卡金额
        /// </summary>
        public const string OilCarPay = "油卡金额";
        /// <summary>
        /// 派送费用
        /// </summary>
        public const string DispatchPay = "派送费用";
        /// <summary>
        /// 日常费用
        /// </summary>
        public const string DailyCost = "日常费用";
    }

}
