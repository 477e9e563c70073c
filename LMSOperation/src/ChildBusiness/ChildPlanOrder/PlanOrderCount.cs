namespace LMS.Operation.ChildBusiness.ChildPlanOrder
{
    /// <summary>
    /// 计划订单各状态的笔数(待接货/待确认/已完成)
    /// </summary>
    class PlanOrderCount
    {
        /// <summary>
        /// 待接货
        /// </summary>
        public int NAcceptCount { get; set; }
        /// <summary>
        /// 待确认
        /// </summary>
        public int AcceptCount { get; set; }
        /// <summary>
        /// 已完成
        /// </summary>
        public int AcceptCloseCount { get; set; }
    }
}
