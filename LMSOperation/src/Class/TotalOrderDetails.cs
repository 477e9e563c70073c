using SystemString = System.String;
using Types = System.Double;
using Decimal = System.Decimal;

namespace LMS.Operation.Class
{
    /// <summary>
    /// 合计
    /// </summary>
    public class TotalOrderDetails
    {
        /// <summary>  件数
        /// </summary>
        public int TotalAmount { get; set; }

        /// <summary>  重量
        /// </summary>
        public Decimal TotalWeight { get; set; }

        /// <summary>  体积
        /// </summary>
        public Decimal TotalCube { get; set; }

        /// <summary>  合计
        /// </summary>
        public Types TotalPrice { get; set; }

        /// <summary>  提付
        /// </summary>
        public Types Prepay { get; set; }

        /// <summary>  到付
        /// </summary>
        public Types ArrivePay { get; set; }

        /// <summary>  回付
        /// </summary>
        public Types BackPay { get; set; }

        /// <summary>  月结
        /// </summary>
        public Types MonthlyPay { get; set; }

        /// <summary>  代收
        /// </summary>
        public Types AgencyPay { get; set; }

        /// <summary>  代收是否需要手续费
        /// </summary>
        public int IsAgencyPay { get; set; }

        /// <summary>  保费
        /// </summary>
        public Types SecurePay { get; set; }

        /// <summary>  代为收
        /// </summary>
        public Types TotalCollectValue { get; set; }

        /// <summary>  现付扣款
        /// </summary>
        public Types DeductPay { get; set; }
    }
}
