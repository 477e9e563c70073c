/*
 * Shows carrier records in a paged SuperGrid. LoadDoWork fetches the carrier table into FormSet.
 * LoadWorkerCompleted then calls GeneralPageCheck, which copies that table, takes the page chosen
 * in MaxPageCountBox and binds it to the grid. DataBindingComplete then sets column widths, hides
 * internal columns and builds a context menu that shows or hides columns. The four paging buttons
 * only change MaxPageCountBox.Value, and its ValueChanged handler rebinds the grid.
 * Double-clicking a row opens CreateCarrierForm for that row's ID, and buttonItem2 deletes the
 * active carrier on a pool thread, using the MyClinetDBOperation that LoadDoWork created.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;

namespace LMS.Operation.ChildDispatch
{
    public partial class CarrierDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// LoadDoWork replaces this with a new DataSet on each run; GeneralPageCheck does nothing
        /// until it holds a table named "LMS_Carrier_Info".
        /// </summary>
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;
        private LorvaBex.vControl.Operation.ISuperGridOperation vGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// LoadDoWork clears this after its first run, so the operation log is written once per
        /// form instance even if the data is loaded again.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// 分供方信息查询窗口
        /// </summary>
        public CarrierDetailsForm()
        {
            InitializeComponent();
            // The title is looked up in OutFormSetting by the form's Name, which
            // InitializeComponent sets to "CarrierDetailsForm".
            this.Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[this.Name];
            LMS.Operation.Class.FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            // Column setup is done in this handler because the grid's columns exist only after a
            // DataSource has been bound.
            CarrierDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(CarrierDetailsGridControl_DataBindingComplete);
            FormProgressItem.IsRunning = true;
            CarrierDetailsGridControl.CellDoubleClick += new EventHandler<GridCellDoubleClickEventArgs>(CarrierDetailsGridControl_CellDoubleClick);
        }

        private void CarrierDetailsGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            GridRow _gridrow = e.GridCell.GridRow as GridRow;
           
            // The (int) unboxing needs the hidden ID cell to hold an Int32; any other numeric type
            // throws here.
            CreateCarrierForm vCreate = new CreateCarrierForm((int)_gridrow["ID"].Value);
            vCreate.StartPosition = FormStartPosition.CenterScreen;
            // The editor is modal, and this handler does not reload the list after it closes.
            vCreate.ShowDialog();
            vCreate.Dispose();
        }
        /// <summary>
        /// Runs after every rebind, so each page change applies the widths, hidden columns,
        /// filtering and context menu again.
        /// </summary>
        private void CarrierDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["CarrierName"].Width = 160;
            e.GridPanel.Columns["CarrierAddress"].Width = 260;

            (e.GridPanel.Columns["CarrierCar"] as GridElement).Visible = false;
            (e.GridPanel.Columns["ID"] as GridElement).Visible = false;
            (e.GridPanel.Columns["ProvinceID"] as GridElement).Visible = false;
            (e.GridPanel.Columns["CityID"] as GridElement).Visible = false;
            (e.GridPanel.Columns["CreateTime"] as GridElement).Visible = false;
            (e.GridPanel.Columns["EditTime"] as GridElement).Visible = false;
            
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutCarrer);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            LMS.Operation.Class.PanelHeadOperation.SetPanelBug(e.GridPanel);
            this.vGridOperation.CloseGridSelect(e.GridPanel);
            this.vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            LMS.Operation.Class.MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            this.MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            if (e.GridPanel.Rows.Count > 0)
            {
                // Making the first row active gives buttonItem2 a target before the user clicks
                // any row.
                GridContainer _GridRow = e.GridPanel.Rows[0] as GridContainer;
                e.GridPanel.SetActiveRow(_GridRow);
            }
        }

        /// <summary>
        /// Each menu item is matched to the grid column that has the same Name. A click flips the
        /// item's check mark, and the column's visibility follows it.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem _ToolStripItem = sender as ToolStripMenuItem;
            if (_ToolStripItem != null)
            {
                if (!_ToolStripItem.Checked)
                {
                    _ToolStripItem.Checked = true;
                }
                else
                {
                    _ToolStripItem.Checked = false;
                }
                (this.CarrierDetailsGridControl.PrimaryGrid.Columns[_ToolStripItem.Name] as GridElement).Visible = _ToolStripItem.Checked;
            }
            // The column layout is saved on every call, even when sender is not a
            // ToolStripMenuItem.
            LMS.Operation.Class.MenuStripOperation.SaveMenuStripHead(this.CarrierDetailsGridControl.PrimaryGrid);
        }
        /// <summary>
        /// 初始化分供方信息数据
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // LoadDoWork receives DoWorkEventArgs and runs off the UI thread, so the progress
            // indicator is changed through BeginInvoke.
            this.BeginInvoke(new Action(()=> {
                this.FormProgressItem.IsRunning = true;
            }));
            this.FormSet = new DataSet();
            this.MyClinetDBOperation = new ClinetDBOperation();
            // The table is fetched for the current NetWorkID. It must be named "LMS_Carrier_Info",
            // because GeneralPageCheck looks it up by that name.
            this.FormSet.Tables.Add(MyClinetDBOperation.GetCarrierTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
            if (this.CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.OperatorID, LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID, LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID, LMS.Frame.SystemFrame.OperationFrame.NetWorkName, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.Text, string.Empty);
                this.CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // On success only the current page is bound. On error the message is shown and
                // FormSet keeps whatever LoadDoWork had added.
                this.GeneralPageCheck();
            }
            else
            {
                LMS.Operation.Class.ShowMessageBox.ShowInfoBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            this.FormProgressItem.IsRunning = false;
        }

        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreateCarrierForm vCreate = new CreateCarrierForm();
            vCreate.StartPosition = FormStartPosition.CenterScreen;
            vCreate.ShowDialog();
            vCreate.Dispose();
        }

        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, which rebinds the grid. MaxValue is updated only
            // in DataPageOperation, when the data needs more than one page.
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
            this.MaxPageCountBox.Value = 1;
        }

        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            this.GeneralPageCheck();
        }

        private void GeneralPageCheck()
        {
            // Paging clicks that happen before the first load has finished land here and do
            // nothing.
            if (this.FormSet == null || !this.FormSet.Tables.Contains("LMS_Carrier_Info"))
            {
                return;
            }
            this.CarrierDetailsGridControl.BeginUpdate();
            this.CarrierDetailsGridControl.PrimaryGrid.DataSource = null;          
            // Copy() keeps FormSet whole, so later page changes still see every row. The page size
            // comes from ClinetConfigFrame.PageCount.
            DataTable _tdata = DataPageOperation(this.FormSet.Tables["LMS_Carrier_Info"].Copy(), this.MaxPageCountBox.Value, LMS.Operation.Class.ClinetConfigFrame.PageCount);
            this.CarrierDetailsGridControl.PrimaryGrid.DataSource = _tdata;
            this.CarrierDetailsGridControl.PrimaryGrid.DataMember = "LMS_Carrier_Info";
            this.CarrierDetailsGridControl.EndUpdate();
        }

        /// <summary>
        /// Returns the whole table when it fits in one page. For example, with MaxCount 20, a table
        /// of 20 rows is returned as it is, while 45 rows go through the paging branch and show the
        /// page panel.
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                int _tpagecont = LorvaBex.Code.vData.DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                this.MaxPageCountBox.MaxValue = _tpagecont;
                // The requested page can be larger than the page count, for example page 5 when
                // there are 3 pages. Math.Min fetches page 3 in that case.
                PageIndex = Math.Min(PageIndex, _tpagecont);
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, _tpagecont);
                return LorvaBex.Code.vData.DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }

        private void buttonItem2_Click(object sender, EventArgs e)
        {
            if (this.CarrierDetailsGridControl.PrimaryGrid.ActiveRow != null)
            {
                GridRow _selectrow = this.CarrierDetailsGridControl.PrimaryGrid.ActiveRow as GridRow;
                if (_selectrow != null)
                {
                    // The in-use check runs on the UI thread before anything is deleted. Only the
                    // delete itself is queued to the thread pool.
                    bool _tIsuseing = this.MyClinetDBOperation.GetCarrierIsUsingByID((int)_selectrow["ID"].Value);
                    if (!_tIsuseing)
                    {
                        this.FormProgressItem.IsRunning = true;
                        ThreadPool.QueueUserWorkItem(new WaitCallback(x =>
                        {
                            // A null return means the delete succeeded, and any other string is
                            // shown as the error message. _selectrow is captured, so the row that
                            // was active at click time is deleted even if the selection changes
                            // meanwhile.
                            string _tErr = this.MyClinetDBOperation.DeleteCarrierInfoByID((int)_selectrow["ID"].Value);
                            if (_tErr == null)
                            {
                                this.BeginInvoke(new Action(()=> {
                                    this.FormProgressItem.IsRunning = false;
                                    // The row is only marked deleted in the grid, and FormSet is
                                    // not reloaded. Because each page is bound from a copy,
                                    // FormSet still holds this carrier, so it returns on the next
                                    // page change.
                                    _selectrow.IsDeleted = true;
                                }));
                            }
                            else
                            {
                                LMS.Operation.Class.ShowMessageBox.ShowInfoBox(_tErr, "提示", MessageBoxButtons.OK);
                                this.BeginInvoke(new Action(() => {
                                    this.FormProgressItem.IsRunning = false;
                                }));
                            }
                        }));
                    }
                    else
                    {
                        LMS.Operation.Class.ShowMessageBox.ShowInfoBox("该分供方正在使用,不可删除!", "提示", MessageBoxButtons.OK);
                    }
                }
            }
        }
    }
}
