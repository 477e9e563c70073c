/*
 * Confirms one shipment and records how its freight charge is split among payment types.
 * LoadDoWork loads the shipment row, its detail rows and the related collect and arrive-pay orders
 * into FormSet on a background worker. LoadWorkerCompleted then binds the labels and decides
 * whether payment can be deducted from collected goods money. Each payment check box fills its box
 * with whatever part of the total freight the other boxes leave uncovered. CheckTransCostValue
 * requires the parts to add up exactly to the total. SaveTransValue then copies them into
 * SelectTransValue and submits them on a thread-pool thread, closing the form on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LMS.Operation.Class;

namespace LMS.Operation.ChildTransfer
{
    public partial class EnabledTransExpenses : LorvaBexSoftForm
    {
        /// <summary>
        /// 需要确认发运的单号
        /// </summary>
        private Int32 SelectTransID;
        /// <summary>
        /// 界面数据集
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// 界面操作数据
        /// </summary>
        private LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// 运输费用值
        /// </summary>
        private TransValue MyTransValue = new TransValue();
        /// <summary>
        /// 选择的发运单信息
        /// </summary>
        private DataRow SelectTransValue;
        /// <summary>
        /// 发运单毛利
        /// </summary>
        private Decimal TotalProfit;

        /// <summary>
        /// 页面Super表格控制对象。用于控制Supre的表格显示隐藏等。
        /// </summary>
        private readonly ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// 创建操作日志，当能够执行该操作说明创建成功。防止过多操作。
        /// </summary>
        private Boolean CreateOperationLog = true;

        /// <summary>
        /// The ID is kept in SelectTransID for LoadDoWork to read. The progress spinner started
        /// here is stopped in LoadWorkerCompleted.
        /// </summary>
        public EnabledTransExpenses(Int32 _TrasnID)
        {
            InitializeComponent();
            //传入当前操作的页面信息ID
            SelectTransID = _TrasnID;
            //绑定标签切换事件和表格绑定事件
            TransDetailsTabStrip.SelectedTabChanged += TransDetailsTabStrip_SelectedTabChanged;
            // The binding handler hides and labels columns each time the grid is rebound. The
            // value handler keeps the collect and arrive totals in step with the order check
            // boxes.
            TransDetailsGridControl.DataBindingComplete += TransDetailsGridControl_DataBindingComplete;
            TransDetailsGridControl.CellValueChanged += TransDetailsGridControl_CellValueChanged;
            this.KeyDown += EnabledTransExpenses_KeyDown;
            FromProgressItem.IsRunning = true;
            // The collect-and-arrive tab stays hidden unless LoadWorkerCompleted finds a transfer
            // that is eligible for deduction.
            CollectValueTabItem.Visible = false;
        }

        /// <summary>
        /// 快捷键操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void EnabledTransExpenses_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 saves, F6 saves and then prints, and Esc closes. The click handlers are called
            // with null arguments because they never read them.
            switch (e.KeyCode)
            {
                // F5 runs the same path as the Save button: SaveTransValue with printing off.
                case Keys.F5:
                    SaveButtonItem_Click(null, null);
                    break;
                // F6 goes straight to SaveTransValue(true), the same path as the print button.
                case Keys.F6:
                    SaveTransValue(true);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }
        /// <summary>
        /// 改变表格选择行值后，改变总价和回付。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TransDetailsGridControl_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // Only orders whose SelectButton cell is ticked count. For example, ticked orders with
            // TotalCollectValue 100 and 250 give 350. The casts require non-null Boolean and
            // Decimal cells; a DBNull value would throw InvalidCastException.
            var _Rows = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => (Boolean)dbs["SelectButton"]).ToArray();
            var SumCollectValue = _Rows.Sum(x => (Decimal)x["TotalCollectValue"]);
            CollectValueBox.Value = Convert.ToDouble(SumCollectValue);
            // Arrive pay is summed over the same ticked rows and written to OrderArrivePayBox.
            // TransBackArrive is not recomputed here.
            var SumArrivePay = _Rows.Sum(x => (Decimal)x["ArrivePay"]);
            OrderArrivePayBox.Value = Convert.ToDouble(SumArrivePay);
            // The money still to be returned is the collected total minus the deduction. With 350
            // collected and 50 deducted, BackCollectBox shows 300.
            BackCollectBox.Value = CollectValueBox.Value - TransDeductPayBox.Value;
        }

        /// <summary>
        /// 当Super表格绑定数据完毕，设置表格显示效果。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TransDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // The footer text is cleared first, so a tab without its own totals does not keep the
            // previous tab's footer.
            Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Footer.Text = String.Empty;
            // The "LMS_Order_Info" branch serves the collect tab. The default branch serves both
            // detail tabs, whose tables are named "LMS_TransferDetails_Info" or
            // "LMS_OrderTransferDetails_Info" by the tab handler.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Order_Info":
                    var _HiddenColumn = new[] { 
                        "TotalWeight","ID","NetWorkID","DestNetWorkID","DeliveryTerm","SignStatus",
                        "TotalCube","TotalPrice","Prepay","BackPay","MonthlyPay","AgencyPay","AgencyPrice",
                        "SecurePay","CreateTime","EditTime","CustomerID","ReceiverID","OrderLevel","OrderType"
                    };
                    foreach (var HiddenCol in _HiddenColumn)
                    {
                        // Indexing by name assumes every listed column exists in the order table.
                        e.GridPanel.Columns[HiddenCol].Visible = false;
                    }
                    // These footer totals add up every order row in the grid, ticked or not. They
                    // show the full amounts, not the amounts selected for deduction.
                    var related = new Decimal(0);
                    var rallcp = new Decimal(0);
                    foreach (GridRow com in e.GridPanel.Rows)
                    {
                        related += (Decimal)com["ArrivePay"].Value;
                        rallcp += (Decimal)com["TotalCollectValue"].Value;
                    }
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["SelectButton"].HeaderText = "货款操作";
                    // A check box editor lets the user toggle SelectButton. Each toggle raises
                    // CellValueChanged, which recomputes the totals.
                    e.GridPanel.Columns["SelectButton"].EditorType = typeof(GridCheckBoxXEditControl);
                    e.GridPanel.Footer.Text = String.Format("<div ailgn='left'>【合计到付:<font color='red'>{0}</font>】【合计代收货款:<font color='red'>{1}</font>】</div>", related, rallcp);
                    // The same hidden-column list is passed on, so the header setup leaves those
                    // columns out.
                    Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, Frame.TableFrame.vTableFrame.OutOrder, _HiddenColumn);
                    break;
                default:
                    e.GridPanel.Columns["ArrivalStatus"].Visible =
                        e.GridPanel.Columns["SendNetWorkID"].Visible =
                        e.GridPanel.Columns["NetWorkID"].Visible =
                        e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
                    e.GridPanel.Columns["OrderNo"].Width = 160;
                    // The ID columns are hidden on both detail tabs. The grid then shows only
                    // descriptive columns.
                    e.GridPanel.Columns["ID"].Visible = e.GridPanel.Columns["TransID"].Visible = e.GridPanel.Columns["OrderID"].Visible = false;
                    Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, Frame.TableFrame.vTableFrame.OutTransferDetails);
                    break;
            }
            // Both settings are applied to whichever table was just bound.
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
        }

        /// <summary>
        /// 窗体加载执行
        /// </summary>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the background worker, so nothing here touches controls. The loaded tables
            // are shown later in LoadWorkerCompleted.
            FormSet = new DataSet();
            MyClinetDBOperation = new Data.Operation.ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceTransIDTable(SelectTransID));
            var _SelectTransTable = MyClinetDBOperation.GetTransTable(SelectTransID);
            // Row 0 is taken as the shipment being confirmed. An empty result would throw
            // IndexOutOfRangeException and end the load with an error.
            SelectTransValue = _SelectTransTable.Rows[0];
            FormSet.Tables.Add(MyClinetDBOperation.GetTransDetailsTable(SelectTransID));
            // The orders are looked up from the detail rows. For that reason the details table
            // must already be in FormSet when this line runs.
            FormSet.Tables.Add(MyClinetDBOperation.GetCollectArriveOrder(FormSet.Tables["LMS_TransferDetails_Info"].Select()));
            // Adding a column that has a DefaultValue fills the existing rows with that value.
            // Every loaded order therefore starts selected.
            var IsOperator = new DataColumn("SelectButton", typeof(Boolean)) { DefaultValue = true };
            FormSet.Tables["LMS_Order_Info"].Columns.Add(IsOperator);
            // Ordinal 0 makes the selection box the first column of the order grid.
            FormSet.Tables["LMS_Order_Info"].Columns["SelectButton"].SetOrdinal(0);
            // The sum of TotalTransPrice over all detail rows. A null cell would throw on the
            // cast.
            TotalProfit = FormSet.Tables["LMS_TransferDetails_Info"].Select().Sum(x => (Decimal)x["TotalTransPrice"]);
            // The flag is cleared after the first log, so a repeated load does not write a second
            // operation log.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now,
                    Frame.SystemFrame.OperationFrame.Operator,
                    Frame.SystemFrame.OperationFrame.OperatorID,
                    Frame.SystemFrame.OperationFrame.OperatorDepatID,
                    Frame.SystemFrame.OperationFrame.OperatiorPostID,
                    Frame.SystemFrame.OperationFrame.NetWorkName,
                    Frame.SystemFrame.OperationFrame.NetWorkID,
                    Text, String.Empty);
                CreateOperationLog = false;
            }
        }
        /// <summary>
        /// 数据加载完毕。显示数据内容
        /// </summary>
        /// <param name="e"></param>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The controls are filled only when the load succeeded. The spinner is stopped in
            // either case.
            if (e.Error == null)
            {
                CollectValueBox.Enabled = false;
                // Each label is bound through the table's currency manager, so it shows the
                // current row of the shipment table.
                TransTypeBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "TransType");
                TransNoBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "TransNo");
                CarrierNameBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "CarrierName");
                CarrierPhoneBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "CarrierPhone");
                CarrierNoBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "CarrierNo");
                LicenseNumberBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "LicenseNumber");
                DriverNameBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "DriverName");
                DriverPhoneBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "DriverPhone");
                TransPhoneBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "TransPhone");
                DriverPIDBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "DriverPID");
                RemarkBox.DataBindings.Add("Text", FormSet.Tables["LMS_Transfer_Info"], "Remark");
                TransTimeBox.Text = ((DateTime)FormSet.Tables["LMS_Transfer_Info"].Rows[0]["TransTime"]).ToLongDateString();
                // A positive LineID means the shipment follows a route. The route name is shown in
                // that case; otherwise the destination network ID is shown.
                var _LbName = (Int32)FormSet.Tables["LMS_Transfer_Info"].Rows[0]["LineID"] > 0 ? "线路" : "网点";
                var _TransName = (Int32)FormSet.Tables["LMS_Transfer_Info"].Rows[0]["LineID"] > 0 ? FormSet.Tables["LMS_Transfer_Info"].Rows[0]["LineName"].ToString() : FormSet.Tables["LMS_Transfer_Info"].Rows[0]["DestNetWorkID"].ToString();
                TransLineValue.Text = String.Format("【发运类型:<font Color='red'>{0}:</font>{1}】", _LbName, _TransName);
                // Called directly with null arguments to bind the grid for the first time. Both
                // arguments are ignored.
                TransDetailsTabStrip_SelectedTabChanged(null, null);
                // Only a "中转" transfer whose DestNetWorkID is 0 may deduct freight from collected
                // goods money and pay against arrive charges.
                if (Equals(SelectTransValue["TransType"], "中转") && (Int32)SelectTransValue["DestNetWorkID"] == 0)
                {
                    CheckDeductPay.Enabled = true;
                    TransDeductPayBox.Enabled = true;
                    // All orders are still selected here, so these sums cover every order row. The
                    // amounts to return start equal to the full totals.
                    var _SumCollectValue = FormSet.Tables["LMS_Order_Info"].Select().Sum(x => (decimal)x["TotalCollectValue"]);
                    CollectValueBox.Value = Convert.ToDouble(_SumCollectValue);
                    BackCollectBox.Value = CollectValueBox.Value;
                    var _SumArrivePay = FormSet.Tables["LMS_Order_Info"].Select().Sum(x => (Decimal)x["ArrivePay"]);
                    OrderArrivePayBox.Value = Convert.ToDouble(_SumArrivePay);
                    TransBackArrive.Value = OrderArrivePayBox.Value;
                    CollectValueTabItem.Visible = true;
                }
                else
                {
                    //不是网点转运的订单，不能收取货款
                    foreach (DataRow OrderRow in FormSet.Tables["LMS_Order_Info"].Rows)
                    {
                        // Clearing every selection means SaveTransValue later sends an empty order
                        // list for this shipment.
                        OrderRow["SelectButton"] = false;
                    }
                    CheckDeductPay.Enabled = false;
                    TransDeductPayBox.Enabled = false;
                }
            }
            FromProgressItem.IsRunning = false;
        }
        /// <summary>
        /// 检查发运费用的总额
        /// </summary>
        /// <returns></returns>
        private Boolean CheckTransCostValue()
        {
            // The six parts that must cover the freight. The deposit and the collected goods value
            // are not included.
            var _TotalCost = TransPrepay.Value + TransArrivepayBox.Value + TransMonthlyPay.Value + TransBackpay.Value + OilMoneyBox.Value + TransDeductPayBox.Value;
            // The match must be exact. For example, price 1000 with prepay 600 and oil 400 leaves
            // 0, which passes; a 1-unit gap fails.
            if (TransPriceBox.Value - _TotalCost == 0)
            {
                // MyTransValue is filled only when the check passes. A failed check leaves the
                // values from any earlier save attempt in place.
                MyTransValue.CollectValue = Convert.ToDecimal(CollectValueBox.Value);//代收货款总额
                MyTransValue.TransDeductPay = Convert.ToDecimal(TransDeductPayBox.Value);//运费扣款
                MyTransValue.TransDeposit = Convert.ToDecimal(TransDepositBox.Value);//发运押金
                MyTransValue.OilCard = OilCardIDBox.Text.Trim();//油卡账户
                MyTransValue.OilMoney = Convert.ToDecimal(OilMoneyBox.Value);//油卡费用
                MyTransValue.TransPrice = Convert.ToDecimal(TransPriceBox.Value);//发运总费用
                MyTransValue.TransPrepay = Convert.ToDecimal(TransPrepay.Value);//预付
                MyTransValue.TransArrivepay = Convert.ToDecimal(TransArrivepayBox.Value);//到付
                MyTransValue.TransBackpay = Convert.ToDecimal(TransBackpay.Value);//回付
                MyTransValue.TransMonthlyPay = Convert.ToDecimal(TransMonthlyPay.Value);//月结
                // The amount still owed back is recorded only when its switch is on. Otherwise the
                // field keeps whatever value it already held.
                if (BackCollectSwitchButton.Value)
                {
                    //货款状态
                    MyTransValue.TransBackCollect = Convert.ToDecimal(BackCollectBox.Value);
                }
                // The pending arrive-pay return follows the same rule as the goods-money return
                // above.
                if (BackArrivePaySwitchButton.Value)
                {
                    //到付状态
                    MyTransValue.TransBackArrive = Convert.ToDecimal(TransBackArrive.Value);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// 标签页切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TransDetailsTabStrip_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            // The null check protects against calls before the load has added the details table.
            if (FormSet.Tables["LMS_TransferDetails_Info"] != null)
            {
                // Filtering works on a copy, so the detail tabs never change FormSet's details
                // table.
                var CloneTable = FormSet.Tables["LMS_TransferDetails_Info"].Copy();
                var Filter = String.Empty;
                DataRow[] FilterRow = null;
                // An empty clone keeps the schema and the source table name. A tab with no
                // matching rows still binds and shows its columns.
                var _Return = CloneTable.Clone();
                TransDetailsGridControl.BeginUpdate();
                TransDetailsGridControl.PrimaryGrid.DataSource = null;
                TransDetailsGridControl.PrimaryGrid.DataMember = null;
                // Old columns are cleared so that columns from the previous table do not stay in
                // the grid.
                TransDetailsGridControl.PrimaryGrid.Columns.Clear();
                switch (TransDetailsTabStrip.SelectedTab.Name)
                {
                    case "FittingTabItem":
                        // The loading tab shows details with ArrivalStatus 2 or 6.
                        Filter = String.Format("ArrivalStatus={0} OR ArrivalStatus={1}", 2, 6);
                        FilterRow = CloneTable.Select(Filter);
                        if (FilterRow.Length > 0)
                        {
                            _Return = FilterRow.CopyToDataTable();
                            _Return.TableName = "LMS_TransferDetails_Info";
                        }
                        break;
                    case "CarAcceptTabItem":
                        FilterRow = CloneTable.Select("ArrivalStatus=" + 7);
                        if (FilterRow.Length > 0)
                        {
                            _Return = FilterRow.CopyToDataTable();
                            // Renaming gives this tab a distinct DataMember. The binding handler
                            // still uses its default branch for it.
                            _Return.TableName = "LMS_OrderTransferDetails_Info";
                        }
                        break;
                    case "CollectValueTabItem":
                        // The live order table is bound here, not a copy. Ticking a row therefore
                        // changes FormSet directly, and both CellValueChanged and SaveTransValue
                        // read that change.
                        _Return = FormSet.Tables["LMS_Order_Info"];
                        break;
                }
                TransDetailsGridControl.PrimaryGrid.DataSource = _Return;//设置数据源
                TransDetailsGridControl.PrimaryGrid.DataMember = _Return.TableName;//设置数据表
                TransDetailsGridControl.EndUpdate();
            }
        }

        /// <summary>
        /// Saves without printing; the same path as F5.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            SaveTransValue();
        }
        /// <summary>
        /// 展示Trans单据
        /// </summary>
        /// <param name="ViewMode"></param>
        private void PrintTransReports(Boolean ViewMode = false)
        {
            // The shipment row becomes a one-row table for the report header.
            var _Sender = new[] { SelectTransValue }.CopyToDataTable();
            var _OnWayTransTable = FormSet.Tables["LMS_TransferDetails_Info"].Clone();
            var _LoadingTable = FormSet.Tables["LMS_TransferDetails_Info"].Clone();
            var _PendingTable = FormSet.Tables["LMS_TransferDetails_Info"].Clone();
            // Details are split by ArrivalStatus 2, 7 and 6. Any empty split keeps the schema
            // clone made above.
            var _OnWayTemp = FormSet.Tables["LMS_TransferDetails_Info"].Select("ArrivalStatus=" + 2);
            if (_OnWayTemp.Length > 0)
            {
                _OnWayTransTable = _OnWayTemp.CopyToDataTable();
            }
            var _LoadingTemp = FormSet.Tables["LMS_TransferDetails_Info"].Select("ArrivalStatus=" + 7);
            if (_LoadingTemp.Length > 0)
            {
                _LoadingTable = _LoadingTemp.CopyToDataTable();
            }
            var _PendingTemp = FormSet.Tables["LMS_TransferDetails_Info"].Select("ArrivalStatus=" + 6);
            if (_PendingTemp.Length > 0)
            {
                _PendingTable = _PendingTemp.CopyToDataTable();
            }
            // "专线" and "中转" reports get a full copy of the details. Other transfer types get the
            // three split tables.
            switch (SelectTransValue["TransType"].ToString())
            {
                case "专线":
                    //专线单据
                    if (ViewMode)
                    {
                        // ViewMode true shows the report. SaveTransValue uses the default false,
                        // so a save-and-print sends the report straight to the printer.
                        LMS.Reports.Class.DocumentsReports.ShowTransLineReport(_Sender, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                    }
                    else
                    {
                        LMS.Reports.Class.DocumentsReports.PrintTransLineReport(_Sender, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                    }
                    break;
                case "中转":
                    if (ViewMode)
                    {
                        //中转单据ViewMode
                        LMS.Reports.Class.DocumentsReports.ShowTransCarrierReport(_Sender, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                    }
                    else
                    {
                        //配载单据
                        LMS.Reports.Class.DocumentsReports.PrintTransCarrierReport(_Sender, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                    }
                    break;
                default:
                    //其他单据
                    if (ViewMode)
                    {
                        LMS.Reports.Class.DocumentsReports.ShowTransOtherReport(_Sender, _OnWayTransTable, _LoadingTable, _PendingTable);
                    }
                    else
                    {
                        LMS.Reports.Class.DocumentsReports.PrintTransOtherReport(_Sender, _OnWayTransTable, _LoadingTable, _PendingTable);
                    }
                    break;
            }
        }
        /// <summary>
        /// 写入发运单费用信息
        /// </summary>
        private void SaveTransValue(Boolean PrintMode = false)
        {
            // A total of zero is refused before the split is checked.
            if (TransPriceBox.Value != 0)
            {
                if (CheckTransCostValue())
                {
                    // The confirmed amounts are written into the shipment row inside one edit, and
                    // the row is passed on to the submit call.
                    SelectTransValue.BeginEdit();
                    
                    SelectTransValue["TransPrice"] = MyTransValue.TransPrice;
                    SelectTransValue["TransPrePay"] = MyTransValue.TransPrepay;
                    SelectTransValue["TransArrivePay"] = MyTransValue.TransArrivepay;
                    SelectTransValue["TransBackPay"] = MyTransValue.TransBackpay;
                    SelectTransValue["TransDeposit"] = MyTransValue.TransDeposit;
                    SelectTransValue["OilCardID"] = MyTransValue.OilCard;
                    SelectTransValue["OilMoney"] = MyTransValue.OilMoney;
                    // These two values come from the switch-dependent fields set in
                    // CheckTransCostValue.
                    SelectTransValue["TransBackCollect"] = MyTransValue.TransBackCollect;
                    SelectTransValue["TransBackArrive"] = MyTransValue.TransBackArrive;
                    SelectTransValue["TransMonthlyPay"] = MyTransValue.TransMonthlyPay;
                    SelectTransValue["TransCollect"] = MyTransValue.CollectValue;
                    SelectTransValue["TransDeductPay"] = MyTransValue.TransDeductPay;
                    SelectTransValue.EndEdit();
                    FromProgressItem.IsRunning = true;
                    var MyCollectOrderValue = new List<Data.Operation.CollectOrderValue>();
                    // Only ticked orders are sent. Ineligible transfers cleared every tick in
                    // LoadWorkerCompleted, so they send an empty list.
                    foreach (DataRow OrderRow in FormSet.Tables["LMS_Order_Info"].Rows)
                    {
                        if ((Boolean)OrderRow["SelectButton"])
                        {
                            var OrderItem = new Data.Operation.CollectOrderValue();
                            OrderItem.CollectValue = (Decimal)OrderRow["TotalCollectValue"];
                            OrderItem.OrderID = (Int32)OrderRow["ID"];
                            OrderItem.OrderNo = OrderRow["OrderNo"].ToString();
                            OrderItem.ArriveValue = (Decimal)OrderRow["ArrivePay"];
                            MyCollectOrderValue.Add(OrderItem);
                        }
                    }
                    // The database call runs off the UI thread. The form stays responsive while
                    // the spinner runs.
                    ThreadPool.QueueUserWorkItem((EnabledTransThread) =>
                        {
                            var Return = MyClinetDBOperation.SetSelectTransferInfo(SelectTransValue, MyCollectOrderValue);
                            // A null return means success; any other value is a message to show.
                            // The report is printed only after a successful save.
                            if (PrintMode && Return == null)//是否需要自动打印发运单
                            {
                                PrintTransReports();
                            }
                            if (Return == null)
                            {
                                // After success, the current transfer selection is reset and a
                                // change notice is sent naming the forms that should refresh.
                                Frame.SystemFrame.OperationFrame.NowSelectTransID = 0;
                                var SocketClinet = new Frame.SockFrame.ClinetSocket();
                                SocketClinet.ConnectSocket(Frame.SockFrame.NetCommand.SendChange, "UPDATE,TransTrackingForm,CarrierTransTackForm,TransClearingForm,TransfeOperationForm,SendDetailsForm,PlanOrderDetailsForm,TailOrderDetailsForm,OrderDetailForm");
                                // Close must run on the UI thread, so it is posted with
                                // BeginInvoke.
                                this.BeginInvoke(new Action(() =>
                                    {
                                        this.Close();
                                    }));
                            }
                            else
                            {
                                ShowMessageBox.ShowInfoBox(Return, "提示", MessageBoxButtons.OK);
                                // The spinner is stopped on the UI thread so the user can correct
                                // the values and try again.
                                this.BeginInvoke(new Action(() =>
                                    {
                                        FromProgressItem.IsRunning = false;
                                    }));
                            }
                        });
                }
                else
                {
                    FromProgressItem.IsRunning = false;
                    ShowMessageBox.ShowInfoBox("发运费用金额不正确!", "提示", MessageBoxButtons.OK);
                }
            }
            else
            {
                ShowMessageBox.ShowInfoBox("发运费用不能为空!", "提示", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// 预付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckTransPrePay_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckTransPrePay.Checked)
            {
                // Prepay takes what the total leaves after the other five parts. For example,
                // price 1000 with backpay 300 and oil 200 gives 500. That value also becomes the
                // cap for later manual edits.
                var SubShould = TransPriceBox.Value - TransBackpay.Value - TransMonthlyPay.Value - TransDeductPayBox.Value - TransArrivepayBox.Value - OilMoneyBox.Value;
                TransPrepay.MaxValue = SubShould;
                TransPrepay.Value = TransPrepay.MaxValue;
            }
            else
            {
                // Unticking zeroes the amount but leaves the earlier MaxValue in place.
                TransPrepay.Value = 0;
            }
        }
        /// <summary>
        /// 回付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBackPay_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBackPay.Checked)
            {
                // Backpay is the remainder after prepay, monthly, deduction, arrive and oil, and
                // that remainder also becomes its cap.
                var SubShould = TransPriceBox.Value - TransPrepay.Value - TransMonthlyPay.Value - TransDeductPayBox.Value - TransArrivepayBox.Value - OilMoneyBox.Value;
                TransBackpay.MaxValue = SubShould;
                TransBackpay.Value = TransBackpay.MaxValue;
            }
            else
            {
                TransBackpay.Value = 0;
            }
        }
        /// <summary>
        /// 中扣
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckDeductPay_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckDeductPay.Checked)
            {
                TransDeductPayBox.Enabled = true;
                var SubShould = TransPriceBox.Value - TransPrepay.Value - TransMonthlyPay.Value - TransBackpay.Value - TransArrivepayBox.Value - OilMoneyBox.Value;
                // The deduction is capped by the smaller of the uncovered freight and the
                // collected goods money. For example, a remainder of 400 with 250 collected gives
                // 250.
                if (CollectValueBox.Value > SubShould)
                {
                    TransDeductPayBox.MaxValue = SubShould;
                    TransDeductPayBox.Value = SubShould;
                }
                else
                {
                    TransDeductPayBox.MaxValue = CollectValueBox.Value;
                    TransDeductPayBox.Value = CollectValueBox.Value;
                }
            }
            else
            {
                TransDeductPayBox.Enabled = false;
                TransDeductPayBox.Value = 0;
            }
            // Recomputed after every toggle, so the goods money to return always reflects the
            // current deduction.
            SumBackCollectValue();
        }
        /// <summary>
        /// 中扣一票件数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckOrderArrivePay_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckArrivepay.Checked)
            {
                TransArrivepayBox.Enabled = true;
                // The remainder of the freight after every part except arrive pay.
                var Shold = TransPriceBox.Value - TransPrepay.Value - TransMonthlyPay.Value - TransBackpay.Value - TransDeductPayBox.Value - OilMoneyBox.Value;
                // When the orders carry arrive charges, the freight paid on arrival is capped by
                // the smaller of those charges and the remainder. With no arrive charges, the
                // whole remainder is used.
                if (OrderArrivePayBox.Value > 0)
                {
                    if (OrderArrivePayBox.Value > Shold)
                    {
                        TransArrivepayBox.MaxValue = Shold;
                        TransArrivepayBox.Value = Shold;
                    }
                    else
                    {
                        TransArrivepayBox.MaxValue = OrderArrivePayBox.Value;
                        TransArrivepayBox.Value = OrderArrivePayBox.Value;
                    }
                }
                else
                {
                    TransArrivepayBox.MaxValue = Shold;
                    TransArrivepayBox.Value = Shold;
                }
            }
            else
            {
                TransArrivepayBox.Enabled = false;
                TransArrivepayBox.Value = 0;
            }
            // Recomputes the arrive pay still to be returned once the freight paid on arrival
            // changes.
            SumBackArriveValue();
        }
        /// <summary>
        /// 计算应返货款
        /// </summary>
        private void SumBackCollectValue()
        {
            // The switch is enabled first and then disabled if nothing is left. For example, 350
            // collected with 350 deducted gives 0 and locks the switch.
            BackCollectSwitchButton.Enabled = true;
            BackCollectBox.Value = CollectValueBox.Value - TransDeductPayBox.Value;//计算应付款
            if (BackCollectBox.Value == 0)
            {
                BackCollectSwitchButton.Enabled = false;
            }
        }
        /// <summary>
        /// 计算应返到付
        /// </summary>
        private void SumBackArriveValue()
        {
            BackArrivePaySwitchButton.Enabled = true;
            // The orders' arrive charges minus the freight paid on arrival. For example, 500 minus
            // 300 leaves 200 to be returned.
            TransBackArrive.Value = OrderArrivePayBox.Value - TransArrivepayBox.Value;//计算应返到付
            if (TransBackArrive.Value == 0)
            {
                BackArrivePaySwitchButton.Enabled = false;
            }
        }
        private void TransPriceBox_ValueChanged(object sender, EventArgs e)
        {

        }

        private void CheckTransMonthlyPay_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckTransMonthlyPay.Checked)
            {
                // Monthly pay takes the freight left after the other five parts, and that value
                // also becomes its cap.
                var SubShould = TransPriceBox.Value - TransPrepay.Value - TransBackpay.Value - TransDeductPayBox.Value - OilMoneyBox.Value - TransArrivepayBox.Value;
                TransMonthlyPay.MaxValue = SubShould;
                TransMonthlyPay.Value = TransMonthlyPay.MaxValue;
            }
            else
            {
                TransMonthlyPay.Value = 0;
            }
        }

        private void PrintButtonItem_Click(object sender, EventArgs e)
        {
            // Saves and then prints on success, the same path as F6.
            SaveTransValue(true);
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            // Esc and the Close button both end here. The form closes without saving.
            this.Close();
        }
    }
}
