/*
 * Shows the cost records of the current network for a date range in a paged grid. A date change
 * calls RunLoadWork from the base form. LoadDoWork then queries the records for
 * OperationFrame.NetWorkID into FormSet, and LoadWorkerCompleted hands the result to
 * GeneralPageCheck, which binds one page of a copy to the grid. After every bind,
 * DataBindingComplete formats the columns and rebuilds the context menu. The page buttons only
 * change MaxPageCountBox, whose ValueChanged re-pages the cached FormSet without querying again.
 * FormProgressItem.IsRunning doubles as the busy flag that blocks overlapping reloads.
 */
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.Editors;
using LorvaBex.Code.vData;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace LMS.Operation.ChildFinance
{
    public partial class NetWorkCostDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// 表单所需要用到的数据集
        /// </summary>
        DataSet FormSet;
        /// <summary>
        /// 客户端数据库操作类 
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// SuperGrid数据源操作接口
        /// </summary>
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// 是否创建操作日志
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// 右击菜单控件
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();

        /// <summary>
        /// 构造函数
        /// </summary>
        public NetWorkCostDetailsForm()
        {
            InitializeComponent();
            // The title comes from a setting keyed by the form's Name, replacing the designer
            // text; the operation log in LoadDoWork also records this text.
            this.Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            NetWorkCostGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(NetWorkCostGridControl_DataBindingComplete);
            //运行加载数据线程
            FormProgressItem.IsRunning = true;
            // Setting the dates fires the ValueChanged handlers wired in InitializeComponent;
            // IsRunning, set just above, makes them skip RunLoadWork until LoadWorkerCompleted
            // clears it.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        /// <summary>
        /// Runs after each rebind, because GeneralPageCheck clears the columns and the grid
        /// regenerates them, so hidden columns and widths must be applied again every time.
        /// </summary>
        private void NetWorkCostGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            vGridOperation.CloseGridSelect(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["CostNo"].Width = 230;
            e.GridPanel.Columns["CostExplain"].Width = 520;
            e.GridPanel.Columns["AuditID"].Visible = false;
            e.GridPanel.Columns["IsAudit"].Visible = false;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutNetWorkCost, new string[0]);
            //列字符格式居左
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleLeft);
            //　菜单操作
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Menu items toggle columns by matching their Name to a column name in MenuStripClick.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(MenuStripClick));
            // An empty result leaves no row to activate.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer rr = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(rr);
            }
        }

        /// <summary>
        /// Flips the clicked item's check mark and shows or hides the column of the same name, then
        /// saves the header layout; a sender that is not a menu item skips the toggle but still
        /// saves.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem tt = sender as ToolStripMenuItem;
            if (tt != null)
            {
                if (!tt.Checked)
                {
                    tt.Checked = true;
                }
                else tt.Checked = false;
                NetWorkCostGridControl.PrimaryGrid.Columns[tt.Name].Visible = tt.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(NetWorkCostGridControl.PrimaryGrid);
        }

        /// <summary>
        /// 表单加载线程启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so the progress indicator is changed through
            // BeginInvoke on the UI thread.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                FormProgressItem.IsRunning = true;
            }));
            // The local set shadows the field, and the field is replaced only after the query, so
            // a failed query leaves the previous data cached.
            DataSet FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkCostTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
            //创建操作日志
            if (CreateOperationLog)
            {
                // The log is written once per form instance; if the query throws first, the flag
                // stays true and the next load tries again.
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }

        /// <summary>
        /// 表单加载线程完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its last page, yet IsRunning is still cleared so a date
            // change can retry.
            if (e.Error == null)
            {
                this.GeneralPageCheck();
            }
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 常规分页检查
        /// </summary>
        private void GeneralPageCheck()
        {
            FormProgressItem.IsRunning = true;
            // Clearing the source, member and columns inside BeginUpdate makes the grid rebuild
            // its columns from the new table.
            NetWorkCostGridControl.BeginUpdate();
            NetWorkCostGridControl.PrimaryGrid.DataSource = null;
            NetWorkCostGridControl.PrimaryGrid.DataMember = null;
            NetWorkCostGridControl.PrimaryGrid.Columns.Clear();
            // Pages a copy of the cached table, which must be named LMS_NetWorkCost_Info, so the
            // cache stays whole; the page number comes from MaxPageCountBox and the page size from
            // client config.
            DataTable dt = DataPageOperation(FormSet.Tables["LMS_NetWorkCost_Info"].Copy(), MaxPageCountBox.Value, LMS.Operation.Class.ClinetConfigFrame.PageCount);
            NetWorkCostGridControl.PrimaryGrid.DataSource = dt;
            NetWorkCostGridControl.PrimaryGrid.DataMember = "LMS_NetWorkCost_Info";
            NetWorkCostGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // For example, 45 rows with a page size of 20 take the paged branch, while 20 rows or
            // fewer return the table whole.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int SumPage = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                MaxPageCountBox.MaxValue = SumPage;
                // Clamping keeps a stale page number valid: page 5 becomes 3 when a narrower date
                // range yields only 3 pages.
                PageIndex = Math.Min(PageIndex, SumPage);
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, SumPage);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else return vTable;
        }

        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // The page buttons only move MaxPageCountBox, whose MinValue is 1; its ValueChanged
            // does the re-paging.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value += 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }

        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Re-pages the cached data without another query.
            this.GeneralPageCheck();
        }

        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Skips the reload while a load or the constructor holds IsRunning.
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }

        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }
    }
}
