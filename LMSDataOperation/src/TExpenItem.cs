namespace LMS.Data.Operation
{
    /// <summary>
    /// 订单费用项目 (写入 LMS_ExpenDetails_Info.ClearType, 与 ClinetDBOperation.ClearType 同值)
    /// </summary>
    public enum TExpenItem
    {
        /// <summary>
        /// 预付
        /// </summary>
        PrePay = ClinetDBOperation.ClearType.PrePay,
        /// <summary>
        /// 代收货款
        /// </summary>
        PaymentPay = ClinetDBOperation.ClearType.CollectPay,
        /// <summary>
        /// 到付
        /// </summary>
        ArrivePay = ClinetDBOperation.ClearType.Arrivepay,
        /// <summary>
        /// 回付
        /// </summary>
        BackPay = ClinetDBOperation.ClearType.BackPay,
        /// <summary>
        /// 月结
        /// </summary>
        MonthlyPay = ClinetDBOperation.ClearType.MonthlyPay,
        /// <summary>
        /// 代付 (代理费用)
        /// </summary>
        PrivatePay = ClinetDBOperation.ClearType.AgencyPay,
        /// <summary>
        /// 货款中扣
        /// </summary>
        DeductPay = ClinetDBOperation.ClearType.DeductPay
    }
}
