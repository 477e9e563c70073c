/*
 * Adds a cost account for one order of the current network. LoadDoWork loads the network's orders,
 * newest first, into OrderTable, and LoadWorkerCompleted binds them to the order box. Choosing an
 * order then fills the amount boxes with that order's values as editable defaults. Saving reads
 * the selected order and the amounts on the UI thread. A thread-pool item then refuses orders that
 * already have expense rows and otherwise creates the account. Success sends a refresh notice and
 * closes the form; failure re-enables saving and shows the message.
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

namespace LMS.Operation.ChildFinance
{
    /// <summary>
    /// 添加订单费用: 为尚无费用账目的本网点订单建立费用账目 (已有账目的订单不重复建立)
    /// </summary>
    public partial class CreateOrderCostForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 本网点的订单 (按开单日期倒序)
        /// </summary>
        private DataTable OrderTable;

        /// <summary>
        /// Created in LoadDoWork and null before that, which SaveButtonItem_Click treats as not
        /// ready.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Makes the operation log entry only once per form instance.
        /// </summary>
        private bool CreateOperationLog = true;

        public CreateOrderCostForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateOrderCostForm_KeyDown);
        }

        private void CreateOrderCostForm_KeyDown(object sender, KeyEventArgs e)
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
            DataTable Orders = MyClinetDBOperation.GetOrderTable(OperationFrame.NetWorkID);
            // ToTable copies the rows in the view's sort order, so OrderTable itself is sorted;
            // the copy is then given the source table's name.
            Orders.DefaultView.Sort = "ReceiptDate DESC";
            OrderTable = Orders.DefaultView.ToTable();
            OrderTable.TableName = Orders.TableName;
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
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            // Setting SelectedIndex to -1 leaves no order chosen at first. The handler is attached
            // only after binding, so selection changes made during binding do not fill the amount
            // boxes.
            OrderNoBox.DataSource = OrderTable;
            OrderNoBox.DisplayMember = "OrderNo";
            OrderNoBox.ValueMember = "ID";
            OrderNoBox.SelectedIndex = -1;
            OrderNoBox.SelectedIndexChanged += new EventHandler(OrderNoBox_SelectedIndexChanged);
        }

        /// <summary>
        /// 选择订单后以订单的金额为默认值
        /// </summary>
        private void OrderNoBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView OrderRow = OrderNoBox.SelectedItem as DataRowView;
            // Nothing is selected, so the labels and amounts keep their current values.
            if (OrderRow == null)
            {
                return;
            }
            CustomerLabel.Text = OrderRow["CustomerName"].ToString();
            // The receipt date is shown as yyyy-MM-dd.
            ReceiptDateLabel.Text = string.Format("{0:yyyy-MM-dd}", OrderRow["ReceiptDate"]);
            TotalPriceBox.Value = ToDouble(OrderRow["TotalPrice"]);
            CollectPayBox.Value = ToDouble(OrderRow["TotalCollectValue"]);
            DeductPayBox.Value = ToDouble(OrderRow["DeductPay"]);
            AgencyPayBox.Value = ToDouble(OrderRow["AgencyPay"]);
        }

        /// <summary>
        /// Null columns become 0, so an order with no value gives a default of 0.
        /// </summary>
        private static double ToDouble(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Enabled is false while a save is running, and the DB object is null until loading
            // has run; either case makes F5 or a click do nothing.
            if (!SaveButtonItem.Enabled || MyClinetDBOperation == null)
            {
                return;
            }
            DataRowView OrderRow = OrderNoBox.SelectedItem as DataRowView;
            if (OrderRow == null)
            {
                ShowMessageBox.ShowInfoBox("请选择订单!", "提示", MessageBoxButtons.OK);
                return;
            }
            // These casts require ID to hold an int and ReceiptDate a DateTime; a null or other
            // type throws here, on the UI thread.
            int OrderID = (int)OrderRow["ID"];
            string OrderNo = OrderRow["OrderNo"].ToString();
            DateTime ReceiptDate = (DateTime)OrderRow["ReceiptDate"];
            // Amounts come from the boxes, not from the order row, so the user's edits to the
            // defaults are what get saved.
            decimal TotalPrice = Convert.ToDecimal(TotalPriceBox.Value);
            decimal CollectPay = Convert.ToDecimal(CollectPayBox.Value);
            decimal DeductPay = Convert.ToDecimal(DeductPayBox.Value);
            decimal AgencyPay = Convert.ToDecimal(AgencyPayBox.Value);
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((CostThread) =>
            {
                // 已有账目时 CreateOrderExpenses 不写入也不报错, 先行检查
                string CallBack = MyClinetDBOperation.GetOrderExpensesTable(OrderID).Rows.Count > 0 ? "当前订单已建立费用账目!"
                    : MyClinetDBOperation.CreateOrderExpenses(OrderID, OrderNo, ReceiptDate, TotalPrice, CollectPay, DeductPay, AgencyPay, OperationFrame.NetWorkID);
                // Null means the account was created; a string is either the already-exists
                // message or the error returned by CreateOrderExpenses.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Tells the listed forms to refresh, then closes this form on the UI thread.
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL, "UPDATE,OrderClearingForm,PayeeDetailsForm,ObligationDetailsForm,OrderStatementForm");
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        // Re-enabling the button lets the user pick another order and retry.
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
