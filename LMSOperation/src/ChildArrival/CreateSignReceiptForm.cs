/*
 * Signs all pending receipts of one order row from receipt management. The constructor fills the
 * labels from the row and defaults the signer to the operator and the time to now. LoadDoWork
 * creates the database helper and writes a single operation log entry. SaveButtonItem_Click checks
 * the signer and calls OrderSignReceipt on a thread-pool thread. On success it broadcasts a
 * refresh and closes; on failure it re-enables the button and shows the message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildArrival
{
    /// <summary>
    /// 回单签收: 本网点待签的回单全部转为已签
    /// </summary>
    public partial class CreateSignReceiptForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 回单管理中的回单行
        /// </summary>
        private DataRow SelectRow;

        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first log entry, so later loads do not write the log again.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="vRow">回单行 (LMS_ReceiptDetails_Info)</param>
        public CreateSignReceiptForm(DataRow vRow)
        {
            InitializeComponent();
            this.SelectRow = vRow;
            this.OrderNoLabel.Text = vRow["OrderNo"].ToString();
            this.ReceiptCountLabel.Text = vRow["ReceiptCount"].ToString();
            this.WReceiptCountLabel.Text = vRow["WReceiptCount"].ToString();
            this.SignNameBox.Text = OperationFrame.Operator;
            this.SignTimeInput.Value = DateTime.Now;
            this.KeyDown += new KeyEventHandler(CreateSignReceiptForm_KeyDown);
        }

        private void CreateSignReceiptForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            MyClinetDBOperation = new ClinetDBOperation();
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Ignores F5 or clicks while a save is running, or before LoadDoWork has created the
            // database helper.
            if (!SaveButtonItem.Enabled || MyClinetDBOperation == null)
            {
                return;
            }
            if (SignNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入签收人!", "提示", MessageBoxButtons.OK);
                return;
            }
            int OrderID = (int)SelectRow["OrderID"];
            // 回单所在网点 (回单管理只列出本网点的回单)
            int NetWorkID = SelectRow["NetWorkID"] is int ? (int)SelectRow["NetWorkID"] : OperationFrame.NetWorkID;
            string SignName = SignNameBox.Text.Trim();
            // The time is passed as text in the current culture's default date format.
            string SignTime = SignTimeInput.Value.ToString();
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            // Values are captured above on the UI thread. The worker only calls the database and
            // socket and posts UI changes back with BeginInvoke.
            ThreadPool.QueueUserWorkItem((SignThread) =>
            {
                string CallBack = MyClinetDBOperation.OrderSignReceipt(OrderID, SignName, SignTime, NetWorkID);
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    MyClinetSocket.ConnectSocket(NetCommand.BackAllView, "UPDATE,ReceiptsDetailsForm");
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
