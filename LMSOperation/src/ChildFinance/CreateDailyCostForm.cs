/*
 * Creates a daily cost sheet or shows an existing one read-only, depending on which constructor is
 * used. LoadDoWork fills fields (the matched row when viewing, the count of stored sheets when
 * creating), and LoadWorkerCompleted copies them into the controls, so it must run after
 * LoadDoWork. Saving first checks the input on the UI thread. A thread-pool item then builds one
 * expense detail row per positive amount and submits the sheet with those rows through
 * ClinetDBOperation. On success a refresh notice goes out over ClinetSocket and the form closes;
 * on failure saving is re-enabled and the returned message is shown.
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
    /// 日常费用: 新建一张日常费用单 (收入与支出各记一条费用明细), 或查看已有的费用单
    /// </summary>
    public partial class CreateDailyCostForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 查看的费用单ID, 新建时为0
        /// </summary>
        private int DailyCostID;

        /// <summary>
        /// Row of the sheet being viewed, set by LoadDoWork. It stays null when creating, or when
        /// the ID did not match exactly one row.
        /// </summary>
        private DataRow DailyCostRow;

        /// <summary>
        /// Number of sheets already stored, read only when creating; the new sheet number is built
        /// from this count plus one.
        /// </summary>
        private int DailyCount;

        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Makes the operation log entry only once per form instance, even if LoadDoWork runs
        /// again.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// 新建日常费用
        /// </summary>
        public CreateDailyCostForm()
        {
            InitializeComponent();
            // Default settlement time for a new sheet; in view mode it is replaced only when the
            // stored ClearTime is not null.
            this.ClearTimeInput.Value = DateTime.Now;
            this.KeyDown += new KeyEventHandler(CreateDailyCostForm_KeyDown);
        }

        /// <summary>
        /// 查看日常费用 (费用单保存后不再修改)
        /// </summary>
        /// <param name="_ID">费用单ID</param>
        public CreateDailyCostForm(int _ID)
            : this()
        {
            // Chaining to this() builds the controls first, so these lines can lock them. Hiding
            // SaveButtonItem also makes F5 do nothing, because SaveButtonItem_Click checks
            // Visible.
            this.DailyCostID = _ID;
            this.Text = "查看日常费用";
            this.SaveButtonItem.Visible = false;
            this.DailyNoBox.ReadOnly = true;
            this.IncomeCostBox.IsInputReadOnly = true;
            this.ExpendCostBox.IsInputReadOnly = true;
            this.ClearTimeInput.Enabled = false;
            this.RemarkBox.ReadOnly = true;
        }

        private void CreateDailyCostForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 and Escape go through the same handlers as the toolbar buttons; those handlers
            // ignore sender and args, so null is passed.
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
            if (DailyCostID > 0)
            {
                // 费用单只能按日期查询, 取本网点全部费用单中的这一张
                DataRow[] Rows = MyClinetDBOperation.GetDailyCostTalbe(OperationFrame.NetWorkID, new DateTime(2000, 1, 1), DateTime.Now).Select("ID=" + DailyCostID);
                // Zero matches or more than one both leave the row null, which LoadWorkerCompleted
                // reports as a missing sheet.
                DailyCostRow = Rows.Length == 1 ? Rows[0] : null;
            }
            else
            {
                DailyCount = MyClinetDBOperation.GetDailyCostTableCount();
            }
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed load shows the error and returns, so the number box and operator label stay
            // unfilled.
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            if (DailyCostID > 0)
            {
                if (DailyCostRow == null)
                {
                    ShowMessageBox.ShowInfoBox("日常费用信息不存在!", "提示", MessageBoxButtons.OK);
                    return;
                }
                DailyNoBox.Text = DailyCostRow["DailyNo"].ToString();
                // Null amounts are shown as 0.
                IncomeCostBox.Value = DailyCostRow["IncomeCost"] == DBNull.Value ? 0 : Convert.ToDouble(DailyCostRow["IncomeCost"]);
                ExpendCostBox.Value = DailyCostRow["ExpendCost"] == DBNull.Value ? 0 : Convert.ToDouble(DailyCostRow["ExpendCost"]);
                if (DailyCostRow["ClearTime"] != DBNull.Value)
                {
                    ClearTimeInput.Value = (DateTime)DailyCostRow["ClearTime"];
                }
                OperatorLabel.Text = DailyCostRow["Operator"].ToString();
                RemarkBox.Text = DailyCostRow["Remark"].ToString();
            }
            else
            {
                // Example: with 41 sheets stored, GetDailyNo receives 42.
                DailyNoBox.Text = ConvertNoFrame.GetDailyNo(DailyCount + 1);
                OperatorLabel.Text = OperationFrame.Operator;
            }
        }

        /// <summary>
        /// 费用单的一条费用明细 (日常费用类型, 按单号关联)
        /// </summary>
        private void AddExpenDetails(DataTable ExpenDetails, string DailyNo, decimal ClearPay, DateTime ClearTime, ClinetDBOperation.ClearEnabled vEnabled)
        {
            // The row is added to the caller's table, and the caller sends the whole table with
            // the sheet. ClearTime is stored as text, and the receiving and audit fields start
            // empty or zero.
            DataRow vRow = ExpenDetails.NewRow();
            vRow["ExpenType"] = (int)ClinetDBOperation.DocumType.Daily;
            vRow["ExpenID"] = 0;
            vRow["ExpenNo"] = DailyNo;
            vRow["ClearType"] = (int)ClinetDBOperation.ClearType.DailyCost;
            vRow["ClearPay"] = ClearPay;
            vRow["ClearTime"] = ClearTime.ToString();
            vRow["IsEnabled"] = (int)vEnabled;
            vRow["Operator"] = OperationFrame.Operator;
            vRow["NetWorkID"] = OperationFrame.NetWorkID;
            vRow["CostID"] = 0;
            vRow["CostNo"] = string.Empty;
            vRow["ReceNetWorkID"] = 0;
            vRow["RecePay"] = 0;
            vRow["ReceTime"] = string.Empty;
            vRow["ReceOperator"] = string.Empty;
            vRow["IsAudit"] = 0;
            vRow["AuditID"] = 0;
            vRow["CreateTime"] = DateTime.Now;
            vRow["EditTime"] = DateTime.Now;
            ExpenDetails.Rows.Add(vRow);
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Visible is false in view mode, Enabled is false while a save runs, and the DB object
            // is null until LoadDoWork has run. Any of these makes F5 or a click do nothing.
            if (!SaveButtonItem.Visible || !SaveButtonItem.Enabled || MyClinetDBOperation == null)
            {
                return;
            }
            string DailyNo = DailyNoBox.Text.Trim();
            if (DailyNo.Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入费用单号!", "提示", MessageBoxButtons.OK);
                return;
            }
            decimal IncomeCost = Convert.ToDecimal(IncomeCostBox.Value);
            decimal ExpendCost = Convert.ToDecimal(ExpendCostBox.Value);
            // One positive amount is enough; the sheet is refused only when both are zero or less.
            if (IncomeCost <= 0 && ExpendCost <= 0)
            {
                ShowMessageBox.ShowInfoBox("请输入收入或支出金额!", "提示", MessageBoxButtons.OK);
                return;
            }
            // All control values are read here on the UI thread; the worker uses only these
            // captured copies.
            DateTime ClearTime = ClearTimeInput.Value;
            string Remark = RemarkBox.Text.Trim();
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((DailyThread) =>
            {
                DataTable ExpenDetails = MyClinetDBOperation.GetExpensesDetailsTableClone();
                // Each positive amount gives one detail row: income is marked Done and expense
                // Pay. Example: income 200 and expense 0 give a single Done row for 200, while 200
                // and 50 give two rows.
                if (IncomeCost > 0)
                {
                    AddExpenDetails(ExpenDetails, DailyNo, IncomeCost, ClearTime, ClinetDBOperation.ClearEnabled.Done);
                }
                if (ExpendCost > 0)
                {
                    AddExpenDetails(ExpenDetails, DailyNo, ExpendCost, ClearTime, ClinetDBOperation.ClearEnabled.Pay);
                }
                string CallBack = MyClinetDBOperation.CreateDailyCostInfo(DailyNo, IncomeCost, ExpendCost, ClearTime, OperationFrame.Operator, Remark,
                    OperationFrame.NetWorkID, ExpenDetails);
                // A null result means the save succeeded; any string is the message to show.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Tells the listed forms to refresh before this form closes.
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL, "UPDATE,DailyCostDetailsForm,NetWorkIncomeForm");
                    // BeginInvoke moves the close back onto the UI thread.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // On failure the button is re-enabled so the user can correct the input
                        // and retry.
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
