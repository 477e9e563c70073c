/*
 * Shows transport expense records for a shipping date range in a master-detail grid, paged on the
 * client. LoadDoWork runs in the background and loads the expense table for the
 * STimeInput–ETimeInput range, plus the details table, into FormSet. LoadWorkerCompleted then
 * calls GeneralPageCheck, which takes one page from a copy of the master table, relates it to a
 * copy of the details table and binds the result. DataBindingComplete formats each bound panel.
 * The page buttons only change MaxPageCountBox, whose ValueChanged rebinds from the cached FormSet
 * without reloading. Date changes rerun the load.
 */
using LorvaBex.Code.vData;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace LMS.Operation.ChildFinance
{
    /// <summary>
    /// 创建发运结算表单
    /// </summary>
    public partial class TransClearingForm : ZenneZoForm
    {
        /// <summary>
        /// Last loaded data set; GeneralPageCheck only reads copies of its tables, so paging never
        /// changes it, but it must have been filled by a finished load first.
        /// </summary>
        private DataSet FormSet;
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Set to false after the first load, so each form instance writes the operation log only
        /// once.
        /// </summary>
        bool CreateOperationLog = true;
        public TransClearingForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            TransExpenGridControl.DataBindingComplete += TransExpenGridControl_DataBindingComplete;
            // Set before the dates are assigned so the ValueChanged events raised by the next two
            // lines see a running state and do not start a load of their own.
            FormProgressItem.IsRunning = true;
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        private void TransExpenGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.SetPanelBug(e.GridPanel);
            // Hidden columns for the detail panel; the master case replaces this list with its
            // own.
            string[] hideColumn = new string[] { "ID", "SubjectType", "ExpenID", "IsAudit", "AuditID", "NetWorkID", "CreateTime", "EditTime", "CostID", "ClearTime", "ExpenType" };
            // The event fires for each panel that gets bound: the master table, and the nested
            // detail panels created from the relation.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_ExpenDetails_Info":
                    for (int i = 0; i < hideColumn.Length; i++)
                        e.GridPanel.Columns[hideColumn[i]].Visible = false;
                    e.GridPanel.Columns["ExpenNo"].Width = 230;
                    e.GridPanel.Columns["CostNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransExpenDetails, hideColumn);
                    break;
                case "LMS_TransExpenses_Info":
                    hideColumn = new string[] { "ID", "TransID", "NetWorkID", "IsAudit", "AuditID", "NetWorkID", "CreateTime", "EditTime" };
                    for (int i = 0; i < hideColumn.Length; i++)
                        e.GridPanel.Columns[hideColumn[i]].Visible = false;
                    e.GridPanel.Columns["TransNo"].Width = 230;
                    e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransExpen, hideColumn);
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    // Only the master panel gets the context menu; its items toggle columns
                    // through MenuStripClick.
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
                    break;
            }
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleLeft);
            // Activates the first row only when the panel has rows.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(Row);
            }
        }

        /// <summary>
        /// The menu item's Name must match a column name on PrimaryGrid; the click flips Checked
        /// and sets that column's visibility to match. The column layout is saved even when the
        /// sender is not a menu item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem CurrentMenuStrip = sender as ToolStripMenuItem;
            if (CurrentMenuStrip != null)
            {
                if (!CurrentMenuStrip.Checked)
                    CurrentMenuStrip.Checked = true;
                else
                    CurrentMenuStrip.Checked = false;
                //设置列显示隐藏
                TransExpenGridControl.PrimaryGrid.Columns[CurrentMenuStrip.Name].Visible = CurrentMenuStrip.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(TransExpenGridControl.PrimaryGrid);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // BeginInvoke is used because DoWork runs off the UI thread.
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));
            DataSet vLoadSet = new DataSet();
            ClinetDBOperation vClinetDBOp = new ClinetDBOperation();
            vLoadSet.Tables.Add(vClinetDBOp.GetTransExpensesTable(STimeInput.Value, ETimeInput.Value));
            vLoadSet.Tables.Add(vClinetDBOp.GetTransExpensesDetails());
            // FormSet is replaced only after both tables have loaded.
            FormSet = vLoadSet;
            if (CreateOperationLog)
            {
                vClinetDBOp.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error, FormSet and the grid keep their previous contents; the progress state
            // still stops, so a later date change can start a new load.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }
            FormProgressItem.IsRunning = false;
        }

        //创建发运费用
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            CreateTransCostForm vCreateTransCostForm = new CreateTransCostForm();
            vCreateTransCostForm.StartPosition = FormStartPosition.CenterScreen;
            vCreateTransCostForm.ShowDialog();
            vCreateTransCostForm.Dispose();
        }

        private void GeneralPageCheck()
        {
            TransExpenGridControl.BeginUpdate();
            // Clearing the source, member and columns lets the columns be generated again for the
            // new data set.
            TransExpenGridControl.PrimaryGrid.DataSource = null;
            TransExpenGridControl.PrimaryGrid.DataMember = null;
            TransExpenGridControl.PrimaryGrid.Columns.Clear();
            // Copies are taken because a DataTable can belong to only one DataSet, and these
            // tables already belong to FormSet.
            DataTable PagedDataTable = DataPageOperation(FormSet.Tables["LMS_TransExpenses_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            DataSet SearchResultDataSet = new DataSet();
            SearchResultDataSet.Tables.Add(PagedDataTable);
            SearchResultDataSet.Tables.Add(FormSet.Tables["LMS_ExpenDetails_Info"].Copy());
            // The false argument creates no constraints, so detail rows whose ExpenNo matches no
            // TransNo on the current page do not throw. Each master row shows the details whose
            // ExpenNo equals its TransNo.
            SearchResultDataSet.Relations.Add("TransRelation", SearchResultDataSet.Tables["LMS_TransExpenses_Info"].Columns["TransNo"], SearchResultDataSet.Tables["LMS_ExpenDetails_Info"].Columns["ExpenNo"],false);
            TransExpenGridControl.PrimaryGrid.DataSource = SearchResultDataSet;
            TransExpenGridControl.PrimaryGrid.DataMember = "LMS_TransExpenses_Info";
            TransExpenGridControl.EndUpdate();
        }

        //数据分页操作方法
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            //这个是从数据集中获取的数量
            //当行数大于每页最大行数的时候
            //就会开启分页模式
            if (vTable.Rows.Count > MaxCount)
            {
                //开启分页
                PagePanex.Visible = true;
                //获取当前数据集可以分多少页
                int Pages = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // MaxValue bounds the page box. Math.Min clamps the requested page: if Pages is 3
                // and the box holds 5, page 3 is fetched.
                MaxPageCountBox.MaxValue = Pages;
                PageIndex = Math.Min(PageIndex, Pages);
                //设置分页的显示文字
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, Pages);
                //调用数据集分页数据集
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            //不分页直接返回
            return vTable;
        }

        //最后页
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Changing the value raises ValueChanged, which rebinds through GeneralPageCheck; the
            // other page buttons work the same way.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        //下一页
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value += 1;
        }

        //上一页
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value -= 1;
        }

        //首页
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }

        //页面数值改变时
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        /// <summary>
        /// Reloads only when no load is in progress, judged by the progress item's running state.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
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
