/*
 * Shows a shipment's arrival and collection figures and records a sign-off for every transfer
 * detail row of that shipment. LoadDoWork runs on a background worker. It loads the detail, sign,
 * order, receipt and payment tables into Formset, links them with four relations and sums the
 * totals into MyOrderSinValue. LoadWorkerCompleted then binds the grid and fills the read-only
 * labels and inputs from those sums. Saving walks the detail rows on a thread-pool thread, using
 * the relations to build one TransSignValue per row. It needs Formset and the relations that
 * LoadDoWork creates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.Forms;


namespace LMS.Operation.ChildSign
{
    /// <summary>
    /// 建立虚拟签收
    /// </summary>
    public partial class CreateSignTransForm : ZenneZoForm 
    {
        #region 构造函数

        /// <param name="vRow"> 绑定表数据 </param>
        public CreateSignTransForm(DataRow vRow)
        {
            // The header labels come straight from the passed row; the same row's ID is later used
            // both to load the detail table and to submit the sign records.
            InitializeComponent();
            this.SelectRow = vRow;
            this.LicenseNumberLable.Text = vRow["LicenseNumber"].ToString();
            this.CarrierNameLabel.Text = vRow["CarrierName"].ToString();
            this.TransTimeLabel.Text = vRow["TransTime"].ToString();
            this.TransNoLabel.Text = vRow["TransNo"].ToString();
            // F5 and Escape are routed to the same handlers as the toolbar buttons.
            this.KeyDown += new KeyEventHandler(CreateSignTransForm_KeyDown);
            // Column layout can only be applied after the grid has built its panel for a bound
            // table, so it is done in this event.
            this.SignDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(SignDetailsGridControl_DataBindingComplete);
            this.SignTimeInput.Value = DateTime.Now;

        }
        #endregion
        #region 变量


        /// <summary>
        /// 行数据
        /// </summary>
        private DataRow SelectRow;

        /// <summary>
        /// Dtaset
        /// </summary>
        private DataSet Formset;

        /// <summary>
        /// 临时数据库操作类
        /// </summary>
        private LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 订单类
        /// </summary>
        private OrderSinValue MyOrderSinValue; 

        /// <summary>
        /// 明细与签收信息
        /// </summary>
        private DataRelation DetailsSignRelation;

        /// <summary>
        /// 运输与订单
        /// </summary>
        private DataRelation OrderRelation;

        /// <summary>
        /// 订单回单
        /// </summary>
        private DataRelation ReceiptRelation;

        /// <summary>
        /// 订单结算关系表
        /// </summary>
        private DataRelation PaymentRelation;

        /// <summary>
        /// 接口类
        /// </summary>
        ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// Set to false after the first successful log write, so a repeated LoadDoWork run does not
        /// log the form opening again.
        /// </summary>
        private bool CreateOperationLog = true;
        #endregion

        #region 事件控制

        /// <summary>
        /// 窗体热键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateSignTransForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 saves only while the save button is enabled; saving disables it until a failure,
            // so holding or repeating F5 cannot queue a second submission.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    if (this.SaveButtonItem.Enabled)
                    {
                        SaveButtonItem_Click(null, null);
                    }
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }


        /// <summary>
        /// GridControl数据完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SignDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Header labels are set for every bound panel; only the transfer-detail panel also
            // gets its ID and network columns hidden and a wider OrderNo column.
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_TransferDetails_Info":
                    e.GridPanel.Columns["ArrivalStatus"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 160;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    LMS.Operation.Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutTransferDetails);
                    break;
                default:
                    break;
            }
            // Selection is turned off and column styling applied for every panel, whatever its
            // DataMember.
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel);
        }
        #endregion
        #region 多线程执行


        protected override void LoadDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // New DataSet and helpers on each run, so a reload does not add tables to a set that
            // already holds them.
            this.Formset = new DataSet();
            this.MyOrderSinValue = new OrderSinValue();
            this.MyClinetDBOperation = new ClinetDBOperation();
            //获取发运明细表
            DataTable DetailsTable = this.MyClinetDBOperation.GetTransDetailsIDTable((int)this.SelectRow["ID"]);
            //获取签收表
            DataTable SignTable = this.MyClinetDBOperation.GetSignOrderTable(DetailsTable.Select(), "OrderID");
            //获取订单表
            DataTable OrderTable = this.MyClinetDBOperation.GetOrderIDTable(DetailsTable.Select());

            // Order IDs taken from the loaded orders select the payment rows to fetch.
            int[] OrderIDList = (from dbs in OrderTable.Select() select (int)dbs["ID"]).ToArray();
            //获取订单收付款情况

            DataTable PaymentTable =
                this.MyClinetDBOperation.GetPaymentTable(ClinetDBOperation.DocumType.OrderPayment, OrderIDList);

            // Arrival pay already received is the sum of RecePay over ToPayment rows, e.g.
            // payments of 30 and 20 give 50; with no such rows the field keeps its initial value.
            DataRow[] Payments = PaymentTable.Select("ClearType=" + (int)ClinetDBOperation.OrderClearType.ToPayment);

            if (Payments.Length > 0)
            {
                this.MyOrderSinValue.NArrivepayValue = (from x in Payments select (decimal)x["RecePay"]).Sum();
            }

            // The same array is reused for ReceiveMoney rows, whose RecePay sum is the collected
            // amount already received.
            Payments = PaymentTable.Select("ClearType=" + (int)ClinetDBOperation.OrderClearType.ReceiveMoney);
            if (Payments.Length > 0)
            {

                this.MyOrderSinValue.NCollectValue = (from x in Payments select (decimal)x["RecePay"]).Sum();
            }

            // Receipt details are filtered by the current operator's network ID, so receipts
            // returned through other networks do not count here.
            DataTable ReceiptTable =
                this.MyClinetDBOperation.GetReceiptOrderDetails(OrderTable.Select(), LMS.Frame.SystemFrame.OperationFrame.NetWorkID);

            this.MyOrderSinValue.TotalCollectValue = (from x in OrderTable.Select() select (decimal)x["TotalCollectValue"]).Sum();
            this.MyOrderSinValue.NSignCount = (from x in SignTable.Select() select (int)x["SignCount"]).Sum();
            this.MyOrderSinValue.TotlaSignCount = (from x in OrderTable.Select() select (int)x["TotalAmount"]).Sum();
            this.MyOrderSinValue.TotalReceiptCount = (from x in OrderTable.Select() select (int)x["ReceiptCount"]).Sum();
            this.MyOrderSinValue.TotalArrivepay = (from x in OrderTable.Select() select (decimal)x["ArrivePay"]).Sum();
            this.MyOrderSinValue.NReceiptCount = (from x in ReceiptTable.Select() select (int)x["RReceiptCount"]).Sum();
            // Remaining receipts equal the order receipt total minus those already returned, e.g.
            // 5 − 2 = 3.
            this.MyOrderSinValue.ReceiptCount = this.MyOrderSinValue.TotalReceiptCount - this.MyOrderSinValue.NReceiptCount;


            // Overwrites the value set from order TotalAmount above, so the sign count total is
            // the cargo carried on this shipment's detail rows.
            this.MyOrderSinValue.TotlaSignCount = (from x in DetailsTable.Select() select (int)x["CargoCount"]).Sum();

            // The relations below look tables up by name, so the table names produced by the
            // loader must match these strings or the indexer returns null and Relations.Add
            // throws.
            this.Formset.Tables.Add(DetailsTable);
            this.Formset.Tables.Add(SignTable);
            this.Formset.Tables.Add(OrderTable);
            this.Formset.Tables.Add(ReceiptTable);
            this.Formset.Tables.Add(PaymentTable);

            // The false argument creates no unique or foreign-key constraints, which lets an
            // OrderID repeat across detail rows.
            this.DetailsSignRelation = this.Formset.Relations.Add("DetailsSignRelation",
                this.Formset.Tables["LMS_TransferDetails_Info"].Columns["OrderID"],
                this.Formset.Tables["LMS_Sign_Info"].Columns["OrderID"], false);

            // Orders are the parent here, so each detail row reaches its order through
            // GetParentRow when saving.
            this.OrderRelation = this.Formset.Relations.Add("TransOrderRelation",
               this.Formset.Tables["LMS_Order_Info"].Columns["ID"],
                this.Formset.Tables["LMS_TransferDetails_Info"].Columns["OrderID"], false);

            this.ReceiptRelation = this.Formset.Relations.Add("TransReceiptRelation",
                this.Formset.Tables["LMS_TransferDetails_Info"].Columns["OrderID"],
               this.Formset.Tables["LMS_ReceiptDetails_Info"].Columns["OrderID"], false);

            // Payment rows link to details through DocumID, which holds the order ID for order
            // payments.
            this.PaymentRelation = this.Formset.Relations.Add("TransPaymentRelation",
                this.Formset.Tables["LMS_TransferDetails_Info"].Columns["OrderID"],
                this.Formset.Tables["LMS_PaymentDetails_Info"].Columns["DocumID"], false);


            if (this.CreateOperationLog)
            {
                this.MyClinetDBOperation.CreateOperationLog(DateTime.Now,
               LMS.Frame.SystemFrame.OperationFrame.Operator,
               LMS.Frame.SystemFrame.OperationFrame.OperatorID,
                LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID,
               LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID,
               LMS.Frame.SystemFrame.OperationFrame.NetWorkName,
               LMS.Frame.SystemFrame.OperationFrame.NetWorkID,
               this.Text, string.Empty);
                this.CreateOperationLog = false;
            }
        }


        /// <summary>
        /// 线程完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On a load error nothing is bound and every input keeps its designer state.
            if (e.Error == null)
            {
                this.SignDetailsGridControl.PrimaryGrid.DataSource =
                    this.Formset.Tables["LMS_TransferDetails_Info"];

                this.SignDetailsGridControl.PrimaryGrid.DataMember =
                    "LMS_TransferDetails_Info";

                // Outstanding arrival pay is order total minus received, e.g. 100 − 50 shows 50.
                this.ArrivepayLabel.Text = (this.MyOrderSinValue.TotalArrivepay -
                   this.MyOrderSinValue.NArrivepayValue).ToString();

                this.ReceiptCountLabelX.Text = this.MyOrderSinValue.ReceiptCount.ToString();
                this.CollectValueLabel.Text = (this.MyOrderSinValue.TotalCollectValue -
                    this.MyOrderSinValue.NCollectValue).ToString();
                // With receipts outstanding, the box is capped at and filled with that count; in
                // both branches it is disabled, so the user cannot edit it.
                if (this.MyOrderSinValue.ReceiptCount > 0)
                {
                    this.ReceiptCountBox.MaxValue = this.MyOrderSinValue.ReceiptCount;
                    this.ReceiptCountBox.Value = this.MyOrderSinValue.ReceiptCount;
                    this.ReceiptCountBox.Enabled = false;
                }
                else
                {

                    this.ReceiptCountBox.WatermarkText = "无回单";
                    this.ReceiptCountBox.Enabled = false;
                }

                //到付金额
                if (this.MyOrderSinValue.TotalArrivepay >= (this.MyOrderSinValue.TotalArrivepay -
                   this.MyOrderSinValue.NArrivepayValue))
                {
                    // The condition Total ≥ Total − received holds whenever the received sum is
                    // zero or more, so the else branch runs only for a negative received sum; e.g.
                    // total 100, received 30 fixes the box at 70.
                    decimal TmpArrivepay = this.MyOrderSinValue.TotalArrivepay -
                        this.MyOrderSinValue.NArrivepayValue;

                    // The decimal goes through its text form to become the double that DoubleInput
                    // takes.
                    this.ArrivePayBox.MaxValue = double.Parse(TmpArrivepay.ToString());
                    this.ArrivePayBox.Value = double.Parse(TmpArrivepay.ToString());
                    this.ArrivePayBox.Enabled = false;
                }
                else
                {

                    this.ArrivePayBox.WatermarkText = "无到付款";
                    this.ArrivePayBox.Enabled = false;
                }


                //代收货款
                if (this.MyOrderSinValue.TotalCollectValue >= (
                  this.MyOrderSinValue.TotalCollectValue -
                    this.MyOrderSinValue.NCollectValue))
                {
                    // Same rule for collected value: e.g. total 200 with 50 received caps and
                    // fixes the box at 150.
                    decimal TmpCollectValue = this.MyOrderSinValue.TotalCollectValue -
                      this.MyOrderSinValue.NCollectValue;
                    this.TotalCollectBox.MaxValue = double.Parse(TmpCollectValue.ToString());
                    this.TotalCollectBox.Value = double.Parse(TmpCollectValue.ToString());
                    this.TotalCollectBox.Enabled = false;
                }
                else
                {

                    this.TotalCollectBox.WatermarkText = "无代收款";
                    this.TotalCollectBox.Enabled = false;
                }
            }
        }
        #endregion
        #region 按钮事件

        /// <summary>
        /// 保存按纽事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            //到付金额
            decimal ArriverPayValue = Convert.ToDecimal(this.ArrivePayBox.Value);
            //代收货款
            decimal CollectPayValue = Convert.ToDecimal(this.TotalCollectBox.Value);
            // Input values are read on the UI thread before the work is queued.
            string RemarkValue = this.RemarkBox.Text.Trim();

            List<TransSignValue> SignTransValue = new List<TransSignValue>();

            // The spinner runs and save stays disabled until the worker reports back; only the
            // failure path re-enables save.
            this.FromProgressItem.IsRunning = true;
            this.SaveButtonItem.Enabled = false;
            ThreadPool.QueueUserWorkItem(new WaitCallback((object TransSignThread) =>
            {
                // One TransSignValue is built per transfer detail row of this shipment.
                foreach (DataRow item in this.Formset.Tables["LMS_TransferDetails_Info"].Select())
                {
                    TransSignValue SignValue = new TransSignValue();
                    SignValue.OrderID = (int)item["OrderID"];
                    SignValue.OrderNo = item["OrderNo"].ToString();
                    SignValue.SignCount = (int)item["CargoCount"];
                    // Receipts already returned for this row's order come from the receipt
                    // relation's child rows.
                    int ReceiptCount = (from x in item.GetChildRows(this.ReceiptRelation)
                                        select (int)x["RReceiptCount"]).Sum();
                    DataRow ParentRow = item.GetParentRow(this.OrderRelation);
                    // Receipts still due = order ReceiptCount − returned, e.g. 3 − 1 = 2.
                    SignValue.ReceiptCount = (int)ParentRow["ReceiptCount"] - ReceiptCount;
                    SignValue.SignCount = (int)item["CargoCount"];
                    SignValue.SignName = ParentRow["ReceiverName"].ToString();
                    int SignCount = (from x in item.GetChildRows(this.DetailsSignRelation)
                                     select (int)x["SignCount"]).Sum();

                    // Units left after this delivery = order total − (already signed + this row's
                    // cargo), e.g. 10 − (4 + 3) = 3 gives a partial sign; 10 − (4 + 6) = 0 gives a
                    // complete one.
                    int TmpCount = (int)ParentRow["TotalAmount"] - (SignCount + (int)item["CargoCount"]);
                    if (TmpCount > 0)
                    {
                        SignValue.SignType = "部分签收";
                        SignValue.OrderSign = false;
                    }
                    else
                    {
                        SignValue.SignType = "完整签收";
                        SignValue.OrderSign = true;
                    }
                    // The detail row's own ID is passed as the transfer-detail link.
                    SignValue.TrasnDetails = (int)item["ID"];
                    SignValue.DetailsID = 0;
                    // Payments for the row's order are split by clear type into received arrival
                    // pay and received collection.
                    DataRow[] OrderPayments = item.GetChildRows(this.PaymentRelation);
                    if (OrderPayments.Length > 0)
                    {
                        decimal ArrivepayReceiveAmount = (from dbs in OrderPayments
                                                          where (int)dbs["ClearType"] == (int)ClinetDBOperation.OrderClearType.ToPayment
                                                          select (decimal)dbs["RecePay"]).Sum();

                        // Outstanding arrival pay for the order, e.g. ArrivePay 80 with 30
                        // received gives 50.
                        SignValue.NArrivePayValue = (decimal)ParentRow["ArrivePay"] - ArrivepayReceiveAmount;


                        decimal ArrivepaycCollectAmount = (from dbs in OrderPayments
                                                           where (int)dbs["ClearType"] == (int)ClinetDBOperation.OrderClearType.ReceiveMoney
                                                           select (decimal)dbs["RecePay"]).Sum();

                        SignValue.NCollectValue = (decimal)ParentRow["TotalCollectValue"] - ArrivepaycCollectAmount;

                    }
                    else
                    {
                        // With no payment rows nothing has been received, so the full order
                        // amounts are outstanding.
                        SignValue.NArrivePayValue = (decimal)ParentRow["ArrivePay"];
                        SignValue.NCollectValue = (decimal)ParentRow["TotalCollectValue"];
                    }


                    SignTransValue.Add(SignValue);
                }

                // A null return means the sign was stored; any other string is shown to the user
                // as the failure message.
                string ErrorMessage = this.MyClinetDBOperation.CreateNTransSignDetails((int)this.SelectRow["ID"],
                                      SignTransValue,
                                      this.ReceiptCountBox.Value,
                                      ArriverPayValue,
                                      CollectPayValue,
                                      LMS.Frame.SystemFrame.OperationFrame.Operator,
                                      DateTime.Now,
                                      RemarkValue,
                                      LMS.Frame.SystemFrame.OperationFrame.NetWorkID,
                                      false);

                if (ErrorMessage == null)
                {
                    // After a successful save, the listed forms are told over the socket to
                    // refresh.
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL,
                        "UPDATE,SignDetailsForm,SendDetailsForm,TailOrderDetailsForm,OrderDetailForm,StorageDetailsForm,DispatchDetailForm,TransTrackingForm");

                    // Control changes are marshalled back to the UI thread with BeginInvoke,
                    // because this code runs on a pool thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.FromProgressItem.IsRunning = false;
                        this.Close();
                    }));
                }
                else
                {
                    // On failure the spinner stops, save is re-enabled so the user can retry, and
                    // the message is shown.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.FromProgressItem.IsRunning = false;
                        this.SaveButtonItem.Enabled = true;
                        LMS.Operation.Class.ShowMessageBox.ShowInfoBox(ErrorMessage, "提示", MessageBoxButtons.OK);
                    }));
                }


            }));
        }
        #endregion
        /// <summary>
        /// 窗体关闭时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            // Closing discards anything entered without saving.
            this.Close();
        }
    }
}
