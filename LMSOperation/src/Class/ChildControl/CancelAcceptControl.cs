/*
 * Grid button cell that cancels the acceptance of the order in its row from its transport. When
 * the database call returns null, it broadcasts a refresh of the transfer operation and transport
 * tracking forms; a non-null result is shown as a message.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 取消接货控件
    /// </summary>
    class CancelAcceptControl : GridButtonXEditControl
    {
        public CancelAcceptControl()
        {
            this.Click += new EventHandler(CancelAcceptControl_Click);
        }
        /// <summary>
        /// 取消接货点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CancelAcceptControl_Click(object sender, EventArgs e)
        {
            string Responsed = null;
            // The row's TransID column identifies the transport and its ID column identifies the
            // order; both must hold int values or the casts throw.
            int ID = (int)EditorCell.GridRow["TransID"].Value;
            int OrderID = (int)EditorCell.GridRow["ID"].Value;
            ClinetDBOperation MyvOrderOperation = new ClinetDBOperation();
            Responsed = MyvOrderOperation.CancelAcceptOperation(ID, OrderID);
            if (Responsed == null)
            {
                Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,TransfeOperationForm,TransTrackingForm");
            }
            else
            {
                ShowMessageBox.ShowInfoBox(Responsed, "提示", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
    }
}
