/*
 * Shows the current network's inbound orders for a chosen date range in a paged grid, optionally
 * with each order's detail rows nested beneath it, and exports the shown or filtered orders to
 * Excel. Loading uses the base form's worker pair: LoadDoWork builds FormSet off the UI thread,
 * and LoadWorkerCompleted renders it through GeneralPageCheck. GeneralPageCheck is the one rebuild
 * path, re-entered whenever the page box or the details checkbox changes, and it always slices
 * copies so FormSet stays whole. FormProgressItem.IsRunning doubles as a busy flag that the date
 * pickers check before starting another load.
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
using DevComponents.DotNetBar.SuperGrid.Style;
using LorvaBex.Code.vData;
using LorvaBex.vControl.ExtendOperation;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using static LMS.Data.Operation.ClinetDBOperation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Operation.Class;
using LorvaBex.Code;


namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    /// <summary>
    /// 托运明细
    /// </summary>
    public partial class OrderDetailForm : LorvaBexSoftForm
    {
        #region 全局变量
        /// <summary>
        /// Form CheckSet
        /// </summary>
        DataSet FormSet;
        /// <summary>
        /// 我的网格操作模型
        /// </summary>
        ISuperGridOperation vGridOperation = new SuperGridOperation();

        /// <summary>
        /// 我的上下文菜单
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// 我的签收统计
        /// </summary>
        OrderSignCount MyOrderSignCount = new OrderSignCount();
        /// <summary>
        /// 过滤值
        /// </summary>
        string FilterValue = string.Empty;
        /// <summary>
        /// 过滤列
        /// </summary>
        string FilterColumn = string.Empty;
        /// <summary>
        /// 启用操作日志
        /// </summary>
        bool CreateOperationLog = true;
        
        #endregion
        //构造函数
        public OrderDetailForm()
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            //获得窗体本地化名称
            this.Text = vTableFrame.OutFormSetting[this.Name];
            //重绘SuperGridControl的ContextMenuStrip,每次显示Header的时候重绘
            this.BusinessGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(BusinessGridControl_DataBindingComplete);
            // Double-click opens the order editor; CloseEditOperation detaches this same handler
            // to take away edit rights.
            this.BusinessGridControl.CellDoubleClick += (BusinessGridControl_CellDoubleClick);
            // Records the grid's column filter so OutFileButtonItem_Click can reapply it to the
            // full FormSet rather than to the shown page.
            this.BusinessGridControl.FilterEditValueChanged += BusinessGridControl_FilterEditValueChanged;
            //分页控件值改变
            this.MaxPageCountBox.ValueChanged += MaxPageCountBox_ValueChanged;
            //分页隐藏
            this.PagePanex.Visible = false;

            //启用渐进
            this.FormProgressItem.IsRunning = true;
            //初始化Form Title描述
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            // Defaults the range to the last 30 days. If these assignments raise ValueChanged, the
            // handlers see IsRunning already set true above and skip RunLoadWork.
            this.STimeInput.Value = DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = DateTime.Now;
        }

        /// <summary>
        /// Keeps only the latest filter edit, one column name and its text; a filter on another
        /// column replaces the previous one.
        /// </summary>
        void BusinessGridControl_FilterEditValueChanged(object sender, DevComponents.DotNetBar.SuperGrid.GridFilterEditValueChangedEventArgs e)
        {
            this.FilterColumn = e.GridColumn.Name;
            // A null value means the filter was cleared, and a null FilterValue makes the export
            // skip its filter branch.
            if (e.NewValue == null)
            {
                FilterValue = null;
            }
            else
            {
                FilterValue = e.NewValue.ToString();
            }
        }

        /// <summary>
        /// Opens the order editor for the double-clicked row. Rows with no GridRow are ignored.
        /// </summary>
        void BusinessGridControl_CellDoubleClick(object sender, DevComponents.DotNetBar.SuperGrid.GridCellDoubleClickEventArgs e)
        {
            var row = e.GridCell.GridRow;
            if (row != null)
            {
                // A row in a nested details panel holds its parent order's key in OrderID, while
                // an order row holds it in ID, so the column is picked by the panel's DataMember;
                // that cell must hold an int for the cast.
                CreateOrderForm CfromINOrder = new CreateOrderForm((int)row[row.GridPanel.DataMember == "LMS_OrderDetails_Info" ? "OrderID" : "ID"].Value, LMS.Data.Operation.ClinetDBOperation.TOrderType.INOrder);
                CfromINOrder.StartPosition = FormStartPosition.CenterScreen;
                // Modal; the editor is disposed once it closes, and the grid is not reloaded
                // afterwards.
                CfromINOrder.ShowDialog();
                CfromINOrder.Dispose();
            }
        }

        #region 网格模型DataBindingComplete
        /// <summary>
        /// Runs for each panel the grid binds, the order panel and every nested details panel, and
        /// styles each one by its DataMember.
        /// </summary>
        void BusinessGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            //设置标题
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            
            //Panel过滤
            PanelHeadOperation.SetPanelFilter(e.GridPanel,DevComponents.DotNetBar.SuperGrid.ImageVisibility.Auto);

            //隐藏FooterRow加载Header模板设置隐藏的Column
            switch (e.GridPanel.DataMember)
            {
                // Order panel: filtering is enabled only here, and the key and audit columns are
                // hidden.
                case "LMS_Order_Info":
                vGridOperation.EnableGridFiltering(e.GridPanel);
                    e.GridPanel.Columns["ID"].Visible = false;
                // ReceiptDate and DeliveryTerm cells are drawn with the custom
                // WorkDayLabelXControl editor.
                e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(LMS.Operation.Class.ChildControl.WorkDayLabelXControl);
                e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(LMS.Operation.Class.ChildControl.WorkDayLabelXControl);
        
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                // The footer below reads MyOrderSignCount, which GeneralPageCheck fills before
                // binding. In details mode the counts cover only the current page; otherwise they
                // cover all loaded orders.
                PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder);
                //设置合计
                (e.GridPanel.Footer as GridTextRow).Text = string.Format("【待签收订单:<font Color='red'>{0}笔</font>】【部份签收订单:<font Color='red'>{1}笔</font>】【已签收订单:<font Color='red'>{2}笔</font>】", this.MyOrderSignCount.NSign, this.MyOrderSignCount.SegSign, this.MyOrderSignCount.Sign);
                // Restores the column layout that MenuStripClick saves with SaveMenuStripHead,
                // before the context menu is built on the same panel.
                MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                //创建上下文菜单
                MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
                break;
                // Details panel: when nested, it holds one order's details, so the caption count
                // is per order.
                case "LMS_OrderDetails_Info":
                //设置抬头
                (e.GridPanel.Caption as GridTextRow).Text = string.Format("<div align='left'><b>【订单明细】 【明细数量:{0}】</b></div>", e.GridPanel.Rows.Count);
                e.GridPanel.Columns["ID"].Visible = false;
                e.GridPanel.Columns["NetWorkID"].Visible = false;

                //隐藏
                e.GridPanel.Columns["OrderID"].Visible = false;
                e.GridPanel.Columns["OrderNo"].Visible = false;

                // Sums TotalTransPrice over the panel's rows, skipping values that do not parse as
                // decimal; rows of 12.5, empty and 7 give 19.5, which is also shown in words.
                decimal TotalPrice = 0;
                foreach (GridRow i in e.GridPanel.Rows)
                {
                    decimal x = 0;
                    if (decimal.TryParse(i["TotalTransPrice"].Value.ToString(), out x))
                    {
                        TotalPrice = TotalPrice + x;
                    }
                }
                //设置合计
                (e.GridPanel.Footer as GridTextRow).Text = string.Format("<div align='left'><b>【运费合计:<font color='red'>{0}</font> 运费大写:<font color='red'>{1}</font>】</b></div>", TotalPrice
                    , ConvertTo.ConverToMoneyStr(TotalPrice.ToString()));
                // Applies column captions from the details caption table.
                PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderDetails);
                break;
            }

            // Applied to every panel, order and details alike.
            vGridOperation.CloseGridSelect(e.GridPanel);
            //设置对齐方式
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
            //设置默认选中行
            if (e.GridPanel.Rows.Count > 0)
            {
                // Makes the first row active so the grid opens with a current row.
                GridContainer vrow = e.GridPanel.Rows[0] as GridContainer;
                e.GridPanel.SetActiveRow(vrow);
            }

        }
        #endregion

        //自定义菜单回调函数
        public void MenuStripClick(object sender, EventArgs e)
        {
            // Toggles the column whose Name equals the menu item's Name. A sender that is not a
            // ToolStripMenuItem changes nothing but still triggers a layout save.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item != null)
            {
                if (item.Checked)
                {
                    item.Checked = false;
                }
                else
                {
                    item.Checked = true;
                }
                (this.BusinessGridControl.PrimaryGrid.Columns[item.Name] as GridElement).Visible = item.Checked;
            }
            //保存布局
            MenuStripOperation.SaveMenuStripHead(this.BusinessGridControl.PrimaryGrid);
        }

        #region 网格模型调用方法
        /// <summary>
        /// 加载网格数据
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so the progress item is updated through BeginInvoke.
            this.BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = true; }));
            DataSet vFormSet = new DataSet();
            ClinetDBOperation DBOperation = new ClinetDBOperation();

            // Inbound orders of the current network within the picker range; later lines find this
            // table by the name LMS_Order_Info.
            vFormSet.Tables.Add(DBOperation.GetReplaceOrderTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID, LMS.Data.Operation.ClinetDBOperation.TOrderType.INOrder, STimeInput.Value, ETimeInput.Value));
            // Details are fetched for exactly the order rows just loaded.
            vFormSet.Tables.Add(DBOperation.GetReplaceOrderDetails(vFormSet.Tables["LMS_Order_Info"].Select()));
            vFormSet.Tables.Add(DBOperation.GetNetWorkCustomerTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
            // Moves SignStatus to the third column position.
            vFormSet.Tables["LMS_Order_Info"].Columns["SignStatus"].SetOrdinal(2);

            // Links orders to details by OrderNo; passing false creates no constraints, so a
            // detail without a matching order does not throw.
            vFormSet.Relations.Add("OrderDetailsRelation", vFormSet.Tables["LMS_Order_Info"].Columns["OrderNo"], vFormSet.Tables["LMS_OrderDetails_Info"].Columns["OrderNo"],false);
            // FormSet is the cached master set that paging, sign counts and export read; it is
            // replaced only once fully built.
            FormSet = vFormSet;
            #region 创建操作日志业务编码项
            //创建业务操作日志
            if (this.CreateOperationLog)
            {
                // The log entry is written once per form instance; the flag is cleared after the
                // first load that reaches this point.
                DBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID
                    , OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                this.CreateOperationLog = false;
            }
            #endregion
           
        }

        /// <summary>
        /// 工作线程完成Work
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data. If the details box was unchecked, setting
            // it raises ShowDetailsBoxItem_CheckedChanged, which rebuilds the grid a second time.
            if (e.Error == null)
            {
                //加载页面
                GeneralPageCheck();
                //此处设置SetValue会引发调用事件,多线程莫名其妙
                this.ShowDetailsBoxItem.Checked = true;
            }
            // Clearing the busy flag lets date changes start a reload again.
            this.FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// 产生页面检验
        /// </summary>
        private void GeneralPageCheck()
        {
            // Detaching the old source inside BeginUpdate/EndUpdate avoids repainting between the
            // two bindings.
            BusinessGridControl.BeginUpdate();
            //1.这种方式不需要重建Relation如果不重建那么对表的修改将对DataSource生效
            BusinessGridControl.PrimaryGrid.DataSource = null;
            // Details mode builds a new DataSet, because a DataTable can belong to only one
            // DataSet, so FormSet's tables are copied and the relation is recreated on the copies.
            if (this.ShowDetailsBoxItem.Checked)
            {
                DataSet vset=new DataSet();
                vset.Tables.Add(this.DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(), (int)MaxPageCountBox.Value, ClinetConfigFrame.PageCount));
                vset.Tables.Add(FormSet.Tables["LMS_OrderDetails_Info"].Copy());
                vset.Relations.Add("OrderDetailsRelation", vset.Tables["LMS_Order_Info"].Columns["OrderNo"], vset.Tables["LMS_OrderDetails_Info"].Columns["OrderNo"], false);
                // Counts use the paged order table, so they describe only the shown page.
                this.MyOrderSignCount.Sign = vset.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "已签收")).Count();
                this.MyOrderSignCount.SegSign = vset.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "部份签收")).Count();
                this.MyOrderSignCount.NSign = vset.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "未签收")).Count();
                // DataSource is set before DataMember selects the order table within it.
                BusinessGridControl.PrimaryGrid.DataSource = vset;
                BusinessGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            else
            {
                // Without details, counts use all loaded orders, not just the page.
                this.MyOrderSignCount.Sign = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "已签收")).Count();
                this.MyOrderSignCount.SegSign = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "部份签收")).Count();
                this.MyOrderSignCount.NSign = FormSet.Tables["LMS_Order_Info"].Select().Where(dbs => string.Equals(dbs["SignStatus"].ToString(), "未签收")).Count();
                BusinessGridControl.PrimaryGrid.ShowTreeButtons = false;
                BusinessGridControl.PrimaryGrid.ShowTreeLines = false;
                // Binding a bare DataTable here is what OutFileButtonItem_Click checks to tell
                // this mode apart from details mode.
                BusinessGridControl.PrimaryGrid.DataSource = this.DataPageOperation(FormSet.Tables["LMS_Order_Info"].Copy(), (int)MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
                BusinessGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            BusinessGridControl.EndUpdate();
        }

        /// <summary>
        /// 分页操作
        /// </summary>
        /// <param name="vTable"></param>
        /// <param name="PageIndex"></param>
        /// <param name="MaxCount"></param>
        /// <returns></returns>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            // Pages only when rows exceed MaxCount; otherwise the whole table is returned and
            // PagePanex visibility is left as it was.
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                int pagecount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Bounds the page box so LastButtonX jumps to the final page.
                this.MaxPageCountBox.MaxValue = pagecount;
                // A requested page beyond the count is clamped, e.g. page 5 with 3 pages gives
                // page 3; the label shows the box's value.
                PageIndex = Math.Min(PageIndex, pagecount);
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, pagecount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }


        /// <summary>
        /// 最后一页
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Each button only sets the box's Value; its ValueChanged handler does the rebuild.
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // The box's MinValue of 1 and the MaxValue set by DataPageOperation bound the page
            // numbers.
            MaxPageCountBox.Value = MaxPageCountBox.Value + 1;
        }
        /// <summary>
        /// 上一页
        /// </summary>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            // Moves back one page through the same ValueChanged rebuild.
            MaxPageCountBox.Value = MaxPageCountBox.Value - 1;
        }

        /// <summary>
        /// 第一页
        /// </summary>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            // Returns to page 1, the box's MinValue.
            MaxPageCountBox.Value = 1;
        }

        /// <summary>
        /// MaxPageCountBox值改变
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // Page changes rebuild from the cached FormSet without querying the database again.
            GeneralPageCheck();
        }

        /// <summary>
        /// 重新加载网格
        /// </summary>
        private void ShowDetailsBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // Switching details on or off rebuilds from FormSet the same way.
            GeneralPageCheck();
        }
        #endregion

        private void CreateOrderButtonItem_Click(object sender, EventArgs e)
        {
            // Opens an empty order editor; the grid is not refreshed after it closes.
            CreateOrderForm CfromINOrder = new CreateOrderForm();
            CfromINOrder.StartPosition = FormStartPosition.CenterScreen;
            CfromINOrder.ShowDialog();
            CfromINOrder.Dispose();
        }

        #region 关闭设置操作功能
        //关闭创建操作能力
        public override void CloseCreateOperation()
        {
            // Each Close override removes one action; edit rights are removed by detaching the
            // double-click handler rather than disabling a button.
            this.CreateOrderButtonItem.Enabled = false;
        }
        //关闭编辑操作能力
        public override void CloseEditOperation()
        {
            this.BusinessGridControl.CellDoubleClick -= BusinessGridControl_CellDoubleClick;
        }
        //关闭删除操作能力
        public override void CloseDeleteOperation()
        {
            this.DeleteButtonItem.Enabled = false;
        }
        //关闭其他操作能力
        public override void CloseOtherOperation()
        {
            this.OutFileButtonItem.Enabled = false;
        }
        //关闭备用操作能力
        public override void CloseSpareOperation()
        {
            this.PrintOrderButtonItem.Enabled = false;
        }
        #endregion

        /// <summary>
        /// 转义过滤表达式中的值
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // Escapes a value for a DataTable.Select LIKE pattern: *, %, [ and ] become literal by
            // wrapping them in brackets, and a single quote is doubled. For example 50%'s becomes
            // 50[%]''s.
            string escaped = string.Empty;
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    escaped = escaped + "[" + c + "]";
                }
                else if (c == '\'')
                {
                    escaped = escaped + "''";
                }
                else
                {
                    escaped = escaped + c;
                }
            }
            return escaped;
        }

        /// <summary>
        /// 导出文件
        /// </summary>
        private void OutFileButtonItem_Click(object sender, EventArgs e)
        {
            // Chooses the export source: FormSet filtered by the recorded column filter, the
            // current page in non-details mode, or the bound tables in details mode.
            this.FormProgressItem.IsRunning = true;
            DataTable _OutOrderTable = null;
            DataTable _OutOrderDetails= null;
            //是否启用过滤
            if (this.BusinessGridControl.PrimaryGrid.IsColumnFiltered && FilterValue!=null && FormSet.Tables["LMS_Order_Info"].Columns.Contains(FilterColumn))
            {
                // Matches every loaded order, across all pages, whose column text contains the
                // filter value.
                var rows = FormSet.Tables["LMS_Order_Info"].Select(string.Format("Convert([{0}], 'System.String') like '%{1}%'",FilterColumn,EscapeFilterValue(FilterValue)));
                if (rows.Length>0)
                {
                    _OutOrderTable = rows.CopyToDataTable();
                    _OutOrderTable.TableName = "LMS_Order_Info";
                    string val = string.Empty;
                    for (int p = 0; p < rows.Length;p++ )
                    {
                        // Builds an OR chain of order IDs; IDs 3 and 7 give " OrderID=3 OR
                        // OrderID=7 OR", and the next line removes the final "OR".
                        val = val+string.Format(" OrderID={0} OR", rows[p]["ID"]);
                    }
                    val = val.Remove(val.Length-2,2);
                    var rowdetails=FormSet.Tables["LMS_OrderDetails_Info"].Select(val);
                    if (rowdetails.Length>0)
                    {
                        _OutOrderDetails = rowdetails.CopyToDataTable();
                    }
                    else
                    {
                        // With no matching details, an empty clone keeps the details schema for
                        // export.
                        _OutOrderDetails = FormSet.Tables["LMS_OrderDetails_Info"].Clone();
                    }
                }
                else
                {
                    // No matching orders ends the export without a save dialog.
                    this.FormProgressItem.IsRunning = false;
                    return;
                }
            }
            else if (this.BusinessGridControl.PrimaryGrid.DataSource.GetType()==typeof(DataTable))
            {
                // Non-details mode exports just the current page of orders and their matching
                // details.
                _OutOrderTable = (DataTable)this.BusinessGridControl.PrimaryGrid.DataSource;
                string val = string.Empty;
                for (int p = 0; p < _OutOrderTable.Rows.Count; p++)
                {
                    val = val + string.Format(" OrderID={0} OR", _OutOrderTable.Rows[p]["ID"]);
                }
                // An empty page leaves the chain empty, so no Select is run and an empty details
                // clone is used.
                if (val.Length > 0)
                {
                    val = val.Remove(val.Length - 2, 2);
                }
                var rowdetails = val.Length > 0 ? FormSet.Tables["LMS_OrderDetails_Info"].Select(val) : new DataRow[0];
                if (rowdetails.Length > 0)
                {
                    _OutOrderDetails = rowdetails.CopyToDataTable();
                }
                else
                {
                    _OutOrderDetails = FormSet.Tables["LMS_OrderDetails_Info"].Clone();
                }
                
            }
            else
            {
                // Details mode exports the bound copies: the current page of orders, but every
                // loaded detail row.
                DataSet dset=(DataSet)this.BusinessGridControl.PrimaryGrid.DataSource;
                _OutOrderTable = dset.Tables["LMS_Order_Info"].Copy();
                _OutOrderDetails = dset.Tables["LMS_OrderDetails_Info"].Copy();
            }
            System.Windows.Forms.SaveFileDialog NSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            NSaveFileDialog.Title = "导出订单信息";
            NSaveFileDialog.FileName = "承运订单明细";
            NSaveFileDialog.Filter = "XLS|*.xls|XLSX|*.xlsx";
            // The busy flag stays set while the dialog is open and is cleared on cancel.
            DialogResult vResult = NSaveFileDialog.ShowDialog();
            if (vResult == DialogResult.OK)
            {
                this.FormProgressItem.IsRunning = true;
                // The conversion and file write run on a pool thread to keep the form responsive.
                ThreadPool.QueueUserWorkItem(new WaitCallback((ToExcelThread) =>
                    {
                        try
                        {
                            string[] filter = new[] { "ID", "CustomerID", "ReceiverID", "CreateTime", "EditTime" };
                            // Each table is reshaped through ReplaceTableColumn with its listed
                            // key columns and the caption table the grid also uses.
                            _OutOrderTable = DataTableOperation.ReplaceTableColumn(_OutOrderTable, LMS.Frame.TableFrame.vTableFrame.OutOrder, filter);
                            _OutOrderTable.TableName = "承运订单";
                            filter = new[] { "ID", "OrderID", "NetWorkID" };
                            _OutOrderDetails = DataTableOperation.ReplaceTableColumn(_OutOrderDetails, LMS.Frame.TableFrame.vTableFrame.OutOrderDetails, filter);
                            _OutOrderDetails.TableName = "承运订单明细";
                            // The details sheet is added before the orders sheet.
                            DataTableOperation.DataSetToExcel(new DataSet() { Tables = { _OutOrderDetails, _OutOrderTable } }, NSaveFileDialog.FileName);
                            ClinetSocket CNetWorkSocket = new ClinetSocket();
                            CNetWorkSocket.ConnectSocket(NetCommand.ShowOutMessage, "HINTMESSAGE,文件导出,承运订单已导出!");
                        }
                        catch
                        {
                            // Any failure while reshaping, writing or sending the notice lands
                            // here.
                            ShowMessageBox.ShowInfoBox("导出承运明细失败!", "提示", MessageBoxButtons.OK);
                        }
                        finally
                        {
                            // Runs on the pool thread, so the progress item is reset through
                            // BeginInvoke.
                            this.BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = false; }));

                        }
                    }));
            }
            else
            {
                // Cancelling the dialog clears the busy flag.
                this.FormProgressItem.IsRunning = false;
            }

        }
        //开始时间改变
        private void SOrderTimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Reloads only when no load or export is running; a date change made during one is not
            // queued.
            if (!this.FormProgressItem.IsRunning)
            {
            this.RunLoadWork();
            }
        }
        //结束时间改变
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the start date: a change made while busy starts no reload.
            if (!this.FormProgressItem.IsRunning)
            {
                this.RunLoadWork();
            }
        }

    }
}
