/*
 * Grid button cell that loads the order in its row onto the selected transport on a thread-pool
 * thread. The cell is hidden before the work is queued and made visible again through BeginInvoke
 * at the end of the work item.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using System.Threading;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 装载按钮
    /// </summary>
    class TransButtonControl : GridButtonXEditControl
    {
        public TransButtonControl()
        {
            this.Click += new EventHandler(TransButtonControl_Click);
        }
       private void TransButtonControl_Click(object sender, EventArgs e)
        {
            WaitCallback CargoLoadThrad = delegate(object Parame)
            {
                int ID = (int)EditorCell.GridRow["ID"].Value;
                if (ID > 0)
                {
                    ClinetDBOperation MyvOrderOperation = new ClinetDBOperation();
                    string Responsed = MyvOrderOperation.CargoLoading(LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID, ID, LMS.Frame.SystemFrame.OperationFrame.NetWorkID);
                    if (Responsed == null)
                    {
                        Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                        MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,TransfeOperationForm,OrderDetailForm,TailOrderDetailsForm");
                    }
                    else
                    {
                        ShowMessageBox.ShowErrBox(Responsed, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    }
                }
                // Grid cells belong to the UI thread, so the cell is made visible again through
                // BeginInvoke rather than directly from the pool thread.
                this.BeginInvoke(new Action(delegate()
                {
                    EditorCell.Visible = true;
                }));
            };
            if (LMS.Frame.SystemFrame.OperationFrame.NowSelectTransID > 0)
            {
                // Hiding the cell first keeps it from being clicked again while the load is
                // running.
                EditorCell.Visible = false;
                ThreadPool.QueueUserWorkItem(CargoLoadThrad);
            }
        }
    }
}
