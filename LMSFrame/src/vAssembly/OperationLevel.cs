using System;

namespace LorvaBex.vAssembly.Level
{
    /// <summary>
    /// 操作权限 (LMS_Group_Level.Power / LMS_Operatior_Level.Power 存其整数值).
    /// 子模块的 Power 为所勾选操作的位之和 (OperatorLevelForm); 操作名见 vTableFrame.OutModuleOperation.
    /// 根模块存为 1; Power 为 0 (无任何操作) 的模块不显示.
    /// </summary>
    [Flags]
    public enum OperationLevel
    {
        None = 0,
        /// <summary>
        /// 不可见: 未授予任何操作
        /// </summary>
        不可见 = None,
        /// <summary>
        /// 创建
        /// </summary>
        CreateLevel = 1,
        /// <summary>
        /// 修改
        /// </summary>
        EditLevel = 2,
        /// <summary>
        /// 删除
        /// </summary>
        DeleteLevel = 4,
        /// <summary>
        /// 其它 (导出/确认/打印等)
        /// </summary>
        OtherLevel = 8,
        /// <summary>
        /// 备用
        /// </summary>
        SpareLevel = 16,
        /// <summary>
        /// 执行
        /// </summary>
        ExecLevel = 32,
        /// <summary>
        /// 显示: 任一操作被授予即显示 (Power &amp; 显示 != 0)
        /// </summary>
        显示 = CreateLevel | EditLevel | DeleteLevel | OtherLevel | SpareLevel | ExecLevel
    }
}
