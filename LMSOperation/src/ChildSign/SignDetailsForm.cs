/*
 * Shows warehouse arrival records for the current network within a date range, together with the
 * matching orders whose receipt type is '自提'. LoadDoWork builds a fresh DataSet in the background
 * from those two tables, adds a sign-button column to each and relates orders to arrival rows.
 * LoadWorkerCompleted then binds the orders to the upper grid. Clicking an order row copies its
 * matching arrival rows into the lower details grid. The progress item's IsRunning flag doubles as
 * a guard, so the date pickers never start a second load while one is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LMS.Data;
using LMS.Data.Operation;
using System.Linq;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;


namespace LMS.Operation.ChildSign
{
    public class SignDetailsForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Replaced only at the end of LoadDoWork, once fully built. Read by the row click handler
        /// and by LoadWorkerCompleted.
        /// </summary>
        private DataSet FormSet;
        ISuperGridOperation vGridOperation = new SuperGridOperation();
        IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Cleared after the first log entry, so each form instance writes the operation log once,
        /// not on every reload.
        /// </summary>
        private Boolean CreateOperationLog = true;
        public SignDetailsForm()
        {
            InitializeComponent();
            // Replaces the designer text with the caption stored under this form's Name.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            SignStorageGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(SignStorageGridControl_DataBindingComplete);
            SignStorageGridControl.CellMouseDown += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs>(SignStorageGridControl_CellMouseDown);
            OrderDetailsGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(OrderDetailsGridControl_DataBindingComplete);
            // Set before the dates are assigned: the ValueChanged handlers skip RunLoadWork while
            // IsRunning is true, so these two assignments start no load.
            FormProgressItem.IsRunning = true;

            // The default range is the last 30 days, ending now.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }



        void OrderDetailsGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            // Only a details table bound under the member name "LMS_TStorage_Info" gets its
            // columns hidden and its sign button configured. Alignment and the first-row selection
            // below apply to every binding.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_TStorage_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["DetailsID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["OrderSignButton"].HeaderText = "签收操作";

                    // Each cell of this column becomes an OrderSignButtonControl. The
                    // CreateSignForm type is handed to it as an editor parameter.
                    e.GridPanel.Columns["OrderSignButton"].EditorType = typeof(OrderSignButtonControl);
                    e.GridPanel.Columns["OrderSignButton"].EditorParams = new object[] { typeof(CreateSignForm) };


                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutStorageDetails);
                    break;

            }
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // Skipped for an empty grid, because Rows[0] would not exist.
            if (e.GridPanel.Rows.Count > 0)
            {
                var v = (DevComponents.DotNetBar.SuperGrid.GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(v);
            }
        }

        void SignStorageGridControl_CellMouseDown(object sender, DevComponents.DotNetBar.SuperGrid.GridCellMouseEventArgs e)
        {
            // The exact type comparison ignores clicks on rows of any derived or other row type.
            if (e.GridCell.GridRow.GetType() == typeof(DevComponents.DotNetBar.SuperGrid.GridRow))
            {

                DevComponents.DotNetBar.SuperGrid.GridRow v = e.GridCell.GridRow;
                // The filter is built by string concatenation, so an order ID of 15 gives
                // "OrderID=15".
                var Result = FormSet.Tables["LMS_TStorage_Info"].Select("OrderID=" + v["ID"].Value);

                // With no matching rows the details grid is left unchanged, still showing whatever
                // it held before.
                if (Result.Length > 0)
                {
                    OrderDetailsGridControl.PrimaryGrid.DataSource = Result.CopyToDataTable();
                    // This member name is what the details grid's binding handler switches on to
                    // configure its columns.
                    OrderDetailsGridControl.PrimaryGrid.DataMember = "LMS_TStorage_Info";
                }
            }
        }

        void SignStorageGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            // Only the "LMS_Order_Info" binding gets filtering, renamed shipper and receiver
            // headers and the order sign button. The menu, context menu and styling below apply to
            // any binding.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Order_Info":
                    vGridOperation.EnableGridFiltering(e.GridPanel);
                    PanelHeadOperation.ClosePanelFilter(e.GridPanel);
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(WorkDayLabelXControl);
                    e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
                    e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
                    e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
                    e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
                    e.GridPanel.Columns["OrderSignButton"].HeaderText = "签收操作";
                    e.GridPanel.Columns["CustomerID"].Visible = false;
                    e.GridPanel.Columns["ReceiverID"].Visible = false;
                    e.GridPanel.Columns["OrderSignButton"].EditorType = typeof(GeneralButtonControl);
                    // Each sign cell is a GeneralButtonControl, given the CreateSignOrderForm type
                    // as its editor parameter.
                    e.GridPanel.Columns["OrderSignButton"].EditorParams = new object[] { typeof(CreateSignOrderForm) };
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    e.GridPanel.Columns["OrderType"].Visible = false;
                    e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
                    e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
                    e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
                    e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
                    e.GridPanel.Columns["CreateTime"].Visible = false;
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder);
                    break;

            }
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Right-click items call MenuStripClick, which toggles the column with the same name.
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }
        #region Menu Events
        /// <summary>
        /// Flips the clicked item's check mark and makes the column whose Name equals the item's
        /// Name match it. The column layout is saved even when the sender is not a menu item.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            var v = sender as ToolStripMenuItem;
            if (v != null)
            {
                if (!v.Checked)
                {
                    v.Checked = true;
                }
                else
                {
                    v.Checked = false;
                }
                SignStorageGridControl.PrimaryGrid.Columns[v.Name].Visible = v.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(SignStorageGridControl.PrimaryGrid);
        }
        #endregion
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {


            // A new DataSet is built on every load, so tables and the relation added below never
            // collide with a previous run's names. It is handed to the form only when complete.
            DataSet FormSet = new DataSet();
            // DoWorkEventArgs marks this as the worker's handler, so UI changes are posted to the
            // form's thread with BeginInvoke.
            this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            ClinetDBOperation Data = new ClinetDBOperation();


            // Arrival rows for the operator's network between the start and end pickers.
            FormSet.Tables.Add(Data.GetArrivalStorageTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
            // Fetches the orders behind all arrival rows. Only self-pickup orders are kept below.
            var OrderTable = Data.GetReplaceOrderTable(FormSet.Tables["LMS_TStorage_Info"].Select());
            var Result = OrderTable.Select("ReceiptType='自提'");
            if (Result.Length > 0)
            {
                OrderTable = Result.CopyToDataTable();
                OrderTable.TableName = "LMS_Order_Info";
                FormSet.Tables.Add(OrderTable);
            }
            else
            {
                // With no self-pickup orders, an empty copy of the schema is added instead, so the
                // grid still shows columns with no rows.
                FormSet.Tables.Add(OrderTable.Clone());
            }
            // The details grid holds rows copied from the previous DataSet, so it is emptied
            // before the new data is bound.
            this.BeginInvoke(new Action(() => { OrderDetailsGridControl.PrimaryGrid.DataSource = null; }));
            // Two separate column objects are needed because a DataColumn can belong to only one
            // table. The default value becomes the button text on every row.
            DataColumn OrderColumn = new DataColumn();
            OrderColumn.ColumnName = "OrderSignButton";
            OrderColumn.DataType = typeof(String);
            OrderColumn.DefaultValue = "订单签收";

            DataColumn DetailsColumn = new DataColumn();
            DetailsColumn.ColumnName = "OrderSignButton";
            DetailsColumn.DataType = typeof(String);
            DetailsColumn.DefaultValue = "明细签收";

            FormSet.Tables["LMS_Order_Info"].Columns.Add(OrderColumn);
            // SetOrdinal(0) moves the button column to the first position.
            FormSet.Tables["LMS_Order_Info"].Columns["OrderSignButton"].SetOrdinal(0);

            FormSet.Tables["LMS_TStorage_Info"].Columns.Add(DetailsColumn);
            FormSet.Tables["LMS_TStorage_Info"].Columns["OrderSignButton"].SetOrdinal(0);


            // The last argument turns off constraint creation, so arrival rows whose order was
            // filtered out, as not self-pickup, need no parent row and raise no error.
            FormSet.Relations.Add("TableRelation", FormSet.Tables["LMS_Order_Info"].Columns["ID"], FormSet.Tables["LMS_TStorage_Info"].Columns["OrderID"], false);
            this.FormSet = FormSet;

            if (CreateOperationLog)
            {
                // Records that this form was opened, with the operator, department, post and
                // network taken from OperationFrame.
                Data.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, "");
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The grid is bound only on success; after an error it keeps its previous data,
                // the error is shown, and the progress indicator is still stopped so reloads work
                // again.
                SignStorageGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_Order_Info"];
                SignStorageGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            else
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Ignored while a load is running, including the constructor's initial date assignment.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        /// <summary>
        /// Same guard as the start picker: a change reloads only when no load is running.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        private void CheckDetailsBoxItem_CheckedChanged(object sender, DevComponents.DotNetBar.CheckBoxChangeEventArgs e)
        {
            // The splitter's ExpandableControl is the details grid, which starts hidden. Expanding
            // it shows that grid.
            expandableSplitter1.Expanded = CheckDetailsBoxItem.Checked;
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SignStorageGridControl;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl OrderDetailsGridControl;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.CheckBoxItem CheckDetailsBoxItem;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

        private void InitializeComponent()
        {
            CTitle = new DevComponents.DotNetBar.LabelX();
            bar1 = new DevComponents.DotNetBar.Bar();
            labelItem2 = new DevComponents.DotNetBar.LabelItem();
            labelItem3 = new DevComponents.DotNetBar.LabelItem();
            CheckDetailsBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            SignStorageGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            comboItem1 = new DevComponents.Editors.ComboItem();
            comboItem2 = new DevComponents.Editors.ComboItem();
            OrderDetailsGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ETimeInput = new System.Windows.Forms.DateTimePicker();
            STimeInput = new System.Windows.Forms.DateTimePicker();
            controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(bar1)).BeginInit();
            bar1.SuspendLayout();
            SuspendLayout();
            // 
            // CTitle
            // 
            CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            CTitle.Dock = DockStyle.Top;
            CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            CTitle.Location = new Point(0, 0);
            CTitle.Name = "CTitle";
            CTitle.Size = new Size(956, 54);
            CTitle.TabIndex = 0;
            CTitle.Text = "自提签收明细";
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Controls.Add(ETimeInput);
            bar1.Controls.Add(STimeInput);
            bar1.Dock = DockStyle.Top;
            bar1.Font = new Font("Microsoft YaHei UI", 9F);
            bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            labelItem2,
            controlContainerItem3,
            labelItem3,
            controlContainerItem4,
            CheckDetailsBoxItem,
            FormProgressItem});
            bar1.Location = new Point(0, 54);
            bar1.Name = "bar1";
            bar1.Size = new Size(956, 28);
            bar1.Stretch = true;
            bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 1;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // labelItem2
            // 
            labelItem2.Name = "labelItem2";
            labelItem2.Text = "入库时间(起):";
            // 
            // labelItem3
            // 
            labelItem3.Name = "labelItem3";
            labelItem3.Text = "入库时间(止):";
            // 
            // CheckDetailsBoxItem
            // 
            CheckDetailsBoxItem.Name = "CheckDetailsBoxItem";
            CheckDetailsBoxItem.Text = "显示订单明细";
            CheckDetailsBoxItem.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(CheckDetailsBoxItem_CheckedChanged);
            // 
            // FormProgressItem
            // 
            FormProgressItem.Name = "FormProgressItem";
            // 
            // SignStorageGridControl
            // 
            SignStorageGridControl.Dock = DockStyle.Fill;
            SignStorageGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            SignStorageGridControl.Location = new Point(0, 82);
            SignStorageGridControl.Name = "SignStorageGridControl";
            SignStorageGridControl.PrimaryGrid.Caption.Text = "";
            SignStorageGridControl.Size = new Size(956, 593);
            SignStorageGridControl.TabIndex = 2;
            SignStorageGridControl.Text = "superGridControl1";
            // 
            // comboItem1
            // 
            comboItem1.Text = "派送";
            // 
            // comboItem2
            // 
            comboItem2.Text = "自提";
            // 
            // OrderDetailsGridControl
            // 
            OrderDetailsGridControl.Dock = DockStyle.Bottom;
            OrderDetailsGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            OrderDetailsGridControl.Location = new Point(0, 359);
            OrderDetailsGridControl.Name = "OrderDetailsGridControl";
            OrderDetailsGridControl.PrimaryGrid.Caption.Text = "订单明细";
            OrderDetailsGridControl.Size = new Size(956, 322);
            OrderDetailsGridControl.TabIndex = 3;
            OrderDetailsGridControl.Text = "superGridControl1";
            OrderDetailsGridControl.Visible = false;
            // 
            // expandableSplitter1
            // 
            expandableSplitter1.BackColor2 = Color.FromArgb(101, 147, 207);
            expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            expandableSplitter1.Dock = DockStyle.Bottom;
            expandableSplitter1.ExpandableControl = OrderDetailsGridControl;
            expandableSplitter1.Expanded = false;
            expandableSplitter1.ExpandFillColor = Color.FromArgb(101, 147, 207);
            expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.ExpandLineColor = Color.FromArgb(0, 0, 0);
            expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedForeColor;
            expandableSplitter1.GripDarkColor = Color.FromArgb(0, 0, 0);
            expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedForeColor;
            expandableSplitter1.GripLightColor = Color.FromArgb(227, 239, 255);
            expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            expandableSplitter1.HotBackColor = Color.FromArgb(252, 151, 61);
            expandableSplitter1.HotBackColor2 = Color.FromArgb(255, 184, 94);
            expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedPressedBackground2;
            expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedPressedBackground;
            expandableSplitter1.HotExpandFillColor = Color.FromArgb(101, 147, 207);
            expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotExpandLineColor = Color.FromArgb(0, 0, 0);
            expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedForeColor;
            expandableSplitter1.HotGripDarkColor = Color.FromArgb(101, 147, 207);
            expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotGripLightColor = Color.FromArgb(227, 239, 255);
            expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            expandableSplitter1.Location = new Point(0, 675);
            expandableSplitter1.Name = "expandableSplitter1";
            expandableSplitter1.Size = new Size(956, 6);
            expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            expandableSplitter1.TabIndex = 4;
            expandableSplitter1.TabStop = false;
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
            ETimeInput.Location = new Point(297, 2);
            ETimeInput.Name = "ETimeInput";
            ETimeInput.Size = new Size(130, 23);
            ETimeInput.TabIndex = 11;
            ETimeInput.ValueChanged += new EventHandler(ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            STimeInput.Location = new Point(83, 2);
            STimeInput.Name = "STimeInput";
            STimeInput.Size = new Size(130, 23);
            STimeInput.TabIndex = 10;
            STimeInput.ValueChanged += new EventHandler(STimeInput_ValueChanged);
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
            // SignDetailsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(956, 681);
            Controls.Add(SignStorageGridControl);
            Controls.Add(expandableSplitter1);
            Controls.Add(OrderDetailsGridControl);
            Controls.Add(bar1);
            Controls.Add(CTitle);
            DoubleBuffered = true;
            Name = "SignDetailsForm";
            Text = "自提货物明细";
            ((System.ComponentModel.ISupportInitialize)(bar1)).EndInit();
            bar1.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer components container, when present, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
