namespace LMS.Data.Operation
{
    /// <summary>
    /// 系统角色 (LMS_Personnel_Info.PersonnelType)
    /// </summary>
    public enum VActorType
    {
        /// <summary>
        /// 系统管理员 (初始化向导创建, PersonnelType 2)
        /// </summary>
        Administrator = ClinetDBOperation.PersonnelLevel.Admin
    }

    /// <summary>
    /// 人员类型 (LMS_Personnel_Info.PersonnelType)
    /// </summary>
    public enum EPersonnelType
    {
        /// <summary>
        /// 系统管理员帐户, 不列入人员资料
        /// </summary>
        VADDIRUSER = ClinetDBOperation.PersonnelLevel.Admin,
        /// <summary>
        /// 司机
        /// </summary>
        DRIVERUSER = ClinetDBOperation.PersonnelLevel.Driver
    }

    /// <summary>
    /// 权限组 (LMS_Personnel_Info.GroupID)
    /// </summary>
    public enum PopedomType
    {
        /// <summary>
        /// 未分配权限组 (无登录密码)
        /// </summary>
        NoPopedom = 0
    }

    /// <summary>
    /// 新建人员的登录状态 (LMS_Personnel_Info.UserStatus, 与 ClinetDBOperation.EnabledStatus 同一列)
    /// </summary>
    public enum UserStatus
    {
        /// <summary>
        /// 无登录帐户
        /// </summary>
        Normal = ClinetDBOperation.EnabledStatus.Null,
        /// <summary>
        /// 已添加登录帐户 (启用中)
        /// </summary>
        AddUser = ClinetDBOperation.EnabledStatus.Enabled
    }
}
