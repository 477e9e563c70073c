/*
 * Lists shipment (transfer) records for the current network within a date range. A background load
 * (LoadDoWork) fills the shared FormSet with three tables: shipments, their cargo details and
 * arrival records. LoadWorkerCompleted then pages the shipment table into the main grid and clears
 * the detail grid. Clicking a shipment row copies its detail rows, with the arrival table nested
 * under them, into the lower grid. Toolbar actions print or preview a loading list by transport
 * type, export (optionally filtered) data to Excel, and return a vehicle to the depot before
 * reloading. FormProgressItem.IsRunning shows progress and also acts as a busy flag: the date
 * pickers check it before starting a reload.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

using LorvaBex.vControl.Forms;
using LorvaBex.Code.vData;

using DevComponents.DotNetBar;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using DevComponents.Editors;
using LMS.Operation.Properties;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LMS.Reports.Class;

namespace LMS.Operation.ChildTransfer
{
    public partial class TransTrackingForm : LorvaBexSoftForm
    {
        #region FormDest

        /// <summary>
        /// Shared helper for grid selection and column alignment, used by both grids'
        /// DataBindingComplete handlers.
        /// </summary>
        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        /// <summary>
        /// Builds the column show/hide context menu on the main grid; its items call back into
        /// MenuStripClick.
        /// </summary>
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();

        /// <summary>
        /// Replaced as a whole at the end of each LoadDoWork. Every other method reads its tables
        /// by name (LMS_Transfer_Info, LMS_TransferDetails_Info, LMS_TransferArrival_Info), so it
        /// must be loaded before any row click, print or export.
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// Created anew on each load and reused by CancelTransButtonItem_Click, so it is null until
        /// the first LoadDoWork has run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        #endregion

        #region FormAction

        /// <summary>
        /// Sets up the header, grid event wiring and the default date range; the data itself
        /// arrives through LoadDoWork and LoadWorkerCompleted.
        /// </summary>
        public TransTrackingForm()
        {
            InitializeComponent();
            // Done做自己需要的事情比如将窗体标题文字嵌入到CTitle控件里面
            this.Text = vTableFrame.OutFormSetting[Name];
            // Writes the title fetched from vTableFrame.OutFormSetting into the CTitle label.
            FormHeadOperation.SetHeadLabelX(CTitle, Text);

            //超级表格绑定完毕发生;
            TransTrackingGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(TransTrackingGridControl_DataBindingComplete);
            //设置超级表格绑定完毕发生;
            this.TrackingDetailsGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(TrackingDetailsGridControl_DataBindingComplete);
            // Selecting a row drives the detail grid and the enabled state of the return-to-depot
            // button.
            this.TransTrackingGridControl.CellMouseDown += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs>(TransTrackingGridControl_CellMouseDown);
            // IsRunning is set before the date pickers get their values, so their ValueChanged
            // handlers see a busy form and do not call RunLoadWork during construction.
            FormProgressItem.IsRunning = true;
            // The default range is the last 30 days up to now, e.g. a form opened on the 31st
            // queries from the 1st.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;

            // Tracks filter edits so the export can reproduce the filter on FormSet.
            TransTrackingGridControl.FilterEditValueChanged += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridFilterEditValueChangedEventArgs>(TransTrackingGridControl_FilterEditValueChanged);
        }
        /// <summary>
        /// Last filter value entered in the main grid; null once the filter is cleared, which the
        /// export treats as unfiltered.
        /// </summary>
        private string FilterValue = string.Empty;
        /// <summary>
        /// Name of the column whose filter was edited last; only this one column is honoured by the
        /// export.
        /// </summary>
        private string FilterColumn = string.Empty;
        /// <summary>
        /// Cleared after the first load writes its operation log, so reloads from date changes or a
        /// return to depot log nothing more.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// Only the most recent edit is kept, so filtering column A and then column B leaves
        /// FilterColumn set to B.
        /// </summary>
        private void TransTrackingGridControl_FilterEditValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridFilterEditValueChangedEventArgs e)
        {
            FilterColumn = e.GridColumn.Name;
            if (e.NewValue != null)
            {
                FilterValue = e.NewValue.ToString();
            }
            else
            {
                // Null, not empty, so OutFileButtonItem_Click skips its filtered branch.
                FilterValue = null;
            }
        }
        /// <summary>
        /// Caption template for the detail grid. The markup colours each value red in the SuperGrid
        /// caption.
        /// </summary>
        private const string TransCarString = "【运输类型:<font Color='red'>{0}</font>】【车辆牌号:<font Color='red'>{1}</font>】【司机联系电话:<font Color='red'>{2}</font>】【分供方名称:<font Color='red'>{3}</font>】【分供方联系电话:<font Color='red'>{4}</font>】【发运类型:<font Color='red'>{5}</font>】";
        /// <summary>
        /// Footer template for the detail grid: weight, cube, cargo count and freight totals of the
        /// shown detail rows.
        /// </summary>
        private const string TransDetailsString = "【车辆已载重量:<font Color='red'>{0}</font>】【车辆已载立方:<font Color='red'>{1}</font>】【货物数量:<font Color='red'>{2}</font>】【合计运费:<font Color='red'>{3}</font>】";
        /// <summary>
        /// Footer template for the main grid: count, cube, weight and freight totals over the rows
        /// of the current page.
        /// </summary>
        private const string TransCostString = "【合计配载数量:<font Color='red'>{0}</font>】【合计配载立方:<font Color='red'>{1}</font>】【合计配载重量:<font Color='red'>{2}</font>】【合计配载运费:<font Color='red'>{3}</font>】";

        /// <summary>
        /// Called by the grid, and with null arguments from LoadWorkerCompleted. A null event, a
        /// null row or a shipment without detail rows all fall through to clearing the detail grid.
        /// </summary>
        private void TransTrackingGridControl_CellMouseDown(object sender, DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs e)
        {
            //点击的行是否为空
            if (e != null)
            {
                // The row that owns the clicked cell; the handler reads its columns by name.
                var TransRow = e.GridCell.GridRow;
                //判断这个行是否为空;
                if (TransRow != null)
                {
                    // A shipment already marked as arrived (已到货) cannot be sent back to the depot,
                    // so the button is disabled for it.
                    if (Equals(TransRow["TransStatus"].Value, "已到货"))
                    {
                        CancelTransButtonItem.Enabled = false;
                    }
                    else
                    {
                        CancelTransButtonItem.Enabled = true;
                    }
                    // Detail rows are matched by TransID equal to the shipment's numeric ID, e.g.
                    // the filter "TransID=12".
                    var DetailsRows = FormSet.Tables["LMS_TransferDetails_Info"].Select("TransID=" + TransRow["ID"].Value);
                    //加载当前配载下货物明细 2014-08-20
                    if (DetailsRows.Length > 0)
                    {
                        // A positive LineID marks a line shipment, so the destination is labelled
                        // as a line and shown by LineName. Otherwise it is labelled as a network
                        // and shown by DestNetWorkID.
                        string DestTitle = (int)TransRow["LineID"].Value > 0 ? "线路" : "网点";
                        string DestString = (int)TransRow["LineID"].Value > 0 ? TransRow["LineName"].ToString() : TransRow["DestNetWorkID"].ToString();

                        //设置表格表头描述信息;
                        this.TrackingDetailsGridControl.PrimaryGrid.Caption.Text = string.Format(TransCarString,
                            TransRow["TransType"].Value,
                            TransRow["LicenseNumber"].Value.ToString().Length > 0 ? TransRow["LicenseNumber"].Value : "无",
                            TransRow["DriverPhone"].Value.ToString().Length > 0 ? TransRow["DriverPhone"].Value : "无",
                            TransRow["CarrierName"].Value.ToString().Length > 0 ? TransRow["CarrierName"].Value : "无",
                            TransRow["TransPhone"].Value.ToString().Length > 0 ? TransRow["TransPhone"].Value : "无",
                            DestTitle, DestString
                            );

                        // CopyToDataTable is only reached with at least one row, because it throws
                        // on an empty sequence. The copy is renamed to the source name so
                        // DataMember and the relation below can find it.
                        DataTable MyOrderTable = DetailsRows.CopyToDataTable<DataRow>();
                        MyOrderTable.TableName = "LMS_TransferDetails_Info";

                        // A fresh DataSet per click keeps the shared FormSet untouched by the
                        // binding.
                        DataSet TrackingSet = new DataSet();
                        TrackingSet.Tables.Add(MyOrderTable);
                        // The whole arrival table is copied, not only the rows for this shipment.
                        TrackingSet.Tables.Add(FormSet.Tables["LMS_TransferArrival_Info"].Copy());
                        // createConstraints is false, so arrival rows whose TransDetailsID has no
                        // parent in the copied subset do not raise constraint errors. The relation
                        // gives each detail row its nested arrival rows.
                        TrackingSet.Relations.Add("TransferDetailsRelation", TrackingSet.Tables["LMS_TransferDetails_Info"].Columns["ID"], TrackingSet.Tables["LMS_TransferArrival_Info"].Columns["TransDetailsID"], false);

                        this.TrackingDetailsGridControl.PrimaryGrid.DataSource = TrackingSet;
                        this.TrackingDetailsGridControl.PrimaryGrid.DataMember = "LMS_TransferDetails_Info";
                        // Returning here skips the clearing code below, which is only for the
                        // no-detail cases.
                        return;
                    }
                }
            }
            // Clears the detail grid and redraws the toolbar.
            this.TrackingDetailsGridControl.PrimaryGrid.DataSource = null;
            bar1.Refresh();
        }

        /// <summary>
        /// Runs once per bound panel: for the detail table and for each nested arrival panel. The
        /// switch on DataMember tells them apart.
        /// </summary>
        private void TrackingDetailsGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            // Applies the shared header-label setup to each panel before its columns are adjusted
            // per table.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_TransferDetails_Info":
                    e.GridPanel.Columns["ArrivalStatus"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";

                    e.GridPanel.Columns["BackTransButton"].HeaderText = "配载操作";
                    // Renders the BackTransButton column, filled with "取消配载" in LoadDoWork, as a
                    // CancelTransButtonControl editor, with the parameter array passed to that
                    // control.
                    e.GridPanel.Columns["BackTransButton"].EditorType = typeof(CancelTransButtonControl);
                    e.GridPanel.Columns["BackTransButton"].EditorParams = new Object[] { true };
                    e.GridPanel.Columns["OrderNo"].Width = 160;
                    e.GridPanel.Columns["ID"].HeaderText = "编号";
                    e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    // Totals are summed over the rows in this panel, i.e. only the clicked
                    // shipment's details. For example, weights of 1.5 and 2.0 give 3.5 in the
                    // footer.
                    decimal TotalWeight = 0;
                    decimal TotalCube = 0;
                    int TotalCount = 0;
                    decimal TransPrice = 0;
                    foreach (DevComponents.DotNetBar.SuperGrid.GridRow Row in e.GridPanel.Rows)
                    {
                        // The casts require CargoWeight, CargoCube and TotalTransPrice to be
                        // decimal and CargoCount to be int in the loaded table.
                        TotalWeight = TotalWeight + (decimal)Row["CargoWeight"].Value;
                        TotalCube = TotalCube + (decimal)Row["CargoCube"].Value;
                        TotalCount = TotalCount + (int)Row["CargoCount"].Value;
                        TransPrice = TransPrice + (decimal)Row["TotalTransPrice"].Value;
                    }
                    e.GridPanel.Footer.Text = string.Format(TransDetailsString, TotalWeight, TotalCube, TotalCount, TransPrice);
                    // Header texts come from vTableFrame.OutTransferDetails after the hard-coded
                    // ones above are set.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransferDetails);
                    break;
                case "LMS_TransferArrival_Info":
                    // Arrival panels get their own left-aligned caption so they stand apart from
                    // the detail caption set in the row-click handler.
                    e.GridPanel.Caption.Text = "<div align='left'>【到货信息】</div>";
                    e.GridPanel.Caption.Visible = true;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["TransDetailsID"].Visible = false;
                    // Header texts for arrival panels come from vTableFrame.OutTransArrival.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransArrival);
                    break;
            }
            // Applied to every panel whatever its DataMember.
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Makes the first row active when the panel is not empty; empty panels keep no active
            // row.
            if (e.GridPanel.Rows.Count > 0)
            {
                var row = e.GridPanel.Rows[0] as DevComponents.DotNetBar.SuperGrid.GridContainer;
                e.GridPanel.SetActiveRow(row);
            }
        }

        /// <summary>
        /// Runs after each GeneralPageCheck rebind, because that method clears the columns and this
        /// handler must set them up again for every page.
        /// </summary>
        private void TransTrackingGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Filtering is enabled here. FilterEditValueChanged then records the filter for the
            // export.
            MySuperGridOperation.EnableGridFiltering(e.GridPanel);
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["TransNo"].Width = 230;
            e.GridPanel.Columns["CarID"].Visible = false;
            e.GridPanel.Columns["CarrierID"].Visible = false;
            e.GridPanel.Columns["ParentTransID"].Visible = false;
            e.GridPanel.Columns["DriverID"].Visible = false;
            e.GridPanel.Columns["TransKM"].HeaderText = "行驶公里";
            e.GridPanel.Columns["LineID"].Visible = false;
            e.GridPanel.Columns["LineName"].HeaderText = "行驶线路";
            e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            // TransTime cells are drawn with WorkDayLabelXControl instead of the default editor.
            e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);


            // The grid is bound to the paged table, so these totals cover the visible page only,
            // not the whole of FormSet.
            int TotalCount = 0;
            decimal TotalCube = 0;
            decimal TotalWeight = 0;
            decimal TransPrice = 0;
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow Row in e.GridPanel.Rows)
            {
                // The casts require TotalCount to be int and the other three totals to be decimal.
                TotalCount = TotalCount + (int)Row["TotalCount"].Value;
                TotalCube = TotalCube + (decimal)Row["TotalCube"].Value;
                TotalWeight = TotalWeight + (decimal)Row["TotalWeight"].Value;
                TransPrice = TransPrice + (decimal)Row["TransPrice"].Value;
            }
            e.GridPanel.Footer.Text = string.Format(TransCostString, TotalCount, TotalCube, TotalWeight, TransPrice);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);

            // Header texts from vTableFrame.OutTransfer; the export later maps columns with the
            // same source.
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransfer);

            // Restores saved column visibility before the context menu is built, so the menu can
            // reflect it.
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, this.MenuStripClick);

            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Makes the first row active so print, preview and return-to-depot have a row to act
            // on right after loading.
            if (e.GridPanel.Rows.Count > 0)
            {
                var row = e.GridPanel.Rows[0] as DevComponents.DotNetBar.SuperGrid.GridContainer;
                e.GridPanel.SetActiveRow(row);
            }

        }

        /// <summary>
        /// Toggles the clicked menu item and shows or hides the grid column named like the item,
        /// then saves the header layout.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            var CurrentMenu = sender as ToolStripMenuItem;
            if (CurrentMenu != null)
            {
                if (!CurrentMenu.Checked)
                {
                    CurrentMenu.Checked = true;
                }
                else
                {
                    CurrentMenu.Checked = false;
                }
                // The menu item's Name must match a column name in the primary grid.
                TransTrackingGridControl.PrimaryGrid.Columns[CurrentMenu.Name].Visible = CurrentMenu.Checked;
            }
            // Saving runs even when the sender is not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.TransTrackingGridControl.PrimaryGrid);
        }

        /// <summary>
        /// Runs off the UI thread, as the DoWorkEventArgs signature and the BeginInvoke call show.
        /// It builds the whole data set before publishing it to FormSet.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // The progress flag is set through BeginInvoke because this method is not on the UI
            // thread. This also makes the date pickers ignore changes while loading.
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));
            DataSet NewSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // Loads shipments for the operator's network in the chosen date range that are in any
            // of the five listed states: dispatched, at station, arrived, departed or loaded.
            NewSet.Tables.Add(MyClinetDBOperation.GetReplaceTransTable(OperationFrame.NetWorkID,
            STimeInput.Value,
            ETimeInput.Value, ClinetDBOperation.TransStatus.已调度, ClinetDBOperation.TransStatus.已到站, ClinetDBOperation.TransStatus.已到货, ClinetDBOperation.TransStatus.已发车, ClinetDBOperation.TransStatus.已配载));

            // Details and arrivals are fetched for all selected shipment rows, so FormSet holds
            // the children of every shipment, not only the visible page.
            NewSet.Tables.Add(MyClinetDBOperation.GetTransDetailsTable(NewSet.Tables["LMS_Transfer_Info"].Select()));
            NewSet.Tables.Add(MyClinetDBOperation.GetArrivalTable(NewSet.Tables["LMS_Transfer_Info"].Select()));

            // Extra column whose DefaultValue is the caption for the per-row cancel button drawn
            // in the detail grid.
            DataColumn BackTransButton = new DataColumn();
            BackTransButton.ColumnName = "BackTransButton";
            BackTransButton.DefaultValue = "取消配载";

            NewSet.Tables["LMS_TransferDetails_Info"].Columns.Add(BackTransButton);
            // Moves the button column to the first position and TransStatus to the fourth, which
            // sets the column order the grids show.
            NewSet.Tables["LMS_TransferDetails_Info"].Columns["BackTransButton"].SetOrdinal(0);
            NewSet.Tables["LMS_Transfer_Info"].Columns["TransStatus"].SetOrdinal(3);
            // Assigned only after every table is built and reshaped, so readers of FormSet never
            // see a half-built set.
            FormSet = NewSet;
            // The log is written once per form instance, with the form title as the operation
            // name.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, Text, string.Empty);
                CreateOperationLog = false;
            }
        }


        /// <summary>
        /// Runs after LoadDoWork. On success it rebinds the current page and clears the detail
        /// grid; on failure it only shows the error.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                GeneralPageCheck();
                // Null arguments take the clearing path of the row-click handler, so stale details
                // from the previous load are not left on screen.
                TransTrackingGridControl_CellMouseDown(null, null);
            }
            else
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared on both success and failure; until then the date pickers ignore their
            // changes.
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// The check box and the splitter mirror each other, so either one opens or closes the
        /// detail grid.
        /// </summary>
        private void CheckDetailsBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            this.DetailsExpandableSplitter.Expanded = CheckDetailsBoxItem.Checked;
        }

        private void DetailsExpandableSplitter_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            this.CheckDetailsBoxItem.Checked = this.DetailsExpandableSplitter.Expanded;
        }


        #endregion

        #region Lorvabex MiscellaneousControl 分页操作
        /// <summary>
        /// 执行分页操作
        /// </summary>
        private void GeneralPageCheck()
        {
            // Rebinds the main grid to one page of LMS_Transfer_Info. It is called after each load
            // and on every page-number change.
            FormProgressItem.IsRunning = true;
            this.TransTrackingGridControl.BeginUpdate();
            // Removing the source, member and columns before rebinding lets DataBindingComplete
            // rebuild the columns from scratch for the new table.
            TransTrackingGridControl.PrimaryGrid.DataSource = null;
            TransTrackingGridControl.PrimaryGrid.DataMember = null;
            this.TransTrackingGridControl.PrimaryGrid.Columns.Clear();
            DataTable MyDataTable = new DataTable();
            // MaxPageCountBox.Value is the requested page number, and ClinetConfigFrame.PageCount
            // is the number of rows per page.
            MyDataTable = DataPageOperation(FormSet.Tables["LMS_Transfer_Info"], MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            this.TransTrackingGridControl.PrimaryGrid.DataSource = MyDataTable;
            this.TransTrackingGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
            TransTrackingGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 根据数据集完成分页操作
        /// </summary>
        /// <param name="vTable"></param>
        /// <param name="MaxCount"></param>
        /// <returns></returns>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Paging happens only when the rows exceed one page. At or below the page size the
            // full table is returned unchanged.
            if (vTable.Rows.Count > MaxCount)
            {                //控制翻页控件的显示
                this.PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // The page count becomes the box's upper bound, which LastButtonX_Click reads.
                this.MaxPageCountBox.MaxValue = PageCount;
                // Clamps a requested page past the end. For example, with 3 pages and a box value
                // of 5, page 3 is fetched.
                PageIndex = Math.Min(PageIndex, PageCount);
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }
        #endregion

        #region Lorvabex GetBackExBoxingControl Event 跳转页面操作
        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Each navigation button only changes the page box; its ValueChanged handler then
            // calls GeneralPageCheck to rebind.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Adds one to the page number; MaxValue set in DataPageOperation is the upper bound
            // for the box.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.Value + 1;
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // Subtracts one from the page number; the designer sets the box's MinValue to 1.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.Value - 1;
        }
        /// <summary>
        /// 跳转至首页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = 1;
        }
        /// <summary>
        /// 改变当前页数时分页操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Any page change, from the buttons or typed, triggers a full rebind of the main grid.
            GeneralPageCheck();
        }
        #endregion

        #region Lorvabex WorkComplateForm 打印和预览操作

        /// <summary>
        /// 打印运输配载清单;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintTransButtonItem_Click(object sender, EventArgs e)
        {
            // A thread-pool work item runs the report on the UI thread, then marshals the
            // progress reset back to the UI thread.
            FormProgressItem.IsRunning = true;
            // The worker thread only schedules the report on the UI thread. Invoke re-throws
            // exceptions from the report on this thread, where the catch reports the failure.
            ThreadPool.QueueUserWorkItem(
                delegate(object PrintThread)
                {
                    try
                    {
                        this.Invoke(new Action(() =>
                        {
                            PrintReportValue();
                        }));
                    }
                    catch
                    {
                        ShowMessageBox.ShowInfoBox("打印运输配载清单失败!", "提示", MessageBoxButtons.OK);
                    }
                    finally
                    {
                        // BeginInvoke lets the progress reset happen on the UI thread without
                        // blocking the worker.
                        this.BeginInvoke(new Action(() =>
                        {
                            FormProgressItem.IsRunning = false;
                        }));
                    }
                });
        }

        /// <summary>
        /// Prints, or previews when ViewMode is true, the loading list for the active shipment.
        /// Nothing happens when there is no active row or it is not a plain GridRow.
        /// </summary>
        private void PrintReportValue(bool ViewMode = false)
        {
            if (TransTrackingGridControl.PrimaryGrid.ActiveRow != null)
            {
                if (TransTrackingGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(DevComponents.DotNetBar.SuperGrid.GridRow))
                {
                    var CurrentRow = (DevComponents.DotNetBar.SuperGrid.GridRow)TransTrackingGridControl.PrimaryGrid.ActiveRow;
                    // The three tables start as empty clones with the detail schema, so the
                    // reports get valid tables even when no row matches.
                    DataTable AllTable = FormSet.Tables["LMS_TransferDetails_Info"].Clone();
                    DataTable SuccessTable = AllTable.Clone();
                    DataTable FailTable = AllTable.Clone();
                    // All detail rows of this shipment, narrowed below to received (Tmp2) and
                    // rejected (Tmp3) by ArrivalStatus.
                    DataRow[] Tmp1 = FormSet.Tables["LMS_TransferDetails_Info"].Select("TransID=" + CurrentRow["ID"].Value);
                    DataRow[] Tmp2 = Tmp1.Where(dbs => (int)dbs["ArrivalStatus"] == (int)ClinetDBOperation.ArrivalStatus.已收货).ToArray();
                    DataRow[] Tmp3 = Tmp1.Where(dbs => (int)dbs["ArrivalStatus"] == (int)ClinetDBOperation.ArrivalStatus.已拒收).ToArray();
                    // CopyToDataTable throws on an empty sequence, so each copy replaces its empty
                    // clone only when rows exist.
                    if (Tmp1.Length > 0)
                    {
                        AllTable = Tmp1.CopyToDataTable();
                    }
                    if (Tmp2.Length > 0)
                    {
                        SuccessTable = Tmp2.CopyToDataTable();
                    }
                    if (Tmp3.Length > 0)
                    {
                        FailTable = Tmp3.CopyToDataTable();
                    }
                    // A one-row table built from the data row behind the active grid row; it is
                    // the report's header data.
                    DataTable TransTable = new[] { ((DataRowView)CurrentRow.DataItem).Row }.CopyToDataTable<DataRow>();
                    // Dedicated-line (专线) and transfer (中转) reports receive a copy of the whole
                    // details table; every other type gets this shipment's split tables.
                    switch (CurrentRow["TransType"].Value.ToString())
                    {
                        case "专线":
                            if (ViewMode)
                            {
                                DocumentsReports.ShowTransLineReport(TransTable, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                            }
                            else
                            {
                                DocumentsReports.PrintTransLineReport(TransTable, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                            }
                            break;
                        case "中转":
                            if (ViewMode)
                            {
                                DocumentsReports.ShowTransCarrierReport(TransTable, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                            }
                            else
                            {
                                DocumentsReports.PrintTransCarrierReport(TransTable, FormSet.Tables["LMS_TransferDetails_Info"].Copy());
                            }
                            break;
                        default:
                            if (ViewMode)
                            {
                                DocumentsReports.ShowTransOtherReport(TransTable, AllTable, SuccessTable, FailTable);
                            }
                            else
                            {
                                DocumentsReports.PrintTransOtherReport(TransTable, AllTable, SuccessTable, FailTable);
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Same threading as printing, with ViewMode true so the report is shown instead of
        /// printed.
        /// </summary>
        private void PrintViewButtonItem_Click(object sender, EventArgs e)
        {
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(
                delegate(object PrintThread)
                {
                    try
                    {
                        this.Invoke(new Action(() =>
                        {
                            PrintReportValue(true);
                        }));
                    }
                    catch
                    {
                        ShowMessageBox.ShowInfoBox("预览运输配载清单失败!", "提示", MessageBoxButtons.OK);
                    }
                    finally
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            FormProgressItem.IsRunning = false;
                        }));
                    }
                });
        }
        #endregion

        #region Lorvabex OutFileAction 导出Excel相关操作
        /// <summary>
        /// Exports shipments and their details to an Excel file, limited to the filtered rows when
        /// a filter is active. The button stays disabled until the export finishes.
        /// </summary>
        private void OutFileButtonItem_Click(object sender, EventArgs e)
        {
            FormProgressItem.IsRunning = true;
            OutFileButtonItem.Enabled = false;
            DataTable _OutTransTable = null;
            DataTable _OutTransDetails = null;
            // Both conditions are needed: a filtered grid, and a non-null value recorded by the
            // filter handler.
            if (TransTrackingGridControl.PrimaryGrid.IsColumnFiltered && FilterValue != null)
            {
                // Rebuilds the filter on FormSet as a substring match on the column's string form.
                // Quotes are doubled for the expression syntax, so O'Neil becomes 'O''Neil'.
                DataRow[] MyRow = FormSet.Tables["LMS_Transfer_Info"].Select(string.Format("Convert({0}, 'System.String') like '%{1}%'", FilterColumn, FilterValue.Replace("'", "''")));
                if (MyRow.Length > 0)
                {
                    _OutTransTable = MyRow.CopyToDataTable<DataRow>();
                    _OutTransTable.TableName = "LMS_Transfer_Info";
                    string Filter = string.Empty;
                    // For IDs 5 and 8 this builds "TransID=5 OR TransID=8 OR ". Removing the last
                    // three characters leaves "TransID=5 OR TransID=8 " for the Select below.
                    for (int i = 0; i < MyRow.Length; i++)
                    {
                        Filter += string.Format("TransID={0} OR ", MyRow[i]["ID"]);
                    }
                    Filter = Filter.Remove(Filter.Length - 3, 3);
                    DataRow[] DetailsRow = FormSet.Tables["LMS_TransferDetails_Info"].Select(Filter);
                    if (DetailsRow.Length > 0)
                    {
                        _OutTransDetails = DetailsRow.CopyToDataTable<DataRow>();
                    }
                    else
                    {
                        // With no detail rows the export still gets an empty table with the detail
                        // schema.
                        _OutTransDetails = FormSet.Tables["LMS_TransferDetails_Info"].Clone();
                    }
                }
                else
                {
                    // When nothing matches the filter, the controls are restored and no save
                    // dialog is shown.
                    OutFileButtonItem.Enabled = true;
                    FormProgressItem.IsRunning = false;
                    return;
                }
            }
            else
            {
                // Unfiltered export works on copies, so the reshaping below leaves FormSet
                // unchanged.
                _OutTransTable = FormSet.Tables["LMS_Transfer_Info"].Copy();
                _OutTransDetails = FormSet.Tables["LMS_TransferDetails_Info"].Copy();
            }
            SaveFileDialog NSaveFileDialog = new SaveFileDialog();
            NSaveFileDialog.Title = "导出发运信息";
            NSaveFileDialog.FileName = "发运明细";
            NSaveFileDialog.Filter = "XLS|*.xls|XLSX|*.xlsx";
            DialogResult NDialogResult = NSaveFileDialog.ShowDialog();
            if (NDialogResult == DialogResult.OK)
            {
                // The workbook is built on a thread-pool thread; UI updates go back through
                // BeginInvoke.
                ThreadPool.QueueUserWorkItem(
                    delegate(object ToExcelThread)
                    {
                        try
                        {
                            DataSet MyDataSet = new DataSet();
                            MyDataSet.Tables.Add(_OutTransTable);
                            MyDataSet.Tables.Add(_OutTransDetails);

                            // Detail TransID is the parent key and shipment ID the child, with
                            // constraints off. GetRelationTable uses this relation to give the
                            // details a TransNo column, renamed below.
                            DataRelation DetailsTable = MyDataSet.Relations.Add("vRelation", MyDataSet.Tables["LMS_TransferDetails_Info"].Columns["TransID"], MyDataSet.Tables["LMS_Transfer_Info"].Columns["ID"], false);
                            DataTable MyRelationTable = DataTableOperation.GetRelationTable(DetailsTable, "TransNo", "TransNo");
                            // Emptying the set frees the names so the reshaped tables can be added
                            // back without a duplicate-name clash.
                            MyDataSet.Relations.Clear();
                            MyDataSet.Tables.Clear();
                            _OutTransDetails = MyRelationTable;

                            // Internal key and timestamp columns dropped from the shipment sheet
                            // before the header texts from vTableFrame.OutTransfer are applied.
                            string[] TableRemoveColumnValue = new[] { "ID", "ParentTransID", "CarrierID", "CarID", "DriverID", "LineID", "CreateTime", "EditTime" };
                            _OutTransTable = DataTableOperation.ReplaceTableColumn(_OutTransTable, vTableFrame.OutTransfer, TableRemoveColumnValue);
                            _OutTransTable.Columns["LineName"].ColumnName = "发运线路";
                            _OutTransTable.TableName = "发运信息";

                            // The detail sheet likewise drops keys, the button column and
                            // ArrivalStatus before its header texts are applied.
                            TableRemoveColumnValue = new[] { "ID", "BackTransButton", "SendNetWorkID", "NetWorkID", "TransID", "OrderID", "DetailsID", "ArrivalStatus" };
                            _OutTransDetails = DataTableOperation.ReplaceTableColumn(_OutTransDetails, vTableFrame.OutTransferDetails, TableRemoveColumnValue);
                            _OutTransDetails.Columns["TransNo"].ColumnName = "发运编号";
                            _OutTransDetails.TableName = "发运明细";

                            // Adding details before shipments sets the order in which
                            // DataSetToExcel receives the tables.
                            MyDataSet.Tables.Add(_OutTransDetails);
                            MyDataSet.Tables.Add(_OutTransTable);
                            DataTableOperation.DataSetToExcel(MyDataSet, NSaveFileDialog.FileName);

                            // Sends a hint message over the client socket once the file is
                            // written.
                            ClinetSocket MySocket = new ClinetSocket();
                            MySocket.ConnectSocket(NetCommand.ASKSOCKINFO, "HINTMESSAGE,文件导出,承运订单已导出!");
                            this.BeginInvoke(new Action(() =>
                            {
                                // The export button is re-enabled here, on the success path; the
                                // progress flag is reset in finally.
                                OutFileButtonItem.Enabled = true;
                            }));
                        }
                        catch
                        {
                            ShowMessageBox.ShowInfoBox("导出发运明细失败!", "提示", MessageBoxButtons.OK);
                        }
                        finally
                        {
                            this.BeginInvoke(new Action(() =>
                            {
                                FormProgressItem.IsRunning = false;
                            }));
                        }
                    });
            }
            else
            {
                OutFileButtonItem.Enabled = true;
                FormProgressItem.IsRunning = false;
            }
        }
        #endregion

        #region Lorvabex DateTimePickerOperation 时间选择
        /// <summary>
        /// Reloads only when no load is running. Changes made during construction or loading are
        /// ignored.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }
        /// <summary>
        /// Same busy check as the start date, so the range can be changed from either end.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }
        #endregion

        #region Lorvabex CancelTrans Action 取消发运操作
        /// <summary>
        /// Sends the active shipment's vehicle back to the depot after confirmation. The status
        /// change runs on a worker thread, followed by a reload.
        /// </summary>
        private void CancelTransButtonItem_Click(object sender, EventArgs e)
        {
            if (TransTrackingGridControl.PrimaryGrid.ActiveRow != null)
            {
                // The active row is cast straight to GridRow, unlike PrintReportValue, which first
                // checks the exact type.
                var SelectRow = (DevComponents.DotNetBar.SuperGrid.GridRow)TransTrackingGridControl.PrimaryGrid.ActiveRow;

                DialogResult NDialogResult = ShowMessageBox.ShowInfoBox("您确定将当前车辆返库吗?", "提示", MessageBoxButtons.YesNo);
                if (NDialogResult == DialogResult.Yes)
                {
                    ThreadPool.QueueUserWorkItem(
                        delegate(object SetTransStatusThread)
                        {
                            // A null result means the status change succeeded; any other string is
                            // the message shown to the user.
                            string MyResult = MyClinetDBOperation.SetNTransStatus((int)SelectRow["ID"].Value, OperationFrame.NetWorkID);
                            if (MyResult == null)
                            {
                                ShowMessageBox.ShowInfoBox("返库成功,请到发运到货中对该车进行到货处理!", "提示", MessageBoxButtons.OK);
                                ClinetSocket MySocket = new ClinetSocket();
                                // Notifies other clients over the socket with an update message
                                // naming TransfeOperationForm.
                                MySocket.ConnectSocket(NetCommand.ASKSOCKINFO, "UPDATE,TransfeOperationForm");
                                this.BeginInvoke(new Action(() =>
                                {
                                    // Reloading goes through BeginInvoke so RunLoadWork starts
                                    // from the UI thread.
                                    this.RunLoadWork();
                                }));
                            }
                            else
                            {
                                ShowMessageBox.ShowInfoBox(MyResult, "提示", MessageBoxButtons.OK);
                            }
                        });
                }
            }
        }
        #endregion

    }
}
