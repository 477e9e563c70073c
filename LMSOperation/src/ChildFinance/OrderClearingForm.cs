/*
 * Shows the current network's order expenses for a date range, with each order's expense-detail
 * rows nested beneath it, and pages the order rows. LoadDoWork fetches an order table and a detail
 * table into FormSet, marshalling UI updates through Invoke and BeginInvoke. LoadWorkerCompleted
 * then calls GeneralPageCheck, which pages a copy of the orders, links them to the details and
 * binds the grid. DataBindingComplete then sets up each grid panel as it binds. Paging buttons
 * only change MaxPageCountBox, whose ValueChanged re-pages the cached FormSet without fetching
 * again, while date changes start a new load.
 */
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.Code.vData;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using LMS.Frame;

namespace LMS.Operation.ChildFinance
{
    public partial class OrderClearingForm : LorvaBexSoftForm
    {
        ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Stays true until the first load writes its operation log, so each form instance logs
        /// only once.
        /// </summary>
        private bool CreateOperationLog = true;

        public OrderClearingForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            CTitle.SetHeadLabelX(Text);
            OrderExpenGridControl.DataBindingComplete += OrderExpenGridControl_DataBindingComplete;
            // Set before the dates are assigned, so the two ValueChanged handlers see a running
            // load and skip RunLoadWork during construction; LoadWorkerCompleted clears it.
            FormProgressItem.IsRunning = true;
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }
        #region 数据操作
        private void OrderExpenGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            e.GridPanel.SetPanelHeadLabel();
            // Default hidden columns, used as they stand by the detail panel; the order panel
            // replaces them with its own list.
            string[] UnColIndex = new string[] { "ID", "SubjectType", "ExpenID", "IsAudit", "AuditID", "NetWorkID", "CreateTime", "EditTime", "CostID", "ClearTime", "ExpenType" };
            //公共处理
            switch (e.GridPanel.DataMember)
            {
                // Order panel: hide its columns, enable filtering, widen the key columns, set
                // header text and attach the column-toggle context menu.
                case "LMS_OrderExpenses_Info":
                    UnColIndex = new string[] { "ID", "OrderID", "EditTime", "CreateTime", "AuditID", "IsAudit", "NetWorkID" };
                    for (int i = 0; i < UnColIndex.Length; i++)
                    {
                        e.GridPanel.Columns[UnColIndex[i]].Visible = false;
                    }
                    MySuperGridOperation.EnableGridFiltering(e.GridPanel);
                    e.GridPanel.ClosePanelFilter();
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["ReceiptDate"].Width = 160;
                    e.GridPanel.SetPanelHeadValue(vTableFrame.OutOrderExpen, UnColIndex);
                    e.GridPanel.LoadMenuStripHead();
                    //打开窗体菜单管理
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(MenuStripClick));
                    break;
                // Detail panel rows, shown nested under their order rows through the relation
                // built in GeneralPageCheck.
                case "LMS_ExpenDetails_Info":
                    for (int i = 0; i < UnColIndex.Length; i++)
                    {
                        e.GridPanel.Columns[UnColIndex[i]].Visible = false;
                    }
                    e.GridPanel.Columns["ExpenNo"].Width = 200;
                    e.GridPanel.Columns["CostNo"].Width = 200;
                    e.GridPanel.SetPanelHeadValue(vTableFrame.OutOrderExpenDetails, UnColIndex);
                    break;
                default:
                    break;
            }
            // Runs for every panel, including any DataMember not matched above.
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                GridRow oRow = (GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(oRow);
            }
        }
        /// <summary>
        /// Flips the menu item's check mark and shows or hides the primary grid column whose name
        /// equals the item's Name. The header layout is saved even when sender is not a menu item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem MTItem = sender as ToolStripMenuItem;
            if (MTItem != null)
            {
                if (!MTItem.Checked)
                {
                    MTItem.Checked = true;
                }
                else { MTItem.Checked = false; }
                OrderExpenGridControl.PrimaryGrid.Columns[MTItem.Name].Visible = MTItem.Checked;
            }
            OrderExpenGridControl.PrimaryGrid.SaveMenuStripHead();
        }
        /// <summary>
        /// LoadWork加载数据任务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));

            DataSet LoadSet = new DataSet();
            ClinetDBOperation OperationDB = new ClinetDBOperation();
            // Orders are filtered by network and the date range; the detail table is filtered by
            // network only.
            LoadSet.Tables.Add(OperationDB.GetOrderExpenTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
            LoadSet.Tables.Add(OperationDB.GetExpenDetailsTable(OperationFrame.NetWorkID));
            // Invoke waits, so FormSet is set on the UI thread before this method returns and
            // LoadWorkerCompleted reads it.
            this.Invoke(new Action(() =>
            {
                FormSet = LoadSet;
            }));
            if (CreateOperationLog)
            {
                OperationDB.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }
        /// <summary>
        /// On error only the message is shown and the grid is not rebound; in both cases IsRunning
        /// is cleared so date changes can start a load again.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                GeneralPageCheck();
            }
            else
            {
                MessageBox.Show(e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// 添加订单费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreateOrderCostForm MyOrderCostForm = new CreateOrderCostForm();
            MyOrderCostForm.StartPosition = FormStartPosition.CenterScreen;
            MyOrderCostForm.ShowDialog();
            MyOrderCostForm.Dispose();


        }

        #endregion


        /// <summary>
        /// Pages only when there are more rows than MaxCount: the pager is shown, the page box's
        /// upper bound is set to the page count and PageIndex is clamped to it. For example, if
        /// GetPageCount returns 3 and page 5 is asked for, page 3 is returned. The label shows
        /// MaxPageCountBox.Value as the current page. Otherwise the table comes back whole and the
        /// pager's visibility is left unchanged.
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                MaxPageCountBox.MaxValue = PageCount;
                PageIndex = Math.Min(PageIndex, PageCount);
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }
        /// <summary>
        /// 分页判断加载
        /// </summary>
        private void GeneralPageCheck()
        {
            // The grid is unbound before the new set is built. Copies are used so FormSet stays
            // whole for later page changes.
            OrderExpenGridControl.PrimaryGrid.DataSource = null;
            DataSet NewSet = new DataSet();
            NewSet.Tables.Add(DataPageOperation(FormSet.Tables["LMS_OrderExpenses_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount));
            NewSet.Tables.Add(FormSet.Tables["LMS_ExpenDetails_Info"].Copy());
            // Links OrderNo to ExpenNo. The false argument creates no constraint, so detail rows
            // whose parent order is on another page do not break the relation.
            NewSet.Relations.Add("OrderExpenRelation", NewSet.Tables["LMS_OrderExpenses_Info"].Columns["OrderNo"], NewSet.Tables["LMS_ExpenDetails_Info"].Columns["ExpenNo"],false);
            OrderExpenGridControl.PrimaryGrid.DataSource = NewSet;
            OrderExpenGridControl.PrimaryGrid.DataMember = "LMS_OrderExpenses_Info";
        }
        /// <summary>
        /// Page buttons only change the page box; its ValueChanged handler re-pages the data.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.Value + 1;
        }
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.Value - 1;
        }
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        /// <summary>
        /// Reloads for the new start date unless a load is already running.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }
        /// <summary>
        /// Same as for the start date: a new end date reloads unless a load is running.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

    }
}
