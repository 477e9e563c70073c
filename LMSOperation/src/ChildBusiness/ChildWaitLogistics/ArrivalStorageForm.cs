/*
 * Shows the arrival stock records for the current network in a SuperGrid, loaded on a background
 * worker for the date range in the two pickers. LoadDoWork fetches the stock table and the related
 * order table into FormSet; LoadWorkerCompleted then calls GeneralPageCheck, which copies the
 * tables it needs, pages the top-level one and binds one of three views: flat stock rows, stock
 * grouped under distinct CreateTime values, or stock grouped under orders by OrderNo.
 * DataBindingComplete is raised with each bound panel, where columns are hidden, titled and sized
 * by table name and stock panels get a footer of four sums. The page buttons only move
 * MaxPageCountBox, whose ValueChanged rebinds from the cached FormSet without a new query, while a
 * date change reruns the query. FormProgressItem.IsRunning doubles as a busy flag: date changes
 * start a load only while it is false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using LMS.Operation.Class;
using LMS.Frame.SystemFrame;
using DevComponents.AdvTree;
using LMS.Frame.TableFrame;
using LorvaBex.Code.vData;
using System.Windows.Forms;

namespace LMS.Operation.ChildBusiness.ChildWaitLogistics
{
    public partial class ArrivalStorageForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {

        #region 实例参数

        /// <summary>
        /// 在线程里使用的Table
        /// </summary>
        private DataSet FormSet;//在线程里使用的Table
        /// <summary>
        /// Filled by string.Format with, in order, the sums of TotalTransPrice, CargoCount,
        /// CargoCube and CargoWeight computed in the stock branch of the binding handler.
        /// </summary>
        private const string TotalString = "【合计运费:<font Color='red'>{0}</font>】【订单数量:<font Color='red'>{1}</font>】【合计立方:<font Color='red'>{2}</font>】【合计重量:<font Color='red'>{3}</font>】";

        /// <summary>
        /// GridControl操作的实例
        /// </summary>
        private LorvaBex.vControl.Operation.ISuperGridOperation vGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();//GridControl操作的实例
        /// <summary>
        /// Context menu built for each stock panel; its items toggle column visibility through
        /// MenuStripClick.
        /// </summary>
        private LorvaBex.vControl.vControlsMenu.IvContextMenuStrip MyContextMeun = new LorvaBex.vControl.vControlsMenu.vContextMenuStrip();//右键菜单呢的实体
        private List<Node> CNodes = new List<Node>();
        /// <summary>
        /// GeneralPageCheck clears this list before every rebind and the binding handler adds each
        /// LMS_TStorage_Info panel again, so it never holds panels from an earlier view or page.
        /// </summary>
        private List<DevComponents.DotNetBar.SuperGrid.GridPanel> MenuPanels = new List<DevComponents.DotNetBar.SuperGrid.GridPanel>();
        /// <summary>
        /// One-shot flag: LoadDoWork writes the operation log only on the first load that gets past
        /// both queries, then clears it, so later reloads from date changes are not logged.
        /// </summary>
        private bool CreateOperationLog = true;

        #endregion

        #region 初始化窗口

        /// <summary>
        /// Sets up the title from the form settings, hooks the binding handler and seeds the date
        /// range without triggering a load.
        /// </summary>
        public ArrivalStorageForm()
        {
            InitializeComponent();
            //设置窗体的名称
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);

            this.ArrivalStorageGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(StorageGridControl_DataBindingComplete);
            this.PagePanex.Visible = false;
            // IsRunning is set before the pickers are assigned because their ValueChanged handlers
            // start a load only when it is false, so the two assignments below start no query.
            this.FormProgressItem.IsRunning = true;
            // The default range runs from 30 days before the moment the form is created up to that
            // moment.
            this.STimeInput.Value = DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = DateTime.Now;
        }

        /// <summary>
        /// SuperGrid绑定完成是对SuperGrid的操作
        /// </summary>
        void StorageGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            // Runs for each panel the grid binds, including the child panels of the grouped views,
            // so the switch below chooses the column setup by the panel's table name.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);//显示GridPanel的标题
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);//关闭设置过滤器  
                    
            switch (e.GridPanel.DataMember)
            {
                #region 主表  订单信息表
                case "LMS_TStorage_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["CargoName"].Width = 160;
                    e.GridPanel.Columns["CreateTime"].EditorType = typeof(Class.ChildControl.WorkDayLabelXControl);
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].HeaderText = "发货网点";
                    e.GridPanel.Columns["OrderNo"].Width = 200;

                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);//设置表头和隐藏列的属性
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);

                    MenuPanels.Add(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);//快捷菜单呢
                    decimal Total = 0;
                    decimal Count = 0;
                    decimal Cubage = 0;
                    decimal hweigth = 0;
                    // Each cell value goes through ToString and TryParse; a DBNull cell gives an
                    // empty string and any text that doesn't parse is skipped, so TotalTransPrice
                    // values 12.5, empty and 3 sum to 15.5.
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in e.GridPanel.Rows)
                    {
                        decimal tempTotal = 0;
                        if (decimal.TryParse((item["TotalTransPrice"].Value).ToString(), out tempTotal))
                        {
                            Total += tempTotal;
                        }

                        tempTotal = 0;
                        if (decimal.TryParse((item["CargoCount"].Value).ToString(), out tempTotal))
                        {
                            Count += tempTotal;
                        }

                        tempTotal = 0;
                        if (decimal.TryParse((item["CargoCube"].Value).ToString(), out tempTotal))
                        {
                            Cubage += tempTotal;
                        }

                        tempTotal = 0;
                        if (decimal.TryParse((item["CargoWeight"].Value).ToString(), out tempTotal))
                        {
                            hweigth += tempTotal;
                        }

                    }
                    // The footer is written once after the loop, with zero sums when there are no
                    // rows.
                    e.GridPanel.Footer.Text = string.Format(TotalString, Total, Count, Cubage, hweigth);
                    break;
                #endregion
                #region 主查询到时间表
                // Parent panel of the date view; it holds only the distinct CreateTime column
                // built in GeneralPageCheck.
                case "CreateTimeTable":
                    e.GridPanel.Columns["CreateTime"].HeaderText = "承运时间";
                    e.GridPanel.Columns["CreateTime"].Width = 200;

                    break;
                #endregion
                #region 以订单查询
                case "LMS_Order_Info":
                    // These four columns are hidden in the loop below and also passed to
                    // SetPanelHeadValue with the order settings.
                    string[] ForLableX = { "OrderType", "OrderLevel", "NetWorkID", "DeliveryTerm" };
                    this.vGridOperation.EnableGridFiltering(e.GridPanel);
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(Class.ChildControl.WorkDayLabelXControl);
                    e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(Class.ChildControl.WorkDayLabelXControl);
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

                    foreach (var item in ForLableX)
                    {
                        e.GridPanel.Columns[item].Visible = false;
                    }
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, ForLableX);//设置表头和隐藏列的属性

                    break;
                    #endregion
                default:
                    break;
            }
            // Selection and centered alignment apply to every panel, whatever its table.
            this.vGridOperation.CloseGridSelect(e.GridPanel);
            this.vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            //重新设置上面的Grid的行格式
            if (e.GridPanel.Rows.Count > 0)
            {
                // Only a panel with rows gets an active row; an empty panel is left without one.
                DevComponents.DotNetBar.SuperGrid.GridContainer FirstRow = (DevComponents.DotNetBar.SuperGrid.GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(FirstRow);
            }
        }

        /// <summary>
        /// 右击菜单的单击事件
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            // The item's Name must match a column name; panels without that column are skipped.
            ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
            if (menuitem != null)
            {
                // Checked is flipped here by hand, and the new value is then copied to the column
                // visibility.
                if (!menuitem.Checked)
                {
                    menuitem.Checked = true;
                }
                else
                {
                    menuitem.Checked = false;
                }
                // This targets every stock panel bound so far, also those nested in a grouped view.
                foreach (DevComponents.DotNetBar.SuperGrid.GridPanel panel in MenuPanels)
                    if (panel.Columns[menuitem.Name] != null) panel.Columns[menuitem.Name].Visible = menuitem.Checked;
            }
            // Saves the menu header state of the primary grid; this runs even when the sender was
            // not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.ArrivalStorageGridControl.PrimaryGrid);
        }
        #endregion

        #region 从线程中加载数据
        /// <summary>
        /// 这个方法是加载数据的起点
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {

            // This local DataSet hides the field and is assigned to it only at the end, so if
            // either query throws, GeneralPageCheck keeps using the previous complete set.
            DataSet FormSet = new DataSet();
            var _sqlstring = new LMS.Data.Operation.ClinetDBOperation();
            // Stock rows for the operator's network between the two picker values; later code
            // looks this table up by the name LMS_TStorage_Info.
            FormSet.Tables.Add(_sqlstring.GetArrivalStorageTable(OperationFrame.NetWorkID,this.STimeInput.Value,this.ETimeInput.Value));
            // Select() with no filter passes every stock row; the result is read as LMS_Order_Info
            // in the order view.
            FormSet.Tables.Add(_sqlstring.GetOrderIDTable(FormSet.Tables["LMS_TStorage_Info"].Select()));

            if (CreateOperationLog)
            {
                _sqlstring.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }

        private void vNode_NodeClick(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 当线程完成的时候 线程结束
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success GeneralPageCheck binds the grid and clears IsRunning at its end; on
            // failure IsRunning is cleared here so a date change can start a new load, and the old
            // FormSet stays in use.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }
            else
            {
                this.FormProgressItem.IsRunning = false;
                MessageBox.Show(e.Error.Message);
            }
        }
        #endregion

        #region 自定义分页方法
        //分页
        private System.Data.DataTable DataPageOperation(System.Data.DataTable vTable, int PageIndex, int MaxCount)
        {
            // A table at or below the page size is bound whole and the page controls are not
            // touched.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                // The page total caps MaxPageCountBox and the requested index is clamped to it
                // before GetPagedTable cuts out that page, so a page number left from a larger
                // earlier result can't point past the end.
                int TotalPage = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                this.MaxPageCountBox.MaxValue = TotalPage;
                PageIndex = Math.Min(PageIndex, TotalPage);

                // Shows total rows, the page box value and the page total.
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, TotalPage);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }

        private void GeneralPageCheck()
        {
            // Busy while the grid is rebuilt; the date pickers won't start a load meanwhile.
            this.FormProgressItem.IsRunning = true;
            this.ArrivalStorageGridControl.BeginUpdate();
            // Clearing source, member and columns before rebinding keeps columns of the previous
            // view from carrying over when the view changes.
            this.ArrivalStorageGridControl.PrimaryGrid.DataSource = null;
            this.ArrivalStorageGridControl.PrimaryGrid.DataMember = null;
            this.ArrivalStorageGridControl.PrimaryGrid.Columns.Clear();
            this.MenuPanels.Clear();
            // The date view wins when both checks are set; with neither set the flat view is
            // bound.
            if (this.ShowTimeBoxItem.Checked)
            {
                DataSet tempDis = new DataSet();
                // Tables are copied because a DataTable can belong to only one DataSet and FormSet
                // still owns the originals; it also leaves FormSet whole for the next page or view
                // change.
                tempDis.Tables.Add(this.DataPageOperation(FormSet.Tables["LMS_TStorage_Info"].Copy(), this.MaxPageCountBox.Value, ClinetConfigFrame.PageCount));

                // Distinct dates come from the full unpaged table, so the parent list covers all
                // dates while only the current page's rows are children; rows dated D1, D1, D2
                // give parent rows D1 and D2.
                DataTable tempTime = FormSet.Tables["LMS_TStorage_Info"].DefaultView.ToTable(true, "CreateTime");
                tempTime.TableName = "CreateTimeTable";

                tempDis.Tables.Add(tempTime);
                // Passing false creates no unique or foreign key constraints, so rows are linked
                // by equal CreateTime values alone.
                tempDis.Relations.Add("OrderDetailsRelation", tempDis.Tables["CreateTimeTable"].Columns["CreateTime"], tempDis.Tables["LMS_TStorage_Info"].Columns["CreateTime"], false);
                this.ArrivalStorageGridControl.PrimaryGrid.DataSource = tempDis;
                this.ArrivalStorageGridControl.PrimaryGrid.DataMember = "CreateTimeTable";
                this.ArrivalStorageGridControl.PrimaryGrid.Footer.Visible = false;
            }
            else if (this.ShowDetailsBoxItem.Checked)
            {

                DataSet tempDis = new DataSet();
                tempDis.Tables.Add(this.DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(), this.MaxPageCountBox.Value, ClinetConfigFrame.PageCount));
                tempDis.Tables.Add(FormSet.Tables["LMS_TStorage_Info"].Copy());
                // Without constraints the relation accepts stock rows whose order isn't on the
                // current page, since the child table holds every stock row while the parent holds
                // one page of orders.
                tempDis.Relations.Add("OrderDetailsRelation", tempDis.Tables["LMS_Order_Info"].Columns["OrderNo"], tempDis.Tables["LMS_TStorage_Info"].Columns["OrderNo"], false);
                this.ArrivalStorageGridControl.PrimaryGrid.DataSource = tempDis;
                this.ArrivalStorageGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
                this.ArrivalStorageGridControl.PrimaryGrid.Footer.Visible = false;
            }
            else
            {
                // The flat view has no nesting, so tree buttons and lines are turned off and the
                // footer with the totals is shown.
                this.ArrivalStorageGridControl.PrimaryGrid.ShowTreeButtons = false;
                this.ArrivalStorageGridControl.PrimaryGrid.ShowTreeLines = false;
                this.ArrivalStorageGridControl.PrimaryGrid.DataSource = this.DataPageOperation(FormSet.Tables["LMS_TStorage_Info"].Copy(), this.MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
                this.ArrivalStorageGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
                this.ArrivalStorageGridControl.PrimaryGrid.Footer.Visible = true;
            }
            // Pairs with BeginUpdate above so the grid repaints once after the rebind.
            this.ArrivalStorageGridControl.EndUpdate();
            this.FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// The page buttons only change the page box; its ValueChanged handler does the rebinding.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // MaxValue was set to the page total by DataPageOperation on the last paged bind.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value += 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // 1 is the box's MinValue from the designer.
            this.MaxPageCountBox.Value = 1;
        }

        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Rebinds from the cached FormSet; no query is run.
            GeneralPageCheck();
        }

        private void ShowDetailsBoxItem_Click(object sender, EventArgs e)
        {
            // Unchecks the date view so at most one grouped view stays selected.
            if (ShowDetailsBoxItem.Checked)
            {
                ShowTimeBoxItem.Checked = false;
            }
            GeneralPageCheck();
        }

        private void ShowTimeBoxItem_Click(object sender, EventArgs e)
        {
            if (ShowTimeBoxItem.Checked)
            {
                ShowDetailsBoxItem.Checked = false;
            }
            GeneralPageCheck();
        }

        #endregion

        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // A date change reloads only when no work is flagged as running.
            if (!this.FormProgressItem.IsRunning)
                this.RunLoadWork();
        }

        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!this.FormProgressItem.IsRunning)
                this.RunLoadWork();

        }
    }
}
