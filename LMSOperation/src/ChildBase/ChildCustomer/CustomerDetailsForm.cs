/*
 * Shows customers in a paged grid, shows the receivers of the customer last pressed with each
 * receiver's common cargo nested beneath it, and exports the data to Excel. LoadDoWork fetches
 * three tables into FormSet, and LoadWorkerCompleted then calls GeneralPageCheck, which binds one
 * page of customers and links them to copies of the receiver and cargo tables through the
 * CustomerRelation relation. Pressing a customer stores its ID in SelectActionID, and
 * ActionGridRow builds a separate receiver DataSet from that relation, so the lower grid follows
 * the upper one and is rebuilt after each reload. Changing MaxPageCountBox, by hand or through the
 * page buttons, re-pages FormSet without fetching it again. The Close*Operation overrides disable
 * buttons, and the enabled state of those buttons also decides which button columns a load adds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.Code.vData;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.vControlsMenu;
using LorvaBex.vControl.Operation;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LMS.Operation.ChildBase.ChildCargo;


namespace LMS.Operation.ChildBase.ChildCustomer
{
    public partial class CustomerDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// 右键菜单控件
        /// </summary>
        private readonly IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// SuperGrid操作模块
        /// </summary>
        private readonly ISuperGridOperation vGridOperation = new SuperGridOperation();
        /// <summary>
        /// 过滤字典数据
        /// </summary>
        private readonly IDictionary<string, string> DicFilterValue = new Dictionary<string, string>();
        /// <summary>
        /// 表格数据集
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// 是否建立操作日志
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// 选择活动ID
        /// </summary>
        private int SelectActionID;
        /// <summary>
        /// 客户名称
        /// </summary>
        private string CustomerValue = string.Empty;

        /// <summary>
        /// Sets the caption from the form settings keyed by this form's Name and starts the
        /// progress item. It then subscribes the grid and check box handlers that
        /// InitializeComponent does not wire; the page buttons and toolbar clicks are wired there.
        /// </summary>
        public CustomerDetailsForm()
        {
            this.InitializeComponent();
            //窗体标题
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            //窗体工作
            this.FormProgressItem.IsRunning = true;
            //绑定事件
            this.CustomerDetailsGridControl.DataBindingComplete += this.CustomerDetailsGridControl_DataBindingComplete;
            // The filter handler keeps each column's filter text in DicFilterValue, and
            // OutFileButtonItem_Click later turns those entries into row filters on the full
            // customer table.
            this.CustomerDetailsGridControl.FilterEditValueChanged += this.CustomerDetailsGridControl_FilterEditValueChanged;
            this.CustomerDetailsGridControl.PostRenderFilterRow += this.CustomerDetailsGridControl_PostRenderFilterRow;
            this.CustomerDetailsGridControl.CellMouseDown += this.CustomerDetailsGridControl_CellMouseDown;
            this.CustomerDetailsGridControl.CellDoubleClick += this.CustomerDetailsGridControl_CellDoubleClick;
            this.ReceiverDetailsGridControl.DataBindingComplete += this.ReceiverDetailsGridControl_DataBindingComplete;
            this.CheckReceiverBoxItem.CheckedChanged += this.CheckReceiverBoxItem_CheckedChanged;
            ReceiverDetailsGridControl.CellDoubleClick += this.ReceiverDetailsGridControl_CellDoubleClick;
        }

        /// <summary>
        /// 显示客户明细
        /// </summary>
        private void CustomerDetailsGridControl_PostRenderFilterRow(object sender, GridPostRenderFilterRowEventArgs e)
        {
            // Runs after the filter row is drawn and counts only the rows still visible. Once a
            // filter applies, this replaces the Rows.Count total that
            // CustomerDetailsGridControl_DataBindingComplete wrote into the footer.
            e.GridPanel.Footer.Text = String.Format(@"当前客户数量:<font Color='red'>{0}</font>", e.GridPanel.VisibleRowCount);
        }

        /// <summary>
        /// 过滤字段数据
        /// </summary>
        void CustomerDetailsGridControl_FilterEditValueChanged(object sender, GridFilterEditValueChangedEventArgs e)
        {
            // Dictionary keys are unique, so this yields the column's existing key or null. For
            // example, typing 'abc' in the CustomerName filter adds CustomerName→abc, changing it
            // to 'ab' overwrites that value, and clearing it (NewValue null) removes the entry.
            var _FilterdbString = DicFilterValue.Keys.Where(dbs => dbs == e.GridColumn.Name).SingleOrDefault();
            //把所有值清空
            if (e.NewValue == null)
            {
                if (_FilterdbString != null) DicFilterValue.Remove(_FilterdbString);
            }
                //如果有相同名称的字段
            else if (_FilterdbString != null) DicFilterValue[_FilterdbString] = e.NewValue.ToString();
                //如果没有的话
            else DicFilterValue.Add(e.GridColumn.Name, e.NewValue.ToString());
        }

        /// <summary>
        /// 双击收货方，打开收货方窗体
        /// </summary>
        private void ReceiverDetailsGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // An active row of exactly type GridRow is a receiver in the root panel. Any other
            // active row is cast to a nested cargo panel created through CommonCargoRelation in
            // ActionGridRow, and the cargo row active inside that panel supplies the ID.
            if (ReceiverDetailsGridControl.PrimaryGrid.ActiveRow != null)
            {
                //第一级
                if (ReceiverDetailsGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(GridRow))
                {
                    var _GridRow = (GridRow)ReceiverDetailsGridControl.PrimaryGrid.ActiveRow;
                    var _CreateReceiverForm = new CreateReceiverForm((int)_GridRow["ID"].Value);
                    _CreateReceiverForm.StartPosition = FormStartPosition.CenterScreen;
                    // The form is shown modally, so it is disposed only after the user closes it.
                    _CreateReceiverForm.ShowDialog();
                    _CreateReceiverForm.Dispose();
                }
                else
                {
                    //如果是第二级
                    var _GridPanel = (GridPanel)ReceiverDetailsGridControl.PrimaryGrid.ActiveRow;
                    var _Row = (GridRow)_GridPanel.ActiveRow;
                    var _CreateCargoForm = new CreateCargoForm((int)_Row["ID"].Value);
                    _CreateCargoForm.StartPosition = FormStartPosition.CenterScreen;
                    _CreateCargoForm.ShowDialog();
                    _CreateCargoForm.Dispose();
                }
            }
        }

        /// <summary>
        /// 双击客户，打开客户窗体
        /// </summary>
        private void CustomerDetailsGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            // The ID column is hidden in the customer grid but is still bound, so the active row's
            // ID identifies the record to open.
            if (CustomerDetailsGridControl.PrimaryGrid.ActiveRow != null)
            {
                var _Row = (GridRow)CustomerDetailsGridControl.PrimaryGrid.ActiveRow;
                var _CreateCustomerForm = new CreateCustomerForm((int)_Row["ID"].Value);
                _CreateCustomerForm.StartPosition = FormStartPosition.CenterScreen;
                _CreateCustomerForm.ShowDialog();
                _CreateCustomerForm.Dispose();
            }
        }

        private void CheckReceiverBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // ReceiverExpan's ExpandableControl is panelEx1, so checking the box expands the lower
            // receiver panel and unchecking it collapses the panel.
            ReceiverExpan.Expanded = CheckReceiverBoxItem.Checked;
        }

        private void CustomerDetailsGridControl_CellMouseDown(object sender, GridCellMouseEventArgs e)
        {
            // A press of any mouse button on a customer cell, including a right click, selects
            // that customer and rebuilds the receiver grid. The ID is kept so that
            // LoadWorkerCompleted can restore this selection after a reload.
            SelectActionID = (int)e.GridCell.GridRow["ID"].Value;
            ActionGridRow(SelectActionID);
        }

        /// <summary>
        /// 触发表格行数据
        /// </summary>
        private void ActionGridRow(int CustormID)
        {
            // An ID of zero or less, such as the initial SelectActionID, leaves the receiver grid
            // unchanged.
            if (CustormID > 0)
            {
                DataRow _ActionRow = null;
                // BeginUpdate and EndUpdate bracket the unbind and rebind so the grid redraws
                // once. The footer is reset to zero first, so a customer without receivers gets an
                // empty grid with a correct count.
                ReceiverDetailsGridControl.BeginUpdate();
                ReceiverDetailsGridControl.PrimaryGrid.DataSource = null;
                ReceiverDetailsGridControl.PrimaryGrid.DataMember = null;
                ReceiverDetailsGridControl.PrimaryGrid.Footer.Text =
                    string.Format(@"<div align='left'><b>共有<font color='red'>{0}</font>个发货方</b></div>", 0);
                if (CustomerDetailsGridControl.PrimaryGrid.DataSource != null &&
                    CustomerDetailsGridControl.PrimaryGrid.DataSource.GetType() == typeof(DataTable))
                {
                    var _DataTable = (DataTable)CustomerDetailsGridControl.PrimaryGrid.DataSource;
                    // SingleOrDefault assumes customer IDs are unique in the page table. If the ID
                    // is not on the current page, _ActionRow is null and no receivers are shown.
                    var _Row = _DataTable.Select().Where(dbs => (int)dbs["ID"] == CustormID);
                    _ActionRow = _Row.SingleOrDefault();
                    // ReceiverDetailsGridControl_DataBindingComplete uses CustomerValue as the
                    // receiver panel caption, so it must be set before the rebind below.
                    CustomerValue = _ActionRow != null ? _ActionRow["CustomerName"].ToString() : string.Empty;
                    //将选择的结果放入DataRow,这就会变成客户选择与收货方互动,并且载入常用货物
                    var _CommonCargoRow = _ActionRow != null ? _ActionRow.GetChildRows("CustomerRelation") : new DataRow[0];
                    // CopyToDataTable throws on an empty sequence. A customer without receivers
                    // therefore skips the rebind and keeps the empty grid.
                    if (_CommonCargoRow.Length > 0)
                    {
                        var _DataSet = new DataSet();
                        var _TempTable = _CommonCargoRow.CopyToDataTable();
                        // The DataMember and the relation below look this table up by name.
                        _TempTable.TableName = "LMS_Receiver_Info";
                        _DataSet.Tables.Add(_TempTable);
                        // The cargo table is copied because a DataTable can belong to only one
                        // DataSet. All cargo rows are included, and the relation then shows under
                        // each receiver only the cargo whose ReceiverID matches that receiver's
                        // ID.
                        _DataSet.Tables.Add(FormSet.Tables["LMS_CommonCargo_Info"].Copy());
                        // createConstraints is false, so cargo rows whose receiver is not in this
                        // subset do not violate a foreign key constraint.
                        _DataSet.Relations.Add("CommonCargoRelation", _DataSet.Tables["LMS_Receiver_Info"].Columns["ID"],
                                               _DataSet.Tables["LMS_CommonCargo_Info"].Columns["ReceiverID"], false);
                        ReceiverDetailsGridControl.PrimaryGrid.DataSource = _DataSet;
                        // Binding a DataSet with a DataMember lets the grid follow
                        // CommonCargoRelation and show cargo as nested panels.
                        // ReceiverDetailsGridControl_DataBindingComplete then sets up both the
                        // receiver panel and the cargo panels.
                        ReceiverDetailsGridControl.PrimaryGrid.DataMember = "LMS_Receiver_Info";
                    }
                }
                ReceiverDetailsGridControl.EndUpdate();
            }
            // Repaints the receiver toolbar whether or not the grid was rebuilt.
            bar2.Refresh();
        }

        /// <summary>
        /// 加载发货方信息
        /// </summary>
        private void ReceiverDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Called for the root receiver panel and for the nested cargo panels. The switch on
            // DataMember chooses the column setup, and the steps after the switch apply to both
            // kinds of panel.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Receiver_Info":
                    e.GridPanel.Caption.Text = CustomerValue;
                    e.GridPanel.Caption.Visible = true;
                    // The CargoButton column exists only when LoadDoWork ran with
                    // CreateReceiverButtonItem enabled, so the same check guards its setup here.
                    // Each button in this column is given CreateCargoForm.
                    if (CreateReceiverButtonItem.Enabled)
                    {
                        e.GridPanel.Columns["CargoButton"].HeaderText = @"操作";
                        e.GridPanel.Columns["CargoButton"].EditorType
                            = typeof(GeneralButtonControl);
                        e.GridPanel.Columns["CargoButton"].EditorParams = new object[] { typeof(CreateCargoForm) };
                    }
                    e.GridPanel.Columns["ID"].HeaderText = @"编号";
                    e.GridPanel.Columns["CustomerSource"].Visible = false;
                    e.GridPanel.Columns["CustomerLevel"].Visible = false;
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["Remark"].Visible = false;
                    e.GridPanel.Columns["PostCode"].Visible = false;
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["OpenBank"].Visible = false;
                    e.GridPanel.Columns["BankNo"].Visible = false;
                    e.GridPanel.Columns["PersonnelID"].Visible = false;
                    e.GridPanel.Columns["ClearingType"].Visible = false;
                    e.GridPanel.Columns["CustomerName"].HeaderText = @"所属发货方";
                    e.GridPanel.Footer.Text =
                        string.Format(@"<div align='left'><b>共有<font color='red'>{0}</font>个发货方</b></div>",
                                      e.GridPanel.Rows.Count);
                    // PostCode is passed as an extra argument; it is also one of the columns
                    // hidden above.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiver, "PostCode");
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    // Toggling an entry in this menu calls ReceiverMenuStripClick, which shows or
                    // hides the matching receiver column and saves the layout.
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, this.ReceiverMenuStripClick);
                    break;
                case "LMS_CommonCargo_Info":
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["CargoName"].Width = 200;
                    // LoadDoWork adds DeleteCargoButton when DeleteReceiverButtonItem is enabled,
                    // while this setup checks DeleteCustomerButtonItem. CloseDeleteOperation
                    // disables both buttons together, so within this form the two conditions
                    // agree.
                    if (DeleteCustomerButtonItem.Enabled)
                    {
                        e.GridPanel.Columns["DeleteCargoButton"].HeaderText = @"操作";
                        e.GridPanel.Columns["DeleteCargoButton"].EditorType
                            = typeof(DeleteCargoButtonControl);
                    }
                    e.GridPanel.Visible = true;
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Footer.Text =
                        String.Format(
                            @"<div align='left'><b>共有<font color='red'>{0}</font>个常用货物</b></div>",
                            e.GridPanel.Rows.Count);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutCommonCargo);
                    break;
            }
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Makes the first row of each bound panel active; an empty panel is left without an
            // active row.
            if (e.GridPanel.Rows.Count > 0)
            {
                var _Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(_Row);
            }
        }

        /// <summary>
        /// 加载客户信息
        /// </summary>
        private void CustomerDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // Raised after GeneralPageCheck binds a page. Every binding clears the columns first,
            // so filtering, editors, widths and hidden columns are all set again each time.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["CustomerLevel"].EditorType = typeof(LevelRatingStarEditControl);
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["CustomerName"].Width = 230;
            e.GridPanel.Columns["CustomerAddress"].Width = 230;
            e.GridPanel.Columns["Remark"].Width = 230;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["ID"].Visible = false;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutCustomer);
            // This total counts the rows of the current page. PostRenderFilterRow later replaces
            // it with the count of visible rows.
            e.GridPanel.Footer.Text =
                String.Format(
                    @"当前客户数量:<font Color='red'>{0}</font>",
                    e.GridPanel.Rows.Count);
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Menu toggles for this grid go to MenuStripClick.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            if (e.GridPanel.Rows.Count > 0)
            {
                var _Row = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(_Row);
            }
        }

        /// <summary>
        /// 菜单选择
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            // The menu item's Name is used to look up the column, so it must equal a column name.
            // The item's check state is flipped and copied to that column's visibility. The layout
            // is saved even when the sender is not a ToolStripMenuItem.
            var _Menu = sender as ToolStripMenuItem;
            if (_Menu != null)
            {
                if (!_Menu.Checked)
                {
                    _Menu.Checked = true;
                }
                else
                {
                    _Menu.Checked = false;
                }
                CustomerDetailsGridControl.PrimaryGrid.Columns[_Menu.Name].Visible = _Menu.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(CustomerDetailsGridControl.PrimaryGrid);
        }

        /// <summary>
        /// 菜单选择
        /// </summary>
        public void ReceiverMenuStripClick(object sender, EventArgs e)
        {
            // Works like MenuStripClick but acts on the receiver grid's root panel, so the columns
            // of the nested cargo panels are not affected.
            var _Menu = sender as ToolStripMenuItem;
            if (_Menu != null)
            {
                if (!_Menu.Checked)
                {
                    _Menu.Checked = true;
                }
                else
                {
                    _Menu.Checked = false;
                }
                ReceiverDetailsGridControl.PrimaryGrid.Columns[_Menu.Name].Visible = _Menu.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(ReceiverDetailsGridControl.PrimaryGrid);
        }

        /// <summary>
        /// Uses BeginInvoke to reach the progress item and binds no grid. Binding happens later in
        /// LoadWorkerCompleted.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            var _FormSet = new DataSet();
            var _Clinet = new ClinetDBOperation();
            //替代表
            if (OperationFrame.NetWorkID > 0)
            {
                _FormSet.Tables.Add(_Clinet.GetReplaceCustomerTable(OperationFrame.NetWorkID));
                _FormSet.Tables.Add(_Clinet.GetReplaceReceiverTable(OperationFrame.NetWorkID));
                _FormSet.Tables.Add(_Clinet.GetCommonCargoTable(OperationFrame.NetWorkID));
            }
            else
            {
                _FormSet.Tables.Add(_Clinet.GetCustomerTableClone());
                _FormSet.Tables.Add(_Clinet.GetReceiverTableClone());
                _FormSet.Tables.Add(_Clinet.GetCommonCargoTableClone());
            }
            // The button columns are added here, before binding, and moved to ordinal 0 so they
            // appear first. Every row gets the DefaultValue text in that column.
            if (CreateReceiverButtonItem.Enabled)
            {
                var _NewColumn = new DataColumn();
                _NewColumn.DefaultValue = "添加常用货物";
                _NewColumn.DataType = typeof(string);
                _NewColumn.ColumnName = "CargoButton";
                _FormSet.Tables["LMS_Receiver_Info"].Columns.Add(_NewColumn);
                _FormSet.Tables["LMS_Receiver_Info"].Columns["CargoButton"].SetOrdinal(0);
            }
            if (DeleteReceiverButtonItem.Enabled)
            {
                var _NewColumn = new DataColumn();
                _NewColumn.DefaultValue = "删除常用货物";
                _NewColumn.DataType = typeof(string);
                _NewColumn.ColumnName = "DeleteCargoButton";
                _FormSet.Tables["LMS_CommonCargo_Info"].Columns.Add(_NewColumn);
                _FormSet.Tables["LMS_CommonCargo_Info"].Columns["DeleteCargoButton"].SetOrdinal(0);
            }
            // FormSet is replaced as a whole only after all its tables and columns are in place;
            // GeneralPageCheck, ActionGridRow and the export read it.
            FormSet = _FormSet;
            // The operation log is written on the first load only; later reloads of the same form
            // skip it.
            if (CreateOperationLog)
            {
                _Clinet.CreateOperationLog(DateTime.Now, OperationFrame.Operator,
                                           OperationFrame.OperatorID,
                                           OperationFrame.OperatorDepatID,
                                           OperationFrame.OperatiorPostID,
                                           OperationFrame.NetWorkName,
                                           OperationFrame.NetWorkID,
                                           this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Setting the check box expands the receiver panel through
                // CheckReceiverBoxItem_CheckedChanged. The current page is then rebound from the
                // new FormSet, and the receiver grid is cleared.
                CheckReceiverBoxItem.Checked = true;
                GeneralPageCheck();
                ReceiverDetailsGridControl.BeginUpdate();
                ReceiverDetailsGridControl.PrimaryGrid.DataMember = null;
                ReceiverDetailsGridControl.PrimaryGrid.DataSource = null;
                ReceiverDetailsGridControl.EndUpdate();
                // After a refresh, the customer selected before is shown again. ActionGridRow
                // shows no receivers if that ID is no longer on the current page.
                if (SelectActionID > 0)
                {
                    ActionGridRow(SelectActionID);
                }
            }
            else
            {
                // On error the grids are not touched, so they keep showing the previous data.
                ShowMessageBox.ShowInfoBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            FormProgressItem.IsRunning = false;
        }
        
        /// <summary>
        /// 常规分页计算
        /// </summary>
        private void GeneralPageCheck()
        {
            // Rebuilds the customer grid from FormSet without fetching. Clearing Columns lets
            // DataBindingComplete build them again for the new table. Each call copies all three
            // tables, so paging never changes FormSet.
            FormProgressItem.IsRunning = true;
            CustomerDetailsGridControl.BeginUpdate();
            CustomerDetailsGridControl.PrimaryGrid.DataSource = null;
            CustomerDetailsGridControl.PrimaryGrid.DataMember = null;
            CustomerDetailsGridControl.PrimaryGrid.Columns.Clear();
            // Pages a copy of the full customer table. MaxPageCountBox supplies the 1-based page
            // index and ClinetConfigFrame.PageCount the number of rows per page.
            DataTable _PageResult = DataPageOperation(FormSet.Tables["LMS_Customer_Info"].Copy(), MaxPageCountBox.Value,
                                                      ClinetConfigFrame.PageCount);
            DataSet _NewDataSet = new DataSet();
            // _PageResult must be named LMS_Customer_Info, because the relation and DataMember
            // below look it up by that name. The other two tables are copies because FormSet
            // already owns the originals.
            _NewDataSet.Tables.Add(_PageResult);
            _NewDataSet.Tables.Add(FormSet.Tables["LMS_Receiver_Info"].Copy());
            _NewDataSet.Tables.Add(FormSet.Tables["LMS_CommonCargo_Info"].Copy());
            // createConstraints is false so that receivers whose customer is on another page can
            // stay in the set without a parent row, which a foreign key constraint would reject.
            // ActionGridRow uses this relation by name.
            _NewDataSet.Relations.Add("CustomerRelation", _NewDataSet.Tables["LMS_Customer_Info"].Columns["ID"],
                                      _NewDataSet.Tables["LMS_Receiver_Info"].Columns["CustomerID"], false);
            // The DataSource is the DataTable, not the DataSet. ActionGridRow,
            // CreateReceiverButtonItem_Click and the export all check for that type.
            CustomerDetailsGridControl.PrimaryGrid.DataSource = _NewDataSet.Tables["LMS_Customer_Info"];
            CustomerDetailsGridControl.PrimaryGrid.DataMember = "LMS_Customer_Info";
            CustomerDetailsGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 数据分页
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Example: with 45 customers and a page size of 20, the paging panel is shown and
            // MaxPageCountBox's upper bound becomes the count from GetPageCount. A requested page
            // above that count is lowered to it before the page is fetched. With 20 or fewer rows
            // the whole table is returned unpaged.
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int _PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                MaxPageCountBox.MaxValue = _PageCount;
                PageIndex = Math.Min(PageIndex, _PageCount);
                // Uses the same format as the designer's text for this panel: total rows, current
                // page and page count.
                PagePanex.Text = String.Format(@"共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count,
                                               MaxPageCountBox.Value, _PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else return vTable;
        }

        /// <summary>
        /// Each page button only changes MaxPageCountBox.Value, and its ValueChanged handler does
        /// the re-paging. The box's MinValue of 1 and the MaxValue set in DataPageOperation bound
        /// the value.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Re-pages from the already loaded FormSet; the receiver grid and SelectActionID keep
        /// their values.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        private void RefreshButtonItem_Click(object sender, EventArgs e)
        {
            // The progress item serves as a busy flag here. A reload is requested only while it is
            // not running, so a reload does not start during a load or an export.
            if (!FormProgressItem.IsRunning)
                base.RunLoadWork();
        }

        private void CreateCustomerButtonItem_Click(object sender, EventArgs e)
        {
            // Opens an empty customer form modally and disposes it when it closes.
            var _CreateCustomer = new CreateCustomerForm();
            _CreateCustomer.StartPosition = FormStartPosition.CenterScreen;
            _CreateCustomer.ShowDialog();
            _CreateCustomer.Dispose();
        }

        private void CreateReceiverButtonItem_Click(object sender, EventArgs e)
        {
            // The receiver is added to SelectActionID, the customer last pressed in the grid. That
            // row is looked up on the current page, so nothing opens if the ID is not on this
            // page.
            DataRow _Row = null;
            if (CustomerDetailsGridControl.PrimaryGrid.DataSource != null &&
             CustomerDetailsGridControl.PrimaryGrid.DataSource.GetType() == typeof(DataTable))
            {
                var _DataTable = (DataTable)CustomerDetailsGridControl.PrimaryGrid.DataSource;
                var _TempRow = _DataTable.Select().Where(dbs => (int)dbs["ID"] == SelectActionID);
                _Row = _TempRow.SingleOrDefault();
                if (_Row != null)
                {
                    var _CreateReceiverForm = new CreateReceiverForm(_Row);
                    _CreateReceiverForm.StartPosition = FormStartPosition.CenterScreen;
                    _CreateReceiverForm.ShowDialog();
                    _CreateReceiverForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Disabling CreateReceiverButtonItem also stops LoadDoWork from adding the CargoButton
        /// column and stops the receiver setup from configuring it. For the column to be absent,
        /// this must run before a load.
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.CreateCustomerButtonItem.Enabled = false;
            this.CreateReceiverButtonItem.Enabled = false;
        }

        /// <summary>
        /// Both delete buttons are disabled together; LoadDoWork checks one of them and the cargo
        /// panel setup checks the other.
        /// </summary>
        public override void CloseDeleteOperation()
        {
            this.DeleteCustomerButtonItem.Enabled = false;
            this.DeleteReceiverButtonItem.Enabled = false;
        }

        /// <summary>
        /// With these handlers removed, double-clicking neither grid opens a customer, receiver or
        /// cargo form.
        /// </summary>
        public override void CloseEditOperation()
        {
            this.CustomerDetailsGridControl.CellDoubleClick -= CustomerDetailsGridControl_CellDoubleClick;
            this.ReceiverDetailsGridControl.CellDoubleClick -= this.ReceiverDetailsGridControl_CellDoubleClick;
        }

        public override void CloseExecOperation()
        {
        }

        public override void CloseOtherOperation()
        {
            this.OutFileButtonItem.Enabled = false;
        }

        public override void CloseSpareOperation()
        {
            this.SpareButtonItem.Enabled = false;
        }

        private void DeleteCustomerButtonItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds three tables, holding customers, their receivers and those receivers' common
        /// cargo, then writes them to one Excel file on a pool thread. When a column filter is
        /// active and recorded in DicFilterValue, customers are searched in the full FormSet table
        /// across all pages; otherwise only the customers in the grid are exported.
        /// </summary>
        private void OutFileButtonItem_Click(object sender, EventArgs e)
        {
            if (this.CustomerDetailsGridControl.PrimaryGrid.DataSource != null)
            {
                FormProgressItem.IsRunning = true;
                DataTable _OutCustomerTable = null;
                DataTable _OutReceiverDetailsTable = null;
                // Starts as an empty table with the cargo schema, and that empty table is what
                // gets exported when no cargo rows match.
                DataTable _CommonCargoTable = FormSet.Tables["LMS_CommonCargo_Info"].Clone();
                // DicFilterValue.Count > 0 makes the loop below run at least once, so _Rows is set
                // before its Length is read.
                if (this.CustomerDetailsGridControl.PrimaryGrid.IsColumnFiltered && DicFilterValue.Count > 0)
                {
                    DataRow[] _Rows = null;
                    foreach (KeyValuePair<string, string> dbs in DicFilterValue)
                    {
                        DataRow[] _TempRows = null;
                        if (_Rows == null)
                        {
                            // Each filter compares the column's value as text with LIKE '%value%',
                            // so 'ab' matches 'cab'. Single quotes in the value are doubled so the
                            // value stays inside the string literal.
                            _Rows = FormSet.Tables["LMS_Customer_Info"].Select(string.Format("Convert([{0}], 'System.String') like '%{1}%'", dbs.Key, dbs.Value.Replace("'", "''")));
                        }
                        else
                        {
                            if (_Rows.Length > 0)
                            {
                                // Later filters run on a table built from the previous matches, so
                                // the filters combine as AND. Once no rows remain, the loop stops.
                                _TempRows = _Rows.CopyToDataTable().Select(String.Format(@"Convert([{0}], 'System.String') like '%{1}%'", dbs.Key, dbs.Value.Replace("'", "''")));
                            }
                            else
                            {
                                break;
                            }
                            _Rows = _TempRows;
                        }
                    }
                    _OutCustomerTable = FormSet.Tables["LMS_Customer_Info"].Clone();
                    if (_Rows.Length > 0)
                    {
                        var _FliterString = string.Empty;
                        for (var i = 0; i < _Rows.Length; i++)
                        {
                            // ImportRow copies each match into the clone, because the selected
                            // rows belong to FormSet or to a temporary table.
                            _OutCustomerTable.ImportRow(_Rows[i]);
                            _FliterString += String.Format(@" CustomerID={0} OR", _Rows[i]["ID"]);
                        }
                        // Example: IDs 3 and 7 build ' CustomerID=3 OR CustomerID=7 OR', and
                        // removing the last two characters drops the trailing OR. _Rows is
                        // non-empty here, so there is always a trailing OR to remove.
                        _FliterString = _FliterString.Remove(_FliterString.Length - 2, 2);
                        var _TempRows = FormSet.Tables["LMS_Receiver_Info"].Select(_FliterString);
                        if (_TempRows.Length > 0)
                        {
                            _FliterString = string.Empty;
                            _OutReceiverDetailsTable = _TempRows.CopyToDataTable();
                            for (var i = 0; i < _TempRows.Length; i++)
                            {
                                // The same OR list is built from the receiver IDs to select their
                                // cargo rows.
                                _FliterString += String.Format(@" ReceiverID={0} OR", _TempRows[i]["ID"]);
                            }
                            _FliterString = _FliterString.Remove(_FliterString.Length - 2, 2);
                            var _MyTempRows = FormSet.Tables["LMS_CommonCargo_Info"].Select(_FliterString);
                            if (_MyTempRows.Length > 0)
                            {
                                _CommonCargoTable = _MyTempRows.CopyToDataTable();
                            }
                            else
                            {
                                _CommonCargoTable = FormSet.Tables["LMS_CommonCargo_Info"].Clone();
                            }
                        }
                        else
                        {
                            _OutReceiverDetailsTable = FormSet.Tables["LMS_Receiver_Info"].Clone();
                        }
                    }
                    else
                    {
                        // No matching customer means nothing is exported.
                        FormProgressItem.IsRunning = false;
                        return;
                    }

                }
                else if (this.CustomerDetailsGridControl.PrimaryGrid.DataSource.GetType() == typeof(DataTable))
                {
                    _OutCustomerTable = ((DataTable)CustomerDetailsGridControl.PrimaryGrid.DataSource).Copy();
                    var _FliterString = string.Empty;
                    for (var i = 0; i < _OutCustomerTable.Rows.Count; i++)
                    {
                        _FliterString += String.Format(@" CustomerID={0} OR", _OutCustomerTable.Rows[i]["ID"]);
                    }
                    DataRow[] _Rows = new DataRow[0];
                    // A page with no customers gives an empty filter string. The guard matters
                    // because DataTable.Select with an empty filter returns every row, which would
                    // export all receivers.
                    if (_FliterString.Length > 0)
                    {
                        _FliterString = _FliterString.Remove(_FliterString.Length - 2, 2);
                        _Rows = FormSet.Tables["LMS_Receiver_Info"].Select(_FliterString);
                    }
                    if (_Rows.Length > 0)
                    {
                        _OutReceiverDetailsTable = _Rows.CopyToDataTable();
                        // string.Join puts OR only between terms, so no trailing OR needs
                        // trimming; _Rows is non-empty here.
                        var _CargoRows = FormSet.Tables["LMS_CommonCargo_Info"].Select(string.Join(" OR ", _Rows.Select(dbs => "ReceiverID=" + dbs["ID"])));
                        if (_CargoRows.Length > 0)
                            _CommonCargoTable = _CargoRows.CopyToDataTable();
                    }
                    else
                    {
                        _OutReceiverDetailsTable = FormSet.Tables["LMS_Receiver_Info"].Clone();
                    }
                }
                else
                {
                    // When the grid is bound to a DataSet, its three tables are copied by name so
                    // that they can be added to the export DataSet.
                    var _DataSet = (DataSet)CustomerDetailsGridControl.PrimaryGrid.DataSource;
                    _OutCustomerTable = _DataSet.Tables["LMS_Customer_Info"].Copy();
                    _OutReceiverDetailsTable = _DataSet.Tables["LMS_Receiver_Info"].Copy();
                    _CommonCargoTable = _DataSet.Tables["LMS_CommonCargo_Info"].Copy();
                }
                SaveFileDialog NSaveFileDialog = new SaveFileDialog();
                NSaveFileDialog.Title = @"导出客户信息";
                NSaveFileDialog.FileName = @"客户信息";
                NSaveFileDialog.Filter = @"XLS|*.xls|XLSX|*.xlsx";
                DialogResult Result = NSaveFileDialog.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    FormProgressItem.IsRunning = true;
                    // The Excel write runs on a pool thread so the form stays responsive. The
                    // lambda captures the three tables and the dialog's FileName.
                    ThreadPool.QueueUserWorkItem(ToExcelThread =>
                        {
                            try
                            {
                                // The tables are renamed before the write, and the cargo table's
                                // columns first go through ReplaceTableColumn with
                                // vTableFrame.OutCommonCargo.
                                _OutCustomerTable.TableName = @"承运订单";
                                _CommonCargoTable = DataTableOperation.ReplaceTableColumn(_CommonCargoTable,
                                                                                          vTableFrame.OutCommonCargo);
                                _CommonCargoTable.TableName = "常用订单明细";
                                // The customer and receiver tables here are copies, clones or
                                // CopyToDataTable results rather than FormSet's own tables, so
                                // they can be added to this new DataSet.
                                DataTableOperation.DataSetToExcel(new DataSet
                                    {
                                        Tables =
                                            {
                                                _CommonCargoTable,
                                                _OutReceiverDetailsTable,
                                                _OutCustomerTable
                                            }
                                    }, NSaveFileDialog.FileName);
                                var _Cilent = new ClinetSocket();
                                // After a successful write, a one-way socket message reports the
                                // export.
                                _Cilent.ConnectSocket(NetCommand.SendOneWay, "HINTMESSAGE,文件导出,承运订单已导出!");
                            }
                            catch
                            {
                                ShowMessageBox.ShowInfoBox("导出承运明细失败!", "提示", MessageBoxButtons.OK);
                            }
                            finally
                            {
                                // Whether the export succeeded or failed, the finally block stops
                                // the progress item on the UI thread through BeginInvoke.
                                BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                            }
                        });
                }
                else
                {
                    // Cancelling the dialog stops the progress item that was started above.
                    FormProgressItem.IsRunning = false;
                }
            }
        }
    }
}
