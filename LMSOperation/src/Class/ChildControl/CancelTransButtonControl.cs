/*
 * Grid button cell that takes the order in its row back off a transport. The click reads
 * ArrivalStatus: a value of 3 is refused with a message, 7 leads to a prompt and then
 * CancelAcceptNormal, and every other value goes to CancelTransNormal. CancelTransNormal asks for
 * confirmation when the goods belong to another network. When the control was built with TransBack
 * true, it also offers to return the vehicle if the transport has exactly one detail row. Both
 * paths share one ClinetDBOperation and end the same way: null broadcasts a refresh of the
 * transfer and tracking forms, and any other text is shown.
 */
using System;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using System.Data;
using System.Windows.Forms;
namespace LMS.Operation.Class.ChildControl
{
    /// <summary>
    /// 取消装载控件
    /// </summary>
    class CancelTransButtonControl:GridButtonXEditControl
    {
        bool CheckTransBack = false;
        /// <summary>
        /// Created together with the control and reused for every click on it.
        /// </summary>
        ClinetDBOperation MyClinetDBOpreation = new ClinetDBOperation();
        public CancelTransButtonControl()
        {
            this.Click += new EventHandler(CancelButtonControl_Click);
        }
        private void CancelTransButtonControl_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Chains to the parameterless constructor, so the click handler is attached once there and
        /// only the flag is set here.
        /// </summary>
        public CancelTransButtonControl(bool TransBack):this()
        {
            CheckTransBack = TransBack;
        }
        /// <summary>
        /// 小项取消控件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CancelButtonControl_Click(object sender, EventArgs e)
        {
            // Status 3 matches the message that the goods have already arrived or been signed for,
            // so nothing is changed.
            if ((int)EditorCell.GridRow["ArrivalStatus"].Value == 3)
            {
                ShowMessageBox.ShowInfoBox("该货物已到货或已签收无法返库!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
            }
            else if ((int)EditorCell.GridRow["ArrivalStatus"].Value == 7)
            {
                // Status 7 is treated as an order that was accepted rather than loaded, so after a
                // Yes the cancel goes through CancelAcceptNormal.
                DialogResult Responsed = ShowMessageBox.ShowInfoBox("当前订单为接货,是否取消接货?", "提示", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (Responsed == DialogResult.Yes)
                {
                    CancelAcceptNormal();

                }
            }
            else
            {
                CancelTransNormal();
            }
        }
        private void  CancelTransNormal()
        {
            string Responsed = null;
            if ((int)EditorCell.GridRow["NetWorkID"].Value != LMS.Frame.SystemFrame.OperationFrame.NetWorkID)
            {
                // Answering No aborts; Yes continues with the unload into the current network,
                // which the prompt's title warns cannot be undone.
                DialogResult isClose = ShowMessageBox.ShowInfoBox("注意当前选择货物不属于当前网点,是否对卸货到当前网点?", "注意此操作后不可返回", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (isClose == DialogResult.No)
                    return;
            }
            if (CheckTransBack)
            {
                DataTable DetailsTable = MyClinetDBOpreation.GetTransDetailsTable((int)EditorCell.GridRow["TransID"].Value);
                // Rows.Count - 1 == 0 holds only for a single detail row: one row gives 0 and
                // leads to the prompt, while two rows give 1 and go straight to a normal cancel.
                if (DetailsTable.Rows.Count - 1 == 0)
                {
                    DialogResult isClose = ShowMessageBox.ShowInfoBox("注意当前车辆配载明细为空是否对车辆进行返库操作?", "返回后以发运配载中重新装载", System.Windows.Forms.MessageBoxButtons.YesNo);
                    // Only a Yes here passes true as the last argument; every other path in this
                    // method passes false.
                    if (isClose == DialogResult.Yes)
                        Responsed = MyClinetDBOpreation.CancelTransDetails((int)EditorCell.GridRow["TransID"].Value,
                            (int)EditorCell.GridRow["ID"].Value, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, true);
                    else
                        Responsed = MyClinetDBOpreation.CancelTransDetails((int)EditorCell.GridRow["TransID"].Value,
                                (int)EditorCell.GridRow["ID"].Value, LMS.Frame.SystemFrame.OperationFrame.NetWorkID,  false);
                }
                else
                {
                    Responsed = MyClinetDBOpreation.CancelTransDetails((int)EditorCell.GridRow["TransID"].Value,
                            (int)EditorCell.GridRow["ID"].Value, LMS.Frame.SystemFrame.OperationFrame.NetWorkID,  false);
                }
            }
            else
            {
                Responsed = MyClinetDBOpreation.CancelTransDetails((int)EditorCell.GridRow["TransID"].Value,
                         (int)EditorCell.GridRow["ID"].Value, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, false);
            }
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
        /// <summary>
        /// Makes the same call as CancelAcceptControl, reached from status 7 after confirmation;
        /// TransID and the row ID identify the transport and the order.
        /// </summary>
        private void CancelAcceptNormal()
        {
            string Response = null;
            int TransID = (int)EditorCell.GridRow["TransID"].Value;
            int OrderID = (int)EditorCell.GridRow["ID"].Value;
            Response = MyClinetDBOpreation.CancelAcceptOperation(TransID, OrderID);
            if (Response == null)
            {
                Frame.SockFrame.ClinetSocket MyClinetSocket = new Frame.SockFrame.ClinetSocket();
                MyClinetSocket.ConnectSocket(Frame.SockFrame.NetCommand.BackAllView, "UPDATE,TransfeOperationForm,TransTrackingForm");
            }
            else
            {
                ShowMessageBox.ShowInfoBox(Response, "提示", System.Windows.Forms.MessageBoxButtons.OK);
            }

        }
    }
}
