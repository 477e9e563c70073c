/*
 * Grid button cell that opens a sign-receipt form for its row while the row still has receipts
 * waiting to be signed, and otherwise shows a message.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using System.Data;
using System.Windows.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 签收回单
    /// </summary>
    class SignReceiptControl : GridButtonXEditControl
    {
        Type MyCreateCargoForm = null;
        public SignReceiptControl(Type SignReceiptForm)
        {
            this.Click += new EventHandler(SignReceiptControl_Click);
            MyCreateCargoForm = SignReceiptForm;
        }

        void SignReceiptControl_Click(object sender, EventArgs e)
        {
            // WReceiptCount must be above 0; the form type must be a ZenneZoForm with a
            // constructor that takes a DataRow, and the form is shown modally and then disposed.
            if ((int)EditorCell.GridRow["WReceiptCount"].Value > 0)
            {
                DataRowView Row = (DataRowView)EditorCell.GridRow.DataItem;
                if (Row != null)
                {
                    ZenneZoForm MyInputOrderForm = null;
                    MyInputOrderForm = (ZenneZoForm)Activator.CreateInstance(MyCreateCargoForm, Row.Row);
                    MyInputOrderForm.StartPosition = FormStartPosition.CenterScreen;
                    MyInputOrderForm.ShowDialog();
                    MyInputOrderForm.Dispose();
                }
            }
            else
            {
                ShowMessageBox.ShowInfoBox("待签收数量不足!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
    }
}
