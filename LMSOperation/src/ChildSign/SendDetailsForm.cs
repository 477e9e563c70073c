/*
 * Lists in-transit transfers for the current network within a date range and lets the user sign
 * them off per vehicle or per order. Changing either date picker calls RunLoadWork, which runs
 * LoadDoWork on a background thread to fill FormSet. LoadWorkerCompleted then adds the button
 * columns and binds the vehicle grid, and the two DataBindingComplete handlers set up columns and
 * footer totals. Clicking a vehicle row copies its matching detail rows into the lower grid.
 * FormSet is shared by the loader, the completion handler and the click handler, and
 * FormProgressItem.IsRunning serves as the busy flag that suppresses reloads.
 */
namespace LMS.Operation.ChildSign
{
    using DevComponents.Editors;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using LorvaBex.vControl.Forms;
    using LorvaBex.vControl.Operation;
    using LorvaBex.vControl.vControlsMenu;
    using LMS.Data.Operation;
    using LMS.Frame.SystemFrame;
    using LMS.Operation.Class;
    using LMS.Operation.ChildTransfer;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    /// <summary>
    /// Sign-off screen for in-transit vehicles of the current network within a date range. It shows
    /// a vehicle grid and a per-vehicle detail grid, each with a sign-off button column.
    /// </summary>
    public class SendDetailsForm : ZenneZoForm
    {
        private IContainer components;
        private LabelX CTitle;
        private Bar bar1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        /// <summary>
        /// Holds the two loaded tables, "LMS_TransferDetails_Info" and "LMS_Transfer_Info". It
        /// stays null until a load reaches its assignment in LoadDoWork, and a failed load leaves
        /// the previous set in place.
        /// </summary>
        private System.Data.DataSet FormSet;
        /// <summary>
        /// The spinner's IsRunning property is also the busy flag read by STimeInput_ValueChanged.
        /// It is set in the constructor and LoadDoWork and cleared only in LoadWorkerCompleted.
        /// </summary>
        private CircularProgressItem FormProgressItem;
        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Starts true so the first load of this instance writes an operation log entry.
        /// </summary>
        private bool CreateOperationLog = true;
        private SuperGridControl SendTransGridControl;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SendTransDetailsGridControl;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.CheckBoxItem CheckDetailsBoxItem;
        private DevComponents.DotNetBar.ButtonItem TransButtonItem;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DateTimePicker ETimeInput;
        private DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        /// <summary>
        /// Footer template for the detail grid, filled with four values by
        /// SendTransDetailsGridControl_DataBindingComplete. The font markup shows each value in red
        /// in the footer text.
        /// </summary>
        private const string TransDetailsString = "【车辆已载重量:<font Color='red'>{0}</font>】【车辆已载立方:<font Color='red'>{1}</font>】【货物数量:<font Color='red'>{2}</font>】【合计运费:<font Color='red'>{3}</font>】";
        /// <summary>
        /// Footer template for the vehicle grid, filled by
        /// SendTransGridControl_DataBindingComplete. It has the same four-placeholder shape as
        /// TransDetailsString but lists its quantities in a different order.
        /// </summary>
        private const string TransCostString = "【合计配载数量:<font Color='red'>{0}</font>】【合计配载立方:<font Color='red'>{1}</font>】【合计配载重量:<font Color='red'>{2}</font>】【合计配载运费:<font Color='red'>{3}</font>】";

        /// <summary>
        /// Sets up the form and its range defaults. The title is looked up in OutFormSetting by
        /// base.Name, which InitializeComponent sets, so that call must come first.
        /// </summary>
        public SendDetailsForm()
        {
            this.InitializeComponent();
            base.Text = LMS.Frame.TableFrame.vTableFrame.OutFormSetting[base.Name];
            Class.FormHeadOperation.SetHeadLabelX(this.CTitle, base.Text);
            // Both handlers run on every rebind, not only the first, so each reload reapplies
            // column layout and recomputes footer totals.
            this.SendTransDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(this.SendTransDetailsGridControl_DataBindingComplete);
            this.SendTransGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(this.SendTransGridControl_DataBindingComplete);
            // Set before the date pickers change so that their ValueChanged handlers see a load as
            // running and do not start one. Moving this below the two assignments would start
            // extra loads during construction.
            this.FormProgressItem.IsRunning = true;
            // Default range is the last 30 days up to now.
            this.STimeInput.Value = System.DateTime.Now.AddDays(-30.0);
            this.ETimeInput.Value = System.DateTime.Now;
        }

        /// <summary>
        /// Runs after every rebind of the vehicle grid. It hides key columns, sets the sign-off
        /// button editor, sums the footer totals and restores saved column visibility.
        /// </summary>
        private void SendTransGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[0]);
            this.MySuperGridOperation.EnableGridFiltering(e.GridPanel);
            // Each column named here must exist in the bound vehicle table, because the indexer
            // result is used directly.
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["CarID"].Visible = false;
            e.GridPanel.Columns["CarrierID"].Visible = false;
            e.GridPanel.Columns["ParentTransID"].Visible = false;
            e.GridPanel.Columns["DriverID"].Visible = false;
            e.GridPanel.Columns["TransKM"].HeaderText = "行驶公里";
            e.GridPanel.Columns["TransNo"].Width = 230;
            e.GridPanel.Columns["SendTransSign"].HeaderText = "签收操作";
            // The button editor appears in the column placed at ordinal 0 by LoadWorkerCompleted,
            // and its caption comes from that column's default value.
            e.GridPanel.Columns["SendTransSign"].EditorType = typeof(Class.ChildControl.GeneralButtonControl);
            // EditorParams are handed to the editor when it is created; here that is the type of
            // CreateSignTransForm.
            e.GridPanel.Columns["SendTransSign"].EditorParams = new object[] { typeof(CreateSignTransForm) };
            e.GridPanel.Columns["LineID"].Visible = false;
            e.GridPanel.Columns["LineName"].HeaderText = "行驶线路";
            e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["CarrierName"].Visible = false;
            e.GridPanel.Columns["CarrierNo"].Visible = false;
            e.GridPanel.Columns["TransPhone"].Visible = false;
            // Totals cover every row bound to the panel, i.e. every vehicle in the loaded range,
            // not just those visible after filtering.
            int TotalCount = 0;
            decimal TotalCube = new decimal(0);
            decimal TotalWeight = new decimal(0);
            decimal TotalPrice = new decimal(0);
            foreach (GridRow row in e.GridPanel.Rows)
            {
                // Each cast throws if a cell holds DBNull or a different numeric type, so these
                // columns must come back non-null with exactly these types. For example, rows with
                // TotalCount 3 and 5 give 8.
                TotalCount += (int) row["TotalCount"].Value;
                TotalCube += (decimal) row["TotalCube"].Value;
                TotalWeight += (decimal) row["TotalWeight"].Value;
                TotalPrice += (decimal) row["TransPrice"].Value;
            }
            // Argument order must match TransCostString: count, cube, weight, freight.
            e.GridPanel.Footer.Text = string.Format(TransCostString, new object[] { TotalCount, TotalCube, TotalWeight, TotalPrice });
            // The panel head calls after the footer restore saved header state under the
            // OutTransfer key and rebuild the column menu.
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutTransfer, new string[0]);
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            // Items of this context menu are handled by MenuStripClick, which toggles the column
            // whose name equals the item name and saves the result.
            this.MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(this.MenuStripClick));
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft);
            // With no rows, no row is made active.
            if (e.GridPanel.Rows.Count > 0)
            {
                // Activates the first vehicle row after binding.
                GridContainer cell = (GridContainer) e.GridPanel.Rows[0];
                // Setting the active row gives TransButtonItem_Click a row to act on without a
                // click first.
                e.GridPanel.SetActiveRow(cell);
            }
        }

        /// <summary>
        /// Runs each time a vehicle's detail rows are bound. It sets the per-order sign-off button
        /// and recomputes the footer from only the shown rows.
        /// </summary>
        private void SendTransDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[0]);
            // The detail table must contain each column named here, because the indexer result is
            // used directly.
            e.GridPanel.Columns["ArrivalStatus"].Visible = false;
            e.GridPanel.Columns["SendNetWorkID"].Visible = false;
            e.GridPanel.Columns["NetWorkID"].Visible = false;
            e.GridPanel.Columns["DetailsID"].Visible = false;
            e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
            e.GridPanel.Columns["SendTransSign"].HeaderText = "签收操作";
            e.GridPanel.Columns["SendTransSign"].EditorType = typeof(Class.ChildControl.OrderSignButtonControl);
            // Per-order rows get a different button editor, which is given the CreateSignForm
            // type, rather than the whole-vehicle sign form.
            e.GridPanel.Columns["SendTransSign"].EditorParams = new object[] { typeof(CreateSignForm) };
            e.GridPanel.Columns["OrderNo"].Width = 160;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["TransID"].Visible = false;
            e.GridPanel.Columns["OrderID"].Visible = false;
            decimal TotalWeight = new decimal(0);
            decimal TotalCube = new decimal(0);
            int TotalCount = 0;
            decimal TotalPrice = new decimal(0);
            // The rows here are only those of one vehicle, because CellMouseDown binds a copy
            // filtered by TransID. The footer therefore shows that vehicle's totals, e.g. two
            // orders of 10 and 15 pieces show a count of 25.
            foreach (GridRow row in e.GridPanel.Rows)
            {
                TotalWeight += (decimal) row["CargoWeight"].Value;
                TotalCube += (decimal) row["CargoCube"].Value;
                TotalCount += (int) row["CargoCount"].Value;
                TotalPrice += (decimal) row["TotalTransPrice"].Value;
            }
            // Argument order must match TransDetailsString, which differs from the vehicle footer:
            // weight, cube, count, freight.
            e.GridPanel.Footer.Text = string.Format(TransDetailsString, new object[] { TotalWeight, TotalCube, TotalCount, TotalPrice });
            // Header state for the detail grid is kept under a separate OutTransferDetails key,
            // apart from the vehicle grid.
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutTransferDetails, new string[0]);
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleLeft);
        }

        /// <summary>
        /// Public because it is passed as a delegate to CreateGridContextMenu. It acts only on the
        /// vehicle grid, never the detail grid.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem) sender;
                // Flips the menu check. The column shown is the one whose name equals the menu
                // item's name, so each item name must match a column name.
                if (!item.Checked)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
                // The column is looked up by the menu item's name, so an item with no matching
                // column name has no column to act on here.
                this.SendTransGridControl.PrimaryGrid.Columns[item.Name].Visible = item.Checked;
            }
            // Saves column visibility even when the sender is not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.SendTransGridControl.PrimaryGrid);
        }

        /// <summary>
        /// Builds a fresh DataSet on each load in three steps: transfers of this network in the 在途
        /// status between the two picker values, then the detail rows for those transfers, then the
        /// vehicle rows derived from the details.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            System.Data.DataSet set = new System.Data.DataSet();
            // LoadDoWork runs on the background worker thread, so the progress item is updated
            // through BeginInvoke on the UI thread.
            base.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            ClinetDBOperation operation = new ClinetDBOperation();
            // The picker values are read at the time the worker runs, so they reflect the range in
            // effect when the load began.
            System.Data.DataTable transStatusTable = operation.GetTransStatusTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.在途, this.STimeInput.Value, this.ETimeInput.Value);
            // The table added here must be named "LMS_TransferDetails_Info", since the next line
            // and later handlers look it up by that name.
            set.Tables.Add(operation.GetSendTransDetailsTable(transStatusTable.Select()));
            // The vehicle table is built from the detail rows, not from transStatusTable. A
            // vehicle with no details is therefore absent from the top grid. The detail table must
            // be added first because it is looked up by name here.
            set.Tables.Add(operation.GetTransTable(set.Tables["LMS_TransferDetails_Info"].Select()));
            // Assigned only after both tables are added, so LoadWorkerCompleted never sees a
            // half-built set from this run.
            this.FormSet = set;
            if (this.CreateOperationLog)
            {
                // The log entry records the current time, operator, department, post, network and
                // this form's title, with an empty final argument.
                operation.CreateOperationLog(System.DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, base.Text, string.Empty);
                // The open is logged only once per form instance. Reloads from date changes reuse
                // this instance and skip the log.
                this.CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after LoadDoWork ends. Any exception thrown during loading arrives
        /// here as e.Error instead of being thrown.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Two separate columns with the same name are needed because a DataColumn can
                // belong to only one table. The default value becomes the button caption in every
                // row.
                System.Data.DataColumn column = new System.Data.DataColumn {
                    ColumnName = "SendTransSign",
                    DataType = typeof(string),
                    DefaultValue = "整车签收"
                };
                System.Data.DataColumn column2 = new System.Data.DataColumn {
                    ColumnName = "SendTransSign",
                    DataType = typeof(string),
                    DefaultValue = "签收"
                };
                // The two columns are added here rather than in LoadDoWork, so the worker only
                // fetches data and all grid-facing shaping happens on the UI thread.
                this.FormSet.Tables["LMS_Transfer_Info"].Columns.Add(column);
                // Ordinal 0 puts the sign-off button in the leftmost grid column.
                this.FormSet.Tables["LMS_Transfer_Info"].Columns["SendTransSign"].SetOrdinal(0);
                this.FormSet.Tables["LMS_TransferDetails_Info"].Columns.Add(column2);
                this.FormSet.Tables["LMS_TransferDetails_Info"].Columns["SendTransSign"].SetOrdinal(0);
                // Assigning the data source starts binding, which raises
                // SendTransGridControl_DataBindingComplete to configure the grid and its footer.
                this.SendTransGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Transfer_Info"];
                this.SendTransGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";
                // Clears details left from the previous range. They reappear only when a vehicle
                // row is clicked.
                this.SendTransDetailsGridControl.PrimaryGrid.DataSource = null;
            }
            else
            {
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Cleared on both success and error, so a failed load still allows a later date change
            // to start a new load.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Fires on a mouse-down in any cell of a vehicle row, including the sign-off button cell,
        /// and rebinds the detail grid to that vehicle.
        /// </summary>
        private void SendTransGridControl_CellMouseDown(object sender, GridCellMouseEventArgs e)
        {
            // The row's ID cell must hold an int, or this cast throws.
            int transID = (int) e.GridCell.GridRow["ID"].Value;
            // transID is an int, so the filter needs no quoting. For example, ID 42 gives
            // "TransID=42".
            System.Data.DataRow[] rowArray = this.FormSet.Tables["LMS_TransferDetails_Info"].Select("TransID=" + transID);
            if (rowArray.Length > 0)
            {
                // CopyToDataTable throws on an empty sequence, which is why the zero-length case
                // sets null instead.
                this.SendTransDetailsGridControl.PrimaryGrid.DataSource = rowArray.CopyToDataTable<System.Data.DataRow>();
                // Each click binds a new copied table, so the detail handler runs again and its
                // footer reflects only this vehicle.
                this.SendTransDetailsGridControl.PrimaryGrid.DataMember = "LMS_TransferDetails_Info";
            }
            else
            {
                this.SendTransDetailsGridControl.PrimaryGrid.DataSource = null;
            }
        }

        /// <summary>
        /// Links the checkbox to the splitter, which expands or collapses
        /// SendTransDetailsGridControl, its ExpandableControl.
        /// </summary>
        private void CheckDetailsBoxItem_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            // The checkbox state drives whether the detail grid below the splitter is shown.
            this.expandableSplitter1.Expanded = this.CheckDetailsBoxItem.Checked;
        }

        /// <summary>
        /// Opens the transfer dialog for the active vehicle row. With no active row, nothing
        /// happens.
        /// </summary>
        private void TransButtonItem_Click(object sender, EventArgs e)
        {
            if (this.SendTransGridControl.PrimaryGrid.ActiveRow != null)
            {
                // An exact type test, so a selected row of any other type, such as a subclass or
                // group row, does nothing.
                if (this.SendTransGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(GridRow))
                {
                    GridRow activeRow = (GridRow) this.SendTransGridControl.PrimaryGrid.ActiveRow;
                    // Only vehicles whose TransType is exactly "派送" may be reassigned. Other types
                    // get a notice instead.
                    if (string.Equals(activeRow["TransType"].Value.ToString(), "派送"))
                    {
                        // The dialog gets the mode string "中转" and the vehicle's int ID. Nothing
                        // here reloads the grids after the dialog closes, so they keep their prior
                        // data until a new load.
                        GeneralTransferForm form = new GeneralTransferForm("中转", (int) activeRow["ID"].Value) {
                            StartPosition = FormStartPosition.CenterScreen
                        };
                        form.ShowDialog();
                        // ShowDialog does not dispose the form, so it is disposed here after the
                        // dialog closes.
                        form.Dispose();
                    }
                    else
                    {
                        ShowMessageBox.ShowInfoBox("注意!只有派送车辆才能进行派送中转!", "提示", MessageBoxButtons.OK);
                    }
                }
            }
        }

        /// <summary>
        /// Both pickers raise this handler, so changing either date reloads the whole set for the
        /// new range.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Both pickers share this handler. A change made while a load is running is dropped,
            // not queued, so the grid can show the earlier range.
            if (!this.FormProgressItem.IsRunning)
            {
                base.RunLoadWork();
            }
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title label and a toolbar docked at the top, with the date pickers
        /// hosted in the toolbar through ControlContainerItem. The vehicle grid fills the middle
        /// and the detail grid with its splitter docks at the bottom. WinForms docks controls in
        /// reverse order of addition, so the top items and the bottom grid claim space before the
        /// filling vehicle grid takes what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new LabelX();
            this.bar1 = new Bar();
            this.ETimeInput = new DateTimePicker();
            this.STimeInput = new DateTimePicker();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.TransButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CheckDetailsBoxItem = new DevComponents.DotNetBar.CheckBoxItem();
            this.FormProgressItem = new CircularProgressItem();
            this.SendTransGridControl = new SuperGridControl();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.SendTransDetailsGridControl = new SuperGridControl();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((ISupportInitialize) this.bar1).BeginInit();
            this.bar1.SuspendLayout();
            base.SuspendLayout();
            this.CTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.CTitle.Dock = DockStyle.Top;
            this.CTitle.Image = Properties.Resources.right;
            this.CTitle.Location = new Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new Size(956, 54);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "派送管理";
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Dock = DockStyle.Top;
            this.bar1.Font = new Font("Microsoft YaHei UI", 9f);
            this.bar1.Items.AddRange(new BaseItem[] { this.labelItem2, this.controlContainerItem3, this.labelItem3, this.controlContainerItem4, this.TransButtonItem, this.CheckDetailsBoxItem, this.FormProgressItem });
            this.bar1.Location = new Point(0, 54);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(956, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.ETimeInput.Location = new Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new EventHandler(this.STimeInput_ValueChanged);
            this.STimeInput.Location = new Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new EventHandler(this.STimeInput_ValueChanged);
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "派送时间(起):";
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.STimeInput;
            this.controlContainerItem3.MenuVisibility = eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "派送时间(止):";
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.ETimeInput;
            this.controlContainerItem4.MenuVisibility = eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            this.TransButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.TransButtonItem.Image = Properties.Resources.brick;
            this.TransButtonItem.ImageFixedSize = new Size(20, 20);
            this.TransButtonItem.Name = "TransButtonItem";
            this.TransButtonItem.Text = "派送中转";
            this.TransButtonItem.Click += new EventHandler(this.TransButtonItem_Click);
            this.CheckDetailsBoxItem.Name = "CheckDetailsBoxItem";
            this.CheckDetailsBoxItem.Text = "显示明细";
            this.CheckDetailsBoxItem.CheckedChanged += new CheckBoxChangeEventHandler(this.CheckDetailsBoxItem_CheckedChanged);
            this.FormProgressItem.Name = "FormProgressItem";
            this.SendTransGridControl.Dock = DockStyle.Fill;
            this.SendTransGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            this.SendTransGridControl.Location = new Point(0, 83);
            this.SendTransGridControl.Name = "SendTransGridControl";
            this.SendTransGridControl.Size = new Size(956, 268);
            this.SendTransGridControl.TabIndex = 2;
            this.SendTransGridControl.Text = "superGridControl1";
            this.SendTransGridControl.CellMouseDown += new EventHandler<GridCellMouseEventArgs>(this.SendTransGridControl_CellMouseDown);
            this.comboItem1.Text = "派送";
            this.comboItem2.Text = "自提";
            this.SendTransDetailsGridControl.Dock = DockStyle.Bottom;
            this.SendTransDetailsGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            this.SendTransDetailsGridControl.Location = new Point(0, 357);
            this.SendTransDetailsGridControl.Name = "SendTransDetailsGridControl";
            this.SendTransDetailsGridControl.Size = new Size(956, 324);
            this.SendTransDetailsGridControl.TabIndex = 3;
            this.SendTransDetailsGridControl.Text = "superGridControl1";
            this.expandableSplitter1.BackColor2 = Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.expandableSplitter1.Dock = DockStyle.Bottom;
            this.expandableSplitter1.ExpandableControl = this.SendTransDetailsGridControl;
            this.expandableSplitter1.ExpandFillColor = Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = Color.FromArgb(252, 151, 61);
            this.expandableSplitter1.HotBackColor2 = Color.FromArgb(255, 184, 94);
            this.expandableSplitter1.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = Color.FromArgb(0, 0, 0);
            this.expandableSplitter1.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = Color.FromArgb(101, 147, 207);
            this.expandableSplitter1.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = Color.FromArgb(227, 239, 255);
            this.expandableSplitter1.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new Point(0, 351);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new Size(956, 6);
            this.expandableSplitter1.Style = eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 4;
            this.expandableSplitter1.TabStop = false;
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(956, 681);
            base.Controls.Add(this.SendTransGridControl);
            base.Controls.Add(this.expandableSplitter1);
            base.Controls.Add(this.SendTransDetailsGridControl);
            base.Controls.Add(this.bar1);
            base.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            base.Name = "SendDetailsForm";
            this.Text = "派送管理";
            ((ISupportInitialize) this.bar1).EndInit();
            this.bar1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
