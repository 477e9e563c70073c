/*
 * Grid button cell that loads the order in its row onto the transport vehicle currently selected
 * in OperationFrame. When the call succeeds, it broadcasts a refresh of the transfer operation
 * form over the client socket.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 接货按钮事件
    /// </summary>
    class AcceptButtonControl : GridButtonXEditControl
    {
        public AcceptButtonControl()
        {
            this.Click += new EventHandler(AcceptButtonControl_Click);
        }
        /// <summary>
        /// 接货点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AcceptButtonControl_Click(object sender, EventArgs e)
        {
            string Responsed = null;
            // A NowSelectTransID of 0 means no vehicle is chosen, so the user is prompted and no
            // database call is made.
            if (LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID == 0)
            {
                Responsed = "请选择发运车辆!";
            }
            else
            {
                int ID = (int)EditorCell.GridRow["ID"].Value;
                ClinetDBOperation MyvOrderOperation = new ClinetDBOperation();
                Responsed = MyvOrderOperation.AcceptOrderLoading(LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID,ID, LMS.Frame.SystemFrame.OperationFrame.NetWorkID);
                
            }
            // ClinetDBOperation calls here return null on success and message text otherwise, so
            // null leads to the refresh broadcast and any text is shown to the user.
            if (Responsed == null)
            {
                Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,TransfeOperationForm");
            }
            else
            {
                ShowMessageBox.ShowInfoBox(Responsed,"提示", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
    }
}
