/*
 * Grid button cell that starts disabled and re-checks its row each time its text changes. It
 * enables itself and attaches a click handler only when the row's SignStatus is 4, and the click
 * opens the order creation form modally.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;


namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 为计划订单控件
    /// </summary>
    class OverPlanOrderControl : GridButtonXEditControl
    {
        DataRowView ReceiverRow = null;
        
        public OverPlanOrderControl()
        {
            this.TextChanged += new EventHandler(OverPlanOrderControl_TextChanged);
            Enabled = false;
        }

        void OverPlanOrderControl_TextChanged(object sender, EventArgs e)
        {
            ReceiverRow = (DataRowView)this.EditorCell.GridRow.DataItem;
            // The bound row is re-read on every text change, so the button's state is refreshed
            // each time the cell's text is set.
            if ((int)ReceiverRow.Row["SignStatus"] == 4)
            {
                // Keep a single handler attached, so each click opens the form once.
                this.Click -= new EventHandler(OverPlanOrderControl_Click);
                this.Click += new EventHandler(OverPlanOrderControl_Click);
                Enabled = true;
            }
            else
            {
                // Removing a handler that is not attached has no effect, so this line also works
                // when the status was never 4.
                this.Click -= new EventHandler(OverPlanOrderControl_Click);
                Enabled = false;
            }
        }

        void OverPlanOrderControl_Click(object sender, EventArgs e)
        {
            LMS.Operation.ChildBusiness.ChildBusinessDocuments.CreateOrderForm CreateOrderForm = new LMS.Operation.ChildBusiness.ChildBusinessDocuments.CreateOrderForm();
            CreateOrderForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            CreateOrderForm.ShowDialog();
        }
    }
}
