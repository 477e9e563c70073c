/*
 * Lists daily cost records for a chosen date range, with each record's expense detail rows nested
 * beneath it in one grid. Changing either date starts a background load through the base form:
 * LoadDoWork fetches the cost table and its detail table into the FormSet field.
 * LoadWorkerCompleted then calls GeneralPageCheck, which cuts one page out of the cost table,
 * relates the detail rows to it and rebinds the grid. DataBindingComplete then hides and sizes
 * columns for each panel. The pager buttons only change MaxPageCountBox, whose ValueChanged
 * handler rebuilds the grid from the stored FormSet without reloading. FormProgressItem.IsRunning
 * doubles as the busy flag that keeps loads from overlapping.
 */
using System;
using System.Data;
using LMS.Frame.SystemFrame;
using System.Windows.Forms;
using LMS.Operation.Class;
using LMS.Frame.TableFrame;
using LMS.Operation.ChildFinance;
using LMS.Data.Operation;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.Case.DataPageCase;
using LorvaBex.vControl.OperationInterface.RowInterface;

namespace LMS.Operation.ChildFinance
{
    /// <summary>
    /// 日常费用明细表
    /// </summary>
    public partial class DailyCostDetailsForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// Result of the last completed load. LoadDoWork replaces it only as its final step, so
        /// paging always reads a complete pair of tables.
        /// </summary>
        DataSet FormSet;
        //新建vGridOperation
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        //是否记录操作日志
        private bool CreateOperationLog = true;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DailyCostDetailsForm()
        {
            //初始化
            InitializeComponent();
            //设置窗体名称
            Text = vTableFrame.OutFormSetting[Name];
            // The indicator is switched on before the dates are set below, so the two ValueChanged
            // handlers see it running and the constructor itself starts no load.
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            //绑定数据显示完成事件
            this.DailyCostDetailsGridControl.DataBindingComplete += DailyCostDetailsGridControl_DataBindingComplete;
            //绑定表格的双击事件
            this.DailyCostDetailsGridControl.CellDoubleClick += DailyCostDetailsGridControl_CellDoubleClick;
            //打开进度条
            FormProgressItem.IsRunning = true;
            //开始时间
            STimeInput.Value = System.DateTime.Now.AddDays(-30);
            //结束时间
            ETimeInput.Value = System.DateTime.Now;
        }
        #endregion
        #region SuperGrid表格双击事件
        /// <summary>
        /// SuperGrid表格双击事件
        /// </summary>
        /// <param name="sender">表格对象</param>
        /// <param name="e">事件参数</param>
        private void DailyCostDetailsGridControl_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridRow Row = e.GridCell.GridRow;
            // Only rows of the top-level cost panel open the editor; double-clicks on nested
            // expense detail rows are ignored.
            if (Row.GridPanel.DataMember != "LMS_DailyCost_Info") return;
            // The row's ID is passed to the dialog, and the cast requires that column to hold an
            // int.
            CreateDailyCostForm vcresste = new CreateDailyCostForm((int)Row["ID"].Value);
            vcresste.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            vcresste.ShowDialog();
            // ShowDialog is modal, so the form is disposed only after the user closes it.
            vcresste.Dispose();
        }
        #endregion
        #region SuperGrid表格数据绑定
        /// <summary>
        /// SuperGrid表格数据绑定
        /// </summary>
        /// <param name="sender">表格对象</param>
        /// <param name="e">事件参数</param>
        private void DailyCostDetailsGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Default hidden columns, used as they stand for the expense detail panel; the cost
            // panel replaces them with its own list.
            string[] Columns = new string[]
            {
                "ID",
                "SubjectType",
                "ExpenID",
                "IsAudit",
                "AuditID",
                "NetWorkID",
                "CreateTime",
                "EditTime",
                "CostID",
                "ClearTime",
                "ExpenType"
            };
            // The event is raised once for each bound panel, so the cost table and every nested
            // detail panel are styled separately by their DataMember.
            switch (e.GridPanel.DataMember)
            {
                //日常费用
                case "LMS_DailyCost_Info":
                    this.vGridOperation.EnableGridFiltering(e.GridPanel);
                    PanelHeadOperation.ClosePanelFilter(e.GridPanel);
                    Columns = new string[]
                     {
                         "ID",
                         "NetWorkID",
                         "CreateTime",
                         "EditTime"
                     };

                    foreach (string Column in Columns)
                    {
                        // Each listed name must exist as a column of the bound table, as the
                        // lookup is by name.
                        e.GridPanel.Columns[Column].Visible = false;
                    }
                    e.GridPanel.Columns["DailyNo"].Width = 200;
                    // Remark takes up whatever width the other columns leave.
                    e.GridPanel.Columns["Remark"].AutoSizeMode = DevComponents.DotNetBar.SuperGrid.ColumnAutoSizeMode.Fill;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutDailyCostDetails);
                    break;
                //费用明细
                case "LMS_ExpenDetails_Info":
                    foreach (string Column in Columns)
                    {
                        e.GridPanel.Columns[Column].Visible = false;
                    }
                    e.GridPanel.Columns["ExpenNo"].Width = 200;
                    e.GridPanel.Columns["CostNo"].Width = 200;
                    // The hidden-column list is passed on as well, unlike the cost panel's call.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, Columns);
                    break;
                default:
                    break;
            }
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);
            // An empty page has no row to activate, so the cast and SetActiveRow are skipped.
            if (e.GridPanel.Rows.Count > 0)
            {
                // With the "as" cast, vRow is null if the first row is not a GridContainer.
                DevComponents.DotNetBar.SuperGrid.GridContainer vRow = (e.GridPanel.Rows[0] as DevComponents.DotNetBar.SuperGrid.GridContainer);
                e.GridPanel.SetActiveRow(vRow);
            }
        }
        #endregion
        #region LoadDoWork控件线程载入数据
        /// <summary>
        /// LoadDoWork控件线程载入数据
        /// </summary>
        /// <param name="sender">线程对象</param>
        /// <param name="e">参数</param>
        protected override void LoadDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            //进度条打开
            BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = true; }));
            //新建表格集合
            DataSet FormSet = new DataSet();
            //在线客户端数据库查询对象
            ClinetDBOperation oOperation = new ClinetDBOperation();
            //获取日常费用表
            FormSet.Tables.Add(oOperation.GetDailyCostTalbe(LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.STimeInput.Value, this.ETimeInput.Value));
            //获取日常费用明细表
            FormSet.Tables.Add(oOperation.GetDailyExpensesDetails(FormSet.Tables["LMS_DailyCost_Info"].Select()));
            //如果需要记录操作日志
            if (this.CreateOperationLog)
            {
                // The log entry records the operator, department, post and network from
                // OperationFrame, with the form title as the action.
                oOperation.CreateOperationLog(System.DateTime.Now, LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.OperatorID, LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID, LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID, LMS.Frame.SystemFrame.OperationFrame.NetWorkName, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, Text, string.Empty);
                // Cleared only after the call returns, so one entry is written per form instance;
                // if the call throws, the next load tries again.
                this.CreateOperationLog = false;
            }
            // The local set shadows the field and is assigned only now, so a load that fails
            // partway leaves the previous data in place.
            this.FormSet = FormSet;
        }
        #endregion
        #region LoadWorkerCompleted控件线程数据处理完成
        /// <summary>
        /// LoadWorkerCompleted控件线程数据处理完成
        /// </summary>
        /// <param name="sender">线程对象</param>
        /// <param name="e">参数</param>
        protected override void LoadWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // After a failed load the grid keeps its previous contents; the indicator is still
            // switched off below.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }
            //进度条关闭
            FormProgressItem.IsRunning = false;
        }
        #endregion
        #region 添加按钮
        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="sender">添加按钮</param>
        /// <param name="e">参数</param>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // With no ID the dialog creates a new record instead of editing one.
            CreateDailyCostForm vcresste = new CreateDailyCostForm();
            vcresste.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            vcresste.ShowDialog();
            vcresste.Dispose();
        }
        #endregion
        #region GeneralCheck 高级查询时间更新数据
        /// <summary>
        ///数据查询分页 GeneralCheck 高级查询时间更新数据
        /// </summary>
        private void GeneralPageCheck()
        {
            // GeneralPageCheck is also reached from a page change, when no load is running, so the
            // indicator is switched on here and off again at the end. LoadWorkerCompleted switches
            // it off after a load.
            bool vPageRun = !FormProgressItem.IsRunning;
            if (vPageRun) FormProgressItem.IsRunning = true;
            DailyCostDetailsGridControl.BeginUpdate();
            // Clearing source, member and columns first keeps columns from the previous binding
            // from surviving into the new one.
            DailyCostDetailsGridControl.PrimaryGrid.DataSource = null;
            DailyCostDetailsGridControl.PrimaryGrid.DataMember = null;
            DailyCostDetailsGridControl.PrimaryGrid.Columns.Clear();
            // Copy is needed because a DataTable can belong to only one DataSet, and the originals
            // stay in FormSet for later page changes.
            DataTable oDataTableCicle = DataPageOperation(FormSet.Tables["LMS_DailyCost_Info"].Copy(), MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(oDataTableCicle);
            // The detail table is copied whole, not paged; the relation shows only the details
            // whose parent row is on the current page.
            dataSet.Tables.Add(FormSet.Tables["LMS_ExpenDetails_Info"].Copy());
            // DailyNo on the cost table is matched to ExpenNo on the detail table. Passing false
            // creates no constraints, so duplicate DailyNo values or detail rows without a parent
            // do not throw.
            dataSet.Relations.Add("vRelations", dataSet.Tables["LMS_DailyCost_Info"].Columns["DailyNo"], dataSet.Tables["LMS_ExpenDetails_Info"].Columns["ExpenNo"], false);
            DailyCostDetailsGridControl.PrimaryGrid.DataSource = dataSet;
            // Binding to the cost table makes it the top-level panel, with related detail rows
            // nested under each row.
            DailyCostDetailsGridControl.PrimaryGrid.DataMember = "LMS_DailyCost_Info";
            DailyCostDetailsGridControl.EndUpdate();
            if (vPageRun) FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// 分页数据
        /// </summary>
        /// <returns></returns>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Paging only starts when the table holds more rows than one page; otherwise the whole
            // table is shown and the pager panel and its text are left as they are.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int vMaxPageCount = LorvaBex.Code.vData.DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Setting MaxValue bounds the page box so the pager buttons cannot move beyond the
                // last page.
                MaxPageCountBox.MaxValue = vMaxPageCount;
                // Clamps a stale page number, for example page 5 left over from an earlier, larger
                // result when only 3 pages remain.
                PageIndex = Math.Min(PageIndex, vMaxPageCount);
                // Uses the same format as the panel's designer text: total rows, current page,
                // page count.
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, PageIndex, vMaxPageCount);
                return LorvaBex.Code.vData.DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }
        /// <summary>
        /// 最后一页按钮
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">参数</param>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Each pager button only changes the box value; MaxPageCountBox_ValueChanged does the
            // rebuild.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }
        /// <summary>
        /// 下一页按钮
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">参数</param>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Moving past the last page is left to the box's MaxValue, set in DataPageOperation.
            MaxPageCountBox.Value += 1;
        }
        /// <summary>
        /// 上一页按钮
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">参数</param>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // The box's MinValue of 1 is the lower bound for this step.
            MaxPageCountBox.Value -= 1;
        }
        /// <summary>
        /// 第一页按钮
        /// </summary>
        /// <param name="sender">按钮对象</param>
        /// <param name="e">参数</param>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }
        /// <summary>
        /// 当前页发生改变
        /// </summary>
        /// <param name="sender">控件对象</param>
        /// <param name="e">参数</param>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Page changes reuse the stored FormSet and do not query the database again.
            GeneralPageCheck();
        }
        #endregion
        #region 基类窗体权限控制
        /// <summary>
        /// 关闭创建权限
        /// </summary>
        public override void CloseCreateOperation()
        {
            // The base form calls these overrides to withdraw operations; each only disables the
            // matching toolbar item.
            this.CreateButtonItem.Enabled = false;
        }
        /// <summary>
        /// 关闭删除权限
        /// </summary>
        public override void CloseDeleteOperation()
        {
            this.DeleteButtonItem.Enabled = false;
        }
        /// <summary>
        /// 关闭其他权限
        /// </summary>
        public override void CloseOtherOperation()
        {
            this.OutFileButtonItem.Enabled = false;
        }
        /// <summary>
        /// 关闭编辑权限
        /// </summary>
        public override void CloseEditOperation()
        {
            //取消双击的委托事件
            this.DailyCostDetailsGridControl.CellDoubleClick -= DailyCostDetailsGridControl_CellDoubleClick;
        }
        #endregion
        #region 开始时间和结束时间发生变化的时候
        /// <summary>
        /// 开始时间发生变化的时候
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // A date change while a load or page rebuild is running is not queued, so the shown
            // data may still reflect the earlier range.
            if (!FormProgressItem.IsRunning) base.RunLoadWork();
        }
        /// <summary>
        /// 结束时间发生变化的时候
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Same guard as for the start date; both handlers start the same load using both
            // current date values.
            if (!FormProgressItem.IsRunning) base.RunLoadWork();
        }
        #endregion
    }
}
