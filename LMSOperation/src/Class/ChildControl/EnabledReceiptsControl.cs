/*
 * Grid button cell for signing receipts; its constructor attaches a click handler whose body takes
 * no action.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 签收回单控件事件
    /// </summary>
    class EnabledReceiptsControl : GridButtonXEditControl
    {
        public EnabledReceiptsControl()
        {
            this.Click += new EventHandler(EnabledReceiptsControl_Click);
        }
        void EnabledReceiptsControl_Click(object sender, EventArgs e)
        { 
             
        }
    }
}
