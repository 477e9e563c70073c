/*
 * Shows arrival records for the operator's network over a date range, paged into a grid. The base
 * form's background load queries the database into FormSet, and the completion handler then starts
 * paging on the UI thread. GeneralPageCheck slices a copy of the loaded table to the page chosen
 * in MaxPageCountBox and rebinds the grid, and every rebind re-runs the column setup in the
 * DataBindingComplete handler. The page buttons only change MaxPageCountBox, whose ValueChanged
 * handler does the re-paging. FormProgressItem.IsRunning doubles as a busy flag, so date changes
 * start a new load only when none is running.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;

using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Assembly;
using LorvaBex.vControl.Properties;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;

using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;

using LMS.Data.Operation;
using LorvaBex.Code.vData;

namespace LMS.Operation.ChildArrival
{
    public partial class ArrivalDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// Builds the grid's right-click column menu again on each data binding, with
        /// MenuStripClick as its handler.
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Replaced with a new instance on every load, and used there for both the log entry and
        /// the arrival query.
        /// </summary>
        LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation; 

        /// <summary>
        /// Replaced on every load; GeneralPageCheck reads the table named LMS_TransferArrival_Info
        /// from it, so it stays null until the first load finishes.
        /// </summary>
        private System.Data.DataSet FormSet;

        /// <summary>
        /// 生成日志和其他运行记录
        /// </summary>
        private bool CreateOperationLog = true;
        #region 加载程序控件
        public ArrivalDetailsForm()
        {
            InitializeComponent();
            // Raised before the date pickers get their defaults, so their ValueChanged handlers
            // see a running load and don't start one of their own.
            FormProgressItem.IsRunning = true;
            // The title is looked up by the form's Name; it feeds the header label and the text of
            // the operation log.
            this.Text = vTableFrame.OutFormSetting[this.Name];

            ArrivalCargoGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(ArrivalCargoGridControl_DataBindingComplete);

            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            //确定开始和结束时间
            STimeInput.Value = DateTime.Now.AddDays(-30);
            // The default query range is the last 30 days up to now.
            ETimeInput.Value = DateTime.Now;

        }

        /// <summary>
        /// Runs after every rebind, including each page change, so the hiding, widths and menus are
        /// applied again each time; the table must contain every column named here, since they are
        /// looked up by name.
        /// </summary>
        private void ArrivalCargoGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            //设置栏眼
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[0]);
            //允许显示栏眼
            e.GridPanel.Caption.Visible = true;
            //隐藏NetWorkID
            e.GridPanel.Columns["NetWorkID"].Visible = false;
            //指定列宽
            e.GridPanel.Columns["OrderNo"].Width = 200;
            //隐藏相关列
            e.GridPanel.Columns["TransID"].Visible = false;
            //指定列宽
            e.GridPanel.Columns["CargoName"].Width = 160;
            //隐藏相关列
            e.GridPanel.Columns["TransDetailsID"].Visible = false;
            //隐藏相关列
            e.GridPanel.Columns["ID"].Visible = false;
            
            //转换日期格式
            e.GridPanel.Columns["ArrivalTime"].EditorType = typeof(WorkDayLabelXControl);

            // Fills the column captions from the OutTransArrival settings, passing NetWorkID as
            // the one column to leave out.
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransArrival, new string[] { "NetWorkID" });

            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            
            // The menu items are named after columns, and MenuStripClick relies on that when it
            // looks up the column to show or hide.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, this.MenuStripClick);

            // An empty page has no first row, so nothing is made active.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer vRow = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(vRow);
            }
        }

        /// <summary>
        /// 表格菜单按钮事件
        /// </summary>
        /// <param name="sender">事件触发对象</param>
        /// <param name="e">事件参数</param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem MenuStrip = sender as ToolStripMenuItem;
            // Only a menu item can change a column, but the column layout is still saved below for
            // any other sender.
            if (MenuStrip != null)
            {
                if (!MenuStrip.Checked)
                {
                    MenuStrip.Checked = true;
                }
                else
                {
                    MenuStrip.Checked = false;
                }
                // The item's Name must match a column name in the primary grid, or the lookup
                // finds no column.
                this.ArrivalCargoGridControl.PrimaryGrid.Columns[MenuStrip.Name].Visible = MenuStrip.Checked;
            }

            // Stores the current shown and hidden column state, so later bindings can restore it
            // through LoadMenuStripHead.
            MenuStripOperation.SaveMenuStripHead(this.ArrivalCargoGridControl.PrimaryGrid);
        }

        #endregion

        #region 装载程序
        protected override void LoadDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // This runs on the background worker thread, so the progress item is changed through
            // BeginInvoke on the UI thread.
            this.BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = true; }));

            FormSet = new System.Data.DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            //创建日志
            if (CreateOperationLog)
            {
                //创建运行日志
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID,
                                                OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                // Only the first load of a form instance is logged; later reloads from the date
                // pickers are not.
                CreateOperationLog = false;
            }
            //获取表格
            FormSet.Tables.Add(MyClinetDBOperation.GetArrivalTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
        }

        protected override void LoadWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Paging and binding run here on the UI thread, after the worker has filled
                // FormSet. A new result starts from the first page; changing the page box
                // re-pages through its ValueChanged handler.
                if (this.MaxPageCountBox.Value != 1)
                    this.MaxPageCountBox.Value = 1;
                else
                    GeneralPageCheck();
            }
            // Cleared whether or not the load failed, which lets date-picker changes start loads
            // again.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 表格分页显示检查函数
        /// </summary>
        private void GeneralPageCheck()
        {
            // While a load runs or after a failed one there is no table yet, so the grid keeps
            // what it shows.
            System.Data.DataTable vSource = FormSet == null ? null : FormSet.Tables["LMS_TransferArrival_Info"];
            // With no loaded table, the grid keeps what it already shows.
            if (vSource == null)
                return;

            ArrivalCargoGridControl.BeginUpdate();

            // Clears the old binding before the new page table is bound.
            ArrivalCargoGridControl.PrimaryGrid.DataSource = null;
            System.Data.DataTable vTable = null;
            // The copy is what gets paged, so the table in FormSet stays whole for later page
            // changes. With a page size of 100, an 80-row result is bound whole; a 250-row result
            // is sliced to the chosen page.
            vTable = DataPageOperation(vSource.Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount);

            ArrivalCargoGridControl.PrimaryGrid.DataSource = vTable;
            // The member name matches the table name that the load stores in FormSet.
            ArrivalCargoGridControl.PrimaryGrid.DataMember = "LMS_TransferArrival_Info";

            ArrivalCargoGridControl.EndUpdate();
        }

        /// <summary>
        /// 数据页面分页操作
        /// </summary>
        /// <param name="PageIndex">当前选择分页序号</param>
        /// <param name="MaxCount">表格分页最大限制数量</param>
        /// <returns>返回当前页面数据表</returns>
        private System.Data.DataTable DataPageOperation(System.Data.DataTable vTable, int PageIndex, int MaxCount)
        {
            //当表格行数大于最大数量限制时启动分页
            if (vTable.Rows.Count > MaxCount)
            {
                //显示分页面板
                this.PagePanex.Visible = true;
                //计算总分面数
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Caps the page box at the last page, so the Last button can jump there by reading
                // MaxValue.
                this.MaxPageCountBox.MaxValue = PageCount;
                // Fills the total row count, the current page and the page count into the footer
                // text.
                this.PagePanex.Text = String.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, PageCount);
                //返回分页数据
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            // When there are no more rows than one page holds, the whole table is returned
            // unchanged.
            return vTable;
        }

        #endregion

        #region
        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Goes to whatever page DataPageOperation last set as MaxValue.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // The page box's ValueChanged handler repaginates, so the buttons only change its
            // value.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.Value + 1;
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = this.MaxPageCountBox.Value - 1;
        }

        /// <summary>
        /// 跳转第一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // The page box's MinValue is 1, so page 1 is the first page.
            this.MaxPageCountBox.Value = 1;
        }

        /// <summary>
        /// 页面绑定分页改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            //刷新显示表格
            GeneralPageCheck();
        }
        #endregion

        #region 业务操作函数
        /// <summary>
        /// 开始时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while a load is running, including while the constructor sets the default
            // dates.
            if(!this.FormProgressItem.IsRunning)
                this.RunLoadWork();
        }

        /// <summary>
        /// 结束时间改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!this.FormProgressItem.IsRunning)
                this.RunLoadWork();
        }
        #endregion
    }
}
