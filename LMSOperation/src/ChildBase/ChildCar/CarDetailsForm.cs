/*
 * Lists car records for OperationFrame.NetWorkID whose purchase date falls within a date window,
 * and shows them one page at a time in a SuperGrid. LoadDoWork runs on a background worker and
 * replaces FormSet with fresh data. LoadWorkerCompleted then resets the page box and calls
 * GeneralPageCheck, which rebinds the grid to the page that DataPageOperation cuts. The paging
 * buttons only change MaxPageCountBox, and its ValueChanged handler does the rebinding.
 * FormProgressItem.IsRunning also acts as a busy flag: a date change starts a reload only while it
 * is false.
 */
using LorvaBex.vControl.vControlsMenu;
using LorvaBex.Code.vData;
using LorvaBex.vControl.Operation;
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using LMS.Data.Operation;
using LorvaBex.vControl.Forms;
using System.ComponentModel;
using LMS.Operation.Class.ChildControl;
using LMS.Operation.Class;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;

namespace LMS.Operation.ChildBase.ChildCar
{
    /// <summary>
    /// 车辆资料管理
    /// </summary>
    public partial class CarDetailsForm : ZenneZoForm
    {
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// Holds the full, unpaged result. GeneralPageCheck reads its "LMS_Cars_Info" table, so
        /// LoadDoWork must have set it first.
        /// </summary>
        DataSet FormSet;
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Set to false after the first load, so the operation log is written only once per form
        /// instance.
        /// </summary>
        bool CreateOperationLog = true;
        public CarDetailsForm()
        {
            InitializeComponent();
            this.FormProgressItem.IsRunning = true;
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            this.CarInfoGridControl.DataBindingComplete += CarInfoGridControl_DataBindingComplete;
            this.CarInfoGridControl.CellDoubleClick += CarInfoGridControl_CellDoubleClick;
            // IsRunning is still true here, so assigning the default dates below does not start
            // RunLoadWork through the date handlers. The default window is the last 30 days.
            this.FormProgressItem.IsRunning = true;
            this.STimeInput.Value = DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = DateTime.Now;
            this.CheckCarNetWorkButtonItem.Visible = false;
        }
        private void CarInfoGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // Opens a modal edit dialog for the clicked row's ID, which must hold an int for the
            // cast to succeed.
            GridRow m_Row = e.GridCell.GridRow;
            if (m_Row != null)
            {
                CreateCarForm SetForm = new CreateCarForm((int)m_Row["ID"].Value);
                SetForm.StartPosition = FormStartPosition.CenterScreen;
                SetForm.ShowDialog();
                SetForm.Dispose();
            }
        }
        private void CarInfoGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Runs after every rebind. GeneralPageCheck clears the columns each time, so this
            // setup is applied again on every page change. It hides the ID, time and LocationNo
            // columns, applies header text and the column context menu, and activates the first
            // row when any exist.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["BuyTime"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["LocationNo"].Visible = false;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutCarInfo, new string[] { "LocationNo" });
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer m_Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(m_Row);
            }
        }
        public void MenuStripClick(object sender, EventArgs e)
        {
            // Flips the clicked item's check mark and shows or hides the grid column whose name
            // matches the item's Name. The column layout is saved even when the sender is not a
            // menu item.
            if (sender is System.Windows.Forms.ToolStripMenuItem item)
            {
                if (!item.Checked)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
                this.CarInfoGridControl.PrimaryGrid.Columns[item.Name].Visible = item.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(this.CarInfoGridControl.PrimaryGrid);
        }
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This method runs off the UI thread, so the progress flag is set through BeginInvoke.
            // The date pickers are read directly from the worker thread.
            this.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            DataSet vSet = new DataSet();
            ClinetDBOperation LoadData = new ClinetDBOperation();
            vSet.Tables.Add(LoadData.GetCarTable(OperationFrame.NetWorkID, this.STimeInput.Value, this.ETimeInput.Value));
            FormSet = vSet;
            if (this.CreateOperationLog)
            {
                LoadData.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                this.CreateOperationLog = false;
            }
        }
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The handler is detached while the page is reset to 1. Otherwise a change from,
                // say, page 3 would trigger GeneralPageCheck once from the handler and once more
                // from the call below. On error, the grid keeps its old data.
                this.MaxPageCountBox.ValueChanged -= MaxPageCountBox_ValueChanged;
                this.MaxPageCountBox.Value = 1;
                this.MaxPageCountBox.ValueChanged += MaxPageCountBox_ValueChanged;
                GeneralPageCheck();
            }
            this.FormProgressItem.IsRunning = false;
        }
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreateCarForm SetForm = new CreateCarForm();
            SetForm.StartPosition = FormStartPosition.CenterScreen;
            SetForm.ShowDialog();
            SetForm.Dispose();
        }
        private void GeneralPageCheck()
        {
            this.FormProgressItem.IsRunning = true;
            // The source and columns are cleared inside BeginUpdate/EndUpdate so the new binding
            // regenerates the columns and raises DataBindingComplete again.
            CarInfoGridControl.BeginUpdate();
            this.CarInfoGridControl.PrimaryGrid.DataSource = null;
            this.CarInfoGridControl.PrimaryGrid.DataMember = null;
            this.CarInfoGridControl.PrimaryGrid.Columns.Clear();
            DataTable vTable = DataPageOperation(FormSet.Tables["LMS_Cars_Info"], this.MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            this.CarInfoGridControl.PrimaryGrid.DataSource = vTable;
            this.CarInfoGridControl.PrimaryGrid.DataMember = "LMS_Cars_Info";
            CarInfoGridControl.EndUpdate();
            this.FormProgressItem.IsRunning = false;
        }
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Pages only when the row count exceeds MaxCount. With MaxCount 20, a table of 20 rows
            // comes back whole, while 21 rows shows the pager and caps MaxPageCountBox at the page
            // count. The pager's visibility is left unchanged on the whole-table branch.
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                this.MaxPageCountBox.MaxValue = PageCount;
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }
        /// <summary>
        /// Each paging button only sets MaxPageCountBox.Value. Its ValueChanged handler then
        /// rebinds the grid, within MinValue 1 and the MaxValue set in DataPageOperation.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value++;
        }
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value--;
        }
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = 1;
        }
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }
        /// <summary>
        /// The permission overrides disable creating, remove editing by double-click, and disable
        /// deleting.
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.CreateButtonItem.Enabled = false;
        }
        public override void CloseEditOperation()
        {
            this.CarInfoGridControl.CellDoubleClick -= CarInfoGridControl_CellDoubleClick;
        }
        public override void CloseDeleteOperation()
        {
            this.DeleteButtonItem.Enabled = false;
        }
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Reloads only when no load or rebind has left IsRunning true. A date change made
            // while one is running is not queued.
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }
    }
}
