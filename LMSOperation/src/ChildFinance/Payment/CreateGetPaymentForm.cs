/*
 * Builds one receipt document, or in payment mode one payment document, from expense detail rows
 * and saves it. The caller either passes rows, which are copied and all included, or passes none;
 * in that case the background load queries the network's open expenses and the user picks rows in
 * the grid. LoadDoWork fills FormSet, the database helper and the count of existing documents.
 * LoadWorkerCompleted then binds the grid and fills in the number, operator, total and destination
 * network. Saving validates the input, runs the creation on a thread-pool thread, and on a null
 * result notifies other forms over the socket and closes.
 */
using System;
using System.Collections.Generic;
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

namespace LMS.Operation.ChildFinance.Payment
{
    /// <summary>
    /// 创建收款单: 由选中的待收费用生成收款单 (付款模式下由待付费用生成付款单)
    /// </summary>
    public partial class CreateGetPaymentForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 调用方选中的费用明细, 为空时本窗体载入本网点的待收费用供选择
        /// </summary>
        private DataRow[] ExpenRows;

        /// <summary>
        /// 付款单 (应付款管理), 否则为收款单
        /// </summary>
        private bool PaymentMode;

        /// <summary>
        /// Holds the expense table and the network list under the table names read in
        /// LoadWorkerCompleted. It is null until a load starts, which the save handler checks.
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// Count of existing document rows; the suggested number uses PaymentCount + 1.
        /// </summary>
        private int PaymentCount;

        /// <summary>
        /// Created in LoadDoWork and reused by the save thread, so saving depends on a load having
        /// run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// Makes the operation log entry happen only on the first load.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// 新建收款单, 在本网点近30天的待收费用中选择
        /// </summary>
        public CreateGetPaymentForm()
        {
            InitializeComponent();
            // KeyPreview is on, so F5 and Escape reach this handler before the focused control
            // handles them.
            this.KeyDown += new KeyEventHandler(CreateGetPaymentForm_KeyDown);
            this.ExpenGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(ExpenGridControl_DataBindingComplete);
        }

        /// <summary>
        /// 由应收款管理中选中的费用创建收款单
        /// </summary>
        /// <param name="vExpenRows">费用明细 (LMS_ExpenDetails_Info)</param>
        public CreateGetPaymentForm(DataRow[] vExpenRows)
            : this(vExpenRows, false)
        {
        }

        /// <summary>
        /// 由选中的费用创建收款单或付款单
        /// </summary>
        /// <param name="vExpenRows">费用明细 (LMS_ExpenDetails_Info)</param>
        /// <param name="_PaymentMode">true 付款单</param>
        internal CreateGetPaymentForm(DataRow[] vExpenRows, bool _PaymentMode)
            : this()
        {
            // this() has already run InitializeComponent, so the labels exist and can be retitled
            // for payment mode.
            this.ExpenRows = vExpenRows;
            this.PaymentMode = _PaymentMode;
            if (_PaymentMode)
            {
                this.Text = "创建付款单";
                this.TitleLabel.Text = "付款单信息";
                this.labelX1.Text = "付款单号:<font color='red'>*</font>";
                this.labelX3.Text = "收款网点:<font color='red'>*</font>";
            }
        }

        /// <summary>
        /// The shortcuts call the button handlers with null arguments. Because the save handler
        /// checks Enabled, F5 is ignored while a save is running.
        /// </summary>
        private void CreateGetPaymentForm_KeyDown(object sender, KeyEventArgs e)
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

        private void ExpenGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Same hidden-column list as the expense grid in ObligationDetailsForm, and missing
            // columns are skipped.
            string[] vColumnName = { "ID", "SubjectType", "ExpenID", "IsAudit", "AuditID", "NetWorkID", "EditTime", "ClearTime", "CostID" };
            foreach (string Column in vColumnName)
            {
                if (e.GridPanel.Columns[Column] != null)
                {
                    e.GridPanel.Columns[Column].Visible = false;
                }
            }
            e.GridPanel.Columns["ExpenNo"].Width = 200;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, vColumnName);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            DataTable ExpenTable;
            // Caller rows are copied into a new table with CopyToDataTable, so the grid and the
            // save work on copies rather than on the caller's rows. Without caller rows, the query
            // takes this network's last 30 days of not cleared, waiting and partly cleared
            // expenses.
            if (ExpenRows != null && ExpenRows.Length > 0)
            {
                ExpenTable = ExpenRows.CopyToDataTable();
            }
            else
            {
                ExpenTable = MyClinetDBOperation.GetOrderGExpenDetails(OperationFrame.NetWorkID, DateTime.Now.AddDays(-30), DateTime.Now,
                    ClinetDBOperation.ClearEnabled.NoClear, ClinetDBOperation.ClearEnabled.WaitClear, ClinetDBOperation.ClearEnabled.PartlyClear);
            }
            // The table is renamed so that later lookups by name work whatever the source table
            // was called.
            ExpenTable.TableName = "LMS_ExpenDetails_Info";
            FormSet.Tables.Add(ExpenTable);
            // The network list must come back named LMS_NetWork_Info, because that is the name
            // LoadWorkerCompleted reads.
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkEnabled());
            // Payment mode counts with ClearEnabled.All and receipt mode with ClearEnabled.Create;
            // only the row count is kept.
            PaymentCount = MyClinetDBOperation.GetPaymentTable(OperationFrame.NetWorkID, PaymentMode ? ClinetDBOperation.ClearEnabled.All : ClinetDBOperation.ClearEnabled.Create).Rows.Count;
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the message is shown and nothing is bound.
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            DataTable ExpenTable = FormSet.Tables["LMS_ExpenDetails_Info"];
            ExpenGridControl.PrimaryGrid.DataSource = ExpenTable;
            ExpenGridControl.PrimaryGrid.DataMember = "LMS_ExpenDetails_Info";
            // The caption tells the user whether the rows came from the caller or still need to be
            // selected.
            ExpenGridControl.PrimaryGrid.Caption.Text = ExpenRows != null && ExpenRows.Length > 0 ? "单据费用" : "待收费用 (选择需要收款的费用)";

            PayNoBox.Text = GetPayNo();
            OperatorLabel.Text = OperationFrame.Operator;
            ShowPaySum();

            DestNetWorkBox.DataSource = FormSet.Tables["LMS_NetWork_Info"];
            DestNetWorkBox.DisplayMember = "NetWorkName";
            DestNetWorkBox.ValueMember = "ID";
            // Defaults the destination to the user's own network.
            DestNetWorkBox.SelectedValue = OperationFrame.NetWorkID;
        }

        /// <summary>
        /// 单号: 按公司单号格式 (收款单/付款单), 未设置时按网点与时间生成
        /// </summary>
        private string GetPayNo()
        {
            // A configured number format takes precedence and is numbered PaymentCount + 1.
            // Otherwise the number is a prefix, the date as yyyyMMdd, 0000, the network ID and the
            // time as HHmmssff. For example, network 12 in receipt mode gives PAYMENT, eight date
            // digits, 0000, 12 and eight time digits.
            string NoFormat = PaymentMode ? ConvertNoFrame.PayingNo : ConvertNoFrame.PaymentNo;
            if (NoFormat != null)
            {
                return ConvertNoFrame.ConvertNo(NoFormat, PaymentCount + 1);
            }
            return string.Format("{0}{1:yyyyMMdd}0000{2}{1:HHmmssff}", PaymentMode ? "PAYING" : "PAYMENT", DateTime.Now, OperationFrame.NetWorkID);
        }

        /// <summary>
        /// 单据包含的费用: 调用方给定的全部费用, 或表格中选中的费用
        /// </summary>
        private DataRow[] GetPaymentRows()
        {
            // With caller rows, every row is included and the grid selection is ignored; Select()
            // with no filter returns all rows.
            if (ExpenRows != null && ExpenRows.Length > 0)
            {
                return FormSet.Tables["LMS_ExpenDetails_Info"].Select();
            }
            List<DataRow> vRows = new List<DataRow>();
            // Only GridRow elements backed by a DataRowView are kept.
            foreach (GridElement vItem in ExpenGridControl.PrimaryGrid.SelectedRows)
            {
                GridRow vRow = vItem as GridRow;
                if (vRow != null && vRow.DataItem is DataRowView)
                {
                    vRows.Add(((DataRowView)vRow.DataItem).Row);
                }
            }
            return vRows.ToArray();
        }

        private void ShowPaySum()
        {
            DataRow[] vRows = GetPaymentRows();
            // DBNull amounts count as zero, and other values are cast directly to decimal, so
            // ClearPay must be a decimal column. For example, 10.5, DBNull and 4 show 3笔 合计:14.50.
            PaySumLabel.Text = string.Format("{0}笔 合计:{1:0.00}", vRows.Length, vRows.Sum(x => x["ClearPay"] == DBNull.Value ? 0 : (decimal)x["ClearPay"]));
        }

        /// <summary>
        /// Recomputed on each click because a click can change the selection when rows are picked
        /// from the list.
        /// </summary>
        private void ExpenGridControl_CellClick(object sender, GridCellClickEventArgs e)
        {
            ShowPaySum();
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Ignores repeat triggers while a save is running, and any save attempted before a
            // load has started.
            if (!SaveButtonItem.Enabled || FormSet == null)
            {
                return;
            }
            // The IDs, number and destination are read into locals on the UI thread before
            // queuing, so the worker thread does not read any controls.
            int[] ExpenID = GetPaymentRows().Select(x => (int)x["ID"]).ToArray();
            if (ExpenID.Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请选择需要结算的费用!", "提示", MessageBoxButtons.OK);
                return;
            }
            string PayNo = PayNoBox.Text.Trim();
            if (PayNo.Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入单号!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (DestNetWorkBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择结算网点!", "提示", MessageBoxButtons.OK);
                return;
            }
            int DestNetWorkID = (int)DestNetWorkBox.SelectedValue;
            // Stays disabled until the worker reports back, which blocks a second submission.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((PaymentThread) =>
            {
                // Both creation paths return null on success and a message or code string on
                // failure.
                string CallBack = PaymentMode ? CreatePayingInfo(PayNo, DestNetWorkID, ExpenID)
                    : MyClinetDBOperation.CreateNPaymentInfo(ClinetDBOperation.ClearEnabled.Create, PayNo, OperationFrame.Operator, OperationFrame.NetWorkID, DestNetWorkID, ExpenID);
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Sends an update command naming the management and detail forms to refresh.
                    // The form is then closed through BeginInvoke because this code runs on a pool
                    // thread.
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL, PaymentMode ? "UPDATE,SetPaymentManageForm,ObligationDetailsForm" : "UPDATE,GetPaymentManageForm,PayeeDetailsForm");
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    // On failure, the button and spinner are restored on the UI thread so the user
                    // can correct the input and retry.
                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }));
                }
            });
        }

        /// <summary>
        /// 付款单: CreateNPaymentInfo 只建收款单, 付款单的单头与明细按同样方式生成后一并执行 (同回单返单的付款单)
        /// </summary>
        private string CreatePayingInfo(string PayNo, int DestNetWorkID, int[] ExpenID)
        {
            // A null header row is reported to the user as a number that already exists.
            DataRow PaymentRow = MyClinetDBOperation.CreateNetWorkPaymentInfo(ClinetDBOperation.ClearEnabled.All, PayNo, OperationFrame.Operator, OperationFrame.NetWorkID, DestNetWorkID);
            if (PaymentRow == null)
            {
                return "付款单号已存在!";
            }
            List<string> SqlList = new List<string>();
            // Details are re-read from the database by ID rather than taken from the grid, and
            // each one passes ClearPay as both amounts. A null statement returns at once, before
            // anything is executed, because statements are only collected here.
            foreach (DataRow ExpenRow in MyClinetDBOperation.GetExpenDetailsTable(ExpenID).Rows)
            {
                string SqlValue = MyClinetDBOperation.CreateNetWorkPaymentDetails(PaymentRow, ExpenRow, (int)ExpenRow["ExpenID"], ExpenRow["ExpenNo"].ToString(),
                    (int)ExpenRow["ClearType"], (decimal)ExpenRow["ClearPay"], (decimal)ExpenRow["ClearPay"], (int)ExpenRow["IsEnabled"],
                    DateTime.Now.ToString(), OperationFrame.Operator, OperationFrame.NetWorkID, (ClinetDBOperation.DocumType)(int)ExpenRow["ExpenType"]);
                if (SqlValue == null)
                {
                    return "0X7000006";
                }
                SqlList.Add(SqlValue);
            }
            // The header insert is appended after all detail statements, and the whole list is
            // executed in one call; a null result from that call means success.
            SqlList.Add(LorvaBex.Code.ConvertTo.ConvertToSQLInsert(PaymentRow, true, 1));
            if (MyClinetDBOperation.ExecArrivalsOperation(SqlList) == null)
            {
                return null;
            }
            return "0XD0000001";
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
