/*
 * Runs a shipment loading screen with three grids. The top grid shows goods waiting to ship,
 * orders to pick up, or the dispatch list, and the left grid lists vehicles by transport type. The
 * lower-right grid shows what the chosen vehicle carries. LoadDoWork builds one DataSet of every
 * table through ClinetDBOperation and assigns it to FormSet, and LoadWorkerCompleted then binds
 * the grids through the tab-changed handlers. The chosen vehicle lives in the shared
 * OperationFrame.NowSelectTransID, which a vehicle click sets, closing clears, and the load, send,
 * cancel, dispatch and batch code reads. Batch loading and cancelling call the database on pool
 * threads, treat a null return as success and then call RunLoadWork to rebuild everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.Forms;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LMS.Frame;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using LMS.Data.Operation;
using LMS.Reports;
using LMS.Operation.ChildTransfer;

namespace LMS.Operation.ChildTransfer
{
    public partial class TransfeOperationForm : ZenneZoForm
    {
        /// <summary>
        /// Shared grid helper; every binding-complete handler and the tab handlers call it after
        /// the columns have been set up.
        /// </summary>
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// True until the first load reaches the logging step. LoadDoWork then writes one
        /// operation-log entry and clears the flag, so later reloads from date changes, cancels or
        /// batch loading do not log again.
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// The current data set. LoadDoWork fills a new set in a local variable and assigns it here
        /// only at its end, so handlers keep reading the previous set until a reload has finished
        /// building. LMS_TransferDetails_Info is present only when a vehicle had been chosen before
        /// the load, or after a vehicle click has fetched it.
        /// </summary>
        DataSet FormSet;
        /// <summary>
        /// Created anew on each LoadDoWork run, and every database call in the handlers goes
        /// through the instance from the latest load. Until the first load reaches its creation,
        /// there is no instance to call.
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Remembers the vehicle tab last shown, so LoadWorkerCompleted can select it again after a
        /// reload instead of falling back to the dedicated-line tab.
        /// </summary>
        SuperTabItem NowSuperTabItem;
        /// <summary>
        /// The data row of the vehicle last clicked. While it is non-null, LoadDoWork fetches the
        /// details table again. Its ID is compared with NowSelectTransID before the details caption
        /// is written.
        /// </summary>
        DataRow SelectTransValue;
        /// <summary>
        /// Links LMS_Dispatch_Info.OrderID to LMS_DispatchOrder_Info.ID. It is rebuilt with each
        /// new FormSet, and the dispatch tab uses it to collect the orders of the chosen vehicle.
        /// </summary>
        DataRelation DispatchRelation;
        /// <summary>
        /// Footer for the top grid. Its placeholders are, in order, freight total, order count,
        /// cube total and weight total, and each value is wrapped in a red font tag.
        /// </summary>
        const string TotalString="【合计运费:<font Color='red'>{0}</font>】【订单数量:<font Color='red'>{1}</font>】【合计立方:<font Color='red'>{2}</font>】【合计重量:<font Color='red'>{3}</font>】";
        /// <summary>
        /// Caption for the details grid: {0} transport type, {1} plate, {2} driver phone, {3}
        /// carrier name, {4} spare phone. Then come {5}, the word for route or outlet followed by a
        /// colon, and {6}, the route name or the destination outlet.
        /// </summary>
        const string TransCarString = "【运输类型:<font Color='red'>{0}</font>】【车辆牌号:<font Color='red'>{1}</font>】【司机联系电话:<font Color='red'>{2}</font>】【分供方名称:<font Color='red'>{3}</font>】【备用联系电话:<font Color='red'>{4}</font>】【线路类型:<font Color='red'>{5}:</font>{6}】";
        /// <summary>
        /// Footer for the details grid: {0} loaded weight, {1} loaded cube, {2} item count, {3}
        /// freight total. This matches the argument order of the sums in
        /// TransDetailsGridControl_DataBindingComplete.
        /// </summary>
        const string TransDetailsString = "【车辆已载重量:<font Color='red'>{0}</font>】【车辆已载立方:<font Color='red'>{1}</font>】【货物数量:<font Color='red'>{2}</font>】【合计运费:<font Color='red'>{3}</font>】";

        public TransfeOperationForm()
        {
            InitializeComponent();
            // The window text set by the designer is replaced by a lookup keyed on this form's
            // Name, and that text also becomes the header label.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // The three binding-complete handlers do all column setup.
            // GridTabStrip_SelectedTabChanged clears the columns before each rebind, so this setup
            // runs again on every binding.
            this.StorageGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(StorageGridControl_DataBindingComplete);
            this.TransCarGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(TransCarGridControl_DataBindingComplete);
            this.TransDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(TransDetailsGridControl_DataBindingComplete);
            // A mouse press on any cell of the vehicle grid chooses that vehicle and starts
            // fetching its loaded goods.
            this.TransCarGridControl.CellMouseDown += new EventHandler<GridCellMouseEventArgs>(TransCarGridControl_CellMouseDown);
            // The spinner is marked running before the two date pickers get their defaults. Both
            // ValueChanged handlers skip RunLoadWork while it runs, so setting the defaults below
            // does not start a load.
            this.FormProgressItem.IsRunning = true;
            this.FormClosed+=new FormClosedEventHandler(TransfeOperationForm_FormClosed);
            // The default stock-in window runs from 30 days before the moment the form opens up to
            // that moment. For example, opened at 10:00, the start is 10:00 thirty days earlier.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
            FormHeadOperation.SetTitleLabelX(TitleLabel);
        }

        /// <summary>
        /// Runs after each binding of the details grid from either details tab. It writes the
        /// vehicle caption, hides internal columns, picks the cancel button editor by table name,
        /// sums the footer and styles the columns.
        /// </summary>
        void TransDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // The caption is written only when the stored row is the vehicle currently chosen.
            // Otherwise it keeps its earlier text, such as the "select a vehicle" text set after
            // each load.
            if (SelectTransValue != null && (int)SelectTransValue["ID"] == OperationFrame.NowSelectTransID)
            {
                // A LineID above 0 marks a route vehicle. For example, LineID 5 gives the route
                // word with LineName, while LineID 0 gives the outlet word with DestNetWorkID.
                string TransLineType = (int)SelectTransValue["LineID"] > 0 ? "线路" : "网点";
                // In the caption below, an empty plate, driver phone, carrier name or spare phone
                // is shown as 无.
                string TransLineString = (int)SelectTransValue["LineID"] > 0 ? SelectTransValue["LineName"].ToString() : SelectTransValue["DestNetWorkID"].ToString();
                (e.GridPanel.Caption as GridTextRow).Text = string.Format(TransCarString, 
                    SelectTransValue["TransType"],
                    SelectTransValue["LicenseNumber"].ToString().Length > 0 ? SelectTransValue["LicenseNumber"] : "无",
                    SelectTransValue["DriverPhone"].ToString().Length > 0 ? SelectTransValue["DriverPhone"] : "无",
                    SelectTransValue["CarrierName"].ToString().Length > 0 ? SelectTransValue["CarrierName"] : "无",
                    SelectTransValue["TransPhone"].ToString().Length > 0 ? SelectTransValue["TransPhone"] : "无",
                    TransLineType,
                    TransLineString
                    );
            }
            e.GridPanel.Columns["ArrivalStatus"].Visible = false;
            e.GridPanel.Columns["SendNetWorkID"].Visible = false;
            e.GridPanel.Columns["NetWorkID"].Visible = false;
            e.GridPanel.Columns["DetailsID"].Visible = false;
            e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
            e.GridPanel.Columns["BackTransButton"].HeaderText = "配载操作";
            // The table name set by TransDetailsTabStrip_SelectedTabChanged decides the button
            // editor. The fitting tab's LMS_TransferDetails_Info gets CancelTransButtonControl,
            // and anything else gets CancelAcceptControl. An accept tab with no rows keeps the
            // copied table's name LMS_TransferDetails_Info, so it gets the cancel-loading editor.
            if (e.GridPanel.DataMember == "LMS_TransferDetails_Info")
            {
                e.GridPanel.Columns["BackTransButton"].EditorType = typeof(CancelTransButtonControl);
            }
            else
            {
                e.GridPanel.Columns["BackTransButton"].EditorType = typeof(CancelAcceptControl);
            }
            e.GridPanel.Columns["OrderNo"].Width = 160;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["TransID"].Visible = false;
            e.GridPanel.Columns["OrderID"].Visible = false;
            // The totals are read by casting each cell directly, so weight, cube and price must
            // hold decimals and count must hold an int. For example, rows of 10.5 and 4.5 in
            // CargoWeight give 15.0 in the first footer slot.
            decimal TotalWeight = new decimal(0);
            decimal TotalCube = new decimal(0);
            int TotalCount = new int();
            decimal TotalPrice = new decimal(0);
            foreach (GridRow GR in e.GridPanel.Rows)
            {
                TotalWeight += (decimal)GR["CargoWeight"].Value;
                TotalCube += (decimal)GR["CargoCube"].Value;
                TotalCount += (int)GR["CargoCount"].Value;
                TotalPrice += (decimal)GR["TotalTransPrice"].Value;
            }
            (e.GridPanel.Footer as GridTextRow).Text = string.Format(TransDetailsString, TotalWeight, TotalCube, TotalCount, TotalPrice);
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransferDetails);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
        }

        /// <summary>
        /// Clears the shared chosen-vehicle ID on close so the value does not outlive this form.
        /// </summary>
        void TransfeOperationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            OperationFrame.NowSelectTransID = 0;
        }
        /// <summary>
        /// Chooses a vehicle. It stores the vehicle's ID in the shared OperationFrame field and
        /// keeps its row, sets the cancel button, then fetches the vehicle's loaded goods on a pool
        /// thread. When the fetch is done, it refreshes the details grid and the top grid.
        /// </summary>
        void TransCarGridControl_CellMouseDown(object sender, GridCellMouseEventArgs e)
        {
            // The ID is parsed from the cell's text, so the ID column must hold a value whose
            // string form is an integer.
            OperationFrame.NowSelectTransID = int.Parse(e.GridCell.GridRow["ID"].Value.ToString());
            SelectTransValue = ((DataRowView)e.GridCell.GridRow.DataItem).Row;
            this.TransCarProgressItem.IsRunning = true;
            // A vehicle with ParentTransID above 0 has its cancel button disabled, and any other
            // vehicle has it enabled again.
            if ((int)e.GridCell.GridRow["ParentTransID"].Value > 0)
            {
                CancelTransButtonItem.Enabled = false;
            }
            else
            {
                CancelTransButtonItem.Enabled = true;
            }
            // The set is captured in a local before queuing. The swap below therefore changes the
            // set that was current at the click, even if a reload replaces FormSet in the
            // meantime.
            DataSet DetailsSet = FormSet;
            ThreadPool.QueueUserWorkItem(new WaitCallback(GetTransDetails=>
                {
                    // The shared ID is read here on the pool thread when the job runs, not at the
                    // moment of the click.
                    DataTable DetailsTable = MyClinetDBOperation.GetTransDetailsTable(OperationFrame.NowSelectTransID);
                    // The details table is removed and re-added under this lock so that other
                    // changes to the set that also lock it cannot interleave with the swap. The
                    // swap runs on the UI thread so UI handlers never see it half done.
                    lock (DetailsSet)
                    {
                        this.Invoke(new Action(() =>
                            {
                                try
                                {
                                    // Remove throws when the set has no such table, for example on
                                    // the first click after a load done before any vehicle was
                                    // chosen. The empty catch lets the add go ahead in that case.
                                    DetailsSet.Tables.Remove("LMS_TransferDetails_Info");
                                }
                                catch { }
                                DetailsSet.Tables.Add(DetailsTable);
                            }));
                    }
                    // Both refreshes are queued after the swap. The details handler can now find
                    // LMS_TransferDetails_Info, and the top grid is rebuilt because the dispatch
                    // tab filters on the newly chosen vehicle.
                    this.BeginInvoke(new Action(() =>
                            {
                                TransDetailsTabStrip_SelectedTabChanged(null, null);
                                GridTabStrip_SelectedTabChanged(null, null);
                                this.TransCarProgressItem.IsRunning = false;
                            }));
                }));
        }
        /// <summary>
        /// Every column of the vehicle grid is hidden first, then only plate and carrier are shown
        /// again. The plate comes first and fills the spare width, and the first row becomes active
        /// when there are any rows.
        /// </summary>
        void TransCarGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            for (int i = 0; i < e.GridPanel.Columns.Count; i++)
            {
                e.GridPanel.Columns[i].Visible = false;
            }
            e.GridPanel.Columns["LicenseNumber"].DisplayIndex = 0;
            e.GridPanel.Columns["LicenseNumber"].AutoSizeMode = ColumnAutoSizeMode.Fill;
            e.GridPanel.Columns["CarrierName"].Width = 140;
            e.GridPanel.Columns["LicenseNumber"].HeaderText = "车牌号";
            e.GridPanel.Columns["CarrierName"].HeaderText = "分供方";
            e.GridPanel.Columns["LicenseNumber"].Visible = true;
            e.GridPanel.Columns["CarrierName"].Visible = true;
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel,Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                GridRow GR = (GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(GR);
            }
        }
        /// <summary>
        /// Column setup for the top grid, chosen by DataMember. GridTabStrip_SelectedTabChanged and
        /// CheckCargoDetails set it to one of the four names handled here. Each case hides internal
        /// columns and sets headers and editors, and the dispatch and stock cases also sum footer
        /// totals. The closing calls after the switch run for every DataMember, including one that
        /// matches no case.
        /// </summary>
        void StorageGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            string[] FildingPanelRows = null;
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            decimal TotalTransPrice = new decimal(0);
            decimal CargoCount = new decimal(0);
            decimal CargoCube = new decimal(0);
            decimal CargoWeight = new decimal(0);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Order_Info":
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    // These columns are hidden and also passed to SetPanelHeadValue below. Several
                    // of them are hidden again by the explicit lines that follow.
                    FildingPanelRows = new string[] { "OrderNo", "DataCount", "ReceiptCount", "TotalAmount", "TotalWeight", "TotalCube", "TotalPrice", "Prepay", "Arrivepay", "BackPay",
                        "MonthlyPay", "AgencyPay", "AgencyPrice", "SecurePay", "TotalCollectValue","DeductPay","CreateTime", "EditTime", "CustomerID", "ReceiverID", "OrderLevel",
                         "OrderType"};
                    for (int i = 0; i < FildingPanelRows.Length; i++)
                    {
                        e.GridPanel.Columns[FildingPanelRows[i]].Visible = false;
                    }
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["AcceptButton"].HeaderText = "接货配载";
                    e.GridPanel.Columns["AcceptButton"].EditorType = typeof(AcceptButtonControl);
                    e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
                    e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
                    e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
                    e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Visible = false;
                    e.GridPanel.Columns["OrderType"].Visible = false;
                    e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
                    e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
                    e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
                    e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
                    e.GridPanel.Columns["DeliveryTerm"].HeaderText = "要求接货日期";
                    e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, FildingPanelRows);
                    break;
                // The order view's master table has only the distinct order numbers, so its single
                // column needs just a header and a width. The stock rows appear as children
                // through OrderNoRelation.
                case "OrderTable":
                    e.GridPanel.Columns["OrderNo"].HeaderText = "承运编号";
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    break;
                case "LMS_DispatchOrder_Info":
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["DispatchButton"].HeaderText = "配载操作";
                    e.GridPanel.Columns["DispatchButton"].EditorType = typeof(DispatchTransControl);
                    e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
                    e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
                    e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
                    e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
                    e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
                    e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
                    e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
                    e.GridPanel.Columns["DeliveryTerm"].HeaderText = "要求接货日期";
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder);
                    // Totals are parsed from each cell's text with TryParse, so empty or
                    // non-numeric cells add nothing instead of throwing. For example, TotalPrice
                    // cells "100", "" and "50.5" give 150.5.
                    foreach (GridRow GR in e.GridPanel.Rows)
                    {
                        decimal TransPrice = new decimal(0);
                        if (decimal.TryParse(GR["TotalPrice"].Value.ToString(), out TransPrice))
                        {
                            TotalTransPrice += TransPrice;
                        }
                        decimal CargCount = new decimal(0);
                        if (decimal.TryParse(GR["TotalAmount"].Value.ToString(), out CargCount))
                        {
                            CargoCount += CargCount;
                        }
                        decimal CargVolume = new decimal(0);
                        if (decimal.TryParse(GR["TotalCube"].Value.ToString(), out CargVolume))
                        {
                            CargoCube += CargVolume;
                        }
                        decimal CargWeight = new decimal(0);
                        if (decimal.TryParse(GR["TotalWeight"].Value.ToString(), out CargWeight))
                        {
                            CargoWeight += CargWeight;
                        }
                    }
                    (e.GridPanel.Footer as GridTextRow).Text = string.Format(TotalString, TotalTransPrice, CargoCount, CargoCube, CargoWeight);
                    break;
                case "LMS_TStorage_Info":
                    e.GridPanel.Columns["TransButton"].HeaderText = "装车操作";
                    e.GridPanel.Columns["SplitButton"].HeaderText = "部份装车";
                    e.GridPanel.Columns["DestAddress"].HeaderText = "目的地";
                    e.GridPanel.Columns["ReceiptType"].HeaderText = "业务类型";
                    e.GridPanel.Columns["TransMode"].HeaderText = "运输类型";
                    e.GridPanel.Columns["TransButton"].EditorType = typeof(TransButtonControl);
                    e.GridPanel.Columns["SplitButton"].EditorType = typeof(TransSplitButtonControl);
                    e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);
                    // Same tolerant summing over the per-item columns TotalTransPrice, CargoCount,
                    // CargoCube and CargoWeight, passed in TotalString's placeholder order.
                    foreach (GridRow GR in e.GridPanel.Rows)
                    {
                        decimal ItemTransPrice = new decimal(0);
                        if (decimal.TryParse(GR["TotalTransPrice"].Value.ToString(), out ItemTransPrice))
                        {
                            TotalTransPrice += ItemTransPrice;
                        }
                        decimal ItemCargCount = new decimal(0);
                        if (decimal.TryParse(GR["CargoCount"].Value.ToString(), out ItemCargCount))
                        {
                            CargoCount += ItemCargCount;
                        }
                        decimal ItemCargVolume = new decimal(0);
                        if (decimal.TryParse(GR["CargoCube"].Value.ToString(), out ItemCargVolume))
                        {
                            CargoCube += ItemCargVolume;
                        }
                        decimal ItemCargWeight = new decimal(0);
                        if (decimal.TryParse(GR["CargoWeight"].Value.ToString(), out ItemCargWeight))
                        {
                            CargoWeight += ItemCargWeight;
                        }
                    }
                    (e.GridPanel.Footer as GridTextRow).Text = string.Format(TotalString, TotalTransPrice, CargoCount, CargoCube, CargoWeight);
                    break;
            }
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel,Alignment.MiddleCenter);
            // The first row is made active whenever the view has rows, whichever case ran above.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridRow GR = (GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(GR);
            }
        }

        /// <summary>
        /// Builds a complete new data set for this outlet. If the outlet ID is 0, it throws before
        /// any data is read, with a message saying the user is not an operator.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            if (OperationFrame.NetWorkID == 0)
            {
                throw new Exception("非操作人员");
            }
            // The spinner is switched on through BeginInvoke so the control is changed on its own
            // UI thread.
            this.BeginInvoke(new Action(()=>{
                this.FormProgressItem.IsRunning = true;
            }));
            DataSet FormSet = new DataSet();
            lock (FormSet)
            {
                MyClinetDBOperation = new ClinetDBOperation();
                // Goods in stock at this outlet between the two picker dates. The pickers are read
                // directly at this point, so a change during the load is picked up only by the
                // next load.
                FormSet.Tables.Add(MyClinetDBOperation.GetTransStorageTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
                // Vehicles at this outlet with status 待配载. The code below looks them up by the
                // name LMS_Transfer_Info.
                FormSet.Tables.Add(MyClinetDBOperation.GetReplaceTransTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.待配载));
                FormSet.Tables.Add(MyClinetDBOperation.GetReplaceOrderTable(OperationFrame.NetWorkID, ClinetDBOperation.TOrderType.送货, ClinetDBOperation.TSignStatus.有货配载));
                // The order of these calls matters. Dispatch rows are fetched from the vehicle
                // rows just added, and the dispatch orders from the dispatch rows, so each step
                // needs the table before it.
                FormSet.Tables.Add(MyClinetDBOperation.GetDispatchTable(FormSet.Tables["LMS_Transfer_Info"].Select()));
                DataTable OrderItem = MyClinetDBOperation.GetReplaceTransOrderTable(FormSet.Tables["LMS_Dispatch_Info"].Select());
                // The order table is renamed so the tab, binding and relation code can find it by
                // name, and OrderType becomes its first column.
                OrderItem.TableName = "LMS_DispatchOrder_Info";
                OrderItem.Columns["OrderType"].SetOrdinal(0);
                FormSet.Tables.Add(OrderItem);
                // The final false means no unique or foreign-key constraints are created. Dispatch
                // rows whose OrderID has no matching order, or repeated IDs, therefore do not fail
                // the load; such rows simply have no child rows.
                DispatchRelation = FormSet.Relations.Add("DispatchRelation", FormSet.Tables["LMS_Dispatch_Info"].Columns["OrderID"],
                    FormSet.Tables["LMS_DispatchOrder_Info"].Columns["ID"], false);

                // The details table is fetched only once a vehicle has been clicked. Before that
                // it is absent, and TransDetailsTabStrip_SelectedTabChanged skips the details
                // grid.
                if (SelectTransValue != null)
                {
                    FormSet.Tables.Add(MyClinetDBOperation.GetTransDetailsTable(OperationFrame.NowSelectTransID));
                }
                // Worked order: DestAddress moves to index 4, then ReceiptType to 4 pushes
                // DestAddress to 5, then TransMode to 4 gives TransMode, ReceiptType, DestAddress
                // at 4, 5, 6. Moving the two button columns to the front below shifts them to 6,
                // 7, 8.
                FormSet.Tables["LMS_TStorage_Info"].Columns["DestAddress"].SetOrdinal(4);
                FormSet.Tables["LMS_TStorage_Info"].Columns["ReceiptType"].SetOrdinal(4);
                FormSet.Tables["LMS_TStorage_Info"].Columns["TransMode"].SetOrdinal(4);
                // The button columns are plain string columns whose default value is the caption,
                // so the rows already in the tables take that caption.
                // StorageGridControl_DataBindingComplete turns them into buttons through
                // EditorType.
                DataColumn TransButtonColumns = new DataColumn();
                TransButtonColumns.ColumnName = "TransButton";
                TransButtonColumns.DataType = typeof(string);
                TransButtonColumns.DefaultValue = "整批装车";
                DataColumn SplitButtonColumns = new DataColumn();
                SplitButtonColumns.ColumnName = "SplitButton";
                SplitButtonColumns.DataType = typeof(string);
                SplitButtonColumns.DefaultValue = "货物拆分";
                DataColumn AcceptButtonColumns = new DataColumn();
                AcceptButtonColumns.ColumnName = "AcceptButton";
                AcceptButtonColumns.DataType = typeof(string);
                AcceptButtonColumns.DefaultValue = "配载接货";
                FormSet.Tables["LMS_Order_Info"].Columns.Add(AcceptButtonColumns);
                FormSet.Tables["LMS_TStorage_Info"].Columns.Add(TransButtonColumns);
                FormSet.Tables["LMS_TStorage_Info"].Columns.Add(SplitButtonColumns);
                FormSet.Tables["LMS_Order_Info"].Columns["AcceptButton"].SetOrdinal(0);
                // SplitButton is moved first and TransButton after it, leaving TransButton at 0
                // and SplitButton at 1.
                FormSet.Tables["LMS_TStorage_Info"].Columns["SplitButton"].SetOrdinal(0);
                FormSet.Tables["LMS_TStorage_Info"].Columns["TransButton"].SetOrdinal(0);
            }
            this.SetControlSuperTitle();
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now,
                                                   OperationFrame.Operator,
                                                   OperationFrame.OperatorID,
                                                   OperationFrame.OperatorDepatID,
                                                   OperationFrame.OperatiorPostID,
                                                   OperationFrame.NetWorkName,
                                                   OperationFrame.NetWorkID,
                                                   this.Text,
                                                   string.Empty);
                CreateOperationLog = false;
            }
            // The finished set replaces the field only here, after every table, relation and
            // column is in place.
            this.FormSet = FormSet;
        }
        /// <summary>
        /// Sets the tooltips on the five vehicle tabs, each describing its transport type. This
        /// runs on every load.
        /// </summary>
        void SetControlSuperTitle()
        {
            base.SetSuperTooltip(SpecialTabItem, "专线车辆", "专线运输就是直达运输，是说某个城市到另一城市的直达运输", null, null, null);
            base.SetSuperTooltip(EntrepotTabItem, "中转车辆", "指由于目的地距离较远或无法直接到达，必须通过一个或多个地点完成运送到目的地", null, null, null);
            base.SetSuperTooltip(DirectTabItem, "直送车辆", "直送式客户的基本条件是其需求量接近于或大于可用车辆的额定重量，需专门派一辆或多辆车一次<font color='red'>接货</font>后再派送", null, null, null);
            base.SetSuperTooltip(SendTabItem, "派送车辆", "指依据客户所发出货物运送到第三方或是指定的地点", null, null, null);
            base.SetSuperTooltip(AcceptTabItem, "接货车辆", "指依据客户所发出电话订单要求,根据指定地点及时间进行接货", null, null, null);
        }
        /// <summary>
        /// On success it resets the details caption, rebuilds the top grid for the current bottom
        /// tab and binds the vehicle grid for the remembered tab. It also refreshes tab counts and
        /// the details grid, and re-enables the send and batch buttons. A successful batch load
        /// leaves the batch button disabled until this point. The spinner is stopped whether or not
        /// the load failed.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                (this.TransDetailsGridControl.PrimaryGrid.Caption as GridTextRow).Text = "请选择车辆";
                GridTabStrip_SelectedTabChanged(null, null);
                vGridOperation.EnableGridFiltering(this.StorageGridControl.PrimaryGrid);
                // Dedicated-line vehicles are bound first. With no such rows, an empty clone is
                // bound so the grid keeps its columns but shows no rows.
                DataRow[] SelectSpecialTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='专线'");
                if (SelectSpecialTransData.Length > 0)
                {
                    this.TransCarGridControl.PrimaryGrid.DataSource = SelectSpecialTransData.CopyToDataTable();
                    this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                }
                else
                {
                    this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                }
                // Both filter boxes are cleared because the top grid was just rebound to the
                // unfiltered view of its tab.
                CheckDescCargoBoxItem.Checked = false;
                CheckSendCargoBoxItem.Checked = false;
                // Reselects the tab chosen before the reload, or the dedicated-line tab on the
                // first load.
                if (NowSuperTabItem != null)
                {
                    TransTabStrip.SelectedTab = NowSuperTabItem;
                }
                else
                {
                    TransTabStrip.SelectedTab = SpecialTabItem;
                }
                SetTransTabCount();
                // Called directly so the vehicle grid matches the selected tab after this reload,
                // whether or not setting SelectedTab raised the event.
                TransTabStrip_SelectedTabChanged(null, null);
                vGridOperation.CloseGridSelect(this.TransCarGridControl.PrimaryGrid);
                // Rebinds the details grid from whatever details table the new set holds. When
                // there is none, the handler does nothing.
                TransDetailsTabStrip_SelectedTabChanged(null, null);
                TransCarButtonItem.Enabled = true;
                BatchTransButtonItem.Enabled = true;
            }
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Counts the vehicles of each transport type in the full vehicle table and writes the
        /// count into the tab text. For example, 3 rows with TransType 中转 give 中转车辆(3) with the 3
        /// in red, and 0 rows give back the plain label.
        /// </summary>
        private void SetTransTabCount()
        {
            int SpecialCount = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='专线'").Length;
            int EntrepotCount = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='中转'").Length;
            int DirectCount = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='直送'").Length;
            int SendCount = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='派送'").Length;
            int AcceptCount = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='接货'").Length;
            string CountString = "{0}车辆(<font color='red'>{1}</font>)";
            if (SpecialCount > 0)
            {
                TransTabStrip.Tabs["SpecialTabItem"].Text = string.Format(CountString,"专线",SpecialCount);
            }
            else
            {
                TransTabStrip.Tabs["SpecialTabItem"].Text = "专线车辆";
            }
            if (EntrepotCount > 0)
            {
                TransTabStrip.Tabs["EntrepotTabItem"].Text = string.Format(CountString, "中转",EntrepotCount);
            }
            else
            {
                TransTabStrip.Tabs["EntrepotTabItem"].Text = "中转车辆";
            }
            if (DirectCount > 0)
            {
                TransTabStrip.Tabs["DirectTabItem"].Text = string.Format(CountString, "直送", DirectCount);
            }
            else
            {
                TransTabStrip.Tabs["DirectTabItem"].Text = "直送车辆";
            }
            if (SendCount > 0)
            {
                TransTabStrip.Tabs["SendTabItem"].Text = string.Format(CountString, "派送", SendCount);
            }
            else
            {
                TransTabStrip.Tabs["SendTabItem"].Text = "派送车辆";
            }
            if (AcceptCount > 0)
            {
                TransTabStrip.Tabs["AcceptTabItem"].Text = string.Format(CountString, "接货", AcceptCount);
            }
            else
            {
                TransTabStrip.Tabs["AcceptTabItem"].Text = "接货车辆";
            }
        }

        /// <summary>
        /// Opens the vehicle creation dialog modally and disposes it. No reload follows, so a new
        /// vehicle shows up only after the next load.
        /// </summary>
        private void CreateTransButtonItem_Click(object sender, EventArgs e)
        {
            CreateTransferForm FormInstance = new CreateTransferForm();
            FormInstance.StartPosition = FormStartPosition.CenterScreen;
            FormInstance.ShowDialog();
            FormInstance.Dispose();
        }

        /// <summary>
        /// Needs a chosen vehicle. If its details table has no rows, the user must confirm sending
        /// an empty vehicle first. It then opens the expenses dialog for that vehicle ID, and no
        /// reload follows.
        /// </summary>
        private void TransCarButtonItem_Click(object sender, EventArgs e)
        {
            if (OperationFrame.NowSelectTransID == 0)
            {
                ShowMessageBox.ShowErrBox("请选择需要发运的车辆!", "提示", MessageBoxButtons.OK);
                return;
            }
            // The details table exists here only after a vehicle click has fetched it, or a load
            // made after one.
            if (FormSet.Tables["LMS_TransferDetails_Info"].Rows.Count == 0)
            {
                DialogResult ShowResult = ShowMessageBox.ShowInfoBox("注意!当前车辆未装载货物,您确认发车吗?", "提示", MessageBoxButtons.YesNo);
                if (ShowResult == DialogResult.No)
                {
                    return;
                }
            }
            EnabledTransExpenses FormInstance = new EnabledTransExpenses(OperationFrame.NowSelectTransID);
            FormInstance.StartPosition = FormStartPosition.CenterScreen;
            FormInstance.ShowDialog();
            FormInstance.Dispose();
        }

        /// <summary>
        /// Rebinds the top grid for the selected bottom tab. The source is cleared and the columns
        /// removed first, so columns from the previous view do not carry over, and
        /// StorageGridControl_DataBindingComplete sets them up again. BeginUpdate and EndUpdate
        /// bracket the rebuild.
        /// </summary>
        private void GridTabStrip_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            FormProgressItem.IsRunning = true;
            this.StorageGridControl.BeginUpdate();
            StorageGridControl.PrimaryGrid.ShowTreeButtons = false;
            StorageGridControl.PrimaryGrid.ShowTreeLines = false;
            StorageGridControl.PrimaryGrid.DataSource = null;
            StorageGridControl.PrimaryGrid.DataMember = null;
            StorageGridControl.PrimaryGrid.Columns.Clear();
            switch (GridTabStrip.SelectedTab.Name)
            {
                case "StorageTabItem":
                    this.StorageGridControl.PrimaryGrid.Footer.Visible = true;
                    vGridOperation.EnableGridFiltering(this.StorageGridControl.PrimaryGrid);
                    this.StorageGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_TStorage_Info"];
                    this.StorageGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
                    break;
                case "OrderTabItem":
                    this.StorageGridControl.PrimaryGrid.Footer.Visible = false;
                    vGridOperation.CloseGridFiltering(this.StorageGridControl.PrimaryGrid);
                    // ToTable with distinct true keeps one row per order number. For example, six
                    // stock rows over orders A, A, B, C, C, C give the three rows A, B, C. It
                    // reads through DefaultView, so any row filter or sort on that view applies.
                    DataTable DataItem = FormSet.Tables["LMS_TStorage_Info"].DefaultView.ToTable(true, new string[] { "OrderNo" });
                    DataItem.TableName = "OrderTable";
                    DataSet FilterDataset = new DataSet();
                    FilterDataset.Tables.Add(DataItem);
                    // A copy is added because a DataTable can belong to only one DataSet, and the
                    // stock table already belongs to FormSet.
                    FilterDataset.Tables.Add(FormSet.Tables["LMS_TStorage_Info"].Copy());
                    // The relation without constraints links each order number to its stock rows,
                    // which the grid shows as child rows.
                    FilterDataset.Relations.Add("OrderNoRelation", FilterDataset.Tables["OrderTable"].Columns["OrderNo"], FilterDataset.Tables["LMS_TStorage_Info"].Columns["OrderNo"], false);
                    this.StorageGridControl.PrimaryGrid.DataSource = FilterDataset;
                    this.StorageGridControl.PrimaryGrid.DataMember = "OrderTable";
                    break;
                case "DispatchTabItem":
                    // The clone keeps the order schema without rows. A DispatchButton column is
                    // added in first place, and only orders reached through the chosen vehicle's
                    // dispatch rows are imported. For example, vehicle 7 with dispatch rows for
                    // orders 12 and 15 imports those two order rows. With no vehicle chosen, the
                    // filter is TransID=0.
                    DataTable LMS_DispatchOrder_Info = FormSet.Tables["LMS_DispatchOrder_Info"].Clone();
                    LMS_DispatchOrder_Info.TableName = "LMS_DispatchOrder_Info";
                    DataColumn DispatchButtonColumn = new DataColumn();
                    DispatchButtonColumn.ColumnName = "DispatchButton";
                    DispatchButtonColumn.DataType = typeof(string);
                    DispatchButtonColumn.DefaultValue = "配载订单";
                    LMS_DispatchOrder_Info.Columns.Add(DispatchButtonColumn);
                    LMS_DispatchOrder_Info.Columns["DispatchButton"].SetOrdinal(0);
                    DataRow[] SelectDispatch = FormSet.Tables["LMS_Dispatch_Info"].Select("TransID=" + OperationFrame.NowSelectTransID);
                    foreach (DataRow DR in SelectDispatch)
                    {
                        DataRow[] SelectDispatchOrderRow = DR.GetChildRows(DispatchRelation);
                        for (int i = 0; i < SelectDispatchOrderRow.Length; i++)
                        {
                            LMS_DispatchOrder_Info.ImportRow(SelectDispatchOrderRow[i]);
                        }
                    }
                    this.StorageGridControl.PrimaryGrid.DataSource = LMS_DispatchOrder_Info;
                    this.StorageGridControl.PrimaryGrid.DataMember = "LMS_DispatchOrder_Info";
                    break;
                case "OrderAcceptTabItem":
                    this.StorageGridControl.PrimaryGrid.Footer.Visible = true;
                    vGridOperation.EnableGridFiltering(this.StorageGridControl.PrimaryGrid);
                    this.StorageGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Order_Info"];
                    this.StorageGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
                    break;
            }
            this.StorageGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Binds the vehicle grid to the vehicles of the selected tab's transport type, and the
        /// default branch covers the pickup tab. With no matching rows, an empty clone keeps the
        /// columns. The tab is remembered for reloads. Any exception is ignored, leaving the
        /// previous binding in place.
        /// </summary>
        private void TransTabStrip_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            try
            {
                DataRow[] SelectTransData = null;
                NowSuperTabItem = this.TransTabStrip.SelectedTab;
                switch (this.TransTabStrip.SelectedTab.Name)
                {
                    case "SpecialTabItem":
                        SelectTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='专线'");
                        if (SelectTransData.Length > 0)
                        {
                            // CopyToDataTable builds a separate table, so the row kept in
                            // SelectTransValue on a click belongs to this copy, not to FormSet.
                            this.TransCarGridControl.PrimaryGrid.DataSource = SelectTransData.CopyToDataTable();
                            this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                        }
                        else
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                        }
                        break;
                    case "EntrepotTabItem":
                        SelectTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='中转'");
                        if (SelectTransData.Length > 0)
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = SelectTransData.CopyToDataTable();
                            this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                        }
                        else
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                        }
                        break;
                    case "DirectTabItem":
                        SelectTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='直送'");
                        if (SelectTransData.Length > 0)
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = SelectTransData.CopyToDataTable();
                            this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                        }
                        else
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                        }
                        break;
                    case "SendTabItem":
                        SelectTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='派送'");
                        if (SelectTransData.Length > 0)
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = SelectTransData.CopyToDataTable();
                            this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                        }
                        else
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                        }
                        break;
                    default:
                        SelectTransData = FormSet.Tables["LMS_Transfer_Info"].Select("TransType='接货'");
                        if (SelectTransData.Length > 0)
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = SelectTransData.CopyToDataTable();
                            this.TransCarGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                        }
                        else
                        {
                            this.TransCarGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Transfer_Info"].Clone();
                        }
                        break;
                }
            }
            catch { }
        }

        private void EditTransButtonItem_Click(object sender, EventArgs e)
        {
            GridRow CurrentSelectRow = (GridRow)this.TransCarGridControl.PrimaryGrid.ActiveRow;
            CreateTransferForm FormInstance = new CreateTransferForm();
            FormInstance.StartPosition = FormStartPosition.CenterScreen;
            FormInstance.ShowDialog();
            FormInstance.Dispose();
        }

        /// <summary>
        /// The two boxes act as a pair, and checking one clears the other. A checked arrival box
        /// shows goods bound for this outlet, and unchecking it brings back the normal tab view.
        /// </summary>
        private void CheckDescCargoBoxItem_Click(object sender, EventArgs e)
        {
            if (CheckSendCargoBoxItem.Checked)
            {
                CheckSendCargoBoxItem.Checked = false;
            }
            if (CheckDescCargoBoxItem.Checked)
            {
                CheckCargoDetails(true);
            }
            else
            {
                CheckCargoDetails(null);
            }
        }

        /// <summary>
        /// A checked send box shows goods sent from this outlet, and unchecking it brings back the
        /// normal tab view.
        /// </summary>
        private void CheckSendCargoBoxItem_Click(object sender, EventArgs e)
        {
            if (CheckDescCargoBoxItem.Checked)
            {
                CheckDescCargoBoxItem.Checked = false;
            }
            if (CheckSendCargoBoxItem.Checked)
            {
                CheckCargoDetails(false);
            }
            else
            {
                CheckCargoDetails(null);
            }
        }
        /// <summary>
        /// With true, it shows stock rows whose DestNetWorkID equals this outlet's name; with
        /// false, rows whose SendNetWorkID does; with null, it rebuilds the current tab. The filter
        /// always reads the full stock table, whatever tab is open, and the DataMember
        /// LMS_TStorage_Info triggers the stock column setup.
        /// </summary>
        void CheckCargoDetails(bool? DescValue)
        {
            FormProgressItem.IsRunning = true;
            if (DescValue != null)
            {
                this.StorageGridControl.BeginUpdate();
                StorageGridControl.PrimaryGrid.ShowTreeButtons = false;
                StorageGridControl.PrimaryGrid.ShowTreeLines = false;
                StorageGridControl.PrimaryGrid.DataSource = null;
                StorageGridControl.PrimaryGrid.Columns.Clear();
                DataTable SelectTable = FormSet.Tables["LMS_TStorage_Info"].Clone();
                // Single quotes are doubled so a quote cannot end the filter literal. For example,
                // a name A'B becomes A''B, and a null name becomes an empty string.
                string NetWorkFilter = (OperationFrame.NetWorkName ?? string.Empty).Replace("'", "''");
                if ((bool)DescValue)
                {
                    DataRow[] DR = FormSet.Tables["LMS_TStorage_Info"].Select("DestNetWorkID='" + NetWorkFilter + "'");
                    // With no match, the empty clone stays bound, so the grid shows its headers
                    // and no rows.
                    if (DR.Length > 0)
                    {
                        SelectTable = DR.CopyToDataTable();
                        SelectTable.TableName = "LMS_TStorage_Info";
                    }
                }
                else
                {
                    DataRow[] DR = FormSet.Tables["LMS_TStorage_Info"].Select("SendNetWorkID='" + NetWorkFilter + "'");
                    if (DR.Length > 0)
                    {
                        SelectTable = DR.CopyToDataTable();
                        SelectTable.TableName = "LMS_TStorage_Info";
                    }
                }
                this.StorageGridControl.PrimaryGrid.DataSource = SelectTable;
                this.StorageGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
                this.StorageGridControl.EndUpdate();
            }
            else
            {
                GridTabStrip_SelectedTabChanged(null, null);
            }
            FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// Cancels the chosen vehicle's dispatch. The button is disabled at once, and the
        /// confirmation and the database call run on a pool thread. A null result means success: an
        /// update notice is sent through ClinetSocket, the button is re-enabled and the screen
        /// reloads. A non-null result is shown as a message.
        /// </summary>
        private void CancelTransButtonItem_Click(object sender, EventArgs e)
        {
            this.CancelTransButtonItem.Enabled = false;
            string CallBack = null;
            if (OperationFrame.NowSelectTransID == 0)
            {
                ShowMessageBox.ShowErrBox("请选择需要发运的车辆!", "提示", MessageBoxButtons.OK);
                this.CancelTransButtonItem.Enabled = true;
                return;
            }
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(
                CancelTransThread =>
                {
                    DialogResult ShowResult = ShowMessageBox.ShowInfoBox("您确认取消该车辆发运吗?", "提示", MessageBoxButtons.YesNo);
                    if (ShowResult == DialogResult.Yes)
                    {
                        // The shared ID is read when the pool job runs, after the user has
                        // answered the confirmation.
                        CallBack = MyClinetDBOperation.CloseTransCar(OperationFrame.NowSelectTransID);
                        if (CallBack == null)
                        {
                            ClinetSocket ServerSocket = new ClinetSocket();
                            // Sends NetCommand.Updateserver with the text naming
                            // TransTrackingForm, and only after CloseTransCar returned null.
                            ServerSocket.ConnectSocket(NetCommand.Updateserver, "UPDATE,TransTrackingForm");
                            this.BeginInvoke(new Action(() =>
                                {
                                    CancelTransButtonItem.Enabled = true;
                                    this.RunLoadWork();
                                }));
                        }
                        else
                        {
                            ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                            this.BeginInvoke(new Action(()=>{
                                CancelTransButtonItem.Enabled = true;
                            }));
                        }
                    }
                    else
                    {
                        // When the user answers No, the button and spinner are restored without
                        // touching the database.
                        this.BeginInvoke(new Action(() =>
                            {
                                CancelTransButtonItem.Enabled = true;
                                FormProgressItem.IsRunning = false;
                            }));
                    }
                }));
        }

        /// <summary>
        /// Rebuilds the details grid from a copy of the details table, and does nothing while that
        /// table is absent. A BackTransButton column whose default is the cancel caption is put
        /// first. The rows are split by ArrivalStatus according to the selected details tab.
        /// </summary>
        private void TransDetailsTabStrip_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            if (FormSet.Tables["LMS_TransferDetails_Info"] != null)
            {
                DataTable Items = FormSet.Tables["LMS_TransferDetails_Info"].Copy();
                string SelectValue = string.Empty;
                DataColumn TransButtonColumn = new DataColumn();
                TransButtonColumn.ColumnName = "BackTransButton";
                TransButtonColumn.DefaultValue = "取消配载";
                DataRow[] DR = null;
                Items.Columns.Add(TransButtonColumn);
                Items.Columns["BackTransButton"].SetOrdinal(0);
                DataTable TransDataSource = Items.Clone();
                this.TransDetailsGridControl.BeginUpdate();
                this.TransDetailsGridControl.PrimaryGrid.DataSource = null;
                switch (this.TransDetailsTabStrip.SelectedTab.Name)
                {
                    case "FittingTabItem":
                        // The fitting tab shows rows whose status is 已配载 or 等待派送, compared by the
                        // enum values cast to int.
                        SelectValue = string.Format("ArrivalStatus={0} OR ArrivalStatus={1}",
                            (int)ClinetDBOperation.TransArriveStatus.已配载,
                            (int)ClinetDBOperation.TransArriveStatus.等待派送);
                        DR = Items.Select(SelectValue);
                        if (DR.Length > 0)
                        {
                            TransDataSource = DR.CopyToDataTable();
                            TransDataSource.TableName = "LMS_TransferDetails_Info";
                        }
                        break;
                    case "CarAcceptTabItem":
                        SelectValue = string.Format("ArrivalStatus={0}",
                            (int)ClinetDBOperation.TransArriveStatus.已接货);
                        DR = Items.Select(SelectValue);
                        if (DR.Length > 0)
                        {
                            TransDataSource = DR.CopyToDataTable();
                            // This table name is what TransDetailsGridControl_DataBindingComplete
                            // checks to give accepted rows the cancel-accept editor.
                            TransDataSource.TableName = "LMS_OrderTransferDetails_Info";
                        }
                        break;
                }
                this.TransDetailsGridControl.PrimaryGrid.DataSource = TransDataSource;
                this.TransDetailsGridControl.PrimaryGrid.DataMember = TransDataSource.TableName;
                this.TransDetailsGridControl.EndUpdate();
                // Tab counts are updated after every rebind, from the full details table.
                SetTransDetailsValue();
            }
        }

        /// <summary>
        /// Counts rows in the full details table for each details tab and writes the count into the
        /// tab text. For example, 4 rows loaded or waiting and 0 accepted give 配载信息(4) and the
        /// plain 接货信息. The refresh repaints the strip so the new text shows.
        /// </summary>
        private void SetTransDetailsValue()
        {
            string SelectValue = string.Format("ArrivalStatus={0} OR ArrivalStatus={1}",
                        (int)ClinetDBOperation.TransArriveStatus.已配载,
                        (int)ClinetDBOperation.TransArriveStatus.等待派送);
            int FittingStatus = FormSet.Tables["LMS_TransferDetails_Info"].Select(SelectValue).Length;
            int AcceptStatus = FormSet.Tables["LMS_TransferDetails_Info"].Select(string.Format("ArrivalStatus={0}",
                            (int)ClinetDBOperation.TransArriveStatus.已接货)).Length;
            if (FittingStatus > 0)
            {
                this.FittingTabItem.Text = string.Format("配载信息(<font color='red'>{0}</font>)",FittingStatus);
            }
            else
            {
                this.FittingTabItem.Text = "配载信息";
            }
            if (AcceptStatus > 0)
            {
                this.CarAcceptTabItem.Text = string.Format("接货信息(<font color='red'>{0}</font>)", AcceptStatus);
            }
            else
            {
                this.CarAcceptTabItem.Text = "接货信息";
            }
            this.TransDetailsTabStrip.Refresh();
        }
        /// <summary>
        /// Loads the selected top-grid rows onto the chosen vehicle, in a way that depends on the
        /// bottom tab. The button is disabled while working. On success a reload follows, and
        /// LoadWorkerCompleted enables the button again; on failure the returned message is shown
        /// and the button is restored. With nothing selected, both button and spinner are restored
        /// at once.
        /// </summary>
        private void BatchTransButtonItem_Click(object sender, EventArgs e)
        {
            string CallBack = null;
            List<int> RowID = new List<int>();
            this.BatchTransButtonItem.Enabled = false;
            this.FormProgressItem.IsRunning = true;
            List<DataRow> SelectRowValue = new List<DataRow>();
            foreach (GridRow item in StorageGridControl.PrimaryGrid.SelectedRows)
            {
                SelectRowValue.Add(((DataRowView)item.DataItem).Row);
            }
            if (SelectRowValue.Count > 0)
            {
                switch (GridTabStrip.SelectedTab.Name)
                {
                    case "StorageTabItem":
                        // On the stock tab, the selected rows are stock rows, so their IDs are
                        // passed to CargosLoading as they are.
                        RowID = SelectRowValue.Select(dbs => (int)dbs["ID"]).ToList();
                        ThreadPool.QueueUserWorkItem(new WaitCallback(
                             CargoLoadingThread =>
                             {
                                 CallBack = MyClinetDBOperation.CargosLoading(OperationFrame.NowSelectTransID, RowID.ToArray(), OperationFrame.NetWorkID);
                                 if (CallBack == null)
                                 {
                                     this.BeginInvoke(new Action(() =>
                                     {
                                         FormProgressItem.IsRunning = false;
                                         this.RunLoadWork();
                                     }));
                                 }
                                 else
                                 {
                                     ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                                     this.BeginInvoke(new Action(() =>
                                     {
                                         this.BatchTransButtonItem.Enabled = true;
                                         this.FormProgressItem.IsRunning = false;
                                     }));
                                 }
                             }));
                        break;
                    case "DispatchTabItem":
                        RowID = new List<int>();
                        for (int i = 0; i < SelectRowValue.Count; i++)
                        {
                            // On the dispatch tab, the selected rows are orders, so each order ID
                            // is mapped to all stock rows of that order. For example, order 12
                            // with stock rows 40 and 41 and order 15 with row 43 give [40, 41,
                            // 43].
                            DataRow[] DR = FormSet.Tables["LMS_TStorage_Info"].Select("OrderID=" + SelectRowValue[i]["ID"]);
                            RowID.AddRange(DR.Select(dbs => (int)dbs["ID"]).ToList());
                        }
                        if (RowID.Count > 0)
                        {
                            ThreadPool.QueueUserWorkItem(new WaitCallback(
                                 CargoLoadingThread =>
                                 {
                                     CallBack = MyClinetDBOperation.CargosLoading(OperationFrame.NowSelectTransID, RowID.ToArray(), OperationFrame.NetWorkID);
                                     if (CallBack == null)
                                     {
                                         this.BeginInvoke(new Action(() =>
                                         {
                                             FormProgressItem.IsRunning = false;
                                             this.RunLoadWork();
                                         }));
                                     }
                                     else
                                     {
                                         ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                                         this.BeginInvoke(new Action(() =>
                                         {
                                             this.BatchTransButtonItem.Enabled = true;
                                             this.FormProgressItem.IsRunning = false;
                                         }));
                                     }
                                 }));
                        }
                        break;
                    case "OrderAcceptTabItem":
                        // On the pickup tab, the order IDs themselves go to AcceptOrderLoading.
                        RowID = SelectRowValue.Select(dbs => (int)dbs["ID"]).ToList();
                        ThreadPool.QueueUserWorkItem(new WaitCallback(
                             CargoLoadingThread =>
                             {
                                 CallBack = MyClinetDBOperation.AcceptOrderLoading(OperationFrame.NowSelectTransID, RowID.ToArray(), OperationFrame.NetWorkID);
                                 if (CallBack == null)
                                 {
                                     this.BeginInvoke(new Action(() =>
                                     {
                                         FormProgressItem.IsRunning = false;
                                         this.RunLoadWork();
                                     }));
                                 }
                                 else
                                 {
                                     ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                                     this.BeginInvoke(new Action(() =>
                                     {
                                         this.BatchTransButtonItem.Enabled = true;
                                         this.FormProgressItem.IsRunning = false;
                                     }));
                                 }
                             }));
                        break;
                }
            }
            else
            {
                this.BatchTransButtonItem.Enabled = true;
                this.FormProgressItem.IsRunning = false;
            }
        }


        /// <summary>
        /// Changing the start date reloads the screen, unless the spinner is running. The guard
        /// also covers the defaults set in the constructor and changes made during a load.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }

        /// <summary>
        /// Same guard for the end date, which is read as the upper bound of the stock query.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }

        /// <summary>
        /// Opens the edit dialog only when a vehicle is chosen, passing its shared ID. No reload
        /// follows.
        /// </summary>
        private void EditTransButtonItem_Click_1(object sender, EventArgs e)
        {
            if (OperationFrame.NowSelectTransID > 0)
            {
                EditTransferForm FormInstance = new EditTransferForm(OperationFrame.NowSelectTransID);
                FormInstance.StartPosition = FormStartPosition.CenterScreen;
                FormInstance.ShowDialog();
                FormInstance.Dispose();
            }
        }
    }
}
