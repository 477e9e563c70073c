namespace LMS.Data.Operation
{
    /// <summary>
    /// Tracking log templates. The number and order of placeholders must match the arguments
    /// callers pass to string.Format, or a FormatException follows.
    /// </summary>
    public class TransTrackingMesage
    {
        /// <summary>
        /// 已收件
        /// </summary>
      public const string AcceptTransLog ="已收件";
        /// <summary>
        /// 已转为正式订单
        /// </summary>
      public const string ConvertFormalOrder="已转为正式订单";
        /// <summary>
        /// 已登记
        /// </summary>
      public const string AcceptPlanOrder="已登记";
        /// <summary>
        /// 订单编号【{0}】快件已进入【{1}】库存,等待装车
        /// </summary>
        public const string vCargoToStorage = "订单编号【{0}】快件已进入【{1}】库存,等待装车";

      /// <summary>
        /// 快件【xxxxx】离开【dddd】准备送往下一站【sss】
        /// </summary>
         public const string CargoToDestNetWork = "快件【{0}】离开【{1}】准备送往下一站【{2}】";
         /// <summary>
         /// 快件离开【{0}】中转给【{1}】,分供方单号为【{2}】
         /// </summary>
         public const string CargoCarrierTrans = "快件离开【{0}】中转给【{1}】,分供方单号为【{2}】";
         /// <summary>
         /// 快件离开【{0}】发运到下一个网点
         /// </summary>
         public const string vCargoCarrierTrans = "快件离开【{0}】发运到下一个网点";
         /// <summary>
        /// 快件已取消配载
        /// </summary>
         public const string CanelTransToStorage = "快件【{0}】取消配载,返回【{1}】";
         /// <summary>
         /// 快件【xxxxx】到达:【ssss】
         /// 
         /// </summary>
         public const string ArrivalTrans = "快件【{0}】到达:【{1}】 ";
         /// <summary>
         /// 快件准备派送,含车牌号、驾驶员及联系电话
         /// 
         /// </summary>
         public const string SendTrans = "快件准备派送! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】";
         /// <summary>
         /// 快件已安排接货 
         /// 
         /// </summary>
         public const string AcceptTrans = "快件已安排接货! 车牌号为:【{0}】 驾驶员为:【{1}】 联系电话:【{2}】";
         /// <summary>
         /// 快件取消接货 
         /// 
         /// </summary>
         public const string CancelAcceptTrans = "快件取消接货! 操作员为:【{0}】";
         /// <summary>
         /// 快件由【XXXX】更改为正常派送,操作者为【XXXXX】
         /// 
         /// </summary>
         public const string DispatchTransType = "快件由【{0}】更改为:【{1}】 操作者:【{2}】";
         /// <summary>
         /// 快件已签收
         /// 
         /// </summary>
         public const string vCargoSign = "快件已签收!签收状态为【{0}】 签收人为:【{1}】 签收时间:【{2}】";
         /// <summary>
         /// Variant of vCargoSign without the sign status, taking only signer and time.
         /// </summary>
         public const string CargoSign = "快件已签收!签收人为【{0}】 签收时间:【{1}】";
    }
}
