/*
 * Grid button cell that, once a transport is selected, opens TransSplitForm modally with the row's
 * DataRow and disposes the form after it closes.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using System.Data;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 装载拆分按钮控件
    /// </summary>
    public class TransSplitButtonControl : GridButtonXEditControl
    {
        public TransSplitButtonControl()
        { 
            this.Click += new EventHandler(TransSplitButtonControl_Click);
        }

        void TransSplitButtonControl_Click(object sender, EventArgs e)
        {
            // Without a selected transport, the user is told to choose a vehicle and no form
            // opens.
            if (LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID == 0)
            {
                ShowMessageBox.ShowInfoBox("请选择需要需要装载的车辆!","提示", System.Windows.Forms.MessageBoxButtons.OK);
                return;
            }
            DataRowView Row = (DataRowView)EditorCell.GridRow.DataItem; 
             ChildTransfer.TransSplitForm SplitForm = new LMS.Operation.ChildTransfer.TransSplitForm(Row.Row);
             SplitForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
             SplitForm.ShowDialog();
             SplitForm.Dispose();
        }
    }
}
