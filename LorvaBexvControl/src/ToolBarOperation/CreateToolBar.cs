/*
 * Wraps a control in a titled DotNetBar Bar and registers that bar with a form's DotNetBarManager
 * on the requested side.
 */
namespace LorvaBex.vControl.ToolBarOperation
{
    using System.Windows.Forms;

    using DevComponents.DotNetBar;

    /// <summary>
    /// 创建停靠工具栏
    /// </summary>
    public class CreateToolBar
    {
        /// <summary>
        /// 把控件放进一个带标题的 Bar, 停靠在管理器对应位置的 DockSite
        /// </summary>
        /// <param name="vTitle">标题</param>
        /// <param name="vControl">停靠的控件</param>
        /// <param name="vManager">窗体的 DotNetBarManager</param>
        /// <param name="vPostion">停靠位置</param>
        /// <param name="vCanHide">是否可关闭</param>
        public void AddTooBar(string vTitle, Control vControl, DotNetBarManager vManager, UControlStartPostion vPostion, bool vCanHide)
        {
            Bar vBar = new Bar(vTitle);
            // The bar is named after the control, so "treeMenu" gives "treeMenuBar". Two controls
            // with the same name therefore give two bars with the same name.
            vBar.Name = vControl.Name + "Bar";
            vBar.CanHide = vCanHide;
            vBar.Size = vControl.Size;
            switch (vPostion)
            {
                case UControlStartPostion.Right:
                    vBar.DockSide = eDockSide.Right;
                    break;
                case UControlStartPostion.Top:
                    vBar.DockSide = eDockSide.Top;
                    break;
                case UControlStartPostion.Bottom:
                    vBar.DockSide = eDockSide.Bottom;
                    break;
                // Left, and any other UControlStartPostion value, docks on the left.
                default:
                    vBar.DockSide = eDockSide.Left;
                    break;
            }
            // Fill makes the control take up the whole bar, whose size was copied from the control
            // above.
            vControl.Dock = DockStyle.Fill;
            vBar.Controls.Add(vControl);
            vManager.Bars.Add(vBar);
        }
    }
}
