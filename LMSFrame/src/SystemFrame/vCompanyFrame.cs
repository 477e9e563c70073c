namespace LMS.Frame.SystemFrame
{
    /// <summary>
    /// 公司信息 (由 LMS_Company_Info 行载入)
    /// </summary>
    public static class vCompanyFrame
    {
        public static string CompanyName { get; set; }
        public static string CompanyEmail { get; set; }
        public static string CompanyMobile { get; set; }
        public static string CompanyWEB { get; set; }
        public static string CompanyAddress { get; set; }
        /// <summary>
        /// LMS_Company_Info.OpenCustomer
        /// </summary>
        public static int OpenCoustomer { get; set; }
        /// <summary>
        /// 收付款方式 (0: 按订单记录到付/回付款; 1: 现金)
        /// </summary>
        public static int PaymentMode { get; set; }
        /// <summary>
        /// 公司LOGO图像数据
        /// </summary>
        public static byte[] LogoImage { get; set; }
    }
}
