/*
 * Each constant is a composite format string filled by index. TransCostMsg and CarrierCostMsg take
 * four arguments, and OrderCostMsg takes three.
 */
namespace LMS.Data.Operation
{
    public class CostExplainMessage
    {
        /// <summary>
        /// 车牌号:【{0}】发运类型:【{1}】费用类型【{2}】费用金额【{3}】
        /// </summary>
        public const string TransCostMsg = "车牌号:【{0}】发运类型:【{1}】费用类型【{2}】费用金额【{3}】";
        /// <summary>
        /// 分供方:【{0}】发运类型:【{1}】费用类型【{2}】费用金额【{3}】
        /// </summary>
        public const string CarrierCostMsg = "分供方:【{0}】发运类型:【{1}】费用类型【{2}】费用金额【{3}】";
        /// <summary>
        /// 承运编号:【{0}】费用类型【{1}】费用金额【{2}】
        /// </summary>
        public const string OrderCostMsg = "承运编号:【{0}】费用类型【{1}】费用金额【{2}】";

    }
}
