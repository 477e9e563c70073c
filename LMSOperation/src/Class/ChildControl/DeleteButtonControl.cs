/*
 * Grid cell button that, when clicked, marks the row holding its editor cell as deleted by setting
 * IsDeleted on that row's GridContainer.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// CreatePerpose:通用列表删除按钮
    /// </summary>
    class DeleteButtonControl : GridButtonXEditControl
    {
        public DeleteButtonControl() : base()
        {
            this.Click += DeleteButtonControl_Click;
        }

        void DeleteButtonControl_Click(object sender, EventArgs e)
        {
            (EditorCell.GridRow as GridContainer).IsDeleted = true;
        }
    }
}
