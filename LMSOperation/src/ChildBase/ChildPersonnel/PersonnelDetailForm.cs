/*
 * Shows personnel records in a grid next to a department tree, with paging, a filter for
 * login-enabled staff, column show/hide, and commands to create, edit, delete and revoke login.
 * LoadDoWork fetches two server tables into a new DataSet, reorders some personnel columns and
 * writes the operation log once. LoadWorkerCompleted then builds the tree and calls
 * GeneralPageCheck to bind the current page. Each rebinding of the grid raises
 * DataBindingComplete, which hides internal columns, sets headers and menus, and selects the first
 * row. FormSet and MyClinetDBOperation are set only by the load, so handlers that use them depend
 * on a finished load. Delete and revoke call the server on the thread pool and come back through
 * BeginInvoke, reloading on success.
 */
namespace LMS.Operation.ChildBase.ChildPersonnel
{
    using LorvaBex.Code.vData;
    using LorvaBex.vControl.Forms;
    using LorvaBex.vControl.Operation;
    using LorvaBex.vControl.vControlsMenu;
    using LMS.Data.Operation;
    using LMS.Frame;
    using LMS.Frame.SystemFrame;
    using LMS.Frame.TableFrame;
    using LMS.Operation.Class;
    using LMS.Operation.Class.ChildControl;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    ///  人员详情窗口
    /// </summary>
    public class PersonnelDetailForm : LorvaBexSoftForm
    {
        #region 定义全局变量方法

        /// <summary>
        ///  窗体全局数据源
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        ///  数据操作类
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        ///  表格操作类
        /// </summary>
        private ISuperGridOperation MySuperGrridOperation = new SuperGridOperation();

        /// <summary>
        ///  表格菜单类
        /// </summary>
        private IvContextMenuStrip MyContextMenuStrip = new vContextMenuStrip();

        /// <summary>
        ///  是否操作日志
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Declared with the other form state, but this code never assigns or reads either
        /// relation.
        /// </summary>
        private System.Data.DataRelation DepartmentRelation;
        private System.Data.DataRelation PersonnelRelation;

        #endregion 定义全局变量方法

        #region 窗体控件

        /// <summary>
        /// Dispose releases this container when it is set; the designer code here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ButtonItem DeleteButtonItem;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.AdvTree.AdvTree DepartmentTree;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.LabelX TitleLabel;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl PersonnelGridControl;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem InputDataButtonItem;
        private DevComponents.DotNetBar.ButtonItem GetDomeButtonItem;
        private DevComponents.DotNetBar.CheckBoxItem ShowLoginUserBoxItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.ButtonItem RefreshButtonItem;
        private DevComponents.DotNetBar.ButtonItem OutFileButtonItem;

        #endregion 窗体控件

        #region 设置窗体数据

        /// <summary>
        /// Sets up the window before any data exists; the data arrives later through LoadDoWork and
        /// LoadWorkerCompleted.
        /// </summary>
        public PersonnelDetailForm()
        {
            // Must run first, because it sets this.Name to "PersonnelDetailForm", and the next
            // line uses that name as the key into vTableFrame.OutFormSetting to replace the
            // designer title.
            this.InitializeComponent();
            //加载窗体标题
            this.Text = vTableFrame.OutFormSetting[this.Name];
            //窗体标题设置
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            //设置用户检索标题
            FormHeadOperation.SetTitleLabelX(this.TitleLabel);
            //设置客户列表控件属性
            this.PersonnelGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.PersonnelGridControl_DataBindingComplete);
            // These handlers are attached in code rather than in InitializeComponent;
            // DataBindingComplete fires again on every rebinding, including paging, tree clicks
            // and the login filter.
            this.PersonnelGridControl.CellClick += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs>(this.PersonnelGridControl_CellClick);
            this.PersonnelGridControl.CellDoubleClick += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs>(this.PersonnelGridControl_CellDoubleClick);
            //开启窗口进度提示
            this.FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// Opens CreatePersonnelForm in edit mode for the active row, passing its hidden ID column
        /// converted to int.
        /// </summary>
        private void PersonnelGridControl_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            // ActiveRow is null when the grid is empty or unbound, so the double click then does
            // nothing.
            if (this.PersonnelGridControl.PrimaryGrid.ActiveRow != null)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow Row = (DevComponents.DotNetBar.SuperGrid.GridRow)this.PersonnelGridControl.PrimaryGrid.ActiveRow;
                CreatePersonnelForm CreatePersonnelweb = new CreatePersonnelForm(Convert.ToInt32(Row["ID"].Value));
                CreatePersonnelweb.StartPosition = FormStartPosition.CenterScreen;
                CreatePersonnelweb.ShowDialog();
                // The dialog is disposed once ShowDialog returns; the grid is not reloaded here,
                // so edits appear only after another load.
                CreatePersonnelweb.Dispose();
            }
        }

        private void PersonnelGridControl_CellClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellClickEventArgs e)
        {
            DevComponents.DotNetBar.SuperGrid.GridCell SelectCell = e.GridCell;
            DevComponents.DotNetBar.SuperGrid.GridRow SelectRow = SelectCell.GridRow;
        }

        /// <summary>
        /// Runs after each binding, so the column setup here is applied again to each new column
        /// set that GeneralPageCheck or the filters create.
        /// </summary>
        private void PersonnelGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            //设置表格显示信息
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            //关闭表格筛选
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            //隐藏部分列
            e.GridPanel.Columns["CarrierID"].Visible = false;
            //设置列标题
            e.GridPanel.Columns["NetWorkName"].HeaderText = "所属网点";
            // Each name used in this method is expected to exist in the bound table; the tables
            // produced by paging, Copy and CopyToDataTable keep the full column set, so the same
            // names stay available.
            e.GridPanel.Columns["DepartmentName"].HeaderText = "所属部门";
            e.GridPanel.Columns["PostName"].HeaderText = "所属职位";
            //隐藏部分列
            e.GridPanel.Columns["ID"].Visible = false;
            // Status, nation, native place, password and timestamps stay in the row data but are
            // hidden; the login filter still uses UserStatus.
            e.GridPanel.Columns["UserStatus"].Visible = false;
            e.GridPanel.Columns["UserNation"].Visible = false;
            e.GridPanel.Columns["UserNative"].Visible = false;
            e.GridPanel.Columns["Password"].Visible = false;
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            //设置日期列分格显示样式
            e.GridPanel.Columns["AgeTime"].EditorType = typeof(WorkDayLabelXControl);
            // Both date columns use the custom WorkDayLabelXControl editor instead of the default
            // cell display.
            e.GridPanel.Columns["WorkTime"].EditorType = typeof(WorkDayLabelXControl);
            //隐藏编号信息
            e.GridPanel.Columns["GroupID"].Visible = false;
            // The ID columns stay in the data for filtering and for reading values from the row,
            // but are hidden from view.
            e.GridPanel.Columns["PostID"].Visible = false;
            e.GridPanel.Columns["DepartmentID"].Visible = false;
            e.GridPanel.Columns["NetWorkID"].Visible = false;
            e.GridPanel.Columns["PersonnelType"].Visible = false;
            //关闭选择列
            this.MySuperGrridOperation.CloseGridSelect(e.GridPanel);
            //开启单元格过滤
            this.MySuperGrridOperation.EnableGridFiltering(e.GridPanel);
            //设置列样式
            this.MySuperGrridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft);
            //设置列值
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutPersonnelTable, "UserNation", "UserNative");
            //加载表格右键菜单
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            //创建用户自定义菜单
            this.MyContextMenuStrip.CreateGridContextMenu(e.GridPanel, new EventHandler(this.MenuClickStrip));
            //设置默认行
            if (e.GridPanel.Rows.Count > 0)
            {
                // Activating the first row gives the double click, delete, revoke and login
                // setting handlers a row to act on without a click first.
                DevComponents.DotNetBar.SuperGrid.GridContainer RowList = (DevComponents.DotNetBar.SuperGrid.GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(RowList);
            }
        }

        /// <summary>
        ///  右键菜单处理方法
        /// </summary>
        /// <param name="sender">键菜单</param>
        /// <param name="e"></param>
        private void MenuClickStrip(object sender, EventArgs e)
        {
            //获取右击事件
            ToolStripMenuItem ITEM = sender as ToolStripMenuItem;
            // The sender is a ToolStripMenuItem whose Name matches a grid column name, so the
            // toggle below shows or hides that column.
            if (ITEM != null)
            {
                // The item's checked state is flipped by hand, and the column's visibility then
                // copies it.
                if (ITEM.Checked)
                {
                    ITEM.Checked = false;
                }
                else
                {
                    ITEM.Checked = true;
                }
                // Indexes PrimaryGrid.Columns by the item name, so an item must only be named
                // after an existing column.
                this.PersonnelGridControl.PrimaryGrid.Columns[ITEM.Name].Visible = ITEM.Checked;
            }

            //保存表格加载状态
            MenuStripOperation.SaveMenuStripHead(this.PersonnelGridControl.PrimaryGrid);
        }

        #endregion 设置窗体数据

        #region 窗口任务事件

        /// <summary>
        ///  窗口加载任务
        /// </summary>
        /// <param name="sender">任务事件源</param>
        /// <param name="e">进度处理结果</param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            //开启定时器
            this.BeginInvoke(new Action(() => this.FormProgressItem.IsRunning = true));
            //实例化全局变量
            DataSet FormSet = new DataSet();
            // The client created here is kept in the field and is also used later by the delete
            // and revoke handlers.
            this.MyClinetDBOperation = new ClinetDBOperation();
            //从服务器获取网点列表
            FormSet.Tables.Add(this.MyClinetDBOperation.GetPersonnelNetWorkTable(null));
            //从服务器获取部门列表
            FormSet.Tables.Add(this.MyClinetDBOperation.GetDepartmentTable());
            //设置指定列位置
            FormSet.Tables["LMS_Personnel_Info"].Columns["DepartmentName"].SetOrdinal(7);
            // Moves department, post and network names to positions 7, 8 and 9; SetOrdinal needs
            // at least ten columns, or it throws and the load ends with e.Error set.
            FormSet.Tables["LMS_Personnel_Info"].Columns["PostName"].SetOrdinal(8);
            // These lines look up LMS_Personnel_Info by name, so one of the two added tables must
            // carry that name.
            FormSet.Tables["LMS_Personnel_Info"].Columns["NetWorkName"].SetOrdinal(9);
            // Count - 1 moves Address to the last position; with 15 columns it goes to ordinal 14.
            FormSet.Tables["LMS_Personnel_Info"].Columns["Address"].SetOrdinal(FormSet.Tables["LMS_Personnel_Info"].Columns.Count - 1);
            //新增操作日志
            if (this.CreateOperationLog == true)
            {
                // The flag limits logging to the first successful pass of this code; a refresh or
                // a reload after delete or revoke skips it because the flag is now false.
                this.MyClinetDBOperation.CreateOperationLog
                    (
                        DateTime.Now,
                        OperationFrame.Operator,
                        OperationFrame.OperatorID,
                        OperationFrame.OperatorDepatID,
                        OperationFrame.OperatiorPostID,
                        OperationFrame.NetWorkName,
                        OperationFrame.NetWorkID,
                        this.Text,
                        string.Empty
                    );
                //设置操作日志状态
                this.CreateOperationLog = false;
            }
            // The field is replaced only after all fetches succeed, so a failed reload leaves the
            // UI working on the previous data set.
            this.FormSet = FormSet;
        }

        /// <summary>
        ///  窗口处理完成事件
        /// </summary>
        /// <param name="sender">任务事件源</param>
        /// <param name="e">任务处理结果</param>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure nothing is rebuilt and the old tree and grid stay in place; only the
            // spinner below is stopped.
            if (e.Error == null)
            {
                // Any exception while building the tree or paging goes to a message box instead of
                // escaping the completion handler.
                try
                {
                    //加载部门列表
                    if (OperationFrame.CompanyName.Trim().Length > 0)
                    {
                        // The root node's text is the company name, and Department_NodeClick
                        // treats a node with that text as "show everyone".
                        DevComponents.AdvTree.Node RootNode = new DevComponents.AdvTree.Node(OperationFrame.CompanyName);
                        RootNode.NodeClick += new EventHandler(this.Department_NodeClick);
                        // The child nodes from the helper receive the same click handler, and
                        // their Name is later used as the DepartmentID value in a filter.
                        RootNode.Nodes.AddRange(TreeInfoMationOperation.SetDevAdvTreeNode_Department(this.FormSet.Tables["LMS_Department_Info"], LMS.Operation.Properties.Resources.group, new EventHandler(this.Department_NodeClick)));
                        //删除全部节点
                        DepartmentTree.Nodes.Clear();
                        //添加节点
                        DepartmentTree.Nodes.Add(RootNode);
                    }
                    // Binds the current page of the full personnel table after each load, which
                    // also raises DataBindingComplete.
                    this.GeneralPageCheck();
                }
                catch (Exception ex)
                {
                    // Exceptions are shown to the user with only their Message text.
                    ShowMessageBox.ShowInfoBox(ex.Message, "提示", MessageBoxButtons.OK);
                }
            }
            //定时器关闭
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        ///  创建人员资料按钮
        /// </summary>
        /// <param name="sender">资料</param>
        /// <param name="e">事件</param>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            //实例化人员类
            CreatePersonnelForm Form = new CreatePersonnelForm();
            // Opens an empty creation dialog modally; the list is not reloaded after it closes.
            Form.StartPosition = FormStartPosition.CenterScreen;
            Form.ShowDialog();
        }

        /// <summary>
        ///  加载所属部门
        /// </summary>
        /// <param name="sender">部门列表</param>
        /// <param name="e">事件</param>
        private void Department_NodeClick(object sender, EventArgs e)
        {
            //获取树形菜单节点
            DevComponents.AdvTree.Node Node = sender as DevComponents.AdvTree.Node;
            //判断节点是否为空
            if (Node != null)
            {
                // Compares by text, so a department whose name equals the company name would also
                // show the whole table.
                if (!string.Equals(Node.Text, OperationFrame.CompanyName))
                {
                    //获取符合条件的行列表
                    if (this.FormSet.Tables["LMS_Personnel_Info"].Select("DepartmentID=" + Node.Name).Length > 0)
                    {
                        //创建显示列表
                        DataTable DepartmentTable = this.FormSet.Tables["LMS_Personnel_Info"].Select("DepartmentID=" + Node.Name).CopyToDataTable();
                        //修改人员列表资料
                        this.PersonnelGridControl.PrimaryGrid.DataSource = DepartmentTable;
                    }
                    else
                    {
                        //修改人员列表资料
                        this.PersonnelGridControl.PrimaryGrid.DataSource = null;
                    }
                }
                else
                {
                    //修改人员列表资料
                    this.PersonnelGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Personnel_Info"];
                }
            }
        }

        /// <summary>
        ///  设置人员登录操作
        /// </summary>
        /// <param name="sender">人员登录状态</param>
        /// <param name="e">设置结果</param>
        private void ShowLoginUserBoxItem_Click(object sender, EventArgs e)
        {
            //判断设置登录状态
            if (this.ShowLoginUserBoxItem.Checked)
            {
                //过滤人员资料
                if (this.FormSet.Tables["LMS_Personnel_Info"].Select("UserStatus<>" + 0).Length > 0)
                {
                    //修改人员列表资料
                    this.PersonnelGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Personnel_Info"].Select("UserStatus<>" + 0).CopyToDataTable();
                }
                else
                {
                    //修改人员列表资料
                    this.PersonnelGridControl.PrimaryGrid.DataSource = null;
                }
            }
            else
            {
                //修改人员列表资料
                this.PersonnelGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Personnel_Info"];
            }
        }

        /// <summary>
        ///  设置登录人员信息
        /// </summary>
        /// <param name="sender">人员列表</param>
        /// <param name="e">设置结果</param>
        private void SettingLogoButtonItem_Click(object sender, EventArgs e)
        {
            // Opens ConfigPersonnelForm for the active row only when it has a work number.
            if (this.PersonnelGridControl.PrimaryGrid.ActiveRow != null)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow Row = (DevComponents.DotNetBar.SuperGrid.GridRow)this.PersonnelGridControl.PrimaryGrid.ActiveRow;
                // A DBNull WorkNo gives an empty string from ToString, so it is rejected like a
                // blank one.
                if (Row["WorkNo"].Value.ToString().Trim().Length > 0)
                {
                    // The cast needs the grid to be bound to a DataTable or DataView, so each
                    // DataItem is a DataRowView; the dialog receives the underlying DataRow.
                    ConfigPersonnelForm CreatePersonnelweb = new ConfigPersonnelForm(((DataRowView)Row.DataItem).Row);
                    CreatePersonnelweb.StartPosition = FormStartPosition.CenterScreen;
                    CreatePersonnelweb.ShowDialog();
                    CreatePersonnelweb.Dispose();
                }
                else
                {
                    // Shown when the work number is blank, and no dialog is opened.
                    ShowMessageBox.ShowInfoBox("当前人员无工号为空不能设置为登录人员!", "提示", MessageBoxButtons.OK);
                }
            }
        }

        #endregion 窗口任务事件

        #region 全局数据

        /// <summary>
        ///  人员资料分页显示处理
        /// </summary>
        private void GeneralPageCheck()
        {
            // The grid is cleared in full (source, member and columns) so that the new binding
            // rebuilds the columns and DataBindingComplete sets them up again.
            this.FormProgressItem.IsRunning = true;
            // BeginUpdate and EndUpdate bracket the clear and rebind so the grid repaints once.
            this.PersonnelGridControl.BeginUpdate();
            this.PersonnelGridControl.PrimaryGrid.DataSource = null;
            this.PersonnelGridControl.PrimaryGrid.DataMember = null;
            this.PersonnelGridControl.PrimaryGrid.Columns.Clear();
            //进行人员分页
            DataTable PersonnelTable = this.DataPageOperation(this.FormSet.Tables["LMS_Personnel_Info"].Copy(), this.MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            this.PersonnelGridControl.PrimaryGrid.DataSource = PersonnelTable;
            // DataMember is set to the source table's name, LMS_Personnel_Info.
            this.PersonnelGridControl.PrimaryGrid.DataMember = this.FormSet.Tables["LMS_Personnel_Info"].TableName;
            this.PersonnelGridControl.EndUpdate();
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        ///  数据分页显示处理
        /// </summary>
        /// <param name="vTable">待处理数据</param>
        /// <param name="PageIndex">当前页数</param>
        /// <param name="MaxCount">每页最大数量</param>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Paging applies only when the rows exceed the page size; for example, 45 rows with a
            // page size of 20 shows the panel, while 20 rows or fewer return the table unchanged.
            if (vTable.Rows.Count > MaxCount)
            {
                // In the unpaged branch the panel's visibility is left as it was.
                this.PagePanex.Visible = true;
                // The page count comes from DataTableOperation from the row count and page size,
                // and it also becomes the input box's upper bound.
                int MaxPageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                //设置最大分页数量
                this.MaxPageCountBox.MaxValue = MaxPageCount;
                // Clamps the requested page so it never goes past the last page.
                PageIndex = Math.Min(PageIndex, MaxPageCount);
                // The summary shows the total rows, the value in the page box, and the page count.
                this.PagePanex.Text = string.Format
                    (
                        "共:{0}条数据 当前第:{1}页 共:{2}页",
                        vTable.Rows.Count,
                        this.MaxPageCountBox.Value,
                        MaxPageCount
                    );
                // Returns only the rows of the chosen page from DataTableOperation.GetPagedTable.
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                // Small tables are bound in full, with no copy beyond the one GeneralPageCheck
                // made.
                return vTable;
            }
        }

        #endregion 全局数据

        #region 按钮事件

        /// <summary>
        ///  最后一页
        /// </summary>
        /// <param name="sender">最后一页</param>
        /// <param name="e">事件</param>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // This and the other page buttons only change MaxPageCountBox.Value; the page is
            // rebuilt by its ValueChanged handler.
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }

        /// <summary>
        ///  下一页
        /// </summary>
        /// <param name="sender">下一页</param>
        /// <param name="e">事件</param>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Moves one page forward; the range is governed by the box's MaxValue, which
            // DataPageOperation sets.
            this.MaxPageCountBox.Value++;
        }

        /// <summary>
        ///  上一页
        /// </summary>
        /// <param name="sender">上一页</param>
        /// <param name="e">事件</param>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // Moves one page back; the box's MinValue of 1, set in InitializeComponent, is the
            // lower bound.
            this.MaxPageCountBox.Value--;
        }

        /// <summary>
        ///  第一页
        /// </summary>
        /// <param name="sender">第一页</param>
        /// <param name="e">事件</param>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // Setting the value to 1 again when it is already 1 may not raise ValueChanged, so the
            // page is not rebuilt then.
            this.MaxPageCountBox.Value = 1;
        }

        /// <summary>
        ///  当前页数发生改变
        /// </summary>
        /// <param name="sender">当前页数</param>
        /// <param name="e">事件</param>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            //页数发生变化时 调用
            this.GeneralPageCheck();
        }

        /// <summary>
        ///  刷新数据
        /// </summary>
        /// <param name="sender">刷新数据</param>
        /// <param name="e">事件</param>
        private void RefreshButtonItem_Click(object sender, EventArgs e)
        {
            //执行加载委托
            this.RunLoadWork();
        }

        /// <summary>
        /// Revokes the active person's login rights on a pool thread and reloads on success;
        /// MyClinetDBOperation must already exist from a load.
        /// </summary>
        private void CloseLoginButtonItem_Click(object sender, EventArgs e)
        {
            // With no active row nothing happens and the spinner stays as it was.
            if (this.PersonnelGridControl.PrimaryGrid.ActiveRow != null)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow SelectRow = (DevComponents.DotNetBar.SuperGrid.GridRow)this.PersonnelGridControl.PrimaryGrid.ActiveRow;
                // The row is captured by the delegate below, so its ID is read on the pool thread.
                if (SelectRow != null)
                {
                    // The spinner is stopped either by the reload's completion handler or by the
                    // BeginInvoke in the failure branch.
                    this.FormProgressItem.IsRunning = true;
                    // The server call runs on the thread pool so the window stays responsive while
                    // it waits.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object CloseLoginThread)
                    { //取消人员登录权限
                        // A null return means success; any other string is an error text shown to
                        // the user as is.
                        string CloseLoginResult_Recive = this.MyClinetDBOperation.CloseLoginUser(Convert.ToInt32(SelectRow["ID"].Value));
                        if (CloseLoginResult_Recive == null)
                        {
                            //提示
                            ShowMessageBox.ShowInfoBox("取消登录权限成功!", "提示", MessageBoxButtons.OK);
                            // The reload is sent back to the UI thread with BeginInvoke, because
                            // the pool thread must not start it or touch controls.
                            this.BeginInvoke(new Action(() => this.RunLoadWork()));
                        }
                        else
                        {
                            ShowMessageBox.ShowInfoBox(CloseLoginResult_Recive, "提示", MessageBoxButtons.OK);
                            // On failure there is no reload, so the spinner is stopped here on the
                            // UI thread instead.
                            this.BeginInvoke(new Action(() => this.FormProgressItem.IsRunning = false));
                        }
                    }));
                }
            }
        }

        /// <summary>
        ///  删除人员信息
        /// </summary>
        /// <param name="sender">删除数据</param>
        /// <param name="e">执行结果</param>
        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            // Deletes the active person as soon as the button is clicked, using the same
            // pool-thread pattern as the login revoke.
            if (this.PersonnelGridControl.PrimaryGrid.ActiveRow != null)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow SelectRow = (DevComponents.DotNetBar.SuperGrid.GridRow)this.PersonnelGridControl.PrimaryGrid.ActiveRow;
                //加载进度条
                this.FormProgressItem.IsRunning = true;
                // The delete runs off the UI thread; MyClinetDBOperation must already exist from a
                // finished load.
                ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object DeletePostThread)
                { //创建委托线程
                    //删除数据库人员信息
                    string DropNetWorkResult_Recive = this.MyClinetDBOperation.DeletePersonnelInfo(Convert.ToInt32(SelectRow["ID"].Value));
                    // A null result means the delete succeeded, and the list is then reloaded so
                    // the removed row goes away.
                    if (DropNetWorkResult_Recive == null)
                    {
                        this.BeginInvoke(new Action(() => this.RunLoadWork()));
                    }
                    else
                    {
                        // A non-null result is a server error message, shown to the user
                        // unchanged.
                        ShowMessageBox.ShowInfoBox(DropNetWorkResult_Recive, "提示", MessageBoxButtons.OK);
                        this.BeginInvoke(new Action(() => this.FormProgressItem.IsRunning = false));
                    }
                }));
            }
        }
        #endregion 按钮事件

        #region 窗体设计

        /// <summary>
        ///  释放窗体资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DeleteButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.InputDataButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OutFileButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.GetDomeButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.RefreshButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ShowLoginUserBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.DepartmentTree = new DevComponents.AdvTree.AdvTree();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.TitleLabel = new DevComponents.DotNetBar.LabelX();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.PersonnelGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentTree)).BeginInit();
            this.PagePanex.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).BeginInit();
            this.SuspendLayout();
            //
            // CTitle
            //
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(813, 23);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";
            //
            // bar1
            //
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CreateButtonItem,
            this.DeleteButtonItem,
            this.InputDataButtonItem,
            this.RefreshButtonItem,
            this.ShowLoginUserBoxItem,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 23);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(813, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            //
            // CreateButtonItem
            //
            this.CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateButtonItem.Image = LMS.Operation.Properties.Resources.Add;
            this.CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateButtonItem.Name = "CreateButtonItem";
            this.CreateButtonItem.Text = "添加人员资料";
            this.CreateButtonItem.Click += new System.EventHandler(this.CreateButtonItem_Click);
            //
            // DeleteButtonItem
            //
            this.DeleteButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DeleteButtonItem.Image = LMS.Operation.Properties.Resources.close;
            this.DeleteButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.DeleteButtonItem.Name = "DeleteButtonItem";
            this.DeleteButtonItem.Text = "删除人员资料";
            this.DeleteButtonItem.Click += new System.EventHandler(this.DeleteButtonItem_Click);
            //
            // InputDataButtonItem
            //
            this.InputDataButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.InputDataButtonItem.Name = "InputDataButtonItem";
            this.InputDataButtonItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.OutFileButtonItem,
            this.GetDomeButtonItem});
            this.InputDataButtonItem.Text = "导入人员资料";
            //
            // OutFileButtonItem
            //
            this.OutFileButtonItem.Name = "OutFileButtonItem";
            this.OutFileButtonItem.Text = "导出人员资料";
            //
            // GetDomeButtonItem
            //
            this.GetDomeButtonItem.Name = "GetDomeButtonItem";
            this.GetDomeButtonItem.Text = "获取资料模板";
            //
            // RefreshButtonItem
            //
            this.RefreshButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.RefreshButtonItem.Image = LMS.Operation.Properties.Resources.hourglass;
            this.RefreshButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.RefreshButtonItem.Name = "RefreshButtonItem";
            this.RefreshButtonItem.Text = "刷新数据";
            this.RefreshButtonItem.Visible = false;
            this.RefreshButtonItem.Click += new System.EventHandler(this.RefreshButtonItem_Click);
            //
            // ShowLoginUserBoxItem
            //
            this.ShowLoginUserBoxItem.Name = "ShowLoginUserBoxItem";
            this.ShowLoginUserBoxItem.Text = "只显示登录人员";
            this.ShowLoginUserBoxItem.Click += new System.EventHandler(this.ShowLoginUserBoxItem_Click);
            //
            // FormProgressItem
            //
            this.FormProgressItem.Name = "FormProgressItem";
            //
            // panelEx1
            //
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.DepartmentTree);
            this.panelEx1.Controls.Add(this.TitleLabel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 52);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 643);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            this.panelEx1.Text = "panelEx1";
            //
            // DepartmentTree
            //
            this.DepartmentTree.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.DepartmentTree.AllowDrop = true;
            this.DepartmentTree.BackColor = System.Drawing.SystemColors.Window;
            this.DepartmentTree.BackgroundStyle.Class = "TreeBorderKey";
            this.DepartmentTree.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.DepartmentTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DepartmentTree.Location = new System.Drawing.Point(0, 23);
            this.DepartmentTree.Name = "DepartmentTree";
            this.DepartmentTree.NodesConnector = this.nodeConnector1;
            this.DepartmentTree.NodeStyle = this.elementStyle1;
            this.DepartmentTree.PathSeparator = ";";
            this.DepartmentTree.Size = new System.Drawing.Size(200, 620);
            this.DepartmentTree.Styles.Add(this.elementStyle1);
            this.DepartmentTree.TabIndex = 1;
            this.DepartmentTree.Text = "advTree1";
            //
            // nodeConnector1
            //
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            //
            // elementStyle1
            //
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            //
            // TitleLabel
            //
            this.TitleLabel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(200, 23);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "部门列表";
            //
            // expandableSplitter1
            //
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.panelEx1;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(200, 52);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 643);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 3;
            this.expandableSplitter1.TabStop = false;
            //
            // PersonnelGridControl
            //
            this.PersonnelGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PersonnelGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.PersonnelGridControl.Location = new System.Drawing.Point(206, 52);
            this.PersonnelGridControl.Name = "PersonnelGridControl";
            this.PersonnelGridControl.Size = new System.Drawing.Size(607, 607);
            this.PersonnelGridControl.TabIndex = 4;
            this.PersonnelGridControl.Text = "superGridControl1";
            //
            // PagePanex
            //
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(206, 659);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(607, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 6;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            this.PagePanex.Visible = false;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.MaxPageCountBox);
            this.panel1.Controls.Add(this.UpButtonX);
            this.panel1.Controls.Add(this.FirstPageButton);
            this.panel1.Controls.Add(this.NextButtonX);
            this.panel1.Controls.Add(this.LastButtonX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 36);
            this.panel1.TabIndex = 0;
            //
            // MaxPageCountBox
            //
            this.MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            this.MaxPageCountBox.MinValue = 1;
            this.MaxPageCountBox.Name = "MaxPageCountBox";
            this.MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            this.MaxPageCountBox.TabIndex = 1;
            this.MaxPageCountBox.Value = 1;
            this.MaxPageCountBox.ValueChanged += new System.EventHandler(this.MaxPageCountBox_ValueChanged);
            //
            // UpButtonX
            //
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Location = new System.Drawing.Point(105, 8);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(75, 21);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 0;
            this.UpButtonX.Text = "上一页";
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            //
            // FirstPageButton
            //
            this.FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FirstPageButton.Location = new System.Drawing.Point(24, 8);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(75, 21);
            this.FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FirstPageButton.TabIndex = 0;
            this.FirstPageButton.Text = "第一页";
            this.FirstPageButton.Click += new System.EventHandler(this.FirstPageButton_Click);
            //
            // NextButtonX
            //
            this.NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.NextButtonX.Location = new System.Drawing.Point(222, 8);
            this.NextButtonX.Name = "NextButtonX";
            this.NextButtonX.Size = new System.Drawing.Size(75, 21);
            this.NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextButtonX.TabIndex = 0;
            this.NextButtonX.Text = "下一页";
            this.NextButtonX.Click += new System.EventHandler(this.NextButtonX_Click);
            //
            // LastButtonX
            //
            this.LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LastButtonX.Location = new System.Drawing.Point(303, 8);
            this.LastButtonX.Name = "LastButtonX";
            this.LastButtonX.Size = new System.Drawing.Size(75, 21);
            this.LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LastButtonX.TabIndex = 0;
            this.LastButtonX.Text = "最后一页";
            this.LastButtonX.Click += new System.EventHandler(this.LastButtonX_Click);
            //
            // PersonnelDetailForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(813, 695);
            this.Controls.Add(this.PersonnelGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "PersonnelDetailForm";
            this.Text = "人员资料管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DepartmentTree)).EndInit();
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion 窗体设计
    }
}
