using TSignStatus = LMS.Data.Operation.ClinetDBOperation.TSignStatus;

namespace HaulageModule
{
    /// <summary>
    /// ClinetDBOperation 旧命名空间下的订单枚举 (ClinetDBOperation.OrderEntry.cs CreateOrderInfo 仍在使用)
    /// </summary>
    public static class ClinetDBOperation
    {
        /// <summary>
        /// 新建订单的签收状态
        /// </summary>
        public enum SignStatus
        {
            /// <summary>
            /// 正式订单: 未签收
            /// </summary>
            NotSign = TSignStatus.NSign,
            /// <summary>
            /// 电话订单: 待接货
            /// </summary>
            Inputed = TSignStatus.NAccept
        }
        /// <summary>
        /// 回单类型 (作为新回单的 TransID 传入: 尚未配载)
        /// </summary>
        public enum ReceiptType
        {
            NormalReceipt = 0
        }
    }
}
