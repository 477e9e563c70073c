/*
 * Applies an OperationLevel to a ZenneZoForm. Each missing flag calls its Close...Operation
 * override, and the exact value 不可见 also closes the owner window.
 */
namespace LorvaBex.vAssembly.Level
{
    using System.Windows.Forms;

    using LorvaBex.vControl.Forms;

    /// <summary>
    /// 窗体操作权限
    /// </summary>
    public static class FormOperationLevel
    {
        /// <summary>
        /// 设置窗体的操作权限: 缺少的权限关闭对应操作; 不可见 (未授予任何操作) 时不显示窗体
        /// </summary>
        /// <param name="vForm">关闭操作的窗体</param>
        /// <param name="vOwner">不可见时关闭的窗口 (窗体本身或其宿主)</param>
        /// <param name="vLevel">权限</param>
        public static void SetFormOperationLevel(ZenneZoForm vForm, Form vOwner, OperationLevel vLevel)
        {
            // The six tests are independent masks: for CreateLevel | EditLevel, only the Delete,
            // Other, Spare and Exec operations are closed.
            if ((vLevel & OperationLevel.CreateLevel) == OperationLevel.None)
            {
                vForm.CloseCreateOperation();
            }
            if ((vLevel & OperationLevel.EditLevel) == OperationLevel.None)
            {
                vForm.CloseEditOperation();
            }
            if ((vLevel & OperationLevel.DeleteLevel) == OperationLevel.None)
            {
                vForm.CloseDeleteOperation();
            }
            if ((vLevel & OperationLevel.OtherLevel) == OperationLevel.None)
            {
                vForm.CloseOtherOperation();
            }
            if ((vLevel & OperationLevel.SpareLevel) == OperationLevel.None)
            {
                vForm.CloseSpareOperation();
            }
            if ((vLevel & OperationLevel.ExecLevel) == OperationLevel.None)
            {
                vForm.CloseExecOperation();
            }
            // This is compared by equality, not as a flag, so only a level exactly equal to 不可见
            // closes the window, after the six close calls above.
            if (vLevel == OperationLevel.不可见)
            {
                // 权限检查在窗体显示之前: 显示时立即关闭
                if (vOwner.Visible)
                {
                    vOwner.Close();
                }
                else
                {
                    // Shown is raised only on a form's first display, so the close runs once,
                    // right after the window appears.
                    vOwner.Shown += (sender, e) => vOwner.Close();
                }
            }
        }
    }
}
