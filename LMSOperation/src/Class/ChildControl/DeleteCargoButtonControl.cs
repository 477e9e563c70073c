/*
 * Grid cell button that deletes a common-cargo row. It hides the row at once and asks the user to
 * confirm. On Yes it removes the record by ID on a thread-pool thread and, if that succeeds, sends
 * a socket hint asking the customer details form to update. On No it restores the row.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using System.Threading;
using LMS.Frame.SockFrame;
using LMS.Data.Operation;

namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// CreatePerpose:通用常用货物列表删除按钮
    /// </summary>
    class DeleteCargoButtonControl : GridButtonXEditControl
    {
        public DeleteCargoButtonControl()
            : base()
        {
            this.Click += DeleteButtonControl_Click;
        }
        void DeleteButtonControl_Click(object sender, EventArgs e)
        {
            (EditorCell.GridRow as GridContainer).IsDeleted = true;
            // The row is already marked deleted above, so it is hidden while the prompt shows;
            // answering No clears the flag again.
            DialogResult vDialogResult = ShowMessageBox.ShowInfoBox("您确定删除当前常用货物吗?", "提示",
                MessageBoxButtons.YesNo);
            if (vDialogResult == DialogResult.Yes)
            {
                //下面将常用货物删除
                int vCargoID = (int)EditorCell.GridRow["ID"].Value;
                // The ID is copied into a local before queuing, so the worker closure does not
                // need to read the grid cell.
                ThreadPool.QueueUserWorkItem(DeleteCargoThread =>
                {
                    ClinetDBOperation cdo = new ClinetDBOperation(); 
                    string ErrMsg = cdo.DeleteCommonCargo(vCargoID);
                    // A non-null string from DeleteCommonCargo is an error message, and null means
                    // success.
                    if (ErrMsg != null)
                    {
                        ShowMessageBox.ShowInfoBox(ErrMsg, "提示", MessageBoxButtons.OK);
                    }
                    else
                    {
                        //发命令给服务器
                        LMS.Frame.SockFrame.ClinetSocket vClinetSocket = new LMS.Frame.SockFrame.ClinetSocket();
                        vClinetSocket.ConnectSocket(NetCommand.HINTMESSAGE, "UPDATE,CustomerDetailsForm");
                    }
                });
            }
            else
            {
                (EditorCell.GridRow as GridContainer).IsDeleted = false;
            }
        }
    }
}
