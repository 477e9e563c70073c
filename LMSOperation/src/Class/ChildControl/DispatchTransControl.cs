/*
 * Grid button cell that dispatches the order in its row onto the currently selected transport. On
 * a null result it broadcasts a refresh of the transfer operation form; any other result is shown.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 发运按钮
    /// </summary>
    class DispatchTransControl : GridButtonXEditControl
    {
        public DispatchTransControl()
        {
            this.Click += new EventHandler(DispatchTransControl_Click);
        }
        void DispatchTransControl_Click(object sender, EventArgs e)
        {
            string Responsed = null;
            int ID = (int)EditorCell.GridRow["ID"].Value;
            // Without a selected transport (NowSelectTransID of 0 or less), the click does nothing
            // and shows no message.
            if (LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID > 0)
            {
                ClinetDBOperation MyClinetDBOperation = new ClinetDBOperation();
                Responsed = MyClinetDBOperation.DispatchLoading(LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID,ID, LMS.Frame.SystemFrame.OperationFrame.NetWorkID);
                if (Responsed == null)
                {
                    Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                    MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,TransfeOperationForm");
                }
                else
                {
                    ShowMessageBox.ShowInfoBox(Responsed, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }
    }
}
