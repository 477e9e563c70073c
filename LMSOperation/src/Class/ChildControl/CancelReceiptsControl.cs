/*
 * Grid button cell for cancelling receipts; its constructor attaches a click handler whose body
 * takes no action.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 取消回单
    /// </summary>
    class CancelReceiptsControl : GridButtonXEditControl
    {
        public CancelReceiptsControl()
        {
            this.Click += new EventHandler(CancelReceiptsControl_Click);
        }
        void CancelReceiptsControl_Click(object sender, EventArgs e)
        { 
           
        }
        
    }
}
