/*
 * Loads the carrier transfers of the current network within a chosen date range, along with their
 * detail rows and tracking logs, and shows them in a three-level master-detail grid with optional
 * paging. LoadDoWork runs off the UI thread and fills a local DataSet, which it publishes to the
 * FormSet field only at its end. LoadWorkerCompleted then calls GeneralPageCheck, which binds
 * copies of those tables, linked by relations, to the grid.
 * CarrierTackGridControl_DataBindingComplete then styles each panel by its table name. The paging
 * buttons and both date pickers feed back into this path, and FormProgressItem.IsRunning serves as
 * the busy flag that stops reloads from overlapping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using DevComponents.DotNetBar.SuperGrid;
using LorvaBex.Code.vData;
using LorvaBex.vControl.Class.Collect;

namespace LMS.Operation.ChildTransfer
{
    /// <summary>
    /// The date-picker handlers start a reload only while FormProgressItem.IsRunning is false, so
    /// every path that sets or clears that flag also controls when reloads can happen.
    /// </summary>
    public class CarrierTransTackForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// 明细
        /// </summary>
        const string TransDetailsString = "【车辆已载重量:<font Color='red'>{0}</font>】【车辆已载立方:<font Color='red'>{1}</font>】【货物数量:<font Color='red'>{2}</font>】【合计运费:<font Color='red'>{3}</font>】";
        /// <summary>
        /// 窗体数据集
        /// </summary>
        DataSet FormSet;
        /// <summary>
        /// 数据库服务
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl CarrierTackGridControl;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ButtonItem CreateButtonItem;
        private DevComponents.DotNetBar.ButtonItem GetTransTackButtonItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        /// <summary>
        /// SuperGrid操作
        /// </summary>
        ISuperGridOperation MySuperGridOperation=new SuperGridOperation();
        /// <summary>
        /// 右键菜单
        /// </summary>
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// DB日志
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// 构造
        /// </summary>
        public CarrierTransTackForm()
        {
            // Must run first, because the grid, pickers and progress item are created inside
            // InitializeComponent.
            InitializeComponent();
            CarrierTackGridControl.DataBindingComplete += CarrierTackGridControl_DataBindingComplete;
            // The title is looked up by the form's Name, which InitializeComponent sets to
            // "CarrierTransTackForm", and it replaces the designer Text.
            Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[Name];
            FormHeadOperation.SetHeadLabelX(CTitle, Text);
            // Set before the pickers are assigned, so their ValueChanged handlers see a busy form
            // and do not start a load from the constructor.
            FormProgressItem.IsRunning = true;
            // The default range is the 30 days ending now.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }
        /// <summary>
        /// 数据绑定完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CarrierTackGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            // This event fires once for each bound panel, including nested detail and log panels,
            // so the switch picks the settings by the panel's table name.
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                // The top-level transfer panel is the only one that gets the column-visibility
                // context menu, whose items are handled by MenuStripClick.
                case "LMS_Transfer_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["TransNo"].Width = 200;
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
                    PanelHeadOperation.ClosePanelFilter(e.GridPanel);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutTransfer);
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);

                    break;
                case "LMS_TransferDetails_Info":
                    e.GridPanel.Columns["TransNo"].Visible = false;
                    e.GridPanel.Columns["ArrivalStatus"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
                    e.GridPanel.Columns["OrderNo"].Width = 160;
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    // Totals are summed over the rows of this one detail panel, so each transfer's
                    // footer shows only its own cargo. The casts require every value to be a
                    // non-null decimal or int. For example, weights of 1.5 and 2.0 show 3.5.
                    decimal CargoWeight = 0;
                    decimal CargoCube = 0;
                    int CargoCount = 0;
                    decimal TotalTransPrice = 0;
                    foreach (GridRow row in e.GridPanel.Rows)
                    {
                        CargoWeight = CargoWeight + (decimal)row["CargoWeight"].Value;
                        CargoCube = CargoCube + (decimal)row["CargoCube"].Value;
                        CargoCount = CargoCount + (int)row["CargoCount"].Value;
                        TotalTransPrice = TotalTransPrice + (decimal)row["TotalTransPrice"].Value;
                    }
                    // Placeholders {0} to {3} receive weight, cube, count and freight, in that
                    // order.
                    e.GridPanel.Footer.Text = string.Format(TransDetailsString, CargoWeight, CargoCube, CargoCount, TotalTransPrice);
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutTransferDetails);
                    break;
                // TransLogType already holds display text here, because LoadDoWork swapped the
                // numeric codes before binding.
                case "LMS_TransLog_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["OrderNo"].HeaderText = "承运编号";
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["TransTime"].HeaderText = "记录时间";
                    e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["TransLog"].HeaderText = "发运记录";
                    e.GridPanel.Columns["TransLog"].Width = 600;
                    e.GridPanel.Columns["TransLogType"].HeaderText = "记录类型";
                    MySuperGridOperation.CloseGridSelect(e.GridPanel);
                    MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
                    break;
                default:
                    break;
            }
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Activates the first row of each panel as it binds; panels with no rows are left
            // without an active row.
            if(e.GridPanel.Rows.Count>0)
            {
                GridContainer FirstContainer = (GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(FirstContainer);
            }
        }

        /// <summary>
        /// Toggles the clicked item's check mark and shows or hides the primary-grid column whose
        /// name matches the item's Name, so menu item names must equal column names. The header
        /// layout is saved even when the sender is not a menu item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            ToolStripMenuItem CMenuStrip = sender as ToolStripMenuItem;
            if (CMenuStrip != null)
            {
                if (CMenuStrip.Checked == false)
                {
                    CMenuStrip.Checked = true;
                }
                else
                {
                    CMenuStrip.Checked = false;
                }
                CarrierTackGridControl.PrimaryGrid.Columns[CMenuStrip.Name].Visible = CMenuStrip.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(CarrierTackGridControl.PrimaryGrid);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Posted to the UI thread because this method runs on a worker thread, where touching
            // the control directly is not allowed.
            BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }
            ));

            DataSet FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetCarrierTransTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
            // Details are fetched for every transfer row returned. The lookup by name requires the
            // returned table to be called LMS_Transfer_Info.
            FormSet.Tables.Add(MyClinetDBOperation.GetTransDetailsNTable(FormSet.Tables["LMS_Transfer_Info"].Select()));
            // Logs are fetched by the OrderID values of all detail rows.
            DataTable LogT = MyClinetDBOperation.GetTransLog(FormSet.Tables["LMS_TransferDetails_Info"].Select(), "OrderID");
            // This in-memory lookup maps log type code 1 to system log and code 0 to query log.
            DataTable da = new DataTable();
            da.TableName = "TransLogType";
            da.Columns.Add("ID", typeof(int));
            da.Columns.Add("TransLogType", typeof(string));
            DataRow dr = da.NewRow();
            dr["ID"] = 1;
            dr["TransLogType"] = "系统日志";
            da.Rows.Add(dr);
            dr = da.NewRow();
            dr["ID"] = 0;
            dr["TransLogType"] = "查询日志";
            da.Rows.Add(dr);
            DataSet ds = new DataSet();
            ds.Tables.Add(LogT);
            ds.Tables.Add(da);
            // The relation is created without constraints (false), so log codes that have no
            // lookup row do not throw.
            DataRelation relation = ds.Relations.Add("vRelation", ds.Tables["LMS_TransLog_Info"].Columns["TransLogType"], ds.Tables["TransLogType"].Columns["ID"], false);
            LogT = DataTableOperation.ReplaceTableColumn(relation, "TransLogType", "TransLogType");
            // The table is renamed because GeneralPageCheck and the grid's switch both look it up
            // by this name.
            LogT.TableName = "LMS_TransLog_Info";
            FormSet.Tables.Add(LogT);
            // The operation log is written only once per form instance. The flag is cleared
            // afterwards, so later date changes reload data without logging again.
            if (CreateOperationLog == true)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, Text, string.Empty);
                CreateOperationLog = false;
            }
            // The new set is published only after every table is built, so a load that fails
            // partway leaves the old data in place.
            this.FormSet = FormSet;
        }

        /// <summary>
        /// On error the message is shown and the grid keeps its old binding. In both cases the busy
        /// flag is cleared, which re-enables reloads from the date pickers.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(e.Error==null)
            { 
                 GeneralPageCheck();
            }
            else
            {
                MessageBox.Show(e.Error.Message);
            }
            FormProgressItem.IsRunning = false;
        }

        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // The active row must be exactly a GridRow; group or other container rows are ignored.
            // Its DataItem is a DataRowView because the grid is bound to a DataSet.
            if(CarrierTackGridControl.PrimaryGrid.ActiveRow!=null&& CarrierTackGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(GridRow))
            {
                GridRow CRow = (GridRow)CarrierTackGridControl.PrimaryGrid.ActiveRow;
                DataRow IRow = ((DataRowView)CRow.DataItem).Row;
                // The dialog receives the underlying DataRow and true. It runs modally and is
                // disposed once it closes.
                CreateCarrierTackForm CreateCarrierTackForm = new CreateCarrierTackForm(IRow, true);
                CreateCarrierTackForm.StartPosition = FormStartPosition.CenterScreen;
                CreateCarrierTackForm.ShowDialog();
                CreateCarrierTackForm.Dispose();
            }
        }
        /// <summary>
        /// The grid is fully rebuilt on every load and every page change. Clearing the DataSource,
        /// DataMember and Columns makes DataBindingComplete apply the column settings again to
        /// fresh columns.
        /// </summary>
        private void GeneralPageCheck()
        {
            FormProgressItem.IsRunning = true;
            CarrierTackGridControl.BeginUpdate();
            CarrierTackGridControl.PrimaryGrid.DataSource = null;
            CarrierTackGridControl.PrimaryGrid.DataMember = null;
            CarrierTackGridControl.PrimaryGrid.Columns.Clear();
            DataSet DarSet = new DataSet();
            // Tables are copied because a DataTable can belong to only one DataSet, and FormSet
            // must keep its originals so later page changes can slice them again.
            DarSet.Tables.Add(DataPageOperation(FormSet.Tables["LMS_Transfer_Info"].Copy(), (int)MaxPageCountBox.Value, ClinetConfigFrame.PageCount));
            DarSet.Tables.Add(FormSet.Tables["LMS_TransferDetails_Info"].Copy());
            DarSet.Tables.Add(FormSet.Tables["LMS_TransLog_Info"].Copy());
            // The relations link transfers to details by TransNo and details to logs by OrderNo.
            // They are created without constraints, so unmatched or duplicate keys are allowed.
            DarSet.Relations.Add("vRelation", DarSet.Tables["LMS_Transfer_Info"].Columns["TransNo"], DarSet.Tables["LMS_TransferDetails_Info"].Columns["TransNo"], false);
            DarSet.Relations.Add("MRelation", DarSet.Tables["LMS_TransferDetails_Info"].Columns["OrderNo"], DarSet.Tables["LMS_TransLog_Info"].Columns["OrderNo"], false);
            CarrierTackGridControl.PrimaryGrid.DataSource = DarSet;
            CarrierTackGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
            CarrierTackGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// The table is sliced only when its row count exceeds MaxCount; otherwise the whole table
        /// is returned. The requested page is capped at the page count, so a box value of 5 with 3
        /// pages yields page 3.
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount)
        {
            if (vTable.Rows.Count > MaxCount)
            {
                PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Capping the box's MaxValue keeps the Next and Last buttons from moving beyond
                // the final page.
                MaxPageCountBox.MaxValue = PageCount;
                PageIndex = Math.Min(PageIndex, PageCount);
                PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }
        /// <summary>
        /// Each paging button only changes the box value; the box's ValueChanged handler then calls
        /// GeneralPageCheck, which rebinds the grid.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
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
        /// <summary>
        /// This handler is also wired to the box's Click event, so clicking the box rebinds the
        /// current page as well.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        /// <summary>
        /// The busy check skips reloads during the constructor and while a load or rebind is
        /// running. A date changed during that time is picked up only by a later change.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if(FormProgressItem.IsRunning==false)
            {
                RunLoadWork();
            }
        }

        /// <summary>
        /// This handler uses the same busy guard as the start-date picker, so either end of the
        /// range triggers the same reload.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (FormProgressItem.IsRunning == false)
            {
                RunLoadWork();
            }
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls are released through
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is designer-style. The date pickers are hosted in the toolbar through
        /// controlContainerItem3 and controlContainerItem4, the paging panel starts hidden until
        /// DataPageOperation needs it, and the page box starts at 1 with a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            CTitle = new DevComponents.DotNetBar.LabelX();
            bar1 = new DevComponents.DotNetBar.Bar();
            labelItem1 = new DevComponents.DotNetBar.LabelItem();
            labelItem2 = new DevComponents.DotNetBar.LabelItem();
            CreateButtonItem = new DevComponents.DotNetBar.ButtonItem();
            buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            GetTransTackButtonItem = new DevComponents.DotNetBar.ButtonItem();
            FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            comboItem3 = new DevComponents.Editors.ComboItem();
            comboItem4 = new DevComponents.Editors.ComboItem();
            comboItem5 = new DevComponents.Editors.ComboItem();
            CarrierTackGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            PagePanex = new DevComponents.DotNetBar.PanelEx();
            panel1 = new System.Windows.Forms.Panel();
            MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            UpButtonX = new DevComponents.DotNetBar.ButtonX();
            FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            NextButtonX = new DevComponents.DotNetBar.ButtonX();
            LastButtonX = new DevComponents.DotNetBar.ButtonX();
            controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ETimeInput = new System.Windows.Forms.DateTimePicker();
            STimeInput = new System.Windows.Forms.DateTimePicker();
            controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)bar1).BeginInit();
            bar1.SuspendLayout();
            PagePanex.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)MaxPageCountBox).BeginInit();
            SuspendLayout();
            // 
            // CTitle
            // 
            CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            CTitle.Image = LMS.Operation.Properties.Resources.right;
            CTitle.Location = new System.Drawing.Point(0, 0);
            CTitle.Name = "CTitle";
            CTitle.Size = new System.Drawing.Size(1139, 53);
            CTitle.TabIndex = 0;
            CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Controls.Add(ETimeInput);
            bar1.Controls.Add(STimeInput);
            bar1.Dock = System.Windows.Forms.DockStyle.Top;
            bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            labelItem1,
            controlContainerItem3,
            labelItem2,
            controlContainerItem4,
            CreateButtonItem,
            buttonItem1,
            GetTransTackButtonItem,
            FormProgressItem});
            bar1.Location = new System.Drawing.Point(0, 53);
            bar1.Name = "bar1";
            bar1.Size = new System.Drawing.Size(1139, 29);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 1;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            labelItem1.Name = "labelItem1";
            labelItem1.Text = "发运时间(起):";
            // 
            // labelItem2
            // 
            labelItem2.Name = "labelItem2";
            labelItem2.Text = "发运时间(止):";
            // 
            // CreateButtonItem
            // 
            CreateButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            CreateButtonItem.Image = LMS.Operation.Properties.Resources.Add;
            CreateButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            CreateButtonItem.Name = "CreateButtonItem";
            CreateButtonItem.Text = "创建跟踪信息";
            CreateButtonItem.Click += new System.EventHandler(CreateButtonItem_Click);
            // 
            // buttonItem1
            // 
            buttonItem1.Name = "buttonItem1";
            buttonItem1.Text = "导出到文件";
            // 
            // GetTransTackButtonItem
            // 
            GetTransTackButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            GetTransTackButtonItem.Image = LMS.Operation.Properties.Resources.feed_magnify;
            GetTransTackButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            GetTransTackButtonItem.Name = "GetTransTackButtonItem";
            GetTransTackButtonItem.Text = "获取订单信息";
            GetTransTackButtonItem.Visible = false;
            // 
            // FormProgressItem
            // 
            FormProgressItem.Name = "FormProgressItem";
            // 
            // comboItem1
            // 
            comboItem1.Text = "专线";
            // 
            // comboItem2
            // 
            comboItem2.Text = "中转";
            // 
            // comboItem3
            // 
            comboItem3.Text = "直送";
            // 
            // comboItem4
            // 
            comboItem4.Text = "派送";
            // 
            // comboItem5
            // 
            comboItem5.Text = "接货";
            // 
            // CarrierTackGridControl
            // 
            CarrierTackGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            CarrierTackGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            CarrierTackGridControl.Location = new System.Drawing.Point(0, 82);
            CarrierTackGridControl.Name = "CarrierTackGridControl";
            CarrierTackGridControl.Size = new System.Drawing.Size(1139, 564);
            CarrierTackGridControl.TabIndex = 2;
            CarrierTackGridControl.Text = "superGridControl1";
            // 
            // PagePanex
            // 
            PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            PagePanex.Controls.Add(panel1);
            PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            PagePanex.Location = new System.Drawing.Point(0, 646);
            PagePanex.Name = "PagePanex";
            PagePanex.Size = new System.Drawing.Size(1139, 36);
            PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            PagePanex.Style.GradientAngle = 90;
            PagePanex.TabIndex = 11;
            PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            PagePanex.Visible = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(MaxPageCountBox);
            panel1.Controls.Add(UpButtonX);
            panel1.Controls.Add(FirstPageButton);
            panel1.Controls.Add(NextButtonX);
            panel1.Controls.Add(LastButtonX);
            panel1.Dock = System.Windows.Forms.DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(402, 36);
            panel1.TabIndex = 0;
            // 
            // MaxPageCountBox
            // 
            MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            MaxPageCountBox.MinValue = 1;
            MaxPageCountBox.Name = "MaxPageCountBox";
            MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            MaxPageCountBox.TabIndex = 1;
            MaxPageCountBox.Value = 1;
            MaxPageCountBox.ValueChanged += new System.EventHandler(MaxPageCountBox_ValueChanged);
            MaxPageCountBox.Click += new System.EventHandler(MaxPageCountBox_ValueChanged);
            // 
            // UpButtonX
            // 
            UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            UpButtonX.Location = new System.Drawing.Point(105, 8);
            UpButtonX.Name = "UpButtonX";
            UpButtonX.Size = new System.Drawing.Size(75, 21);
            UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            UpButtonX.TabIndex = 0;
            UpButtonX.Text = "上一页";
            UpButtonX.Click += new System.EventHandler(UpButtonX_Click);
            // 
            // FirstPageButton
            // 
            FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            FirstPageButton.Location = new System.Drawing.Point(24, 8);
            FirstPageButton.Name = "FirstPageButton";
            FirstPageButton.Size = new System.Drawing.Size(75, 21);
            FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            FirstPageButton.TabIndex = 0;
            FirstPageButton.Text = "第一页";
            FirstPageButton.Click += new System.EventHandler(FirstPageButton_Click);
            // 
            // NextButtonX
            // 
            NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            NextButtonX.Location = new System.Drawing.Point(222, 8);
            NextButtonX.Name = "NextButtonX";
            NextButtonX.Size = new System.Drawing.Size(75, 21);
            NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            NextButtonX.TabIndex = 0;
            NextButtonX.Text = "下一页";
            NextButtonX.Click += new System.EventHandler(NextButtonX_Click);
            // 
            // LastButtonX
            // 
            LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            LastButtonX.Location = new System.Drawing.Point(303, 8);
            LastButtonX.Name = "LastButtonX";
            LastButtonX.Size = new System.Drawing.Size(75, 21);
            LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            LastButtonX.TabIndex = 0;
            LastButtonX.Text = "最后一页";
            LastButtonX.Click += new System.EventHandler(LastButtonX_Click);
            // 
            // controlContainerItem1
            // 
            controlContainerItem1.AllowItemResize = false;
            controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            controlContainerItem2.AllowItemResize = false;
            controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerItem2.Name = "controlContainerItem2";
            // 
            // ETimeInput
            // 
            ETimeInput.Location = new System.Drawing.Point(297, 3);
            ETimeInput.Name = "ETimeInput";
            ETimeInput.Size = new System.Drawing.Size(130, 23);
            ETimeInput.TabIndex = 13;
            ETimeInput.ValueChanged += new System.EventHandler(ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            STimeInput.Location = new System.Drawing.Point(83, 3);
            STimeInput.Name = "STimeInput";
            STimeInput.Size = new System.Drawing.Size(130, 23);
            STimeInput.TabIndex = 12;
            STimeInput.ValueChanged += new System.EventHandler(STimeInput_ValueChanged);
            // 
            // controlContainerItem3
            // 
            controlContainerItem3.AllowItemResize = false;
            controlContainerItem3.Control = STimeInput;
            controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem4
            // 
            controlContainerItem4.AllowItemResize = false;
            controlContainerItem4.Control = ETimeInput;
            controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            controlContainerItem4.Name = "controlContainerItem4";
            // 
            // CarrierTransTackForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1139, 682);
            Controls.Add(CarrierTackGridControl);
            Controls.Add(PagePanex);
            Controls.Add(bar1);
            Controls.Add(CTitle);
            DoubleBuffered = true;
            Name = "CarrierTransTackForm";
            Text = "分供方物流追踪管理";
            ((System.ComponentModel.ISupportInitialize)bar1).EndInit();
            bar1.ResumeLayout(false);
            PagePanex.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)MaxPageCountBox).EndInit();
            ResumeLayout(false);
        }

    }
}
