namespace LMS.Frame.SystemFrame
{
    /// <summary>
    /// 当前登录操作员的会话信息 (登录时由 LoginForm / OperationControls 写入, 各界面与数据层读取)
    /// </summary>
    public static class OperationFrame
    {
        /// <summary>
        /// 操作员姓名
        /// </summary>
        public static string Operator { get; set; }
        /// <summary>
        /// 操作员ID (LMS_Personnel_Info.ID; 系统管理员为0)
        /// </summary>
        public static int OperatorID { get; set; }
        /// <summary>
        /// 操作员部门ID
        /// </summary>
        public static int OperatorDepatID { get; set; }
        /// <summary>
        /// 操作员职位ID
        /// </summary>
        public static int OperatiorPostID { get; set; }
        /// <summary>
        /// 工号
        /// </summary>
        public static string WorkNo { get; set; }
        /// <summary>
        /// 人员类型 (LMS_Personnel_Info.PersonnelType)
        /// </summary>
        public static int PersonnelType { get; set; }
        /// <summary>
        /// 权限组ID
        /// </summary>
        public static int GroupID { get; set; }
        /// <summary>
        /// 系统管理员登录帐户ID
        /// </summary>
        public static int LogoID { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public static int CompanyID { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public static string CompanyName { get; set; }
        /// <summary>
        /// 所在网点ID
        /// </summary>
        public static int NetWorkID { get; set; }
        /// <summary>
        /// 所在网点名称
        /// </summary>
        public static string NetWorkName { get; set; }
        /// <summary>
        /// 网点电话
        /// </summary>
        public static string NetWorkPhone { get; set; }
        /// <summary>
        /// 网点地址 (省+市+街道)
        /// </summary>
        public static string NetWorkAddress { get; set; }
        /// <summary>
        /// 网点所在省ID
        /// </summary>
        public static int NetWorkProvince { get; set; }
        /// <summary>
        /// 网点所在市ID
        /// </summary>
        public static int NetWorkCity { get; set; }
        /// <summary>
        /// 配载界面当前选中的发运单ID
        /// </summary>
        public static int NowSelectTransID { get; set; }
    }
}
