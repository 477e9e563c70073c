namespace LMS.Reports.Class {
    /// <summary>
    /// 报表: 每个成员即 Reports\ 下的 .rdlc 文件名, 也是报表数据集(数据源)的名称
    /// </summary>
    public enum ReportObject {
        /// <summary>
        /// 提货单(运单)
        /// </summary>
        OrderReport,
        /// <summary>
        /// 提货单货物明细(子报表)
        /// </summary>
        OrderDetailsReport,
        /// <summary>
        /// 专线调拨单
        /// </summary>
        TransLineReport,
        /// <summary>
        /// 中转(外部承运)调拨单
        /// </summary>
        TransCarrierReport,
        /// <summary>
        /// 联运调拨单
        /// </summary>
        TransOtherReport,
        /// <summary>
        /// 调拨货物明细(子报表)
        /// </summary>
        TransDetailsReport,
        /// <summary>
        /// 调拨接收明细(子报表)
        /// </summary>
        TransAcceptReport,
        /// <summary>
        /// 调拨发送明细(子报表)
        /// </summary>
        TransSendReport
    }
}
