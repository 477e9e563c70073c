/*
 * Lets the operator approve a batch of receipt or payment documents handed in by the caller. The
 * constructor fills the title, total and operator from that array, and LoadWorkerCompleted binds
 * the same array to the grid, disabling approval when it is empty. LoadDoWork creates the database
 * helper, and saving is ignored until it exists. Saving runs the conversion on a thread-pool
 * thread, records the audit opinion against the newest matching audit row, sends an update notice
 * over a socket, then returns to the UI thread to close the form or show the returned message.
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
using LMS.Operation.Class;
using LorvaBex.vControl.Operation;

namespace LMS.Operation.ChildAudit
{
    /// <summary>
    /// 收付款单审核: 审核通过的单据结算到费用账目与网点帐目, 并记入审核单 (LMS_Flow_Audit) 与审核记录 (LMS_Audit_Info)
    /// </summary>
    public partial class CreateAuditFlowForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 提交审核的单据
        /// </summary>
        private PaymentInfoMation[] Payments;

        /// <summary>
        /// 付款单, 否则为收款单
        /// </summary>
        private bool PaymentMode;

        /// <summary>
        /// Created in LoadDoWork; while still null, SaveButtonItem_Click returns without doing
        /// anything.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// Makes sure the operation log is written only on the first LoadDoWork run, even if
        /// loading runs again.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="_Payments">选中的待审核单据</param>
        /// <param name="_PaymentMode">true 付款单, false 收款单</param>
        public CreateAuditFlowForm(PaymentInfoMation[] _Payments, bool _PaymentMode)
        {
            InitializeComponent();
            // A null array becomes empty, so the Select, Sum and Length calls below and in the
            // save path never see null.
            this.Payments = _Payments ?? new PaymentInfoMation[0];
            this.PaymentMode = _PaymentMode;
            string AuditType = _PaymentMode ? "付款单" : "收款单";
            this.Text = AuditType + "审核";
            this.TitleLabel.Text = AuditType + "审核信息";
            // For example, payment documents P1 and P2 give "付款单审核【P1,P2】". The user may edit this
            // default before saving.
            this.AuditTitleBox.Text = string.Format("{0}审核【{1}】", AuditType, string.Join(",", this.Payments.Select(x => x.PayNo)));
            // For example, sums 100.5 and 20 give "2张 合计:120.50".
            this.PaySumLabel.Text = string.Format("{0}张 合计:{1:0.00}", this.Payments.Length, this.Payments.Sum(x => x.PaySum));
            this.AuditUserLabel.Text = OperationFrame.Operator;
            this.KeyDown += new KeyEventHandler(CreateAuditFlowForm_KeyDown);
            this.PaymentGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(PaymentGridControl_DataBindingComplete);
        }

        private void CreateAuditFlowForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // F5 and Esc reach here because KeyPreview is on. The handlers get null
                    // arguments, and the save guard on Enabled stops a second submit while one is
                    // running.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        private void PaymentGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // The column names must match those added in LoadWorkerCompleted, or the indexer
            // lookups fail.
            e.GridPanel.Columns["PayID"].Visible = false;
            e.GridPanel.Columns["PayNo"].HeaderText = "单据编号";
            e.GridPanel.Columns["PayNo"].Width = 200;
            e.GridPanel.Columns["PaySum"].HeaderText = "单据金额";
            e.GridPanel.Columns["PayType"].HeaderText = "单据说明";
            e.GridPanel.Columns["PayType"].Width = 300;
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel);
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

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The table name must equal the DataMember set below so the grid finds the table.
            DataTable PaymentTable = new DataTable("LMS_Payment_Info");
            PaymentTable.Columns.Add("PayID", typeof(int));
            PaymentTable.Columns.Add("PayNo", typeof(string));
            PaymentTable.Columns.Add("PaySum", typeof(decimal));
            PaymentTable.Columns.Add("PayType", typeof(string));
            foreach (PaymentInfoMation vPayment in Payments)
            {
                PaymentTable.Rows.Add(vPayment.PayID, vPayment.PayNo, vPayment.PaySum, vPayment.PayType);
            }
            PaymentGridControl.PrimaryGrid.DataSource = PaymentTable;
            PaymentGridControl.PrimaryGrid.DataMember = "LMS_Payment_Info";
            // An empty batch leaves the grid empty and blocks saving, replacing the total text
            // with a prompt.
            if (Payments.Length == 0)
            {
                SaveButtonItem.Enabled = false;
                PaySumLabel.Text = "请选择待审核的单据!";
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            if (!SaveButtonItem.Enabled || MyClinetDBOperation == null || Payments.Length == 0)
            {
                return;
            }
            string AuditTitle = AuditTitleBox.Text.Trim();
            if (AuditTitle.Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入审核标题!", "提示", MessageBoxButtons.OK);
                return;
            }
            string AuditValue = AuditValueBox.Text.Trim();
            string AuditType = PaymentMode ? "付款单" : "收款单";
            // Values are copied into locals before the worker starts, so the background thread
            // never reads the text boxes.
            int[] PaymentID = Payments.Select(x => x.PayID).ToArray();
            // Disabled until the worker reports back, which blocks repeat clicks and F5 during the
            // call.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((AuditThread) =>
            {
                // A null result means success; any other string is an error message shown to the
                // user.
                string CallBack = MyClinetDBOperation.AuditConvertsPayment(PaymentID, OperationFrame.NetWorkID, AuditTitle, AuditValue,
                    OperationFrame.Operator, DateTime.Now, PaymentMode);
                if (CallBack == null)
                {
                    // 审核单由上面一并写入, 按标题取最新的一张记下审核人与意见
                    DataRow[] AuditRows = MyClinetDBOperation.GetFlowAuditTable().Select().Where(x => x["AuditTitle"].ToString() == AuditTitle)
                        .OrderByDescending(x => (int)x["ID"]).ToArray();
                    // Picks the highest ID among rows whose title equals the trimmed title. With
                    // IDs 12 and 15, the info goes to 15. If no row matches, nothing is recorded,
                    // but the form still closes as a success.
                    if (AuditRows.Length > 0)
                    {
                        CallBack = MyClinetDBOperation.CreateAuditInfoValue((int)AuditRows[0]["ID"], 0, 0, OperationFrame.Operator, AuditType,
                            (int)ClinetDBOperation.IsAuditType.AuditOver, AuditValue);
                    }
                    // Sent only after a successful conversion. The list names the forms that
                    // display the data this approval changes.
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL,
                        "UPDATE,GetPaymentManageForm,SetPaymentManageForm,PayeeDetailsForm,ObligationDetailsForm,NetWorkCostDetailsForm,OrderClearingForm,TransClearingForm");
                }
                // Control updates must run on the UI thread. On failure the button and spinner are
                // restored so the user can retry.
                this.BeginInvoke(new Action(() =>
                {
                    if (CallBack == null)
                    {
                        this.Close();
                    }
                    else
                    {
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }
                }));
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
