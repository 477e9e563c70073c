/*
 * Assigns the receipts chosen in receipt management to an outbound vehicle and a destination
 * network point, then saves the assignment. The constructor keeps the caller's receipt table.
 * LoadDoWork fetches the vehicles and network points into FormSet, and LoadWorkerCompleted binds
 * them and the receipts to the controls. Choosing a vehicle pre-selects its destination.
 * SaveButtonItem_Click checks the input, calls CreateTransReceipt on a thread-pool thread, and
 * returns to the UI thread to close the form or show the returned message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LorvaBex.vControl.Operation;

namespace LMS.Operation.ChildArrival
{
    /// <summary>
    /// 添加回单配送信息: 将待签回单随发运车辆送往到货网点
    /// </summary>
    public partial class CreateReceiptsForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 回单管理中选中的待签回单
        /// </summary>
        private DataTable ReceiptTable;

        /// <summary>
        /// Holds the vehicle table and the enabled network table built in LoadDoWork and read by
        /// name in LoadWorkerCompleted.
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// Created in LoadDoWork and reused by the save worker, so saving depends on the load
        /// having run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// Starts true and is cleared after the first log entry, so a repeated load writes no
        /// second log entry.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="vReceiptTable">选中的回单 (LMS_ReceiptDetails_Info)</param>
        public CreateReceiptsForm(DataTable vReceiptTable)
        {
            InitializeComponent();
            this.ReceiptTable = vReceiptTable;
            this.KeyDown += new KeyEventHandler(CreateReceiptsForm_KeyDown);
            this.ReceiptGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(ReceiptGridControl_DataBindingComplete);
        }

        /// <summary>
        /// F5 and Esc go through the same handlers as the toolbar buttons, so the save guards also
        /// cover the keyboard path.
        /// </summary>
        private void CreateReceiptsForm_KeyDown(object sender, KeyEventArgs e)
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

        private void ReceiptGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Hides key columns that are only needed for saving; the null check lets the caller's
            // table omit any of them.
            string[] UnColumns = { "ID", "OrderID", "TransID", "DestNetWorkID", "SendNetWorkID", "NetWorkID" };
            foreach (string Column in UnColumns)
            {
                if (e.GridPanel.Columns[Column] != null)
                {
                    e.GridPanel.Columns[Column].Visible = false;
                }
            }
            e.GridPanel.Columns["OrderNo"].Width = 180;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiptDetails);
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // 回单随本网点尚未发车的车辆配送
            DataTable TransTable = MyClinetDBOperation.GetReplaceDispatchTransTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.Standby);
            // Adds a display column so the vehicle box shows number and plate together, e.g.
            // TransNo "T1" and LicenseNumber "X" give "T1 【X】".
            TransTable.Columns.Add("TransText", typeof(string));
            foreach (DataRow vRow in TransTable.Rows)
            {
                vRow["TransText"] = string.Format("{0} 【{1}】", vRow["TransNo"], vRow["LicenseNumber"]);
            }
            FormSet.Tables.Add(TransTable);
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkEnabled());
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error raised while loading arrives here; the form then keeps its controls unbound
            // and shows only the message.
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            ReceiptGridControl.PrimaryGrid.DataSource = ReceiptTable;
            ReceiptGridControl.PrimaryGrid.DataMember = "LMS_ReceiptDetails_Info";
            // Shows the order count and the sum of WReceiptCount, with DBNull counted as 0, e.g.
            // three rows with 2, null and 1 give "3张订单 共3份回单"; each non-null value must be a boxed
            // Int32 for the cast.
            ReceiptCountLabel.Text = string.Format("{0}张订单 共{1}份回单", ReceiptTable.Rows.Count,
                ReceiptTable.Select().Sum(x => x["WReceiptCount"] == DBNull.Value ? 0 : (int)x["WReceiptCount"]));

            // Leaves out the current network point, since receipts are not sent back to it.
            DataRow[] NetWorkRows = FormSet.Tables["LMS_NetWork_Info"].Select("ID<>" + OperationFrame.NetWorkID);
            // CopyToDataTable throws on an empty sequence, so with no other network point the
            // destination box stays unbound and saving stops at the destination check.
            if (NetWorkRows.Length > 0)
            {
                DataTable NetWorkTable = NetWorkRows.CopyToDataTable();
                // Restores the table name, which the copied table does not keep.
                NetWorkTable.TableName = "LMS_NetWork_Info";
                DestNetWorkBox.DataSource = NetWorkTable;
                DestNetWorkBox.DisplayMember = "NetWorkName";
                DestNetWorkBox.ValueMember = "ID";
                DestNetWorkBox.SelectedIndex = -1;
            }
            TransBox.DataSource = FormSet.Tables["LMS_Transfer_Info"];
            TransBox.DisplayMember = "TransText";
            TransBox.ValueMember = "ID";
            TransBox.SelectedIndex = -1;
            // Subscribed only after binding and clearing the selection, so those setup changes do
            // not pre-select a destination.
            TransBox.SelectedIndexChanged += new EventHandler(TransBox_SelectedIndexChanged);
        }

        /// <summary>
        /// 选择车辆后以车辆的到货网点为默认值
        /// </summary>
        private void TransBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView TransRow = TransBox.SelectedItem as DataRowView;
            // Skips vehicles without a destination, and skips the case where the destination box
            // was never bound.
            if (TransRow != null && TransRow["DestNetWorkID"] != DBNull.Value && DestNetWorkBox.DataSource != null)
            {
                DestNetWorkBox.SelectedValue = TransRow["DestNetWorkID"];
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // F5 reaches this method even while the button is disabled during a save; this guard
            // stops a second submission.
            if (!SaveButtonItem.Enabled)
            {
                return;
            }
            DataRowView TransRow = TransBox.SelectedItem as DataRowView;
            if (TransRow == null)
            {
                ShowMessageBox.ShowInfoBox("请选择配送车辆!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (DestNetWorkBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择到货网点!", "提示", MessageBoxButtons.OK);
                return;
            }
            // Collects every receipt ID on the UI thread; with no rows nothing is saved and no
            // message is shown.
            int[] ReceiptID = ReceiptTable.Select().Select(x => (int)x["ID"]).ToArray();
            if (ReceiptID.Length == 0)
            {
                return;
            }
            // Reads all control values before queuing, because the worker thread must not touch
            // controls.
            int TransID = (int)TransRow["ID"];
            string LicenseNumber = TransRow["LicenseNumber"].ToString();
            int DestNetWorkID = (int)DestNetWorkBox.SelectedValue;
            string Remark = RemarkBox.Text.Trim();
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            // A null result means success. Any other string is an error message and brings back
            // the button and progress state.
            ThreadPool.QueueUserWorkItem((ReceiptThread) =>
            {
                string CallBack = MyClinetDBOperation.CreateTransReceipt(ReceiptID, TransID, LicenseNumber, OperationFrame.Operator, DestNetWorkID, Remark);
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Tells other open views to refresh the receipt list before this form closes.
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
