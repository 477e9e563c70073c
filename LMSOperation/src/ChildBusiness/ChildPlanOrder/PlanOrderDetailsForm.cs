/*
 * Lists plan orders for the current network between a start date and an end date, either as a
 * flat, paged table or as paged orders with their detail rows nested beneath them. A background
 * load (LoadDoWork) builds FormSet with an order table and a detail table, linked from ID to
 * OrderID. When the load completes, GeneralPageCheck binds a paged copy of that data to the grid.
 * PlanOrderDetailsGridControl_DataBindingComplete then hides and renames columns and writes the
 * status counts and freight totals into each panel's footer. Row clicks choose the order for the
 * convert button, tree nodes set a status filter, and the export button writes the current orders
 * and details to Excel on a pool thread. FormProgressItem.IsRunning is shared by the constructor,
 * the loader, the date pickers and the export as a busy flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Operation.Class;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using LMS.Data.Operation;
using LorvaBex.Code.vData;
using LorvaBex.Code;

namespace LMS.Operation.ChildBusiness.ChildPlanOrder
{
    /// <summary>
    /// 电话订单明细窗体
    /// </summary>
    public class PlanOrderDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Built for the order panel on each bind; its item clicks go to MenuStripClick, which
        /// toggles and saves column visibility.
        /// </summary>
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Used on every bound panel to turn on filtering, turn off selection and centre the
        /// columns.
        /// </summary>
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Holds the full loaded data: both tables and their relation. LoadDoWork replaces it in
        /// one assignment at its end. GeneralPageCheck and the export read it and expect both
        /// tables to be present.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Replaced by a new instance on each LoadDoWork run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// GeneralPageCheck writes these status counts just before binding, and the order footer in
        /// DataBindingComplete reads them.
        /// </summary>
        private PlanOrderCount MyPlanOrderCount = new PlanOrderCount();
        /// <summary>
        /// The order the convert button acts on. It is set on a row click and is 0 when no selected
        /// order qualifies.
        /// </summary>
        private int NowSelectPlanID;
        /// <summary>
        /// Name of the last column whose filter text changed. The export rebuilds that filter
        /// against FormSet.
        /// </summary>
        private string FilterColumn = string.Empty;
        /// <summary>
        /// Filter text for FilterColumn. It is null when the filter was cleared, and the export
        /// then uses the unfiltered branch.
        /// </summary>
        private string FilterValue = string.Empty;
        /// <summary>
        /// 是否创建记录
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// The date pickers' ValueChanged handlers are already wired by InitializeComponent, so the
        /// order of the steps below matters for them.
        /// </summary>
        public PlanOrderDetailsForm()
        {
            InitializeComponent();
            // The title comes from the settings table keyed by this form's Name, replacing the
            // designer text, and is copied to the header label.
            Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            PlanOrderDetailsGridControl.DataBindingComplete += PlanOrderDetailsGridControl_DataBindingComplete;
            PlanOrderDetailsGridControl.CellMouseDown += PlanOrderDetailsGridControl_CellMouseDown;
            PlanOrderDetailsGridControl.CellDoubleClick += PlanOrderDetailsGridControl_CellDoubleClick;
            PlanOrderDetailsGridControl.FilterEditValueChanged += PlanOrderDetailsGridControl_FilterEditValueChanged;
            MaxPageCountBox.ValueChanged += MaxPageCountBox_ValueChanged;
            // Marked as running before the first load, so setting the default dates below triggers
            // no reload.
            FormProgressItem.IsRunning = true;
            // Stays disabled until a row whose status is 待确认 is clicked.
            ConvertToOrderButtonItem.Enabled = false;
            // Hidden until DataPageOperation finds more rows than fit on one page.
            PagePanex.Visible = false;
            // The default range covers the last 30 days up to now.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        /// <summary>
        /// Only records the column and text for later export. The grid applies its own filter
        /// without help from this handler.
        /// </summary>
        private void PlanOrderDetailsGridControl_FilterEditValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridFilterEditValueChangedEventArgs e)
        {
            FilterColumn = e.GridColumn.Name;
            // A cleared filter gives a null value, which the export treats as no filter.
            if (e.NewValue == null)
            {
                FilterValue = null;
            }
            else
            {
                FilterValue = e.NewValue.ToString();
            }
        }

        private void PlanOrderDetailsGridControl_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
        }

        /// <summary>
        /// Any page number change, whether typed or set by the pager buttons, rebinds the grid
        /// through GeneralPageCheck.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        private void PlanOrderDetailsGridControl_CellMouseDown(object sender, DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs e)
        {
            // Only a click on an order row sets the current order. Clicks on detail rows inside
            // the master panel are ignored.
            DevComponents.DotNetBar.SuperGrid.SuperGridControl MyShowGridControl = sender as DevComponents.DotNetBar.SuperGrid.SuperGridControl;

            // Detail panels have a different DataMember, so clicks on them leave the selection
            // unchanged.
            if (MyShowGridControl.ActiveGrid.DataMember == "LMS_Order_Info")
            {
                DevComponents.DotNetBar.SuperGrid.GridRow SelectGridRow = e.GridCell.GridRow;
                // The ID cell is cast straight to int, so the column must hold int values.
                NowSelectPlanID = (int)SelectGridRow["ID"].Value;
                // Only "待确认" orders can be converted. The last selected ID is kept for "待接货" and
                // cleared for every other status, so the convert button acts only on a valid
                // choice.
                switch (SelectGridRow["SignStatus"].Value.ToString())
                {
                    case "待接货":
                        ConvertToOrderButtonItem.Enabled = false;
                        break;
                    case "待确认":
                        ConvertToOrderButtonItem.Enabled = true;
                        break;
                    default:
                        ConvertToOrderButtonItem.Enabled = false;
                        NowSelectPlanID = 0;
                        break;
                }
                // Repainted so the button's new enabled state is shown at once.
                bar1.Refresh();
            }
        }

        //数据绑定完成
        private void PlanOrderDetailsGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            // Runs for every panel type before the per-panel setup below.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "考虑在这里显示接货信息":
                    break;
                case "LMS_Order_Info":
                    // These columns are hidden when the order panel is bound. The same list is
                    // passed to SetPanelHeadValue so it skips them.
                    string[] HideGrid = { "OrderNo", "DataCount", "ReceiptCount", "TotalAmount", "TotalWeight", "TotalCube", "TotalPrice", "Prepay", "Arrivepay", "BackPay", "MonthlyPay", "AgencyPay", "AgencyPrice", "SecurePay", "TotalCollectValue", "DeductPay", "CreateTime", "EditTime", "CustomerID", "ReceiverID", "OrderLevel", "DeliveryTerm", "OrderType", "DestNetWorkID", "Remark", "SalesMan" };
                    for (int i = 0; i < HideGrid.Length; i++)
                    {
                        e.GridPanel.Columns[HideGrid[i]].Visible = false;
                    }
                    //修改接货日期的控件类型
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(Class.ChildControl.WorkDayLabelXControl);
                    e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
                    e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
                    e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
                    e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
                    e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
                    e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
                    e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
                    e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    // Header values come from vTableFrame.OutOrder, and the hidden columns are
                    // passed so they are skipped.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, HideGrid);
                    //设置gridpanel标题头
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    PanelHeadOperation.ClosePanelFilter(e.GridPanel);
                    // The footer shows counts that GeneralPageCheck computes just before binding.
                    e.GridPanel.Footer.Text = string.Format("【待接货订单:<font Color='red'>{0}笔</font>】【待确认订单:<font Color='red'>{1}笔</font>】【已完成订单:<font Color='red'>{2}笔</font>】", MyPlanOrderCount.NAcceptCount, MyPlanOrderCount.AcceptCount, MyPlanOrderCount.AcceptCloseCount);
                    // The saved column layout is loaded before the context menu is built, and
                    // MenuStripClick is registered as the menu's click handler.
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
                    break;
                // With details shown, this case runs for each nested detail panel bound under an
                // order row.
                case "LMS_OrderDetails_Info":
                    e.GridPanel.Columns["OrderNo"].Visible = false;
                    // The caption counts this panel's rows, which are the detail rows of a single
                    // order.
                    e.GridPanel.Caption.Text = string.Format("<div align='left'><b>【订单明细】 【明细数量:{0}】</b></div>", e.GridPanel.Rows.Count);
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Footer.Text = "aaa";
                    // Rows whose freight fails to parse add nothing, so the total counts only
                    // numeric freight values.
                    decimal TotalTranPay = 0;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in e.GridPanel.Rows)
                    {
                        decimal _TransPay = 0;
                        // For example, freight values "12.5", "" and "7" give a total of 19.5,
                        // because the empty value fails TryParse and is skipped.
                        if (decimal.TryParse(item.Cells["TotalTransPrice"].Value.ToString(), out _TransPay))
                        {
                            TotalTranPay = TotalTranPay + _TransPay;
                        }
                    }
                    // The same total is passed as a string to ConvertTo.ConverToMoneyStr for the
                    // 运费大写 field.
                    e.GridPanel.Footer.Text = string.Format("<div align='left'><b>【运费合计:<font color='red'>{0}</font> 运费大写:<font color='red'>{1}</font>】</b></div>", TotalTranPay, ConvertTo.ConverToMoneyStr(TotalTranPay.ToString()));
                    // Header values come from vTableFrame.OutOrderDetails; no columns are skipped
                    // here.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderDetails);
                    break;
            }
            // These styling steps apply to every panel, whatever its DataMember.
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // The first row is made active so a row is selected after every rebind.
            if (e.GridPanel.Rows.Count > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridContainer gridRow = (DevComponents.DotNetBar.SuperGrid.GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(gridRow);
            }
        }

        public void MenuStripClick(object sender, EventArgs e)
        {
            // The cast yields null for any other sender, so the toggle step is skipped.
            ToolStripMenuItem vToolStripMenuItem = sender as ToolStripMenuItem;
            //菜单选框被点击
            if (vToolStripMenuItem != null)
            {
                // The menu item's check state is flipped and applied to the column of the same
                // name. The layout is then saved, including when the sender is not a menu item.
                if (!vToolStripMenuItem.Checked)
                {
                    vToolStripMenuItem.Checked = true;
                }
                else
                {
                    vToolStripMenuItem.Checked = false;
                }
                // The menu item's Name must match a column name in PrimaryGrid.
                PlanOrderDetailsGridControl.PrimaryGrid.Columns[vToolStripMenuItem.Name].Visible = vToolStripMenuItem.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(PlanOrderDetailsGridControl.PrimaryGrid);
        }

        /// <summary>
        /// Runs in the background loader. It rebuilds FormSet for the chosen date range and links
        /// each order's ID to the OrderID of its detail rows. The detail query takes the order
        /// rows, so the order table must be added first.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This local variable hides the field, so the grid keeps reading the previous data
            // until the assignment at the end of this method.
            DataSet FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // Orders are filtered by OperationFrame.NetWorkID, the PlanOrder type and the two
            // picker values read at this moment.
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceOrderTable(OperationFrame.NetWorkID, ClinetDBOperation.TOrderType.PlanOrder, STimeInput.Value, ETimeInput.Value));
            FormSet.Tables.Add(MyClinetDBOperation.GetReplaceOrderDetails(FormSet.Tables["LMS_Order_Info"].Select()));
            // SignStatus is moved to the second column so the status appears next to the ID in the
            // grid.
            FormSet.Tables["LMS_Order_Info"].Columns["SignStatus"].SetOrdinal(1);
            // The relation is created with createConstraints false, and GeneralPageCheck rebuilds
            // a relation with the same name on its copies.
            FormSet.Relations.Add("OrderDetailsRelation", FormSet.Tables["LMS_Order_Info"].Columns["ID"], FormSet.Tables["LMS_OrderDetails_Info"].Columns["OrderID"], false);
            //创建日志
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID
                    , OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName
                    , OperationFrame.NetWorkID, this.Text, string.Empty);
                //不再创建日志
                CreateOperationLog = false;
            }
            // The new data becomes visible to the form only here, after both tables and the
            // relation are in place.
            this.FormSet = FormSet;
        }

        //主资料载入完成
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is rebound only when the load succeeded. If it failed, FormSet may be
            // partial and is left unbound.
            if (e.Error == null)
            {
                // ShowDetailsBoxItem is forced on after every successful load, so a reload always
                // returns to the nested view. When the box was off, this causes a second bind.
                GeneralPageCheck();
                // Setting Checked raises CheckedChanged, which binds the grid again when the value
                // actually changes.
                ShowDetailsBoxItem.Checked = true;
            }
            // The loader is finished, so the date pickers may start a reload again.
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Opens the create dialog modally and disposes it afterwards. The list is not reloaded
        /// when the dialog closes.
        /// </summary>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreatePlanOrderForm ShowForm = new CreatePlanOrderForm();
            ShowForm.StartPosition = FormStartPosition.CenterScreen;
            ShowForm.ShowDialog();
            ShowForm.Dispose();
        }

        private void CreateTransButtonItem_Click(object sender, EventArgs e)
        {
            List<DataRow> _DataRow = new List<DataRow>();
            foreach (var item in PlanOrderDetailsGridControl.PrimaryGrid.SelectedRows)
            {
                // Each selected grid row's DataItem is a DataRowView, and its underlying DataRow
                // is collected.
                _DataRow.Add(((DataRowView)((DevComponents.DotNetBar.SuperGrid.GridRow)item).DataItem).Row);
            }
        }

        private void ConvertToOrderButtonItem_Click(object sender, EventArgs e)
        {
            // An ID of 0 means no order can be converted.
            if (NowSelectPlanID > 0)
            {
                // Opens the order dialog modally for the chosen plan ID with the PlanOrder type,
                // then disposes it.
                ChildBusiness.ChildBusinessDocuments.CreateOrderForm ShowForm = new ChildBusiness.ChildBusinessDocuments.CreateOrderForm(NowSelectPlanID, ClinetDBOperation.TOrderType.PlanOrder);
                ShowForm.StartPosition = FormStartPosition.CenterScreen;
                ShowForm.ShowDialog();
                ShowForm.Dispose();
            }
        }

        /// <summary>
        /// Toggling between the nested and flat views rebinds from the FormSet already loaded;
        /// nothing is reloaded.
        /// </summary>
        private void ShowDetailsBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            GeneralPageCheck();
        }

        /// <summary>
        /// Rebinds the grid from FormSet each time it runs, so a page change, a toggle of the
        /// details box or a reload all go through here. The binding is wrapped in
        /// BeginUpdate/EndUpdate so the grid does not repaint while its source is swapped.
        /// </summary>
        private void GeneralPageCheck()
        {
            // Both branches below need FormSet, so this must not run before the first load has
            // completed.
            PlanOrderDetailsGridControl.BeginUpdate();
            // The old source is cleared first so the grid drops its current panels before the new
            // source is bound.
            PlanOrderDetailsGridControl.PrimaryGrid.DataSource = null;
            if (ShowDetailsBoxItem.Checked)
            {
                // Copies are bound, never FormSet itself, so paging and the new relation never
                // change the loaded data. The relation must be rebuilt on the copies because
                // relations do not move with a table copy. Passing false creates no constraints,
                // so detail rows whose order sits on another page are allowed.
                DataSet _ShowData = new DataSet();
                // The page number from the box and the configured page size pick the slice of
                // orders. All detail rows are copied, and nested panels show only those that match
                // an order on the page.
                _ShowData.Tables.Add(DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount));
                _ShowData.Tables.Add(FormSet.Tables["LMS_OrderDetails_Info"].Copy());
                _ShowData.Relations.Add("OrderDetailsRelation", _ShowData.Tables["LMS_Order_Info"].Columns["ID"], _ShowData.Tables["LMS_OrderDetails_Info"].Columns["OrderID"], false);
                // The status counts are taken from the paged table, so with details shown they
                // cover only the current page. In the other branch they cover every loaded order.
                MyPlanOrderCount.AcceptCloseCount = _ShowData.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "已完成")).Count();
                MyPlanOrderCount.AcceptCount = _ShowData.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "待确认")).Count();
                MyPlanOrderCount.NAcceptCount = _ShowData.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "待接货")).Count();
                PlanOrderDetailsGridControl.PrimaryGrid.DataSource = _ShowData;
                PlanOrderDetailsGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            else
            {
                MyPlanOrderCount.AcceptCloseCount = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "已完成")).Count();
                MyPlanOrderCount.AcceptCount = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "待确认")).Count();
                MyPlanOrderCount.NAcceptCount = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "待接货")).Count();
                // The flat view binds only the order table, so there are no children and no tree
                // buttons or lines to show.
                PlanOrderDetailsGridControl.PrimaryGrid.ShowTreeButtons = false;
                PlanOrderDetailsGridControl.PrimaryGrid.ShowTreeLines = false;
                // The flat view binds a DataTable rather than a DataSet, and the export uses that
                // type to tell the two views apart.
                PlanOrderDetailsGridControl.PrimaryGrid.DataSource = DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
                PlanOrderDetailsGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            PlanOrderDetailsGridControl.EndUpdate();
        }

        //关闭新增操作,即使有权限也禁用
        public override void CloseCreateOperation()
        {
            // Only the button is disabled; the create handler itself is left in place.
            CreateButtonItem.Enabled = false;
        }

        //关闭编辑操作,即使有权限也禁用
        public override void CloseEditOperation()
        {
            // Editing is turned off by detaching the double-click handler, not by disabling a
            // control.
            PlanOrderDetailsGridControl.CellDoubleClick -= PlanOrderDetailsGridControl_CellDoubleClick;
        }

        //关闭删除操作,即使有权限也禁用
        public override void CloseDeleteOperation()
        {
            // Disables the delete button.
            DeleteButtonItem.Enabled = false;
        }

        //关闭其他操作,即使有权限也禁用
        public override void CloseOtherOperation()
        {
            // CellMouseDown still sets Enabled on later row clicks, following the clicked row's
            // status.
            ConvertToOrderButtonItem.Enabled = false;
        }

        /// <summary>
        /// 分页数据操作
        /// </summary>
        /// <param name="vTable"></param>
        /// <param name="PageIndex"></param>
        /// <param name="MaxCount"></param>
        /// <returns></returns>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // A table that fits on one page is returned unchanged, and the pager's visibility is
            // not changed in that case.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                // The page count from DataTableOperation.GetPageCount becomes the page box's
                // MaxValue.
                int _NewMaxIndex = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                //分页显示设置
                MaxPageCountBox.MaxValue = _NewMaxIndex;
                // Keeps the requested page within range. For example, page 5 with a new last page
                // of 3 asks for page 3.
                PageIndex = Math.Min(PageIndex, _NewMaxIndex);
                // The label shows the box's Value rather than the clamped PageIndex.
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, _NewMaxIndex);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }

        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Jumps to the MaxValue that DataPageOperation last set. The ValueChanged handler then
            // rebinds the grid.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // The page box enforces its own MinValue of 1 and its MaxValue, and its ValueChanged
            // handler rebinds the grid.
            MaxPageCountBox.Value = MaxPageCountBox.Value + 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // The box's MinValue of 1 stops this from going below the first page.
            MaxPageCountBox.Value = MaxPageCountBox.Value - 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // Goes to the first page; the rebind happens through ValueChanged.
            MaxPageCountBox.Value = 1;
        }

        //待接货点击事件
        private void WeightAcceptNode_NodeClick(object sender, EventArgs e)
        {
            // This handler is shared by the status nodes and branches on the clicked node's Name.
            DevComponents.AdvTree.Node _Node = sender as DevComponents.AdvTree.Node;
            // Each status node sets a "like" filter on SignStatus. Any other node clears the
            // filter and shows all statuses.
            switch (_Node.Name)
            {
                //待接货按钮点击
                case "WeightAcceptNode":
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterDisplayValue = "待接货";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterValue = "待接货";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterExpr = "[SignStatus] is Like '待接货'";
                    break;
                //待确认按钮点击
                case "EnabledAcceptNode":
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterDisplayValue = "待确认";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterValue = "待确认";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterExpr = "[SignStatus] is Like '待确认'";
                    break;
                //已完成按钮点击
                case "OverAcceptNode":
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterDisplayValue = "已完成";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterValue = "已完成";
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterExpr = "[SignStatus] is Like '已完成'";
                    break;
                default:
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterDisplayValue = string.Empty;
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterValue = string.Empty;
                    PlanOrderDetailsGridControl.PrimaryGrid.Columns["SignStatus"].FilterExpr = string.Empty;
                    break;
            }
        }

        private void OutFileButtonItem_Click(object sender, EventArgs e)
        {
            // The flag is set at once, so date changes made during the export start no reload.
            FormProgressItem.IsRunning = true;
            //订单数据
            DataTable _OutOrderTable = null;
            //订单明细
            DataTable _OutOrderDetails = null;
            //如果表格设置了过滤
            if (PlanOrderDetailsGridControl.PrimaryGrid.IsColumnFiltered && FilterValue != null)
            {
                // The filter column and text are spliced into a DataTable expression; single
                // quotes are doubled so a quote in the typed value stays inside the literal. The
                // match is a substring "like", so a filter of "12" also selects IDs such as 112 or
                // 120.
                DataRow[] _OutOrderRowArray = FormSet.Tables["LMS_Order_Info"].Select(string.Format("Convert({0}, 'System.String') like '%{1}%'", FilterColumn, FilterValue.Replace("'", "''")));
                // When nothing matches, the export stops before any dialog appears and resets the
                // flag.
                if (_OutOrderRowArray.Length > 0)
                {
                    _OutOrderTable = _OutOrderRowArray.CopyToDataTable();
                    _OutOrderTable.TableName = "LMS_Order_Info";
                    //获取查找字符串
                    string _SelectString = string.Empty;
                    // For IDs 3 and 7 this builds " OrderID=3 OR OrderID=7 OR", and the trailing
                    // "OR" is removed next.
                    for (int i = 0; i < _OutOrderRowArray.Length; i++)
                    {
                        _SelectString += string.Format(" OrderID={0} OR", _OutOrderRowArray[i]["ID"]);
                    }
                    //去除尾部OR
                    _SelectString = _SelectString.Remove(_SelectString.Length - 2, 2);
                    //从明细表中根据查找字符串找到到关联明细行
                    DataRow[] _NewOrderRowArray = FormSet.Tables["LMS_OrderDetails_Info"].Select(_SelectString);
                    //判断生成明细默认表
                    if (_NewOrderRowArray.Length > 0)
                    {
                        _OutOrderDetails = _NewOrderRowArray.CopyToDataTable();
                    }
                    else
                    {
                        // A row-less clone keeps the detail schema, so the column mapping below
                        // still has its columns.
                        _OutOrderDetails = FormSet.Tables["LMS_OrderDetails_Info"].Clone();
                    }
                }
                else
                {
                    FormProgressItem.IsRunning = false;
                    return;
                }
            }
            else if (PlanOrderDetailsGridControl.PrimaryGrid.DataSource.GetType() == typeof(DataTable))
            {
                _OutOrderTable = (DataTable)PlanOrderDetailsGridControl.PrimaryGrid.DataSource;
                //构造查询字符
                string _SelectString = string.Empty;
                for (int i = 0; i < _OutOrderTable.Rows.Count; i++)
                {
                    // The same pattern as the filtered branch: one OrderID clause per order row on
                    // this page.
                    _SelectString += string.Format(" OrderID={0} OR", _OutOrderTable.Rows[i]["ID"]);
                }
                DataRow[] _Row = new DataRow[0];
                // With no order rows the string stays empty and Remove(-2) would throw, so the
                // detail lookup is skipped and an empty clone of the detail table is exported
                // instead.
                if (_SelectString.Length > 0)
                {
                    _SelectString = _SelectString.Remove(_SelectString.Length - 2, 2);
                    _Row = FormSet.Tables["LMS_OrderDetails_Info"].Select(_SelectString);
                }
                if (_Row.Length > 0)
                {
                    _OutOrderDetails = _Row.CopyToDataTable();
                }
                else
                {
                    _OutOrderDetails = FormSet.Tables["LMS_OrderDetails_Info"].Clone();
                }
            }
            else
            {
                // When details are shown the grid holds the paged DataSet built in
                // GeneralPageCheck, whose detail table is a full copy, so every detail row is
                // exported, not just those of the visible page.
                DataSet _OutOrderSet = (DataSet)PlanOrderDetailsGridControl.PrimaryGrid.DataSource;
                // Copies are taken so the column mapping below does not touch the tables bound to
                // the grid.
                _OutOrderTable = _OutOrderSet.Tables["LMS_Order_Info"].Copy();
                _OutOrderDetails = _OutOrderSet.Tables["LMS_OrderDetails_Info"].Copy();
            }
            // The dialog runs on the UI thread before any work is queued, and its FileName is
            // later read inside the pool thread.
            SaveFileDialog NSaveFileDialog = new SaveFileDialog();
            NSaveFileDialog.Title = "导出订单信息";
            NSaveFileDialog.FileName = "电话订单明细";
            // Offers .xls and .xlsx; the chosen path is passed unchanged to DataSetToExcel.
            NSaveFileDialog.Filter = "XLS|*.xls|XLSX|*.xlsx";
            //显示保存对话框
            DialogResult Result = NSaveFileDialog.ShowDialog();
            if (Result == DialogResult.OK)
            {
                FormProgressItem.IsRunning = true;
                // The Excel write runs on a pool thread, so the progress indicator is reset
                // through BeginInvoke on the UI thread. The finally block resets it whether or not
                // the export threw.
                ThreadPool.QueueUserWorkItem(new WaitCallback((object ToExcelThread) =>
                {
                    try
                    {
                        // ReplaceTableColumn runs with internal key columns listed as hidden, so
                        // the sheet carries only the display columns.
                        string[] _HideColumns = new string[] { "ID", "CustomerID", "ReceiverID", "CreateTime", "EditTime" };
                        // The captured locals are reassigned to the mapped tables, so only the
                        // mapped copies reach the workbook.
                        _OutOrderTable = DataTableOperation.ReplaceTableColumn(_OutOrderTable, vTableFrame.OutOrder, _HideColumns);
                        _OutOrderTable.TableName = "电话订单";
                        _HideColumns = new string[] { "ID", "OrderID", "NetWorkID" };
                        _OutOrderDetails = DataTableOperation.ReplaceTableColumn(_OutOrderDetails, vTableFrame.OutOrderDetails, _HideColumns);
                        _OutOrderDetails.TableName = "电话订单明细";
                        DataSet _OutInfo = new DataSet();
                        // The detail table is added to the DataSet before the order table, so that
                        // order is passed on to DataSetToExcel.
                        _OutInfo.Tables.Add(_OutOrderDetails);
                        _OutInfo.Tables.Add(_OutOrderTable);
                        DataTableOperation.DataSetToExcel(_OutInfo, NSaveFileDialog.FileName);
                        // After a successful write, a new ClinetSocket sends the HINTMESSAGE
                        // string with NetCommand.ShowPrint.
                        ClinetSocket MyClinetSocket = new ClinetSocket();
                        string _SendString = string.Format("HINTMESSAGE,文件导出,电话订单已导出!");
                        MyClinetSocket.ConnectSocket(NetCommand.ShowPrint, _SendString);
                    }
                    catch
                    {
                        // Any exception from mapping, writing or the socket call shows this same
                        // message box, which is raised from the pool thread.
                        ShowMessageBox.ShowInfoBox("导出电话订单失败!", "提示", MessageBoxButtons.OK);
                    }
                    finally
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            FormProgressItem.IsRunning = false;
                        }));
                    }
                }));
            }
            else
            {
                // A cancelled dialog clears the flag, so date changes can reload again.
                FormProgressItem.IsRunning = false;
            }
        }

        private void SPlanTimeInput_ValueChanged(object sender, EventArgs e)
        {
            // The running indicator serves as a busy flag. Date edits made while a load or export
            // is running start no new load.
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        private void EPlanTimeInput_ValueChanged(object sender, EventArgs e)
        {
            // The end date uses the same busy check as the start date.
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl PlanOrderDetailsGridControl;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        /// <summary>
        /// Switches between the nested details view and the flat view; its CheckedChanged handler
        /// rebinds the grid.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem ShowDetailsBoxItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the current page number. MinValue 1 is set in InitializeComponent, and MaxValue is
        /// set by DataPageOperation.
        /// </summary>
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.ButtonItem ConvertToOrderButtonItem;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem OutFileButtonItem;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, grid and pager layout, and wires the date pickers, toolbar buttons,
        /// details checkbox and pager buttons to their handlers. The grid's own events are wired in
        /// the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ConvertToOrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OutFileButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ShowDetailsBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.PlanOrderDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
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
            this.CTitle.Size = new System.Drawing.Size(1036, 49);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "电话订单明细";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.controlContainerItem1,
            this.labelItem1,
            this.controlContainerItem2,
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.ConvertToOrderButtonItem,
            this.OutFileButtonItem,
            this.ShowDetailsBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 49);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1036, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(255, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 8;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.EPlanTimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(62, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 7;
            this.STimeInput.ValueChanged += new System.EventHandler(this.SPlanTimeInput_ValueChanged);
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "起始时间:";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.STimeInput;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "结束时间:";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.Control = this.ETimeInput;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // CreateButtonItem
            // 
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = global::LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "创建电话订单";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            // 
            // DeleteButtonItem
            // 
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = global::LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除订单";
            // 
            // ConvertToOrderButtonItem
            // 
            this.ConvertToOrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ConvertToOrderButtonItem.Image = global::LMS.Operation.Properties.Resources.cart;
            this.ConvertToOrderButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.ConvertToOrderButtonItem.Name = "ConvertToOrderButtonItem";
            this.ConvertToOrderButtonItem.Text = "确认订单";
            this.ConvertToOrderButtonItem.Click += new System.EventHandler(this.ConvertToOrderButtonItem_Click);
            // 
            // OutFileButtonItem
            // 
            this.OutFileButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OutFileButtonItem.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.OutFileButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.OutFileButtonItem.Name = "OutFileButtonItem";
            this.OutFileButtonItem.Text = "导出到文件";
            this.OutFileButtonItem.Click += new System.EventHandler(this.OutFileButtonItem_Click);
            // 
            // ShowDetailsBoxItem
            // 
            this.ShowDetailsBoxItem.Name = "ShowDetailsBoxItem";
            this.ShowDetailsBoxItem.Text = "显示订单明细";
            this.ShowDetailsBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.ShowDetailsBoxItem_CheckedChanged);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // PlanOrderDetailsGridControl
            // 
            this.PlanOrderDetailsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlanOrderDetailsGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.PlanOrderDetailsGridControl.Location = new System.Drawing.Point(0, 78);
            this.PlanOrderDetailsGridControl.Name = "PlanOrderDetailsGridControl";
            this.PlanOrderDetailsGridControl.PrimaryGrid.Caption.Text = "";
            this.PlanOrderDetailsGridControl.Size = new System.Drawing.Size(1036, 591);
            this.PlanOrderDetailsGridControl.TabIndex = 2;
            this.PlanOrderDetailsGridControl.Text = "superGridControl1";
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 669);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(1036, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 3;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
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
            // PlanOrderDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 705);
            this.Controls.Add(this.PlanOrderDetailsGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "PlanOrderDetailsForm";
            this.Text = "电话订单明细";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
