/*
 * Records one sign-off for a single goods row, either a stock row or a row on a delivery vehicle,
 * together with the order's overall sign status. The constructor keeps the row and picks the sign
 * type from its table name. LoadDoWork runs in the background: it loads the order, builds an
 * OrderCost through GetOrderCost and GetSignPay, and counts the vehicle's details.
 * LoadWorkerCompleted then fills and limits the input boxes from that state. SaveButtonItem_Click
 * checks the input, writes the sign on a pool thread, and on success broadcasts a refresh command
 * and closes the form; on failure it re-enables saving.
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
using LorvaBex.vControl.Forms;

namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// 明细签收: 自提库存中的一条货物, 或派送车辆上的一条货物, 写入签收信息 (LMS_Sign_Info) 并回写订单签收状态
    /// </summary>
    public partial class CreateSignForm : LorvaBexSoftForm
    {
        /// <summary>
        /// 签收的明细行 (LMS_TStorage_Info 或 LMS_TransferDetails_Info)
        /// </summary>
        private DataRow SelectRow;

        /// <summary>
        /// 库存明细签收或派送车辆明细签收
        /// </summary>
        private SignType MySignType;

        /// <summary>
        /// 订单签收情况
        /// </summary>
        private OrderCost MyOrderCost;

        /// <summary>
        /// 车辆上尚未签收的明细数 (派送签收时, 最后一条签收后车辆到货)
        /// </summary>
        private int TransDetailsCount;

        /// <summary>
        /// Created in LoadDoWork and reused by the save thread, so saving depends on loading having
        /// run first.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Makes sure the operation log is written only on the first LoadDoWork run; later reloads
        /// skip it.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="vRow">签收按钮所在行</param>
        /// <param name="vDataMember">行所在的表名</param>
        public CreateSignForm(DataRow vRow, string vDataMember)
        {
            InitializeComponent();
            this.SelectRow = vRow;
            // Any table name other than LMS_TransferDetails_Info is treated as a stock detail
            // sign.
            this.MySignType = vDataMember == "LMS_TransferDetails_Info" ? SignType.TransDetailsSign : SignType.DetailsSign;
            this.OrderNoLabel.Text = vRow["OrderNo"].ToString();
            this.CargoNameLabel.Text = vRow["CargoName"].ToString();
            this.CargoCountLabel.Text = vRow["CargoCount"].ToString();
            this.SignTimeInput.Value = DateTime.Now;
            this.KeyDown += new KeyEventHandler(CreateSignForm_KeyDown);
        }

        private void CreateSignForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // Handlers get null arguments; SaveButtonItem_Click checks
                    // SaveButtonItem.Enabled itself, so F5 does nothing while a save is running or
                    // after loading found no order.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        #region 订单签收情况 (CreateSignOrderForm 同用)

        internal static int ToInt(object value)
        {
            // Null and DBNull both become 0. Other values go through Convert.ToInt32, which throws
            // on text that is not a number.
            return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }

        internal static decimal ToDecimal(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        /// <summary>
        /// 读取订单的签收情况: 已签件数, 可收的到付款与代收款, 待返回单数
        /// </summary>
        /// <param name="vOperation">数据库操作</param>
        /// <param name="vOrderRow">订单行 (LMS_Order_Info)</param>
        /// <param name="NetWorkID">签收网点</param>
        internal static OrderCost GetOrderCost(ClinetDBOperation vOperation, DataRow vOrderRow, int NetWorkID)
        {
            // A direct unboxing cast, so the ID column must hold an int or this throws.
            int OrderID = (int)vOrderRow["ID"];
            OrderCost vCost = new OrderCost();
            vCost.OrderNo = vOrderRow["OrderNo"].ToString();
            vCost.OrderTotalCount = ToInt(vOrderRow["TotalAmount"]);
            vCost.TotalCollectValue = ToDecimal(vOrderRow["TotalCollectValue"]);
            vCost.SignName = vOrderRow["ReceiverName"].ToString();

            DataTable SignTable = vOperation.GetSignOrderTable(OrderID);
            vCost.DataCount = SignTable.Rows.Count;
            // Adds up SignCount over the order's earlier sign records, for example 3 and 2 give 5.
            // With no records the sum is 0.
            vCost.NSignCargoCount = SignTable.Select().Sum(x => ToInt(x["SignCount"]));

            // 收款挂在订单费用账目的网点上, 订单须恰有一条费用账目
            if (vOperation.GetOrderExpensesTable(OrderID).Rows.Count == 1)
            {
                // Fetched once and passed to both GetSignPay calls, so each clear type is checked
                // against the same payment list.
                DataTable PaymentTable = vOperation.GetPaymentTable(ClinetDBOperation.DocumType.OrderPayment, OrderID);
                vCost.ArrivePay = GetSignPay(vOperation, OrderID, (int)ClinetDBOperation.OrderClearType.ToPayment, PaymentTable);
                vCost.NCollectValue = GetSignPay(vOperation, OrderID, (int)ClinetDBOperation.OrderClearType.ReceiveMoney, PaymentTable);
            }

            DataTable ReceiptTable = vOperation.GetReceiptDetails(OrderID, NetWorkID);
            // Receipts still due are the order's receipt count minus those already returned at
            // this network, kept at 0 or more. For example, 2 minus 3 gives 0, not -1.
            vCost.ReceiptCount = Math.Max(0, ToInt(vOrderRow["ReceiptCount"]) - ReceiptTable.Select().Sum(x => ToInt(x["RReceiptCount"])));
            return vCost;
        }

        /// <summary>
        /// 签收时可收的款项: 订单该类费用中唯一一条待收的金额 (签收按金额找到这条费用), 已有收款时为0
        /// </summary>
        private static decimal GetSignPay(ClinetDBOperation vOperation, int OrderID, int vClearType, DataTable PaymentTable)
        {
            // Any existing payment of this clear type means the money was already taken, so a
            // later sign charges nothing again.
            if (PaymentTable.Select("ClearType=" + vClearType).Length > 0)
            {
                return 0;
            }
            DataTable ExpenTable = vOperation.GetOrderExpensesDetails(OrderID, vClearType, (int)ClinetDBOperation.ClearEnabled.Uncollected);
            // Only exactly one uncollected expense row gives an amount. With zero rows or several
            // rows the result is 0.
            return ExpenTable.Rows.Count == 1 ? ToDecimal(ExpenTable.Rows[0]["ClearPay"]) : 0;
        }

        #endregion

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            MyClinetDBOperation = new ClinetDBOperation();
            MyOrderCost = null;
            // The order must match exactly one row. Otherwise MyOrderCost stays null, and
            // LoadWorkerCompleted disables saving.
            DataTable OrderTable = MyClinetDBOperation.GetOrderIDTable((int)SelectRow["OrderID"]);
            if (OrderTable.Rows.Count == 1)
            {
                MyOrderCost = GetOrderCost(MyClinetDBOperation, OrderTable.Rows[0], OperationFrame.NetWorkID);
            }
            if (MySignType == SignType.TransDetailsSign)
            {
                // This count decides later whether this sign is the vehicle's last one: a count of
                // 1 or less passes true to CreateOrderSign.
                TransDetailsCount = MyClinetDBOperation.GetTransDetailsIDTable((int)SelectRow["TransID"]).Rows.Count;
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
            if (e.Error != null)
            {
                // On a load error the boxes keep their designer defaults. SaveButtonItem_Click
                // still returns early if MyOrderCost was never built.
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            if (MyOrderCost == null)
            {
                ShowMessageBox.ShowInfoBox("订单信息不存在!", "提示", MessageBoxButtons.OK);
                SaveButtonItem.Enabled = false;
                return;
            }
            ReceiverLabel.Text = MyOrderCost.SignName;
            TotalCountLabel.Text = MyOrderCost.OrderTotalCount.ToString();
            SignedCountLabel.Text = MyOrderCost.NSignCargoCount.ToString();
            SignNameBox.Text = MyOrderCost.SignName;

            int CargoCount = ToInt(SelectRow["CargoCount"]);
            SignCountBox.MinValue = 1;
            // The range is 1 to the row's CargoCount, and it defaults to the whole row.
            SignCountBox.MaxValue = Math.Max(1, CargoCount);
            SignCountBox.Value = Math.Max(1, CargoCount);
            // 车辆明细整条签收 (签收后明细即到货), 库存明细可部分签收
            SignCountBox.IsInputReadOnly = MySignType == SignType.TransDetailsSign;

            // The box cannot go above the receipts still due at this network.
            ReceiptCountBox.MaxValue = MyOrderCost.ReceiptCount;
            ReceiptCountBox.Value = MyOrderCost.ReceiptCount;
            if (MyOrderCost.ReceiptCount == 0)
            {
                ReceiptCountBox.WatermarkText = "无回单";
                ReceiptCountBox.Enabled = false;
            }

            // 到付款与代收款按待收的费用全额收取
            ArrivePayBox.Value = (double)MyOrderCost.ArrivePay;
            // The box only shows the amount. Saving reads MyOrderCost.ArrivePay, not this box.
            ArrivePayBox.Enabled = false;
            if (MyOrderCost.ArrivePay == 0)
            {
                ArrivePayBox.WatermarkText = "无到付款";
            }
            CollectValueBox.Value = (double)MyOrderCost.NCollectValue;
            CollectValueBox.Enabled = false;
            if (MyOrderCost.NCollectValue == 0)
            {
                CollectValueBox.WatermarkText = "无代收款";
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Guards both the button and the F5 shortcut.
            if (!SaveButtonItem.Enabled || MyOrderCost == null)
            {
                return;
            }
            if (SignNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入签收人!", "提示", MessageBoxButtons.OK);
                return;
            }
            int SignCount = SignCountBox.Value;
            // Checked again against the row itself, not only against the box limits set at load.
            if (SignCount < 1 || SignCount > ToInt(SelectRow["CargoCount"]))
            {
                ShowMessageBox.ShowInfoBox("请输入正确的签收件数!", "提示", MessageBoxButtons.OK);
                return;
            }
            // 已签件数加本次件数达到订单件数即为完整签收
            MyOrderCost.CargoCount = SignCount;
            bool OrderSign = MyOrderCost.CheckSignStatus();
            string SignTypeValue = OrderSign ? "完整签收" : "部分签收";
            int OrderID = (int)SelectRow["OrderID"];
            string OrderNo = SelectRow["OrderNo"].ToString();
            // A missing DetailsID becomes 0 through ToInt.
            int DetailsID = ToInt(SelectRow["DetailsID"]);
            // When there are no receipts the disabled box sends 0.
            int ReceiptCount = ReceiptCountBox.Enabled ? ReceiptCountBox.Value : 0;
            decimal ArrivePay = MyOrderCost.ArrivePay;
            decimal CollectValue = MyOrderCost.NCollectValue;
            string SignName = SignNameBox.Text.Trim();
            string SignPID = SignPIDBox.Text.Trim();
            DateTime SignTime = SignTimeInput.Value;
            string Remark = RemarkBox.Text.Trim();
            // Every value is read from the controls above, before the work is queued, so the pool
            // thread never touches a control. Disabling Save blocks a second submit.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((SignThread) =>
            {
                string CallBack;
                if (MySignType == SignType.TransDetailsSign)
                {
                    // 车辆上最后一条未签收的明细签收后, 车辆到货并转为待命
                    CallBack = MyClinetDBOperation.CreateOrderSign(OrderID, OrderNo, (int)SelectRow["TransID"], (int)SelectRow["ID"], DetailsID, 0,
                        SignTypeValue, SignCount, ReceiptCount, ArrivePay, CollectValue, SignName, SignPID, OperationFrame.Operator,
                        SignTime, Remark, OperationFrame.NetWorkID, OrderSign, TransDetailsCount <= 1);
                }
                else
                {
                    // The stock overload takes no vehicle ID and no last-detail flag.
                    CallBack = MyClinetDBOperation.CreateOrderSign(OrderID, OrderNo, DetailsID, (int)SelectRow["ID"],
                        SignTypeValue, SignCount, ReceiptCount, ArrivePay, CollectValue, SignName, SignPID, OperationFrame.Operator,
                        SignTime, Remark, OperationFrame.NetWorkID, OrderSign);
                }
                // A null result means success; any other string is the message shown to the user.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // Sends an UPDATE command naming the forms that should refresh their data
                    // after the sign.
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL,
                        "UPDATE,SignDetailsForm,SendDetailsForm,SignNotesDetailsForm,ArrivalStorageForm,ReceiptsDetailsForm,TailOrderDetailsForm,OrderDetailForm,TransTrackingForm");
                    // Close must run on the UI thread, so it is posted with BeginInvoke.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    // On failure the progress spinner stops and Save is enabled again, so the user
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

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
