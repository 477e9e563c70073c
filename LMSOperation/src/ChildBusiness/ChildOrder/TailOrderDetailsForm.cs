/*
 * Shows carrier orders whose receipt date falls in a chosen range in a paged master grid, and
 * shows the transport log of the clicked order in a detail grid below it. LoadDoWork fetches the
 * orders and their logs into a new DataSet, swaps each numeric log type for its label, and
 * publishes the result in Formset. LoadWorkerCompleted then binds the first page through
 * GeneralPageCheck and empties the detail grid. Clicking an order filters Formset's log table into
 * the detail grid, and the page buttons rebind through MaxPageCountBox's ValueChanged handler.
 * OrderNo and SelectOrderTable keep a looked-up order across reloads until the number box is
 * cleared, while FormProgressItem.IsRunning stops date changes from starting a second load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.vControlsMenu;
using LorvaBex.vControl.Operation;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class.ChildControl;
using LMS.Operation.ChildTransfer;
using LMS.Data.Operation;
using LorvaBex.Code.vData;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBusiness.ChildOrder
{
    /// <summary>
    /// 
    /// [模块名：订单管理]
    /// [功能: 承运单跟踪]
    /// 
    /// </summary>
    public class TailOrderDetailsForm : LorvaBexSoftForm
    {
        #region 变量
        /// <summary>
        /// Result of the latest finished load, holding the LMS_Order_Info and LMS_TransLog_Info
        /// tables. The cell-click, paging and text-clear handlers all read it.
        /// </summary>
        private DataSet Formset = null;
        /// <summary>
        /// Grid helper that applies filtering, selection and alignment settings to both grids after
        /// they bind.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Builds the order grid's context menu, whose item clicks go to MenuStripClick.
        /// </summary>
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Replaced with a new instance at the start of each load.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation = null;
        /// <summary>
        /// Order table from the latest number lookup. While it is non-null, GeneralPageCheck pages
        /// this table instead of the date-range table. Only OrderNoBox_TextChanged clears it.
        /// </summary>
        private DataTable SelectOrderTable = null;
        /// <summary>
        /// Trimmed number from the last Enter in OrderNoBox, or null when no lookup is active.
        /// </summary>
        private string OrderNo=null;
        /// <summary>
        /// The operation log is written once per form instance, on the first load that reaches that
        /// step. Later reloads from date changes or lookups skip it.
        /// </summary>
        private Boolean CreateOperationLog = true;
        #endregion

        #region 窗口的加载事件
        /// <summary>
        /// 窗体初始化
        /// </summary>
        public TailOrderDetailsForm()
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();
            // The window title is looked up by the form's Name. The operation log entry records
            // this title.
            this.Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[this.Name];
            // Puts the looked-up title into the header label as well.
            Class.FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // A mouse press on any order cell refills the detail grid, so the click itself selects
            // the log to view.
            TailOrderGridControl.CellMouseDown += OrderGridControl_CellMouseDown;
            TailOrderGridControl.DataBindingComplete += OrderGridControl_DataBindingComplete;
            // Both binding handlers set up columns after each rebind, because each rebind can
            // rebuild the grid's columns.
            TailDetailsGridControl.DataBindingComplete += TailDetailsGridControl_DataBindingComplete;
            TailDetailsGridControl.CellDoubleClick += TailDetailsGridControl_CellDoubleClick;
            // Setting IsRunning before the two date assignments below keeps their ValueChanged
            // handlers from starting a load before the first one. LoadWorkerCompleted clears it.
            FormProgressItem.IsRunning = true;
            // The default range runs from 30 days ago to now.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        /// <summary>
        /// Opens the tracking dialog for the double-clicked log row and waits until it closes.
        /// </summary>
        private void TailDetailsGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            GridRow Row = e.GridCell.GridRow;
            if (Row != null)
            {
                // The ID cell must hold an int. It picks the log entry the dialog opens on.
                CreateCarrierTackForm mCreateCarrierTackForm = new CreateCarrierTackForm((int)Row["ID"].Value);
                mCreateCarrierTackForm.StartPosition = FormStartPosition.CenterScreen;
                mCreateCarrierTackForm.ShowDialog();
                // The dialog is modal, so it can be disposed as soon as ShowDialog returns.
                mCreateCarrierTackForm.Dispose();
            }
        }

        /// <summary>
        /// Sets up the detail grid after each rebind. Clone keeps the columns of an empty result,
        /// so the column names set here exist for empty and filled results alike.
        /// </summary>
        private void TailDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["OrderID"].Visible = false;
            e.GridPanel.Columns["OrderNo"].HeaderText = "承运编号";
            e.GridPanel.Columns["OrderNo"].Width = 200;
            // TransTime is shown with the same workday label editor as the order grid's date
            // columns.
            e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["TransTime"].HeaderText = "记录时间";
            e.GridPanel.Columns["TransLog"].HeaderText = "发运记录";
            e.GridPanel.Columns["TransLog"].Width = 600;
            e.GridPanel.Columns["TransLogType"].HeaderText = "记录类型";
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                // Activates the first row so a row is current right after binding.
                GridContainer Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(Row);
            }
        }

        /// <summary>
        /// Sets up the order grid after each bind or page change by hiding key and timestamp
        /// columns and giving the shipper and receiver columns Chinese headers.
        /// </summary>
        private void OrderGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            Class.PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
            e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
            e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
            e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
            e.GridPanel.Columns["CustomerID"].Visible = false;
            e.GridPanel.Columns["ReceiverID"].Visible = false;
            e.GridPanel.Columns["OrderNo"].Width = 200;
            e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
            e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
            e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
            e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            // Header values come from the OutOrder table setting.
            Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutOrder);
            // Counterpart of the SaveMenuStripHead call in MenuStripClick, applied each time the
            // grid binds again.
            Class.MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Each item in this menu goes to MenuStripClick, which shows or hides the column named
            // after the item.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                // Activates the first order row once binding finishes.
                GridContainer Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(Row);
            }
        }

        /// <summary>
        /// Filters the log table held in memory rather than querying again, so the detail grid
        /// shows the logs as of the last load. For example, clicking the row with ID 15 selects
        /// rows where OrderID=15.
        /// </summary>
        private void OrderGridControl_CellMouseDown(object sender, GridCellMouseEventArgs e)
        {
            // Every order row must carry an int ID column.
            int OrderID = (int)e.GridCell.GridRow["ID"].Value;
            // OrderID is an int, so the filter expression needs no quoting.
            DataRow[] Rows = Formset.Tables["LMS_TransLog_Info"].Select("OrderID=" + OrderID);
            // If the clicked order has no log rows, the detail grid is bound to an empty copy.
            TailDetailsGridControl.PrimaryGrid.DataSource = Rows.Length > 0 ? Rows.CopyToDataTable() : Formset.Tables["LMS_TransLog_Info"].Clone();
        }

        /// <summary>
        /// Toggles one order-grid column through its context menu item and then saves the header
        /// layout.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem Item = sender as ToolStripMenuItem;
            if (Item != null)
            {
                // Flips the check mark, which is the same as Item.Checked = !Item.Checked. The new
                // state then decides the column's visibility.
                if (!Item.Checked)
                    Item.Checked = true;
                else Item.Checked = false;
                // The menu item's Name must match a column name in the order grid.
                TailOrderGridControl.PrimaryGrid.Columns[Item.Name].Visible = Item.Checked;
            }
            // Saves the column visibility whether or not the sender was a menu item.
            Class.MenuStripOperation.SaveMenuStripHead(TailOrderGridControl.PrimaryGrid);
        }
        #endregion

        #region 页面加载方法块
        /// <summary>
        /// 加载首次执行任务
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //加载让用户看到的数据
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            // The data set is rebuilt on every load, so the tables from earlier loads are dropped.
            DataSet Formset = new DataSet();
            // The order query below is limited to the current NetWorkID and to the STimeInput
            // through ETimeInput dates.
            MyClinetDBOperation = new ClinetDBOperation();
            // The returned table must be named LMS_Order_Info, because every later read uses that
            // name.
            Formset.Tables.Add(MyClinetDBOperation.GetReplaceOrderTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID, ClinetDBOperation.TOrderType.所有托运单, STimeInput.Value, ETimeInput.Value));
            // Moves SignStatus to the third column, at zero-based position 2, before the grid
            // binds.
            Formset.Tables["LMS_Order_Info"].Columns["SignStatus"].SetOrdinal(2);
            // Fetches logs for every order in the date range, keyed by each row's ID column.
            DataTable ReplaceTable = MyClinetDBOperation.GetTransLog(Formset.Tables["LMS_Order_Info"].Select(), "ID");
            // After an order number is entered, that order is fetched by number alone. This lets
            // an order outside this branch or the date range be shown, and its log is merged into
            // the range's logs.
            if (OrderNo != null)
            {
                // The lookup runs again on every reload while OrderNo is set, so SelectOrderTable
                // always matches the latest load.
                SelectOrderTable = MyClinetDBOperation.GetOrderNoTable(OrderNo);
                // Merge adds the looked-up order's log rows to the range's log table, so the
                // cell-click filter by OrderID also finds them.
                DataTable OtherOrderTransLog = MyClinetDBOperation.GetTransLog(OrderNo);
                ReplaceTable.Merge(OtherOrderTransLog);
            }
            // Builds a lookup table for log type codes: 1 is a system log and 0 is a query log.
            DataTable DTable = new DataTable();
            // The relation below finds this table by the name set here.
            DTable.TableName = "TransLogType";
            DTable.Columns.Add("ID", typeof(int));
            DTable.Columns.Add("TransLogType", typeof(string));
            DataRow Row = DTable.NewRow();
            Row["ID"] = 1;
            Row["TransLogType"] = "系统日志";
            DTable.Rows.Add(Row);
            Row = DTable.NewRow();
            Row["ID"] = 0;
            Row["TransLogType"] = "查询日志";
            DTable.Rows.Add(Row);

            // Both tables must belong to one DataSet before a DataRelation can join them.
            DataSet LogSet = new DataSet();
            LogSet.Tables.Add(ReplaceTable);
            LogSet.Tables.Add(DTable);
            // Links each log's TransLogType code to the lookup table. The last argument, false,
            // creates no constraints, so a code missing from the lookup does not throw here.
            DataRelation Relation = LogSet.Relations.Add("vRelation", LogSet.Tables["LMS_TransLog_Info"].Columns["TransLogType"], LogSet.Tables["TransLogType"].Columns["ID"], false);
            // Swaps the numeric TransLogType code for its label through the relation above.
            ReplaceTable = DataTableOperation.ReplaceTableColumn(Relation, "TransLogType", "TransLogType");
            // OrderGridControl_CellMouseDown reads the log table by this name, so the name must
            // stay the same.
            ReplaceTable.TableName = "LMS_TransLog_Info";
            // Added to the local set, which is published only once the rest of the load is done.
            Formset.Tables.Add(ReplaceTable);
            if (CreateOperationLog == true)
            {
                // Records the time, the operator's identity, department and post, the network, and
                // the form title, with an empty detail string.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID,
              OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, String.Empty);
                CreateOperationLog = false;
            }
            // The field changes only after every table is built, so UI handlers that read Formset
            // see either the previous complete set or the new one.
            this.Formset = Formset;
        }

        /// <summary>
        /// 加载首次执行任务完毕
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a failed load the grids keep their previous contents. The progress flag is still
            // cleared below.
            if (e.Error == null)
            {
                // On a reload, the order list is rebuilt and the detail grid is emptied until an
                // order row is clicked.
                GeneralPageCheck();
                TailDetailsGridControl.BeginUpdate();
                TailDetailsGridControl.PrimaryGrid.DataSource = null;
                TailDetailsGridControl.PrimaryGrid.DataMember = null;
                TailDetailsGridControl.EndUpdate();
            }
            // Clearing the flag lets date changes start loads again.
            FormProgressItem.IsRunning = false;
        }
        #endregion

        #region 页面操作方块
        /// <summary>
        /// Rebinds the order grid to the page that MaxPageCountBox selects, taken from the lookup
        /// table or the date-range table.
        /// </summary>
        private void GeneralPageCheck()
        {
            // BeginUpdate and EndUpdate wrap the source swap so the grid redraws once.
            TailOrderGridControl.BeginUpdate();
            TailOrderGridControl.PrimaryGrid.DataSource = null;
            DataTable DTable = null;
            // Once an order number has been looked up, paging and reloads use that order's table
            // instead of the date-range table. This lasts for as long as SelectOrderTable is set.
            if (SelectOrderTable != null)
            {
                // Pages a copy, so the table from the lookup is left as it was.
                DTable = DataPageOperation(SelectOrderTable.Copy(), (int)MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            }
            else
            {
                // The date-range table is paged directly, not copied.
                DTable = DataPageOperation(Formset.Tables["LMS_Order_Info"], (int)MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            }
            TailOrderGridControl.PrimaryGrid.DataSource = DTable;
            // The order grid binds by this member name.
            TailOrderGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            TailOrderGridControl.EndUpdate();
        }

        /// <summary>
        /// Returns only the page at PageIndex of MaxCount rows, and only when the table holds more
        /// than MaxCount rows. Otherwise the whole table comes back and the pager panel's
        /// visibility is left unchanged.
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Paging starts only above MaxCount rows. With exactly MaxCount rows the table comes
            // back whole.
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // LastButtonX_Click jumps to this MaxValue. The designer sets MinValue to 1.
                MaxPageCountBox.MaxValue = PageCount;
                // Clamps the requested page to the last page. For example, a request for page 5
                // when there are 3 pages reads page 3.
                PageIndex = Math.Min(PageIndex, PageCount);
                // The label shows the total row count, the box's current value and the page count.
                this.PagePanex.Text = String.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }

        /// <summary>
        /// Each page button only changes the box value. The rebind happens in
        /// MaxPageCountBox_ValueChanged.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Moves one page forward from the value in the box.
            MaxPageCountBox.Value += 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // Moves one page back. The designer sets the box's MinValue to 1.
            MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // Goes to the first page, which the box shows as 1.
            MaxPageCountBox.Value = 1;
        }
        /// <summary>
        /// Each page change, from any of the four buttons or from typing in the box, rebinds the
        /// order grid.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Reads Formset, so it relies on a load having finished.
            GeneralPageCheck();
        }

        private void OrderNoBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with a non-blank number starts a lookup. The trimmed text becomes OrderNo
            // for every later load.
            if (e.KeyCode == Keys.Return && OrderNoBox.Text.Trim().Length > 0)
            {
                this.OrderNo = OrderNoBox.Text.Trim();
                // Runs a full reload, which fetches this order by number alongside the date range.
                RunLoadWork();
            }
        }

        private void OrderNoBox_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box rebinds the full, unpaged order table and ends the lookup, so later
            // loads list the date range again.
            if (OrderNoBox.Text.Trim().Length == 0)
            {
                // Clearing both fields makes the next load and the next GeneralPageCheck call use
                // the date-range table again.
                OrderNo = null;
                SelectOrderTable = null;
                // The detail grid is left untouched here.
                TailOrderGridControl.PrimaryGrid.DataSource = Formset.Tables["LMS_Order_Info"];
            }
        }
        #endregion

        #region 工具栏操作

        /// <summary>
        /// Reloads only when no load is running. This also covers the assignment made in the
        /// constructor.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (FormProgressItem.IsRunning == false)
                RunLoadWork();
        }

        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same guard as STimeInput_ValueChanged, so either date can start a reload
            // only when no load is running.
            if (FormProgressItem.IsRunning == false)
                RunLoadWork();
        }

        /// <summary>
        /// Opens the tracking dialog for the active order row. Without an active row it does
        /// nothing.
        /// </summary>
        private void CreateTailButtonItem_Click(object sender, EventArgs e)
        {
            if (TailOrderGridControl.PrimaryGrid.ActiveRow != null)
            {
                GridRow Row = (GridRow)TailOrderGridControl.PrimaryGrid.ActiveRow;
                if (Row != null)
                {
                    // Passes the bound DataRow of the active order with false.
                    CreateCarrierTackForm mCreateCarrierTackForm = new CreateCarrierTackForm(((DataRowView)Row.DataItem).Row, false);
                    mCreateCarrierTackForm.StartPosition = FormStartPosition.CenterScreen;
                    mCreateCarrierTackForm.ShowDialog();
                    // The dialog is modal, so disposing it after ShowDialog cannot cut off a
                    // dialog that is still open.
                    mCreateCarrierTackForm.Dispose();
                }
            }

        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Designer container that Dispose releases together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TailOrderGridControl;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl TailDetailsGridControl;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem SetLogTypeButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem CreateTailButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.TextBoxItem OrderNoBox;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

        /// <summary>
        /// Releases the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The order grid fills the space left between the toolbar and the
        /// pager, splitter and detail panel docked below it. PagePanex starts hidden,
        /// MaxPageCountBox starts at 1 with a minimum of 1, and the number box and both date
        /// pickers get their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.OrderNoBox = new DevComponents.DotNetBar.TextBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.TailOrderGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.TailDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.CreateTailButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.SetLogTypeButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.PagePanex.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1007, 47);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "订单跟踪";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.controlContainerItem1,
            this.labelItem2,
            this.controlContainerItem2,
            this.labelItem3,
            this.OrderNoBox,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 47);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1007, 28);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "收单日期(起):";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "收单日期(止):";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "承运单号:";
            // 
            // OrderNoBox
            // 
            this.OrderNoBox.Name = "OrderNoBox";
            this.OrderNoBox.TextBoxWidth = 160;
            this.OrderNoBox.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.OrderNoBox.WatermarkText = "可查询其它网点运单";
            this.OrderNoBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OrderNoBox_KeyDown);
            this.OrderNoBox.TextChanged += new System.EventHandler(this.OrderNoBox_TextChanged);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // TailOrderGridControl
            // 
            this.TailOrderGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TailOrderGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TailOrderGridControl.Location = new System.Drawing.Point(0, 75);
            this.TailOrderGridControl.Name = "TailOrderGridControl";
            this.TailOrderGridControl.Size = new System.Drawing.Size(1007, 192);
            this.TailOrderGridControl.TabIndex = 2;
            this.TailOrderGridControl.Text = "superGridControl1";
            // 
            // TailDetailsGridControl
            // 
            this.TailDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TailDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.TailDetailsGridControl.Location = new System.Drawing.Point(0, 29);
            this.TailDetailsGridControl.Name = "TailDetailsGridControl";
            this.TailDetailsGridControl.Size = new System.Drawing.Size(1007, 290);
            this.TailDetailsGridControl.TabIndex = 3;
            this.TailDetailsGridControl.Text = "superGridControl2";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TailDetailsGridControl);
            this.panelEx1.Controls.Add(this.bar2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 309);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1007, 319);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Bottom;
            this.bar2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateTailButtonItem,
            this.buttonItem4,
            this.SetLogTypeButtonItem,
            this.buttonItem2});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1007, 29);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 4;
            this.bar2.TabStop = false;
            this.bar2.Text = "bar2";
            // 
            // CreateTailButtonItem
            // 
            this.CreateTailButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateTailButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateTailButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateTailButtonItem.Name = "CreateTailButtonItem";
            this.CreateTailButtonItem.Text = "创建跟踪信息";
            this.CreateTailButtonItem.Click += new System.EventHandler(this.CreateTailButtonItem_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::LMS.Operation.Properties.Resources.close;
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "删除踪信息";
            // 
            // SetLogTypeButtonItem
            // 
            this.SetLogTypeButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SetLogTypeButtonItem.Image = global::LMS.Operation.Properties.Resources.cog;
            this.SetLogTypeButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.SetLogTypeButtonItem.Name = "SetLogTypeButtonItem";
            this.SetLogTypeButtonItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1});
            this.SetLogTypeButtonItem.Text = "设置为系统消息";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "设置为查询消息";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "导出到文件";
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(0, 303);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(1007, 6);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 5;
            this.expandableSplitter1.TabStop = false;
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 267);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(1007, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 6;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            this.PagePanex.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MaxPageCountBox);
            this.panel1.Controls.Add(this.UpButtonX);
            this.panel1.Controls.Add(this.FirstPageButton);
            this.panel1.Controls.Add(this.NextButtonX);
            this.panel1.Controls.Add(this.LastButtonX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 36);
            this.panel1.TabIndex = 0;
            // 
            // MaxPageCountBox
            // 
            this.MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            this.MaxPageCountBox.MinValue = 1;
            this.MaxPageCountBox.Name = "MaxPageCountBox";
            this.MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            this.MaxPageCountBox.TabIndex = 1;
            this.MaxPageCountBox.Value = 1;
            this.MaxPageCountBox.ValueChanged += new System.EventHandler(this.MaxPageCountBox_ValueChanged);
            // 
            // UpButtonX
            // 
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Location = new System.Drawing.Point(105, 8);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(75, 21);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 0;
            this.UpButtonX.Text = "上一页";
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FirstPageButton.Location = new System.Drawing.Point(24, 8);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(75, 21);
            this.FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FirstPageButton.TabIndex = 0;
            this.FirstPageButton.Text = "第一页";
            this.FirstPageButton.Click += new System.EventHandler(this.FirstPageButton_Click);
            // 
            // NextButtonX
            // 
            this.NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.NextButtonX.Location = new System.Drawing.Point(222, 8);
            this.NextButtonX.Name = "NextButtonX";
            this.NextButtonX.Size = new System.Drawing.Size(75, 21);
            this.NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextButtonX.TabIndex = 0;
            this.NextButtonX.Text = "下一页";
            this.NextButtonX.Click += new System.EventHandler(this.NextButtonX_Click);
            // 
            // LastButtonX
            // 
            this.LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LastButtonX.Location = new System.Drawing.Point(303, 8);
            this.LastButtonX.Name = "LastButtonX";
            this.LastButtonX.Size = new System.Drawing.Size(75, 21);
            this.LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LastButtonX.TabIndex = 0;
            this.LastButtonX.Text = "最后一页";
            this.LastButtonX.Click += new System.EventHandler(this.LastButtonX_Click);
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 2);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 2);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // TailOrderDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 628);
            this.Controls.Add(this.TailOrderGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "TailOrderDetailsForm";
            this.Text = "订单跟踪管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
