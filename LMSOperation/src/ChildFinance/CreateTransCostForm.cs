/*
 * Registers one cost entry against a vehicle dispatched from the current network point, using the
 * three combo boxes, the amount box and the time input. A background load fills FormSet with the
 * network's expense rows, the cost-type table and a settlement-status table cut down to two
 * statuses. The load-completed handler then binds those tables to the boxes. Saving checks the
 * inputs, reads the control values on the UI thread and writes the entry on a thread-pool thread.
 * On success it sends an UPDATE command naming other forms over a socket and closes; on failure it
 * shows the returned message and reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildFinance
{
    /// <summary>
    /// 添加发运费用: 在本网点发运车辆的费用账目上登记一笔费用
    /// </summary>
    public partial class CreateTransCostForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// Holds the tables built by LoadDoWork. It stays null until the first load runs, and
        /// SaveButtonItem_Click checks for that.
        /// </summary>
        private DataSet FormSet;

        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first load, so reloads started by RunLoadWork after a failed save do
        /// not log the operation again.
        /// </summary>
        private bool CreateOperationLog = true;

        public CreateTransCostForm()
        {
            InitializeComponent();
            this.ClearTimeInput.Value = DateTime.Now;
            this.KeyDown += new KeyEventHandler(CreateTransCostForm_KeyDown);
        }

        private void CreateTransCostForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // Handlers are called with null arguments. Save re-checks
                    // SaveButtonItem.Enabled, so pressing F5 while a save is running does nothing.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        /// <summary>
        /// Only builds data here; binding to controls waits for LoadWorkerCompleted.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetTransExpenNetWorkTable(OperationFrame.NetWorkID));
            FormSet.Tables.Add(ClinetDBTable.ClearTypeTable);
            // 发运费用登记为待付或已付
            DataTable EnabledTable = ClinetDBTable.ClearEnabledTable;
            // Deletes every status row whose ID is neither NPay nor Pay. For example, a table with
            // NPay, Pay and one other status keeps two rows.
            foreach (DataRow vRow in EnabledTable.Select(string.Format("ID<>{0} AND ID<>{1}", (int)ClinetDBOperation.ClearEnabled.NPay, (int)ClinetDBOperation.ClearEnabled.Pay)))
            {
                vRow.Delete();
            }
            // Commits the deletions so the rows are removed from the table rather than kept in a
            // Deleted state.
            EnabledTable.AcceptChanges();
            FormSet.Tables.Add(EnabledTable);
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // On a load error the boxes are left unbound, and FormSet may be partly filled.
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            TransNoBox.DataSource = FormSet.Tables["LMS_TransExpenses_Info"];
            TransNoBox.DisplayMember = "TransNo";
            TransNoBox.ValueMember = "ID";
            // No vehicle is preselected, so the user must choose one.
            TransNoBox.SelectedIndex = -1;
            // The handler is attached after binding so that binding does not fire it. Removing it
            // first stops a reload from attaching it twice.
            TransNoBox.SelectedIndexChanged -= new EventHandler(TransNoBox_SelectedIndexChanged);
            TransNoBox.SelectedIndexChanged += new EventHandler(TransNoBox_SelectedIndexChanged);

            ClearTypeBox.DataSource = FormSet.Tables["ClearTypeTable"];
            ClearTypeBox.DisplayMember = "ClearType";
            ClearTypeBox.ValueMember = "TypeNo";
            ClearTypeBox.SelectedIndex = -1;

            ClearEnabledBox.DataSource = FormSet.Tables["ClearEnabledTable"];
            ClearEnabledBox.DisplayMember = "IsEnabled";
            ClearEnabledBox.ValueMember = "ID";
            ClearEnabledBox.SelectedValue = (int)ClinetDBOperation.ClearEnabled.NPay;
        }

        private void TransNoBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView TransRow = TransNoBox.SelectedItem as DataRowView;
            if (TransRow != null)
            {
                TransTypeLabel.Text = TransRow["TransType"].ToString();
                TransTimeLabel.Text = string.Format("{0:yyyy-MM-dd HH:mm}", TransRow["TransTime"]);
                // Formats both totals with two decimals; for example, 1200.5 shows as 1200.50.
                PayablesLabel.Text = string.Format("应付:{0:0.00} 实付:{1:0.00}", TransRow["TotalPayables"], TransRow["TotalDisbursements"]);
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Ignores a save while one is running or before any load has finished.
            if (!SaveButtonItem.Enabled || FormSet == null)
            {
                return;
            }
            DataRowView TransRow = TransNoBox.SelectedItem as DataRowView;
            if (TransRow == null)
            {
                ShowMessageBox.ShowInfoBox("请选择发运车辆!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (ClearTypeBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择费用类型!", "提示", MessageBoxButtons.OK);
                return;
            }
            // Zero or negative amounts are rejected.
            if (ClearPayBox.Value <= 0)
            {
                ShowMessageBox.ShowInfoBox("请输入费用金额!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (ClearEnabledBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择结算状态!", "提示", MessageBoxButtons.OK);
                return;
            }
            // All control values are read here on the UI thread, because the queued work below
            // must not touch controls.
            DataRow ExpensesRow = TransRow.Row;
            int ClearType = (int)ClearTypeBox.SelectedValue;
            decimal ClearPay = Convert.ToDecimal(ClearPayBox.Value);
            DateTime ClearTime = ClearTimeInput.Value;
            ClinetDBOperation.ClearEnabled vEnabled = (ClinetDBOperation.ClearEnabled)(int)ClearEnabledBox.SelectedValue;
            // Disabled until the worker finishes, which blocks a second save.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((CostThread) =>
            {
                string CallBack = MyClinetDBOperation.CreateTransExpenDetails(ExpensesRow, ClearType, ClearPay, ClearTime, OperationFrame.Operator,
                    OperationFrame.NetWorkID, 0, 0, vEnabled);
                // A null result means the entry was saved; otherwise the string is the message
                // shown to the user.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL, "UPDATE,TransClearingForm,ObligationDetailsForm,NetWorkIncomeForm");
                    // BeginInvoke moves the close onto the UI thread.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // 账目行已按本次费用改过, 重新载入后再登记
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                        // Reloads FormSet so the expense rows and the totals shown are current
                        // before the user tries again.
                        RunLoadWork();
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
