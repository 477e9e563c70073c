/*
 * Shows stock rows waiting to ship for the current network within an entry-date range, loads them
 * on a background worker and binds them to a paged SuperGrid. LoadDoWork fetches the table into
 * FormSet, then LoadWorkerCompleted calls GeneralPageCheck. GeneralPageCheck pages a copy of that
 * table and binds it either flat or grouped under distinct CreateTime or OrderNo parent rows.
 * Binding raises DataBindingComplete for each panel, which sets up columns, registers the panel
 * for the column menu and totals freight, quantity, cube and weight into the footer. The paging
 * buttons and view checkboxes only change MaxPageCountBox or the view and call GeneralPageCheck
 * again, reusing FormSet without re-querying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.SuperGrid;
using Microsoft.Win32;
using LMS.Frame.TableFrame;
using LMS.Data.Operation;
using LMS.Operation.Class.ChildControl;
using LMS.Reports;
using System.ServiceModel;
using LMS.Operation.Class;
using LorvaBex.vControl.vControlsMenu;
using DevComponents.AdvTree;
using TreeGenerator;
using LorvaBex.vDateTime;
using LMS.Frame.SystemFrame;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.ExForm;
using LorvaBex.vControl.Forms;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;
using System.Linq;
using LorvaBex.Code.vData;

namespace LMS.Operation.ChildBusiness.ChildWaitLogistics
{
    public partial class StorageDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// Grid helper that enables filtering, disables selection and centers column styles on each
        /// bound panel.
        /// </summary>
        ISuperGridOperation vGridOperation;
        IvContextMenuStrip MyContextMeun;
        List<Node> CNodes;
        /// <summary>
        /// Holds the detail panels bound since the last rebuild. GeneralPageCheck clears it and
        /// DataBindingComplete refills it, so MenuStripClick only touches panels that are on
        /// screen.
        /// </summary>
        List<GridPanel> MenuPanels = new List<GridPanel>();

        /// <summary>
        /// Cleared after the first successful query, so the operation log is written once per form
        /// instance, not on every reload.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// The placeholders are filled in order with the freight, quantity, cube and weight totals,
        /// and the font tags color the numbers in the footer.
        /// </summary>
        const string TotalString = "【合计运费:<font Color='red'>{0}</font>】【订单数量:<font Color='red'>{1}</font>】【合计立方:<font Color='red'>{2}</font>】【合计重量:<font Color='red'>{3}</font>】";
        public StorageDetailsForm()
        {
            InitializeComponent();
            CNodes = new List<Node>();

            vGridOperation = new SuperGridOperation();
            MyContextMeun = new vContextMenuStrip();

            this.Text = vTableFrame.OutFormSetting[this.Name];

            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            StorageGridControl.DataBindingComplete += StorageGridControl_DataBindingComplete;
            PagePanex.Visible = false;
            // The progress item is set running before the dates are assigned, and the date
            // handlers below start a reload only while it is not running.
            FormProgressItem.IsRunning = true;

            // The default range runs from 30 days ago up to now and is passed to the query as
            // start and end.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        void StorageGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {

            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);

            // This runs for every panel the grid binds, including the nested child panels of the
            // grouped views, so the setup depends on each panel's DataMember.
            switch (e.GridPanel.DataMember)
            {
                // This is the raw stock table, shown either as the whole flat grid or as each
                // nested child panel of a grouped view.
                case "LMS_TStorage_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["DestAddress"].HeaderText = "目的地";
                    e.GridPanel.Columns["TransMode"].HeaderText = "运输类型";
                    e.GridPanel.Columns["ReceiptType"].HeaderText = "业务类型";
                    e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);

                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);
                    
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    // Registering the panel here lets a column toggle from the context menu reach
                    // it too.
                    MenuPanels.Add(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);

                    // The totals cover only this panel's rows, meaning the current page or, when
                    // nested, one group's rows.
                    decimal PriceCount = new decimal(0);
                    decimal ConCount = new decimal(0);
                    decimal CubeCount = new decimal(0);
                    decimal Weight = new decimal(0);
                    foreach (GridRow x in e.GridPanel.Rows)
                    {
                        decimal VPrice = new decimal(0);
                        // A DBNull cell turns into an empty string, so TryParse fails and the row
                        // adds nothing. For example, prices 12.5, empty and 7 sum to 19.5.
                        if (decimal.TryParse(x["TotalTransPrice"].Value.ToString(), out VPrice))
                        {
                            PriceCount += VPrice;
                        }
                        VPrice = new decimal(0);
                        if (decimal.TryParse(x["CargoCount"].Value.ToString(), out VPrice))
                        {
                            ConCount += VPrice;
                        }
                        VPrice = new decimal(0);
                        if (decimal.TryParse(x["CargoCube"].Value.ToString(), out VPrice))
                        {
                            CubeCount += VPrice;
                        }
                        VPrice = new decimal(0);
                        if (decimal.TryParse(x["CargoWeight"].Value.ToString(), out VPrice))
                        {
                            Weight += VPrice;
                        }

                    }

                    // This runs once after the loop, so the footer holds the totals of every row,
                    // and zero totals when there are no rows.
                    e.GridPanel.Footer.Text = string.Format(TotalString, PriceCount, ConCount, CubeCount, Weight);

                    break;
                // The parent panels of the grouped views only get a header and width, because
                // GeneralPageCheck keeps their footers hidden.
                case "OrderNoTable":
                    e.GridPanel.Columns["OrderNo"].HeaderText = "承运编号";
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    break;
                case "CreateTimeTable":
                    e.GridPanel.Columns["CreateTime"].HeaderText = "承运时间";
                    e.GridPanel.Columns["CreateTime"].Width = 200;
                    break;

                default:
                    break;
            }

            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);

            // Makes the first row active so the panel opens with a current row, and is skipped
            // when the panel has no rows.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer gridContainer1 = (GridContainer)e.GridPanel.Rows[0];

                e.GridPanel.SetActiveRow(gridContainer1);
            }
        }

        public void MenuStripClick(Object sender, EventArgs e)
        {
            ToolStripMenuItem VMenu = sender as ToolStripMenuItem;
            if (VMenu != null)
            {
                // Flips the check state, which is then applied as the column's visibility.
                if (!VMenu.Checked)
                {
                    VMenu.Checked = true;
                }
                else
                {
                    VMenu.Checked = false;
                }
                // Each menu item is named after the column it toggles, in every stock panel bound
                // so far, also those nested in a grouped view.
                foreach (GridPanel panel in MenuPanels)
                    if (panel.Columns[VMenu.Name] != null) panel.Columns[VMenu.Name].Visible = VMenu.Checked;
            }

            // This runs even when sender is not a menu item and saves the column state of the
            // primary grid.
            MenuStripOperation.SaveMenuStripHead(StorageGridControl.PrimaryGrid);
        }
        #region ================函数==================

        /// <summary>
        /// Assigned only at the end of LoadDoWork and read by GeneralPageCheck, so paging and view
        /// switches re-bind from memory.
        /// </summary>
        private DataSet FormSet;
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {

            // The worker runs off the UI thread, so the progress item is changed through
            // BeginInvoke.
            BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));

            // Built in a local and assigned to the field only after the query returns. If the
            // query throws, the previous data stays in place.
            DataSet FormSet = new DataSet();

            ClinetDBOperation CWaybillBasicWork = new ClinetDBOperation();
            // Fetches the stock rows for the current network between the two picker dates.
            FormSet.Tables.Add(CWaybillBasicWork.GetStorageTable(SystemFrame.OperationFrame.NetWorkID , STimeInput.Value , ETimeInput.Value));
            FormSet.Tables["LMS_TStorage_Info"].DefaultView.ToTable(true, "CreateTime");

            if (CreateOperationLog == true)
            {
                CWaybillBasicWork.CreateOperationLog(DateTime.Now, SystemFrame.OperationFrame.Operator,
                SystemFrame.OperationFrame.OperatorID, SystemFrame.OperationFrame.OperatorDepatID, SystemFrame.OperationFrame.OperatiorPostID,
                SystemFrame.OperationFrame.NetWorkName, SystemFrame.OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }
        private void vNode_NodeClick(object sender, EventArgs e)
        {

        }
        #endregion ================函数==================
        #region =============列表显示数据=================

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // On success the fetched data is bound. On failure the spinner is stopped here,
            // because GeneralPageCheck, which normally stops it, is not reached.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }
            else
            {
                FormProgressItem.IsRunning = false;
                MessageBox.Show(e.Error.Message);
            }
        }
        #endregion================列表显示数据结束==================

        #region ======================分页及其函数区=================================

        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Paging applies only when the rows exceed the page size. With a size of 100, a
            // 100-row table is returned whole and a 101-row table is split. In the unpaged case
            // the pager panel is left as it was.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Capping the page box lets the Last button jump to the final page, and PageIndex
                // is clamped to the same count before slicing.
                MaxPageCountBox.MaxValue = PageCount;
                PageIndex = Math.Min(PageIndex, PageCount);
                // The text shows the page box value, not the clamped PageIndex.
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }
        // 常规检查 如果页码的互动
        private void GeneralPageCheck()
        {
            FormProgressItem.IsRunning = true;
            // Updates are suspended while the source and columns are replaced. The old columns and
            // registered panels are dropped so the new binding rebuilds them.
            StorageGridControl.BeginUpdate();
            StorageGridControl.PrimaryGrid.DataSource = null;
            StorageGridControl.PrimaryGrid.DataMember = null;
            StorageGridControl.PrimaryGrid.Columns.Clear();
            MenuPanels.Clear();
            // If both boxes are checked, the date view takes precedence, and the click handlers
            // keep the two views exclusive.
            if (ShowTimeBoxItem.Checked)
            {
                DataSet TimeSet = new DataSet();
                // A copy is paged because the table already belongs to FormSet and a DataTable can
                // be in only one DataSet. FormSet keeps every row for the later pages.
                TimeSet.Tables.Add(DataPageOperation(FormSet.Tables["LMS_TStorage_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount));

                // Distinct dates come from the paged rows, so the groups list only dates present
                // on the current page.
                DataTable ForTable = TimeSet.Tables["LMS_TStorage_Info"].DefaultView.ToTable(true, "CreateTime");
                ForTable.TableName = "CreateTimeTable";
                TimeSet.Tables.Add(ForTable);
                // Links each date row to its stock rows, and the final false means no constraints
                // are created.
                TimeSet.Relations.Add("OrderDetailsRelation", TimeSet.Tables["CreateTimeTable"].Columns["CreateTime"], TimeSet.Tables["LMS_TStorage_Info"].Columns["CreateTime"], false);
                StorageGridControl.PrimaryGrid.DataSource = TimeSet;
                StorageGridControl.PrimaryGrid.DataMember = "CreateTimeTable";
                StorageGridControl.PrimaryGrid.Footer.Visible = false;
            }
            else if (ShowDetailsBoxItem.Checked)
            {
                DataSet OrderSet = new DataSet();
                OrderSet.Tables.Add(DataPageOperation(FormSet.Tables["LMS_TStorage_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount));

                DataTable ReportTable = OrderSet.Tables["LMS_TStorage_Info"].DefaultView.ToTable(true, "OrderNo");
                ReportTable.TableName = "OrderNoTable";
                OrderSet.Tables.Add(ReportTable);
                OrderSet.Relations.Add("OrderDetailsRelation", OrderSet.Tables["OrderNoTable"].Columns["OrderNo"], OrderSet.Tables["LMS_TStorage_Info"].Columns["OrderNo"], false);
                StorageGridControl.PrimaryGrid.DataSource = OrderSet;
                StorageGridControl.PrimaryGrid.DataMember = "OrderNoTable";
                StorageGridControl.PrimaryGrid.Footer.Visible = false;
            }
            else
            {

                StorageGridControl.PrimaryGrid.ShowTreeButtons = false;
                StorageGridControl.PrimaryGrid.ShowTreeLines = false;
                // Flat mode binds the paged table directly and shows the footer that
                // DataBindingComplete fills with totals.
                StorageGridControl.PrimaryGrid.DataSource = DataPageOperation(FormSet.Tables["LMS_TStorage_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
                StorageGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
                StorageGridControl.PrimaryGrid.Footer.Visible = true;
            }

            StorageGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        public override void CloseOtherOperation()
        {
            OutFileButtonItem.Enabled = false;
        }
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, which re-binds, and MaxValue is the page count
            // set by DataPageOperation.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Steps one page, and the change re-binds through MaxPageCountBox_ValueChanged.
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
            // Every page change rebuilds the grid from the cached FormSet.
            GeneralPageCheck();
        }

        private void ShowDetailsBoxItem_Click(object sender, EventArgs e)
        {
            // Unchecks the date view so only one grouping is active, then re-binds from the cached
            // data without a new query.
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

        /// <summary>
        /// 收发日期值是否改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Re-queries with the new range only while the progress item is not running, that is,
            // once the previous load and binding have finished.
            if (FormProgressItem.IsRunning == false)
            {
                this.RunLoadWork();
            }
        }

        /// <summary>
        /// 收发日期值是否改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same check as the end-date handler, so changing either bound reloads under
            // the same condition.
            if (FormProgressItem.IsRunning == false)
            {
                this.RunLoadWork();
            }
        }
        #endregion ======================分页及其函数区=================================
    }
}
