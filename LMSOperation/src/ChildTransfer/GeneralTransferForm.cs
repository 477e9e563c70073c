/*
 * Shows a dialog that builds one shipment record for the current branch and writes it to the
 * database. Loading happens in two steps. LoadDoWork fills the shared FormSet with lookup tables,
 * plus the source shipment's details and collect orders when a shipment is being forwarded.
 * LoadWorkerCompleted then binds those tables to the combo boxes and grids, and only after that
 * sets OnShowBoole so the transport-type handler may react. The chosen type decides which carrier,
 * car, driver, route and destination fields are enabled and required, and ticking a fee checkbox
 * fills that fee with the freight not yet allocated. Saving checks the fields into MyTransValue
 * with a type-specific check plus the fee-sum check, then queues the database write on a
 * thread-pool thread and closes the form on success.
 */
namespace LMS.Operation.ChildTransfer
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.SuperGrid;
    using DevComponents.DotNetBar.SuperGrid.Primitives;
    using DevComponents.DotNetBar.SuperGrid.Style;
    using DevComponents.Editors;
    using LorvaBex.vControl;
    using LorvaBex.vControl.Forms;
    using LorvaBex.vControl.Operation;
    using LMS.Data.Operation;
    using LMS.Frame;
    using LMS.Frame.SockFrame;
    using LMS.Frame.SystemFrame;
    using LMS.Frame.TableFrame;
    using LMS.Operation.Class;
    using LMS.Operation.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// The base form calls LoadDoWork and LoadWorkerCompleted, which this class overrides to fetch
    /// and bind its data. The validation and save code that follows reuses the MyClinetDBOperation
    /// instance created during that load.
    /// </summary>
    public class GeneralTransferForm : LorvaBexSoftForm
    {
        private const string MustLabel = "<font color='red'>*</font>";
        private SwitchButton BackArrivePaySwitchButton;
        private CheckBoxX CheckArrivepay;
        private CheckBoxX CheckBackPay;
        private CheckBoxX CheckDeductPay;
        private CheckBoxX CheckLineBoxX;
        private CheckBoxX CheckNetWorkBoxX;
        private CheckBoxX CheckTransMonthlyPay;
        private CheckBoxX CheckTransPrePay;
        /// <summary>
        /// Created in LoadDoWork and used afterwards by the check methods and by the save worker.
        /// None of those paths can run before loading has replaced its null.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Holds every lookup table under its database table name. The handlers find tables by
        /// those names (LMS_Personnel_Info, LMS_Cars_Info, LMS_Carrier_Info, LMS_Line_Info,
        /// LMS_Order_Info), so a table added under another name would not be found.
        /// </summary>
        private DataSet FormSet;
        private DoubleInput TransArrivepayBox;
        private DoubleInput TransBackArrive;
        private DoubleInput TransBackpay;
        private DoubleInput TransDeductPayBox;
        private DoubleInput TransDepositBox;
        private DoubleInput TransMonthlyPay;
        private DoubleInput TransPrepay;
        private DoubleInput TransPriceBox;
        /// <summary>
        /// Shared by both grid DataBindingComplete handlers, which call CloseGridSelect on it and
        /// apply a centred column style after hiding and relabelling columns.
        /// </summary>
        private LorvaBex.vControl.Operation.ISuperGridOperation MySuperGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();
        /// <summary>
        /// Collects the shipment's fields during validation. The save handler replaces it with a
        /// fresh instance on each attempt, keeping only STransID, ParenTransID and TransKM, because
        /// those three are set outside validation: by the constructor, by loading and by route
        /// selection.
        /// </summary>
        private TransValue MyTransValue = new TransValue();
        /// <summary>
        /// Stowage unless the constructor that takes both a type and a source shipment id switches
        /// it to SendTrans. That value decides whether LoadDoWork fetches transfer details and
        /// collect orders, and whether LoadWorkerCompleted fills the collect totals.
        /// </summary>
        private TransTypeOperation NowTransType = TransTypeOperation.Stowage;
        /// <summary>
        /// Gate for TransTypeBox_SelectedValueChanged. It is false while lists are being bound,
        /// true from the end of LoadWorkerCompleted, and false again once a save starts; nothing
        /// shown sets it back to true after a failed save.
        /// </summary>
        private bool OnShowBoole;
        /// <summary>
        /// The transport type passed to a constructor, applied only after the lists are bound. When
        /// it is null the user picks the type freely.
        /// </summary>
        private string SetTransType;
        /// <summary>
        /// The single row of the shipment being reloaded. It stays null when GetTransTable returns
        /// zero or several rows, and the form then opens with no prefilled fields.
        /// </summary>
        private DataRow GetTransBack;
        private int TransCount;
        /// <summary>
        /// The id of the shipment reopened by the int constructor. The other constructors leave it
        /// at 0, and in Stowage mode LoadDoWork passes it to GetTransTable anyway.
        /// </summary>
        private int TransID;
        private bool CreateOperationLog = true;
        private IContainer components;
        private Bar bar1;
        private ButtonItem SaveButtonItem;
        private ButtonItem CloseButtonItem;
        private PanelEx panelEx1;
        private System.Windows.Forms.Label label1;
        private ComboBoxEx CarrierIDBox;
        private ComboBoxEx LineBox;
        private ComboBoxEx LicenseNumberBox;
        private ComboBoxEx TransTypeBox;
        private LabelX LicenseNumberLabel;
        private LabelX CarrierLabel;
        private LabelX CTitle;
        private System.Windows.Forms.Label label2;
        private ComboBoxEx DestNetWorkID;
        private TextBoxX DriverTell;
        private LabelX labelX6;
        private LabelX DriverNameLabel;
        private TextBoxX OtherPhoneBox;
        private LabelX labelX7;
        private System.Windows.Forms.Label label3;
        private TextBoxX CarrierNoBox;
        private TextBoxX PIDBox;
        private ComboBoxEx PIDTypeBox;
        private LabelX CarrierNoLabel;
        private LabelX labelX8;
        private LabelX labelX4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TextBoxX RemarkBox;
        private LabelX labelX16;
        private SuperTabControl TransDetailsTabStrip;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem superTabItem1;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem FittingTabItem;
        private SuperGridControl TransDetailsGridControl;
        private LabelX labelX17;
        private ComboBoxEx DriverNameBox;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem3;
        private CircularProgressItem FormProgressItem;
        private TextBoxX CarrierPhoneBox;
        private TextBoxX TransNoBox;
        private LabelX labelX1;
        private LabelX TransNoLabel;
        private ButtonItem SavePrintButtonItem;
        private SuperTabControlPanel superTabControlPanel3;
        private SuperTabItem CollectValueTabItem;
        private SuperGridControl CollectValueGridControl;
        private LabelX labelX10;
        private LabelX labelX11;
        private DoubleInput OrderArrivePayBox;
        private LabelX labelX12;
        private SwitchButton BackCollectSwitchButton;
        private LabelX labelX5;
        private DoubleInput BackCollectBox;
        private LabelX labelX3;
        private DoubleInput OilMoneyBox;
        private LabelX labelX15;
        private DoubleInput CollectValueBox;
        private LabelX labelX2;
        private LabelX labelX13;
        private LabelX labelX9;
        private ComboBoxEx OilCardIDBox;
        private LabelX labelX14;
        private DateTimePicker TransTimeBox;

        /// <summary>
        /// Wires the handlers that the designer code does not attach: type, carrier and driver
        /// selection, both grids' binding completion, form close, keys, and edits in the
        /// collect-order grid.
        /// </summary>
        public GeneralTransferForm()
        {
            this.InitializeComponent();
            // These three selection handlers read FormSet, which stays null until LoadDoWork has
            // run. The type handler is guarded by OnShowBoole. The carrier and driver handlers are
            // guarded only by their null and int checks, and for a null or non-int selection they
            // just clear text.
            this.TransTypeBox.SelectedValueChanged += new EventHandler(this.TransTypeBox_SelectedValueChanged);
            this.CarrierIDBox.SelectedValueChanged += new EventHandler(this.CarrierIDBox_SelectedValueChanged);
            this.DriverNameBox.SelectedValueChanged += new EventHandler(this.DriverNameBox_SelectedValueChanged);
            this.TransDetailsGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(this.TransDetailsGridControl_DataBindingComplete);
            this.CollectValueGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(this.CollectValueGridControl_DataBindingComplete);
            base.FormClosed += new FormClosedEventHandler(this.CreateTransferForm_FormClosed);
            base.KeyDown += new KeyEventHandler(this.CreateTransferForm_KeyDown);
            // Save stays disabled until loading has finished and FormSet is filled.
            this.SaveButtonItem.Enabled = false;
            this.CollectValueGridControl.CellValueChanged += new EventHandler<GridCellValueChangedEventArgs>(this.CollectValueGridControl_CellValueChanged);
        }

        /// <summary>
        /// Runs once LoadWorkerCompleted binds LMS_Order_Info to the collect grid. It hides
        /// bookkeeping columns, turns the tick column into a checkbox and writes both amount totals
        /// into the footer as HTML-style markup.
        /// </summary>
        private void CollectValueGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[] { "SelectButton" });
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            // These order columns are hidden in the collect-value grid. SetPanelHeadValue receives
            // the same list, so it can skip them.
            string[] names = new string[] { "TotalWeight", "ID", "NetWorkID", "DestNetWorkID", "DeliveryTerm", "SignStatus", "TotalCube", "TotalPrice", "Prepay", "BackPay", "MonthlyPay", "AgencyPay", "AgencyPrice", "SecurePay", "CreateTime", "EditTime", "CustomerID", "ReceiverID", "OrderLevel", "OrderType" };
            foreach (string str in names)
            {
                e.GridPanel.Columns[str].Visible = false;
            }
            decimal TotalArrivePay = 0M;
            decimal TotalCollectValue = 0M;
            // The footer totals cover all rows, ticked or not. The amount cells are cast straight
            // to decimal, so a null cell would throw.
            foreach (GridRow row in e.GridPanel.Rows)
            {
                TotalArrivePay += (decimal)row["ArrivePay"].Value;
                TotalCollectValue += (decimal)row["TotalCollectValue"].Value;
            }
            // 0xc8 is 200 pixels, a little wider than the 160 used for the same column in the
            // details grid.
            e.GridPanel.Columns["OrderNo"].Width = 0xc8;
            e.GridPanel.Columns["SelectButton"].HeaderText = "货款操作";
            // With a checkbox editor, ticking or unticking a row edits the bound bool column. That
            // edit raises CellValueChanged, whose handler recomputes the selected totals from the
            // LMS_Order_Info rows.
            e.GridPanel.Columns["SelectButton"].EditorType = typeof(GridCheckBoxXEditControl);
            e.GridPanel.Footer.Text = string.Format("<div ailgn='left'>【合计到付:<font color='red'>{0}</font>】【合计代收货款:<font color='red'>{1}</font>】</div>", TotalArrivePay, TotalCollectValue);
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder, names);
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
        }

        /// <summary>
        /// Runs when LoadWorkerCompleted binds LMS_TransferDetails_Info. It hides the id and
        /// branch-key columns, relabels DestNetWorkID and widens the order number. It passes an
        /// empty list to SetPanelHeadValue where the collect grid passes its hidden names.
        /// </summary>
        private void TransDetailsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel, new string[] { "SelectButton" });
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            e.GridPanel.Columns["ArrivalStatus"].Visible = false;
            e.GridPanel.Columns["SendNetWorkID"].Visible = false;
            e.GridPanel.Columns["NetWorkID"].Visible = false;
            e.GridPanel.Columns["DetailsID"].Visible = false;
            e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";
            e.GridPanel.Columns["OrderNo"].Width = 160;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["TransID"].Visible = false;
            e.GridPanel.Columns["OrderID"].Visible = false;
            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransferDetails, new string[0]);
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, Alignment.MiddleCenter);
        }

        /// <summary>
        /// Fires for an edit to any cell, not only the tick. The sums are rebuilt from scratch each
        /// time, so the result does not depend on how many edits came before.
        /// </summary>
        private void CollectValueGridControl_CellValueChanged(object sender, GridCellValueChangedEventArgs e)
        {
            // The totals are taken from the LMS_Order_Info rows rather than from the grid. The
            // SelectButton column exists only on the SendTrans path, so this handler relies on
            // that column being present.
            var source = (from dbs in FormSet.Tables["LMS_Order_Info"].Select() where (bool)dbs["SelectButton"] select dbs).ToArray();
            // Sum over the ticked rows only. For example, three orders with collect values 200,
            // 300 and 100 and the last one unticked give 500.
            this.CollectValueBox.Value = Convert.ToDouble((from x in source select (decimal)x["TotalCollectValue"]).Sum());
            this.OrderArrivePayBox.Value = Convert.ToDouble((from x in source select (decimal)x["ArrivePay"]).Sum());
            // The remaining collected value is the selected total minus the part already deducted
            // toward freight. For example, 500 selected minus 120 deducted leaves 380.
            this.BackCollectBox.Value = this.CollectValueBox.Value - this.TransDeductPayBox.Value;
        }

        private void CreateTransferForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // F5 saves. F6 also only saves, because the print handler just calls save. Esc
                // closes the form.
                case Keys.F5:
                    this.SaveButtonItem_Click(null, null);
                    break;

                case Keys.F6:
                    this.SavePrintButtonItem_Click(null, null);
                    break;

                case Keys.Escape:
                    this.CloseButtonItem_Click(null, null);
                    break;
            }
        }

        private void CreateTransferForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the driver's phone, ID type and ID number in step with the selected driver. The
        /// carrier and type handlers assign DriverNameBox.SelectedValue, so they also trigger this
        /// method.
        /// </summary>
        private void DriverNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Setting SelectedValue to 0, as the carrier and type handlers do, passes this int
            // test. The lookup ID=0 then matches nothing unless a row has that id, so the three
            // fields keep their text.
            if ((this.DriverNameBox.SelectedValue != null) && (this.DriverNameBox.SelectedValue.GetType() == typeof(int)))
            {
                // The selected value is checked to be an int first. While the data source is being
                // rebound, SelectedValue can be a DataRowView or some other object, and the filter
                // string would then be invalid.
                DataRow[] rowArray = this.FormSet.Tables["LMS_Personnel_Info"].Select("ID=" + this.DriverNameBox.SelectedValue);
                // The driver's phone and ID fields are filled only when exactly one record
                // matches. If none or several match, the previous text is left as it was.
                if (rowArray.Length == 1)
                {
                    this.DriverTell.Text = rowArray[0]["Phone"].ToString();
                    this.PIDTypeBox.Text = rowArray[0]["PIDType"].ToString();
                    this.PIDBox.Text = rowArray[0]["UserPID"].ToString();
                }
            }
            else
            {
                // A null or non-int selection blanks all three fields. An emptied list or a
                // selection that is not an id therefore leaves no stale phone or ID number behind.
                this.DriverTell.Text = string.Empty;
                this.PIDTypeBox.Text = string.Empty;
                this.PIDBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Fills the carrier phone from LMS_Carrier_Info. For the 中转 type it also narrows the
        /// driver and car lists to the chosen carrier. For 专线 it only returns the driver selection
        /// to 0.
        /// </summary>
        private void CarrierIDBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((this.CarrierIDBox.SelectedValue != null) && (this.CarrierIDBox.SelectedValue.GetType() == typeof(int)))
            {
                // The lookup needs exactly one matching carrier. With none or several, the phone
                // box keeps whatever it already held.
                DataRow[] rowArray = this.FormSet.Tables["LMS_Carrier_Info"].Select("ID=" + this.CarrierIDBox.SelectedValue);
                if (rowArray.Length == 1)
                {
                    this.CarrierPhoneBox.Text = rowArray[0]["CarrierTell"].ToString();
                }
            }
            else
            {
                this.CarrierPhoneBox.Text = string.Empty;
            }
            string str = this.TransTypeBox.Text.Trim();
            // For transfers, the driver and car lists are narrowed to the chosen carrier. With
            // exactly one match it is preselected; with several, selection is reset to 0.
            if (str == "中转")
            {
                if (this.CarrierIDBox.SelectedValue != null)
                {
                    DataRow[] rowArray = this.FormSet.Tables["LMS_Personnel_Info"].Select("CarrierID=" + this.CarrierIDBox.SelectedValue);
                    if (rowArray.Length > 0)
                    {
                        // CopyToDataTable builds a new table from the filtered rows. The combo is
                        // therefore bound to a copy, not to FormSet's LMS_Personnel_Info, and
                        // later selections in the box leave FormSet unchanged.
                        this.DriverNameBox.DataSource = rowArray.CopyToDataTable<DataRow>();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        if (rowArray.Length == 1)
                        {
                            // Assigning the single driver's id raises
                            // DriverNameBox_SelectedValueChanged, which fills that driver's phone
                            // and ID fields straight away.
                            this.DriverNameBox.SelectedValue = rowArray[0]["ID"];
                        }
                        else
                        {
                            this.DriverNameBox.SelectedValue = 0;
                        }
                    }
                    else
                    {
                        // With no driver for this carrier the list is emptied. A name then typed
                        // by the user has no selected value, and CheckCarrTransValue creates it as
                        // a new driver at save time.
                        this.DriverNameBox.DataSource = null;
                    }
                    // The car list is narrowed the same way. One match is preselected, several
                    // leave the selection at 0, and none unbinds the box so a typed plate can be
                    // created during validation.
                    rowArray = this.FormSet.Tables["LMS_Cars_Info"].Select("CarrierID=" + this.CarrierIDBox.SelectedValue);
                    if (rowArray.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = rowArray.CopyToDataTable<DataRow>();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        if (rowArray.Length == 1)
                        {
                            this.LicenseNumberBox.SelectedValue = rowArray[0]["ID"];
                        }
                        else
                        {
                            this.LicenseNumberBox.SelectedValue = 0;
                        }
                    }
                    else
                    {
                        this.LicenseNumberBox.DataSource = null;
                    }
                }
            }
            else if (str == "专线")
            {
                this.DriverNameBox.DisplayMember = "UserName";
                this.DriverNameBox.ValueMember = "ID";
                this.DriverNameBox.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Reconfigures the form for the chosen transport type. Required fields get a red asterisk
        /// appended to their resource label, the carrier and route controls are enabled or
        /// disabled, and the car and driver lists are rebound. There are three branches: 专线, 中转,
        /// and every other type, such as 接货.
        /// </summary>
        private void TransTypeBox_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRow[] rowArray = null;
            DataRow[] rowArray2 = null;
            // This does nothing until loading has finished. The data source assignments in
            // LoadWorkerCompleted raise this event before FormSet and the other controls are
            // ready.
            if (!this.OnShowBoole)
            {
                return;
            }
            string str = this.TransTypeBox.Text.Trim();
            // On a dedicated route the branch's own cars and drivers (CarrierID=0) are required,
            // and no carrier is used.
            if (str == "专线")
            {
                this.CheckLineBoxX.Enabled = true;
                this.LicenseNumberLabel.Text = Resources.LicenseNumberLabel + "<font color='red'>*</font>";
                this.DriverNameLabel.Text = Resources.DriverNameLabel + "<font color='red'>*</font>";
                this.CarrierLabel.Text = Resources.CarrierLabel;
                this.CarrierNoLabel.Text = Resources.CarrierNoLabel;
                this.CheckNetWorkBoxX.Enabled = true;
                // On a dedicated route the destination option is shown as a radio button beside
                // the route option. The 中转 branch switches it to a plain checkbox instead.
                this.CheckNetWorkBoxX.CheckBoxStyle = eCheckBoxStyle.RadioButton;
                this.CheckNetWorkBoxX.Refresh();
                // Because the type text is already 专线 when this runs, the carrier handler
                // triggered by this assignment follows its 专线 branch and resets the driver
                // selection.
                this.CarrierIDBox.SelectedValue = 0;
                this.CarrierIDBox.Enabled = false;
                this.CarrierNoBox.Enabled = false;
                rowArray = this.FormSet.Tables["LMS_Cars_Info"].Select("CarrierID=0");
                // If the branch has no own cars, the previous car binding is left in place rather
                // than cleared. The driver list just below is treated the same way.
                if (rowArray.Length > 0)
                {
                    this.LicenseNumberBox.DataSource = rowArray.CopyToDataTable<DataRow>();
                    this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                    this.LicenseNumberBox.ValueMember = "ID";
                    this.LicenseNumberBox.SelectedValue = 0;
                }
                rowArray2 = this.FormSet.Tables["LMS_Personnel_Info"].Select("CarrierID=0");
                if (rowArray2.Length > 0)
                {
                    this.DriverNameBox.DataSource = rowArray2.CopyToDataTable<DataRow>();
                    this.DriverNameBox.DisplayMember = "UserName";
                    this.DriverNameBox.ValueMember = "ID";
                    this.DriverNameBox.SelectedValue = 0;
                }
            }
            else if (str == "中转")
            {
                // Unticking the route option runs CheckLineBoxX_CheckedChanged, which disables
                // LineBox and resets its selection before the explicit reset that follows.
                this.CheckLineBoxX.Checked = false;
                this.CheckLineBoxX.Enabled = false;
                this.DestNetWorkID.Enabled = false;
                this.LicenseNumberLabel.Text = Resources.LicenseNumberLabel;
                this.DriverNameLabel.Text = Resources.DriverNameLabel;
                this.CarrierLabel.Text = Resources.CarrierLabel + "<font color='red'>*</font>";
                this.CarrierNoLabel.Text = Resources.CarrierNoLabel + "<font color='red'>*</font>";
                this.LineBox.SelectedValue = 0;
                this.LineBox.Enabled = false;
                this.CheckNetWorkBoxX.Enabled = true;
                this.CheckNetWorkBoxX.CheckBoxStyle = eCheckBoxStyle.CheckBox;
                this.CheckNetWorkBoxX.Refresh();
                this.CarrierIDBox.Enabled = true;
                this.CarrierNoBox.Enabled = true;
                // The car list is emptied before it is rebuilt for the current carrier, so a car
                // from the previous type's list cannot stay selected when no carrier is chosen.
                this.LicenseNumberBox.DataSource = null;
                if (this.CarrierIDBox.SelectedValue != null)
                {
                    // This cast assumes SelectedValue holds an int. Any other non-null type throws
                    // here.
                    rowArray = this.FormSet.Tables["LMS_Cars_Info"].Select("CarrierID=" + ((int)this.CarrierIDBox.SelectedValue));
                    if (rowArray.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = rowArray.CopyToDataTable<DataRow>();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        this.LicenseNumberBox.SelectedValue = 0;
                    }
                    rowArray2 = this.FormSet.Tables["LMS_Personnel_Info"].Select("CarrierID=" + ((int)this.CarrierIDBox.SelectedValue));
                    if (rowArray2.Length > 0)
                    {
                        this.DriverNameBox.DataSource = rowArray2.CopyToDataTable<DataRow>();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                    }
                }
            }
            else
            {
                // Types other than 专线 and 中转 use the branch's own cars and drivers. The driver is
                // required, and neither a route nor a destination is offered. The on-arrival fee
                // box is disabled here as well, while its checkbox stays as it was.
                this.CheckLineBoxX.Enabled = false;
                this.CheckLineBoxX.Checked = false;
                // Clearing these choices keeps a route or destination picked under another type
                // from lingering in the controls once a type that does not use them is chosen.
                this.CheckNetWorkBoxX.Checked = false;
                this.DestNetWorkID.SelectedValue = 0;
                this.LineBox.SelectedValue = 0;
                this.LicenseNumberLabel.Text = Resources.LicenseNumberLabel;
                this.DriverNameLabel.Text = Resources.DriverNameLabel + "<font color='red'>*</font>";
                this.CarrierLabel.Text = Resources.CarrierLabel;
                this.CarrierNoLabel.Text = Resources.CarrierNoLabel;
                this.LineBox.Enabled = false;
                this.CheckNetWorkBoxX.Enabled = false;
                this.DestNetWorkID.Enabled = false;
                this.CarrierIDBox.Enabled = true;
                this.CarrierNoBox.Enabled = true;
                this.TransArrivepayBox.Enabled = false;
                rowArray = this.FormSet.Tables["LMS_Cars_Info"].Select("CarrierID=0");
                if (rowArray.Length > 0)
                {
                    this.LicenseNumberBox.DataSource = rowArray.CopyToDataTable<DataRow>();
                    this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                    this.LicenseNumberBox.ValueMember = "ID";
                    this.LicenseNumberBox.SelectedValue = 0;
                }
                rowArray2 = this.FormSet.Tables["LMS_Personnel_Info"].Select("CarrierID=0");
                if (rowArray2.Length > 0)
                {
                    this.DriverNameBox.DataSource = rowArray2.CopyToDataTable<DataRow>();
                    this.DriverNameBox.DisplayMember = "UserName";
                    this.DriverNameBox.ValueMember = "ID";
                    this.DriverNameBox.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// Only records the type. TransTypeBox has no data source until LoadWorkerCompleted, which
        /// applies and locks the type at that point.
        /// </summary>
        public GeneralTransferForm(string _TransType)
            : this()
        {
            this.SetTransType = _TransType;
        }

        /// <summary>
        /// This forwards an existing shipment: the source shipment's id is stored, and the form
        /// switches to SendTrans mode.
        /// </summary>
        public GeneralTransferForm(string _TransType, int _TransID)
            : this(_TransType)
        {
            // STransID survives the fresh TransValue built in SaveButtonItem_Click. It is passed
            // to CreateTransferInfo alongside the selected collect orders.
            this.MyTransValue.STransID = _TransID;
            this.NowTransType = TransTypeOperation.SendTrans;
        }

        /// <summary>
        /// This opens an existing shipment in Stowage mode for reloading.
        /// </summary>
        public GeneralTransferForm(int _TransID)
            : this()
        {
            // LoadDoWork passes this id to GetTransTable. LoadWorkerCompleted later stores it as
            // ParenTransID when the row is found.
            this.TransID = _TransID;
            this.NowTransType = TransTypeOperation.Stowage;
        }

        /// <summary>
        /// This runs on the background loader, so it must not touch controls directly. The progress
        /// indicator is switched on through BeginInvoke.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            base.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = true; }));
            // A new DataSet and DB helper are created on every load, so a second load starts from
            // empty tables rather than adding duplicates to the old set.
            this.FormSet = new DataSet();
            this.MyClinetDBOperation = new ClinetDBOperation();
            // The type list is a copy because ClinetDBTable.TransTypeTable is a shared table. A
            // DataTable can belong to only one DataSet, so adding the original would fail once it
            // already sits in another set.
            this.FormSet.Tables.Add(ClinetDBTable.TransTypeTable.Copy());
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetCarrierTable());
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetReplaceNetWorkTable());
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetLineTable());
            // Only drivers and cars of this branch that are not already out on a trip are offered.
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetTransDriverTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.NoOut));
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetCarTable(OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.NoOut));
            // The count of existing shipments is used later to generate the next shipment number.
            this.TransCount = this.MyClinetDBOperation.GetTransInfoCount(OperationFrame.NetWorkID);
            DataColumn column;
            if (this.NowTransType == TransTypeOperation.SendTrans)
            {
                // Only in SendTrans mode does FormSet get LMS_TransferDetails_Info and
                // LMS_Order_Info. In Stowage mode both lookups return null, and the two grids are
                // bound to nothing.
                this.FormSet.Tables.Add(this.MyClinetDBOperation.GetTransDetailsTable(this.MyTransValue.STransID));
                // The orders carrying collect or arrival amounts are looked up from the rows of
                // the shipment being sent on.
                this.FormSet.Tables.Add(this.MyClinetDBOperation.GetCollectArriveOrder(this.FormSet.Tables["LMS_TransferDetails_Info"].Select()));
                column = new DataColumn("SelectButton", typeof(bool));
                // Every such order starts out ticked, so by default the totals cover all of them.
                column.DefaultValue = true;
                this.FormSet.Tables["LMS_Order_Info"].Columns.Add(column);
                // The tick column is moved to the front so it shows as the first grid column.
                this.FormSet.Tables["LMS_Order_Info"].Columns["SelectButton"].SetOrdinal(0);
            }
            else
            {
                // Anything other than exactly one row leaves GetTransBack null. The car status is
                // then left alone, and the form opens as a new shipment.
                DataTable table = this.MyClinetDBOperation.GetTransTable(this.TransID);
                // This reloads an existing shipment. Its car status is reset to not-out so that
                // the car appears among the available vehicles again.
                if (table.Rows.Count == 1)
                {
                    this.GetTransBack = table.Rows[0];
                    // Returns null on success. Any text is taken as an error message.
                    string errorMessage = this.MyClinetDBOperation.SetTransCarStatus(this.TransID, OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.NoOut);
                    if (errorMessage != null)
                    {
                        // Throwing here ends the load with e.Error set, and LoadWorkerCompleted
                        // then skips all of its binding.
                        throw new Exception(errorMessage);
                    }
                }
            }
            // The flag ensures only one log entry is written, even if the load runs more than
            // once.
            if (this.CreateOperationLog)
            {
                // The log entry uses the form's caption as the name of the operation, along with
                // the operator and branch details from OperationFrame.
                this.MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, base.Text, string.Empty);
                this.CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Binds the loaded tables in a fixed order: type, carrier, destination, route, car. It
        /// then enables Save and sets OnShowBoole before it applies a preset type, fills the
        /// SendTrans totals or a reloaded shipment, and binds both grids.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.LineBox.Enabled = false;
                this.DestNetWorkID.Enabled = false;
                this.TransTimeBox.Value = DateTime.Now;
                // TransNoBox stays editable. Whatever it holds at save time is trimmed into
                // MyTransValue.TransNo, so a number the user types replaces the generated one.
                this.TransNoBox.Text = LMS.Operation.Class.ConvertNoFrame.GetTransNo(this.TransCount);
                this.TransTypeBox.DataSource = this.FormSet.Tables["TransTypeTable"];
                this.TransTypeBox.DisplayMember = "TransType";
                this.TransTypeBox.ValueMember = "TransType";
                // OnShowBoole is still false here, so this and the later list bindings do not run
                // the type handler and do not reset fields half-way through binding.
                this.TransTypeBox.SelectedValue = string.Empty;
                this.CarrierIDBox.DataSource = this.FormSet.Tables["LMS_Carrier_Info"];
                this.CarrierIDBox.DisplayMember = "CarrierName";
                this.CarrierIDBox.ValueMember = "ID";
                // The carrier handler fired by this selection finds no chosen type yet. Beyond the
                // phone box it therefore touches nothing.
                this.CarrierIDBox.SelectedValue = 0;
                // The current branch is left out so that a shipment cannot be sent to its own
                // origin.
                DataRow[] rowArray = this.FormSet.Tables["LMS_NetWork_Info"].Select("ID<>" + OperationFrame.NetWorkID);
                // If the current branch is the only one, the destination box is left unbound and
                // no destination can be picked.
                if (rowArray.Length > 0)
                {
                    DataTable table = rowArray.CopyToDataTable<DataRow>();
                    table.TableName = "LMS_NetWork_Info";
                    this.DestNetWorkID.DataSource = table;
                    this.DestNetWorkID.DisplayMember = "NetWorkName";
                    this.DestNetWorkID.ValueMember = "ID";
                    this.DestNetWorkID.SelectedValue = 0;
                }
                this.LineBox.DataSource = this.FormSet.Tables["LMS_Line_Info"];
                this.LineBox.DisplayMember = "LineName";
                this.LineBox.ValueMember = "ID";
                this.LineBox.SelectedValue = 0;
                // The car list starts as the whole LMS_Cars_Info table loaded in LoadDoWork, and a
                // type or carrier choice narrows it later.
                this.LicenseNumberBox.DataSource = this.FormSet.Tables["LMS_Cars_Info"];
                this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                this.LicenseNumberBox.ValueMember = "ID";
                this.LicenseNumberBox.SelectedValue = 0;
                this.SaveButtonItem.Enabled = true;
                // Type-change handling is switched on only after every list is bound, and just
                // before a preset type is applied. That way, applying the type already updates the
                // dependent controls.
                this.OnShowBoole = true;
                // A type passed to the constructor is fixed, and the user cannot change it.
                if (this.SetTransType != null)
                {
                    this.TransTypeBox.SelectedValue = this.SetTransType;
                    this.TransTypeBox.Enabled = false;
                }
                if (this.NowTransType == TransTypeOperation.SendTrans)
                {
                    // TransDeductPayBox is disabled in the designer. It is enabled only here and
                    // by CheckDeductPay_CheckedChanged when the deduction is ticked.
                    this.CheckDeductPay.Enabled = true;
                    this.TransDeductPayBox.Enabled = true;
                    // For a forwarded shipment, the collected value and arrival pay start as
                    // totals over all orders, because every order begins ticked.
                    this.CollectValueBox.Value = Convert.ToDouble((from x in this.FormSet.Tables["LMS_Order_Info"].Select() select (decimal)x["TotalCollectValue"]).Sum());
                    this.BackCollectBox.Value = this.CollectValueBox.Value;
                    this.OrderArrivePayBox.Value = Convert.ToDouble((from x in this.FormSet.Tables["LMS_Order_Info"].Select() select (decimal)x["ArrivePay"]).Sum());
                    // Nothing is covered by TransArrivepayBox yet, so the amount still to return
                    // equals the whole order arrival total. SumBackArriveValue keeps that
                    // difference current from then on.
                    this.TransBackArrive.Value = this.OrderArrivePayBox.Value;
                }
                else if (this.GetTransBack != null)
                {
                    // This loads an existing shipment. Its fields are shown read-only through
                    // EditTransRow(false).
                    this.TransTypeBox.SelectedValue = this.GetTransBack["TransType"].ToString();
                    // Selecting the stored carrier runs its handler. That fills the carrier phone
                    // and, for 中转, narrows the driver and car lists, before the stored texts below
                    // overwrite the boxes.
                    this.CarrierIDBox.SelectedValue = this.GetTransBack["CarrierID"];
                    this.CarrierNoBox.Text = this.GetTransBack["CarrierNo"].ToString();
                    this.MyTransValue.TransType = this.GetTransBack["TransType"].ToString();
                    this.MyTransValue.ParenTransID = this.TransID;
                    // Car and driver are restored from their stored text rather than by id.
                    // DriverTell and PIDBox are then set directly from the stored row.
                    this.LicenseNumberBox.Text = this.GetTransBack["LicenseNumber"].ToString();
                    this.DriverNameBox.Text = this.GetTransBack["DriverName"].ToString();
                    this.DriverTell.Text = this.GetTransBack["DriverPhone"].ToString();
                    this.PIDBox.Text = this.GetTransBack["DriverPID"].ToString();
                    this.OtherPhoneBox.Text = this.GetTransBack["TransPhone"].ToString();
                    // A stored route takes priority over a stored destination branch. A value of 0
                    // in either means none was set.
                    if ((int)this.GetTransBack["LineID"] > 0)
                    {
                        // Ticking the option runs its handler, which enables LineBox before the
                        // stored route id is selected. The destination option below works the same
                        // way.
                        this.CheckLineBoxX.Checked = true;
                        this.LineBox.SelectedValue = this.GetTransBack["LineID"];
                    }
                    else if ((int)this.GetTransBack["DestNetWorkID"] > 0)
                    {
                        this.CheckNetWorkBoxX.Checked = true;
                        this.DestNetWorkID.SelectedValue = this.GetTransBack["DestNetWorkID"];
                    }
                    this.EditTransRow(false);
                }
                // Both grids are bound last. Their DataBindingComplete handlers then hide and
                // relabel columns on the bound panels.
                this.TransDetailsGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_TransferDetails_Info"];
                this.TransDetailsGridControl.PrimaryGrid.DataMember = "LMS_TransferDetails_Info";
                this.CollectValueGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_Order_Info"];
                this.CollectValueGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";
            }
            // This runs whether or not loading failed, so the progress indicator never keeps
            // spinning.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// The transport, carrier, vehicle, driver and route fields are all enabled or all disabled
        /// together, so a loaded shipment can be shown read-only.
        /// </summary>
        private void EditTransRow(bool EditMode = false)
        {
            // EditTransRow is called only once, with false, on the reload path. The fee boxes,
            // remark and Save button are not part of the set, so fees can still be edited on a
            // reloaded shipment.
            this.TransTypeBox.Enabled = EditMode;
            this.CarrierIDBox.Enabled = EditMode;
            this.CarrierNoBox.Enabled = EditMode;
            this.LicenseNumberBox.Enabled = EditMode;
            this.DriverNameBox.Enabled = EditMode;
            this.DriverTell.Enabled = EditMode;
            this.PIDBox.Enabled = EditMode;
            this.OtherPhoneBox.Enabled = EditMode;
            this.CheckLineBoxX.Enabled = EditMode;
            this.LineBox.Enabled = EditMode;
            this.CheckNetWorkBoxX.Enabled = EditMode;
            this.DestNetWorkID.Enabled = EditMode;
        }

        /// <summary>
        /// Checks the fields for the chosen type into a fresh MyTransValue on the UI thread, then
        /// does the database write on a pool thread. The outcome reaches the UI only through
        /// BeginInvoke.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // F5, F6 and 保存并打印 call this directly; nothing starts while Save is disabled.
            if (!this.SaveButtonItem.Enabled)
            {
                return;
            }
            string CallBak = string.Empty;
            // OnShowBoole is cleared here so that any change to the transport type during or after
            // saving does not reset the dependent controls.
            this.OnShowBoole = false;
            // A fresh TransValue drops fields left behind by an earlier failed attempt. Only the
            // three values set outside validation carry over: source shipment, parent shipment and
            // route distance.
            this.MyTransValue = new TransValue() { STransID = this.MyTransValue.STransID, ParenTransID = this.MyTransValue.ParenTransID, TransKM = this.MyTransValue.TransKM };
            this.MyTransValue.TransType = this.TransTypeBox.Text.Trim();
            this.MyTransValue.TransTime = this.TransTimeBox.Value;
            this.MyTransValue.TransNo = this.TransNoBox.Text.Trim();
            this.MyTransValue.OtherPhone = this.OtherPhoneBox.Text.Trim();
            // CollectValue and TransDeductPay are set before validation. CheckTransCostValue sets
            // them again from the same boxes once the fee sum matches.
            this.MyTransValue.CollectValue = Convert.ToDecimal(this.CollectValueBox.Value);
            this.MyTransValue.TransDeductPay = Convert.ToDecimal(this.TransDeductPayBox.Value);
            // Only the 中转 branch fills this list. Every other type sends it to CreateTransferInfo
            // empty.
            System.Collections.Generic.List<CollectOrderValue> dBCollectOrderValue = new System.Collections.Generic.List<CollectOrderValue>();
            string vTransType = this.TransTypeBox.Text.Trim();
            // Each transport type checks a different set of fields. Any branch that returns false
            // leaves CallBak set to a message. If the checks pass and nothing is set to null,
            // CallBak stays empty, not null, so the worker still shows it as an error.
            switch (vTransType)
            {
                // This type is checked in the same way as the other transport types.
                case "接货":
                    goto default;

                case "专线":
                    this.MyTransValue.TransType = this.TransTypeBox.Text.Trim();
                    // This branch sets CallBak to null only when both checks pass. If the fee
                    // split fails, CallBak keeps its empty initial value, and no fee-mismatch
                    // message is assigned.
                    if (this.CheckLineTransValue(ref CallBak) && this.CheckTransCostValue())
                    {
                        CallBak = null;
                    }
                    break;

                case "中转":
                    if (this.CheckCarrTransValue(ref CallBak))
                    {
                        if (this.CheckTransCostValue())
                        {
                            // Only orders still ticked in the collect-value grid are sent with the
                            // shipment as cash-on-delivery and arrival-pay entries.
                            if (this.FormSet.Tables.Contains("LMS_Order_Info"))
                            {
                                foreach (DataRow row in this.FormSet.Tables["LMS_Order_Info"].Rows)
                                {
                                    if ((bool)row["SelectButton"])
                                    {
                                        CollectOrderValue orderValue = new CollectOrderValue();
                                        // The amount and id columns are cast directly, so a null
                                        // value in a ticked row throws here on the UI thread,
                                        // before any write is queued.
                                        orderValue.CollectValue = (decimal)row["TotalCollectValue"];
                                        orderValue.OrderID = (int)row["ID"];
                                        orderValue.OrderNo = row["OrderNo"].ToString();
                                        orderValue.ArriveValue = (decimal)row["ArrivePay"];
                                        dBCollectOrderValue.Add(orderValue);
                                    }
                                }
                            }
                            CallBak = null;
                        }
                        else
                        {
                            CallBak = "发运费用不符!请检查!";
                        }
                    }
                    break;

                default:
                    if (this.CheckOtherTransValue(ref CallBak))
                    {
                        if (this.CheckTransCostValue())
                        {
                            CallBak = null;
                        }
                        else
                        {
                            CallBak = "发运费用不符!请检查!";
                        }
                    }
                    break;
            }
            // The save button stays disabled until the worker re-enables it on failure. This stops
            // a second save from starting while the first is still running.
            this.SaveButtonItem.Enabled = false;
            this.FormProgressItem.IsRunning = true;
            // The database write runs on a thread-pool thread. Every UI change from here has to go
            // through BeginInvoke. The message boxes, however, are called directly from the
            // worker.
            ThreadPool.QueueUserWorkItem((object CreateTransThread) => {
                if (CallBak == null)
                {
                    // CreateTransferInfo returns null when the write succeeds and a message
                    // otherwise. The same variable then carries that message to the failure branch
                    // below.
                    CallBak = this.MyClinetDBOperation.CreateTransferInfo(this.MyTransValue.TransNo, this.MyTransValue.TransType, this.MyTransValue.ParenTransID, this.MyTransValue.CarrerID, this.MyTransValue.CarrerName, this.MyTransValue.CarrerPhone, this.MyTransValue.CarrerNo, this.MyTransValue.LicenseNumberID, this.MyTransValue.LicenseNumber, this.MyTransValue.LineID, this.MyTransValue.DestNetWorkID, this.MyTransValue.TransKM, this.MyTransValue.DriverID, this.MyTransValue.DriverName, this.MyTransValue.DriverPhone, this.MyTransValue.DriverPID, this.MyTransValue.OtherPhone, this.MyTransValue.TransPrice, OperationFrame.NetWorkID, this.MyTransValue.TransPrepay, this.MyTransValue.TransArrivepay, this.MyTransValue.TransBackpay, this.MyTransValue.TransMonthlyPay, this.MyTransValue.TransDeposit, this.MyTransValue.TransBackCollect, this.MyTransValue.TransBackArrive, this.MyTransValue.OilCard, this.MyTransValue.OilMoney, this.MyTransValue.CollectValue, this.MyTransValue.TransDeductPay, this.MyTransValue.TransTime, this.RemarkBox.Text.Trim(), null, this.MyTransValue.STransID, dBCollectOrderValue);
                    if (CallBak == null)
                    {
                        // Once the write succeeds, the listed screens are told to reload their
                        // data. The form closes only after this notice has been sent.
                        new ClinetSocket().ConnectSocket(NetCommand.NewData, "UPDATE,SendDetailsForm,TransfeOperationForm,DispatchDetailForm");
                        this.BeginInvoke(new Action(() =>
                        {
                            this.FormProgressItem.IsRunning = false;
                            this.Close();
                        }));
                    }
                    else
                    {
                        // A failed write shows its message and re-enables Save so the user can
                        // correct the fields and retry. The retry rebuilds MyTransValue from the
                        // controls again.
                        ShowMessageBox.ShowInfoBox(CallBak, "提示", MessageBoxButtons.OK);
                        this.BeginInvoke(new Action(() =>
                        {
                            this.SaveButtonItem.Enabled = true;
                            this.FormProgressItem.IsRunning = false;
                        }));
                    }
                }
                else
                {
                    // Validation failures arrive here because the checks ran before the work was
                    // queued. CallBak then holds the check's own message, or the empty text where
                    // a check set none.
                    ShowMessageBox.ShowInfoBox(CallBak, "提示", MessageBoxButtons.OK);
                    this.BeginInvoke(new Action(() =>
                    {
                        this.SaveButtonItem.Enabled = true;
                        this.FormProgressItem.IsRunning = false;
                    }));
                }
            });
        }

        private void CheckNetWorkBoxX_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the destination option clears the chosen branch, so that a stale branch id
            // is not saved.
            if (this.CheckNetWorkBoxX.Checked)
            {
                // The watermark prompts for a branch while nothing is selected in the newly
                // enabled box.
                this.DestNetWorkID.WatermarkText = "请选择网点";
                this.DestNetWorkID.Enabled = true;
            }
            else
            {
                this.DestNetWorkID.Enabled = false;
                this.DestNetWorkID.SelectedValue = 0;
            }
        }

        private void CheckLineBoxX_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking the route option clears the chosen route, for the same reason.
            if (this.CheckLineBoxX.Checked)
            {
                this.LineBox.WatermarkText = "请选择线路";
                this.LineBox.Enabled = true;
            }
            else
            {
                this.LineBox.Enabled = false;
                this.LineBox.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Checks the 中转 fields in a fixed order: carrier phone, carrier, carrier number, car,
        /// driver, destination. The first failure sets OutString and returns false, and
        /// MyTransValue keeps whatever was filled before that point.
        /// </summary>
        private bool CheckCarrTransValue(ref string OutString)
        {
            if (this.CarrierPhoneBox.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话!";
                return false;
            }
            this.MyTransValue.CarrerPhone = this.CarrierPhoneBox.Text.Trim();
            // A carrier typed in by hand, with no list selection, is created as a new record
            // before the shipment is saved. A negative id means the creation failed.
            if ((this.CarrierIDBox.Text.Trim().Length == 0) && (this.CarrierIDBox.SelectedValue == null))
            {
                OutString = "请选择或填写分供方信息!";
                return false;
            }
            // A selected carrier is stored by id and displayed name. Otherwise the typed name
            // reaches the creation call below, because the empty-text case has already returned.
            if (this.CarrierIDBox.SelectedValue != null)
            {
                this.MyTransValue.CarrerID = (int)this.CarrierIDBox.SelectedValue;
                this.MyTransValue.CarrerName = this.CarrierIDBox.Text.Trim();
            }
            else
            {
                // The new carrier is created here, during validation. If a later check fails, the
                // carrier record still exists.
                this.MyTransValue.CarrerID = this.MyClinetDBOperation.CreateCarrierNoInfo(this.CarrierIDBox.Text.Trim(), string.Empty, string.Empty, this.MyTransValue.CarrerPhone, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, OperationFrame.NetWorkID);
                if (this.MyTransValue.CarrerID < 0)
                {
                    OutString = "创建分供方信息失败!";
                    return false;
                }
                this.MyTransValue.CarrerName = this.CarrierIDBox.Text.Trim();
            }
            if (this.CarrierNoBox.Text.Trim().Length == 0)
            {
                OutString = "请填写分供方单号!";
                return false;
            }
            this.MyTransValue.CarrerNo = this.CarrierNoBox.Text.Trim();
            // Unlike the other checks, car and driver are optional here. With neither a selection
            // nor text, their ids stay at the TransValue defaults.
            if (this.LicenseNumberBox.SelectedValue != null)
            {
                this.MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            else if (this.LicenseNumberBox.Text.Trim().Length > 0)
            {
                // A car typed in by hand is created under the carrier just resolved. That is why
                // the carrier has to be handled first.
                this.MyTransValue.LicenseNumberID = this.MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, this.MyTransValue.CarrerID, string.Empty, 0.0, 0.0, 0.0, 0.0, DateTime.Now, 0.0, 1, OperationFrame.NetWorkID);
                if (this.MyTransValue.LicenseNumberID < 0)
                {
                    OutString = "创建分供方车辆信息失败!";
                    return false;
                }
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            if (this.DriverNameBox.SelectedValue != null)
            {
                this.MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            else if (this.DriverNameBox.Text.Trim().Length > 0)
            {
                // A driver typed in by hand is created immediately, in the same way as the car.
                this.MyTransValue.DriverID = this.MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(), this.DriverTell.Text.Trim(), this.PIDTypeBox.Text.Trim(), this.PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);
                if (this.MyTransValue.DriverID < 0)
                {
                    OutString = "创建分供方车辆信息失败!";
                    return false;
                }
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            // The destination is read only when a value is selected. A 0 left by a reset is stored
            // as is, the same value LoadWorkerCompleted treats as no destination.
            if (this.DestNetWorkID.SelectedValue != null)
            {
                this.MyTransValue.DestNetWorkID = (int)this.DestNetWorkID.SelectedValue;
            }
            return true;
        }

        /// <summary>
        /// Checks the 专线 fields: route or destination, then car, then driver, then driver phone. A
        /// typed car is created with carrier id 0, which matches the own-branch lists the type
        /// handler binds for this type.
        /// </summary>
        private bool CheckLineTransValue(ref string OutString)
        {
            // Either a route or a destination branch has to have text. If the route has no
            // selection, a selected branch is required.
            if ((this.LineBox.Text.Trim().Length + this.DestNetWorkID.Text.Trim().Length) == 0)
            {
                OutString = "请选择线路或到货网点!";
                return false;
            }
            // Whenever LineBox has a selected value, the destination is not read, so at most one
            // of LineID and DestNetWorkID is set by this method.
            if (this.LineBox.SelectedValue != null)
            {
                this.MyTransValue.LineID = (int)this.LineBox.SelectedValue;
            }
            else if (this.DestNetWorkID.SelectedValue != null)
            {
                this.MyTransValue.DestNetWorkID = (int)this.DestNetWorkID.SelectedValue;
            }
            else
            {
                OutString = "请选择线路或到货网点!";
                return false;
            }
            if ((this.LicenseNumberBox.Text.Trim().Length == 0) && (this.LicenseNumberBox.SelectedValue == null))
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            if (this.LicenseNumberBox.SelectedValue != null)
            {
                this.MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            else
            {
                this.MyTransValue.LicenseNumberID = this.MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0.0, 0.0, 0.0, 0.0, DateTime.Now, 0.0, 1, OperationFrame.NetWorkID);
                if (this.MyTransValue.LicenseNumberID < 0)
                {
                    OutString = "车辆信息错误!";
                    return false;
                }
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            if ((this.DriverNameBox.Text.Trim().Length == 0) && (this.DriverNameBox.SelectedValue == null))
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            if (this.DriverNameBox.SelectedValue != null)
            {
                this.MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            else
            {
                this.MyTransValue.DriverID = this.MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(), this.DriverTell.Text.Trim(), this.PIDTypeBox.Text.Trim(), this.PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);
                // This failure returns without setting an error message.
                if (this.MyTransValue.DriverID < 0)
                {
                    return false;
                }
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            // The phone is checked after the driver, so a driver created just above already exists
            // when this check fails.
            if (this.DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }
            this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
            this.MyTransValue.TransNo = this.TransNoBox.Text.Trim();
            return true;
        }

        /// <summary>
        /// Checks 接货 and every type other than 专线 and 中转: car, then driver phone, then driver. No
        /// carrier, route or destination is stored, and the two creation failures report fixed code
        /// strings as their message.
        /// </summary>
        private bool CheckOtherTransValue(ref string OutString)
        {
            if ((this.LicenseNumberBox.Text.Trim().Length == 0) && (this.LicenseNumberBox.SelectedValue == null))
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            if (this.LicenseNumberBox.SelectedValue != null)
            {
                this.MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            else
            {
                this.MyTransValue.LicenseNumberID = this.MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0.0, 0.0, 0.0, 0.0, DateTime.Now, 0.0, 1, OperationFrame.NetWorkID);
                if (this.MyTransValue.LicenseNumberID < 0)
                {
                    OutString = "0X4000001";
                    return false;
                }
                this.MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            // Here the phone is checked before the driver, the reverse of CheckLineTransValue, so
            // a missing phone fails before any driver is created.
            if (this.DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }
            if ((this.DriverNameBox.Text.Trim().Length == 0) && (this.DriverNameBox.SelectedValue == null))
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            if (this.DriverNameBox.SelectedValue != null)
            {
                this.MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            else
            {
                this.MyTransValue.DriverID = this.MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(), this.DriverTell.Text.Trim(), this.PIDTypeBox.Text.Trim(), this.PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);
                if (this.MyTransValue.DriverID < 0)
                {
                    OutString = "0X3000001";
                    return false;
                }
                this.MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                this.MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                this.MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            return true;
        }

        private bool CheckTransCostValue()
        {
            // Save is allowed only when the fee parts add up exactly to the freight cost. The
            // parts are prepay, on-arrival, monthly, return, fuel-card money and the amount
            // deducted from cash on delivery. For example, a cost of 1000 split as 400 + 300 + 0 +
            // 100 + 200 + 0 passes. The deposit is not one of the parts, so it can be any value.
            decimal num = Convert.ToDecimal(this.TransPrepay.Value) + Convert.ToDecimal(this.TransArrivepayBox.Value) + Convert.ToDecimal(this.TransMonthlyPay.Value) + Convert.ToDecimal(this.TransBackpay.Value) + Convert.ToDecimal(this.OilMoneyBox.Value) + Convert.ToDecimal(this.TransDeductPayBox.Value);
            // The test is exact equality on decimal amounts. Any leftover difference, however small,
            // returns false and leaves MyTransValue without the fee fields.
            if (Convert.ToDecimal(this.TransPriceBox.Value) - num != 0M)
            {
                return false;
            }
            this.MyTransValue.CollectValue = Convert.ToDecimal(this.CollectValueBox.Value);
            this.MyTransValue.TransDeductPay = Convert.ToDecimal(this.TransDeductPayBox.Value);
            this.MyTransValue.TransDeposit = Convert.ToDecimal(this.TransDepositBox.Value);
            this.MyTransValue.OilCard = this.OilCardIDBox.Text.Trim();
            this.MyTransValue.OilMoney = Convert.ToDecimal(this.OilMoneyBox.Value);
            this.MyTransValue.TransPrice = Convert.ToDecimal(this.TransPriceBox.Value);
            this.MyTransValue.TransPrepay = Convert.ToDecimal(this.TransPrepay.Value);
            this.MyTransValue.TransArrivepay = Convert.ToDecimal(this.TransArrivepayBox.Value);
            this.MyTransValue.TransBackpay = Convert.ToDecimal(this.TransBackpay.Value);
            this.MyTransValue.TransMonthlyPay = Convert.ToDecimal(this.TransMonthlyPay.Value);
            // The collected-value refund is stored only when its switch is on. Otherwise
            // MyTransValue keeps whatever value it already held.
            if (this.BackCollectSwitchButton.Value)
            {
                this.MyTransValue.TransBackCollect = Convert.ToDecimal(this.BackCollectBox.Value);
            }
            if (this.BackArrivePaySwitchButton.Value)
            {
                this.MyTransValue.TransBackArrive = Convert.ToDecimal(this.TransBackArrive.Value);
            }
            return true;
        }

        /// <summary>
        /// Stores the route's distance in MyTransValue.TransKM, which the save handler carries into
        /// its fresh TransValue. A Kilometre of 350.5 gives 350.5, while an empty or non-numeric
        /// value gives 0.
        /// </summary>
        private void LineBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null or non-int selection leaves TransKM unchanged, so a distance picked earlier
            // stays until another route with an id is chosen.
            if ((this.LineBox.SelectedValue != null) && (this.LineBox.SelectedValue.GetType() == typeof(int)))
            {
                DataRow[] rowArray = this.FormSet.Tables["LMS_Line_Info"].Select("ID=" + this.LineBox.SelectedValue);
                // The route distance is taken only when exactly one route matches and its
                // kilometre value parses. In every other case the distance is reset to 0.
                if ((rowArray.Length == 1) && (rowArray[0]["Kilometre"].ToString().Length > 0))
                {
                    double result = 0.0;
                    if (double.TryParse(rowArray[0]["Kilometre"].ToString(), out result))
                    {
                        this.MyTransValue.TransKM = result;
                        return;
                    }
                }
                this.MyTransValue.TransKM = 0.0;
            }
        }

        private void DestNetWorkID_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void MyJaveStriptOpertion_CallEventValue(object sender, EventArgs e)
        {
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void CheckArrivepay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckArrivepay.Checked)
            {
                this.TransArrivepayBox.Enabled = true;
                // The on-arrival amount is capped by whatever freight is left after every other
                // part. When orders carry an arrival payment, it is also capped by that total. For
                // example, a cost of 1000 with 600 already allocated leaves 400; with order
                // arrival pay of 250, the box takes 250.
                double num = ((((this.TransPriceBox.Value - this.TransPrepay.Value) - this.TransMonthlyPay.Value) - this.TransBackpay.Value) - this.TransDeductPayBox.Value) - this.OilMoneyBox.Value;
                // A zero order arrival total, which is what non-SendTrans modes start with, leaves
                // only the remaining freight as the cap.
                if (this.OrderArrivePayBox.Value > 0.0)
                {
                    if (this.OrderArrivePayBox.Value > num)
                    {
                        this.TransArrivepayBox.MaxValue = num;
                        this.TransArrivepayBox.Value = num;
                    }
                    else
                    {
                        this.TransArrivepayBox.MaxValue = this.OrderArrivePayBox.Value;
                        this.TransArrivepayBox.Value = this.OrderArrivePayBox.Value;
                    }
                }
                else
                {
                    this.TransArrivepayBox.MaxValue = num;
                    this.TransArrivepayBox.Value = num;
                }
            }
            else
            {
                this.TransArrivepayBox.Enabled = false;
                this.TransArrivepayBox.Value = 0.0;
            }
            // Whatever on-arrival amount is not covered by this shipment's fee is shown as still
            // to be returned.
            this.SumBackArriveValue();
        }

        /// <summary>
        /// The arrival amount still to be returned. For example, orders owing 250 on arrival with
        /// 100 covered by this shipment leave 150.
        /// </summary>
        private void SumBackArriveValue()
        {
            this.TransBackArrive.Value = this.OrderArrivePayBox.Value - this.TransArrivepayBox.Value;
        }

        private void CheckTransPrePay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckTransPrePay.Checked)
            {
                // Ticking a part fills it with the freight not yet allocated to the other parts,
                // so the split adds up straight away. The result can come out negative if the
                // other parts already exceed the cost.
                this.TransPrepay.MaxValue = ((((this.TransPriceBox.Value - this.TransBackpay.Value) - this.TransMonthlyPay.Value) - this.TransDeductPayBox.Value) - this.TransArrivepayBox.Value) - this.OilMoneyBox.Value;
                this.TransPrepay.Value = this.TransPrepay.MaxValue;
            }
            else
            {
                this.TransPrepay.Value = 0.0;
            }
        }

        /// <summary>
        /// Same fill rule as the prepay box, with the return part itself left out of the
        /// subtraction. A cost of 1000 with 300 prepaid and nothing else set gives 700.
        /// </summary>
        private void CheckBackPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBackPay.Checked)
            {
                this.TransBackpay.MaxValue = ((((this.TransPriceBox.Value - this.TransPrepay.Value) - this.TransMonthlyPay.Value) - this.TransDeductPayBox.Value) - this.TransArrivepayBox.Value) - this.OilMoneyBox.Value;
                this.TransBackpay.Value = this.TransBackpay.MaxValue;
            }
            else
            {
                this.TransBackpay.Value = 0.0;
            }
        }

        /// <summary>
        /// Same rule again for the monthly part. A cost of 1000 with 400 prepaid and 200 in fuel
        /// money gives 400.
        /// </summary>
        private void CheckTransMonthlyPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckTransMonthlyPay.Checked)
            {
                this.TransMonthlyPay.MaxValue = ((((this.TransPriceBox.Value - this.TransPrepay.Value) - this.TransBackpay.Value) - this.TransDeductPayBox.Value) - this.OilMoneyBox.Value) - this.TransArrivepayBox.Value;
                this.TransMonthlyPay.Value = this.TransMonthlyPay.MaxValue;
            }
            else
            {
                this.TransMonthlyPay.Value = 0.0;
            }
        }

        private void CheckDeductPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckDeductPay.Checked)
            {
                this.TransDeductPayBox.Enabled = true;
                // The deduction from collected value is limited both by the freight still
                // unallocated and by the total collected value. The smaller of the two is used.
                double num = ((((this.TransPriceBox.Value - this.TransPrepay.Value) - this.TransMonthlyPay.Value) - this.TransBackpay.Value) - this.TransArrivepayBox.Value) - this.OilMoneyBox.Value;
                // With a cost of 1000, 600 already allocated and 300 collected, the remaining 400
                // is larger than 300, so the deduction takes 300.
                if (this.CollectValueBox.Value > num)
                {
                    this.TransDeductPayBox.MaxValue = num;
                    this.TransDeductPayBox.Value = num;
                }
                else
                {
                    this.TransDeductPayBox.MaxValue = this.CollectValueBox.Value;
                    this.TransDeductPayBox.Value = this.CollectValueBox.Value;
                }
            }
            else
            {
                this.TransDeductPayBox.Enabled = false;
                this.TransDeductPayBox.Value = 0.0;
            }
            // The remaining collected value has to be recomputed after every change to the
            // deduction, or it would show the old figure.
            this.SumBackCollectValue();
        }

        /// <summary>
        /// Called after each change to the deduction. The collect-grid edit handler does the same
        /// subtraction inline after it re-sums the ticked orders.
        /// </summary>
        private void SumBackCollectValue()
        {
            this.BackCollectBox.Value = this.CollectValueBox.Value - this.TransDeductPayBox.Value;
        }

        private void SavePrintButtonItem_Click(object sender, EventArgs e)
        {
            this.SaveButtonItem_Click(null, null);
        }

        /// <summary>
        /// Releases the designer's component container before the base form's own cleanup.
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
        /// Lays out the toolbar (save, save-and-print, close and the progress indicator) and three
        /// tabs: the shipment panel, the transfer-detail grid and the collect-order grid. It wires
        /// the fee checkboxes, the route and destination options and their selection handlers, and
        /// the constructor wires the remaining handlers after this method returns.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new Bar();
            this.SaveButtonItem = new ButtonItem();
            this.SavePrintButtonItem = new ButtonItem();
            this.CloseButtonItem = new ButtonItem();
            this.FormProgressItem = new CircularProgressItem();
            this.panelEx1 = new PanelEx();
            this.BackArrivePaySwitchButton = new SwitchButton();
            this.labelX10 = new LabelX();
            this.CheckArrivepay = new CheckBoxX();
            this.TransBackArrive = new DoubleInput();
            this.labelX11 = new LabelX();
            this.TransArrivepayBox = new DoubleInput();
            this.OrderArrivePayBox = new DoubleInput();
            this.labelX12 = new LabelX();
            this.BackCollectSwitchButton = new SwitchButton();
            this.labelX5 = new LabelX();
            this.CheckTransMonthlyPay = new CheckBoxX();
            this.CheckBackPay = new CheckBoxX();
            this.CheckTransPrePay = new CheckBoxX();
            this.CheckDeductPay = new CheckBoxX();
            this.BackCollectBox = new DoubleInput();
            this.labelX3 = new LabelX();
            this.OilMoneyBox = new DoubleInput();
            this.labelX15 = new LabelX();
            this.TransMonthlyPay = new DoubleInput();
            this.TransBackpay = new DoubleInput();
            this.TransPrepay = new DoubleInput();
            this.TransDeductPayBox = new DoubleInput();
            this.CollectValueBox = new DoubleInput();
            this.labelX2 = new LabelX();
            this.TransDepositBox = new DoubleInput();
            this.labelX13 = new LabelX();
            this.TransPriceBox = new DoubleInput();
            this.labelX9 = new LabelX();
            this.OilCardIDBox = new ComboBoxEx();
            this.labelX14 = new LabelX();
            this.DriverNameBox = new ComboBoxEx();
            this.CheckNetWorkBoxX = new CheckBoxX();
            this.CheckLineBoxX = new CheckBoxX();
            this.OtherPhoneBox = new TextBoxX();
            this.CarrierPhoneBox = new TextBoxX();
            this.DriverTell = new TextBoxX();
            this.RemarkBox = new TextBoxX();
            this.TransNoBox = new TextBoxX();
            this.CarrierNoBox = new TextBoxX();
            this.PIDBox = new TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CarrierIDBox = new ComboBoxEx();
            this.DestNetWorkID = new ComboBoxEx();
            this.LineBox = new ComboBoxEx();
            this.LicenseNumberBox = new ComboBoxEx();
            this.labelX7 = new LabelX();
            this.PIDTypeBox = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.comboItem3 = new ComboItem();
            this.labelX1 = new LabelX();
            this.TransTypeBox = new ComboBoxEx();
            this.labelX6 = new LabelX();
            this.labelX16 = new LabelX();
            this.TransNoLabel = new LabelX();
            this.CarrierNoLabel = new LabelX();
            this.LicenseNumberLabel = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX8 = new LabelX();
            this.DriverNameLabel = new LabelX();
            this.labelX4 = new LabelX();
            this.CarrierLabel = new LabelX();
            this.CTitle = new LabelX();
            this.TransDetailsTabStrip = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.superTabItem1 = new SuperTabItem();
            this.superTabControlPanel2 = new SuperTabControlPanel();
            this.TransDetailsGridControl = new SuperGridControl();
            this.FittingTabItem = new SuperTabItem();
            this.superTabControlPanel3 = new SuperTabControlPanel();
            this.CollectValueGridControl = new SuperGridControl();
            this.CollectValueTabItem = new SuperTabItem();
            this.TransTimeBox = new DateTimePicker();
            ((ISupportInitialize)(this.bar1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((ISupportInitialize)(this.TransBackArrive)).BeginInit();
            ((ISupportInitialize)(this.TransArrivepayBox)).BeginInit();
            ((ISupportInitialize)(this.OrderArrivePayBox)).BeginInit();
            ((ISupportInitialize)(this.BackCollectBox)).BeginInit();
            ((ISupportInitialize)(this.OilMoneyBox)).BeginInit();
            ((ISupportInitialize)(this.TransMonthlyPay)).BeginInit();
            ((ISupportInitialize)(this.TransBackpay)).BeginInit();
            ((ISupportInitialize)(this.TransPrepay)).BeginInit();
            ((ISupportInitialize)(this.TransDeductPayBox)).BeginInit();
            ((ISupportInitialize)(this.CollectValueBox)).BeginInit();
            ((ISupportInitialize)(this.TransDepositBox)).BeginInit();
            ((ISupportInitialize)(this.TransPriceBox)).BeginInit();
            ((ISupportInitialize)(this.TransDetailsTabStrip)).BeginInit();
            this.TransDetailsTabStrip.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Top;
            this.bar1.Font = new Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new BaseItem[] { this.SaveButtonItem, this.SavePrintButtonItem, this.CloseButtonItem, this.FormProgressItem });
            this.bar1.Location = new Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(878, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // SaveButtonItem
            // 
            this.SaveButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.SaveButtonItem.Image = Resources.Save;
            this.SaveButtonItem.ImageFixedSize = new Size(20, 20);
            this.SaveButtonItem.Name = "SaveButtonItem";
            this.SaveButtonItem.Text = "保存(F5)";
            this.SaveButtonItem.Click += new EventHandler(this.SaveButtonItem_Click);
            // 
            // SavePrintButtonItem
            // 
            this.SavePrintButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.SavePrintButtonItem.Image = Resources.printer;
            this.SavePrintButtonItem.ImageFixedSize = new Size(20, 20);
            this.SavePrintButtonItem.Name = "SavePrintButtonItem";
            this.SavePrintButtonItem.Text = "保存并打印(F6)";
            this.SavePrintButtonItem.Click += new EventHandler(this.SavePrintButtonItem_Click);
            // 
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = Resources.close;
            this.CloseButtonItem.ImageFixedSize = new Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new EventHandler(this.CloseButtonItem_Click);
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.TransTimeBox);
            this.panelEx1.Controls.Add(this.BackArrivePaySwitchButton);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.CheckArrivepay);
            this.panelEx1.Controls.Add(this.TransBackArrive);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.TransArrivepayBox);
            this.panelEx1.Controls.Add(this.OrderArrivePayBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.BackCollectSwitchButton);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.CheckTransMonthlyPay);
            this.panelEx1.Controls.Add(this.CheckBackPay);
            this.panelEx1.Controls.Add(this.CheckTransPrePay);
            this.panelEx1.Controls.Add(this.CheckDeductPay);
            this.panelEx1.Controls.Add(this.BackCollectBox);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.OilMoneyBox);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.TransMonthlyPay);
            this.panelEx1.Controls.Add(this.TransBackpay);
            this.panelEx1.Controls.Add(this.TransPrepay);
            this.panelEx1.Controls.Add(this.TransDeductPayBox);
            this.panelEx1.Controls.Add(this.CollectValueBox);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.TransDepositBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.TransPriceBox);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.OilCardIDBox);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.DriverNameBox);
            this.panelEx1.Controls.Add(this.CheckNetWorkBoxX);
            this.panelEx1.Controls.Add(this.CheckLineBoxX);
            this.panelEx1.Controls.Add(this.OtherPhoneBox);
            this.panelEx1.Controls.Add(this.CarrierPhoneBox);
            this.panelEx1.Controls.Add(this.DriverTell);
            this.panelEx1.Controls.Add(this.RemarkBox);
            this.panelEx1.Controls.Add(this.TransNoBox);
            this.panelEx1.Controls.Add(this.CarrierNoBox);
            this.panelEx1.Controls.Add(this.PIDBox);
            this.panelEx1.Controls.Add(this.label5);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Controls.Add(this.label3);
            this.panelEx1.Controls.Add(this.label2);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.Controls.Add(this.CarrierIDBox);
            this.panelEx1.Controls.Add(this.DestNetWorkID);
            this.panelEx1.Controls.Add(this.LineBox);
            this.panelEx1.Controls.Add(this.LicenseNumberBox);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.PIDTypeBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.TransTypeBox);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.TransNoLabel);
            this.panelEx1.Controls.Add(this.CarrierNoLabel);
            this.panelEx1.Controls.Add(this.LicenseNumberLabel);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.DriverNameLabel);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.CarrierLabel);
            this.panelEx1.Controls.Add(this.CTitle);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(878, 505);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // BackArrivePaySwitchButton
            // 
            this.BackArrivePaySwitchButton.BackgroundStyle.CornerType = eCornerType.Square;
            this.BackArrivePaySwitchButton.Location = new Point(735, 334);
            this.BackArrivePaySwitchButton.Name = "BackArrivePaySwitchButton";
            this.BackArrivePaySwitchButton.OffText = "未返";
            this.BackArrivePaySwitchButton.OnText = "已返";
            this.BackArrivePaySwitchButton.Size = new Size(66, 22);
            this.BackArrivePaySwitchButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.BackArrivePaySwitchButton.TabIndex = 24;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(672, 334);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(65, 23);
            this.labelX10.TabIndex = 76;
            this.labelX10.Text = "到付状态:";
            // 
            // CheckArrivepay
            // 
            this.CheckArrivepay.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckArrivepay.Location = new Point(228, 334);
            this.CheckArrivepay.Name = "CheckArrivepay";
            this.CheckArrivepay.Size = new Size(81, 23);
            this.CheckArrivepay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckArrivepay.TabIndex = 75;
            this.CheckArrivepay.Text = "到付金额:";
            this.CheckArrivepay.CheckedChanged += new EventHandler(this.CheckArrivepay_CheckedChanged);
            // 
            // TransBackArrive
            // 
            this.TransBackArrive.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransBackArrive.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransBackArrive.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransBackArrive.Enabled = false;
            this.TransBackArrive.Increment = 1D;
            this.TransBackArrive.Location = new Point(526, 334);
            this.TransBackArrive.MinValue = 0D;
            this.TransBackArrive.Name = "TransBackArrive";
            this.TransBackArrive.Size = new Size(121, 21);
            this.TransBackArrive.TabIndex = 23;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(460, 334);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(61, 23);
            this.labelX11.TabIndex = 70;
            this.labelX11.Text = "待返到付:";
            // 
            // TransArrivepayBox
            // 
            this.TransArrivepayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransArrivepayBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransArrivepayBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransArrivepayBox.Enabled = false;
            this.TransArrivepayBox.Increment = 1D;
            this.TransArrivepayBox.Location = new Point(312, 334);
            this.TransArrivepayBox.MinValue = 0D;
            this.TransArrivepayBox.Name = "TransArrivepayBox";
            this.TransArrivepayBox.Size = new Size(121, 21);
            this.TransArrivepayBox.TabIndex = 22;
            // 
            // OrderArrivePayBox
            // 
            this.OrderArrivePayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OrderArrivePayBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.OrderArrivePayBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.OrderArrivePayBox.Enabled = false;
            this.OrderArrivePayBox.Increment = 1D;
            this.OrderArrivePayBox.Location = new Point(101, 335);
            this.OrderArrivePayBox.MinValue = 0D;
            this.OrderArrivePayBox.Name = "OrderArrivePayBox";
            this.OrderArrivePayBox.Size = new Size(121, 21);
            this.OrderArrivePayBox.TabIndex = 21;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(27, 334);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(65, 23);
            this.labelX12.TabIndex = 71;
            this.labelX12.Text = "到付金额:";
            // 
            // BackCollectSwitchButton
            // 
            this.BackCollectSwitchButton.BackgroundStyle.CornerType = eCornerType.Square;
            this.BackCollectSwitchButton.Location = new Point(735, 361);
            this.BackCollectSwitchButton.Name = "BackCollectSwitchButton";
            this.BackCollectSwitchButton.OffText = "未返";
            this.BackCollectSwitchButton.OnText = "已返";
            this.BackCollectSwitchButton.Size = new Size(66, 22);
            this.BackCollectSwitchButton.Style = eDotNetBarStyle.StyleManagerControlled;
            this.BackCollectSwitchButton.TabIndex = 28;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(672, 361);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(63, 23);
            this.labelX5.TabIndex = 68;
            this.labelX5.Text = "货款状态:";
            // 
            // CheckTransMonthlyPay
            // 
            this.CheckTransMonthlyPay.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckTransMonthlyPay.Location = new Point(653, 306);
            this.CheckTransMonthlyPay.Name = "CheckTransMonthlyPay";
            this.CheckTransMonthlyPay.Size = new Size(82, 23);
            this.CheckTransMonthlyPay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckTransMonthlyPay.TabIndex = 65;
            this.CheckTransMonthlyPay.Text = "月结金额:";
            this.CheckTransMonthlyPay.CheckedChanged += new EventHandler(this.CheckTransMonthlyPay_CheckedChanged);
            // 
            // CheckBackPay
            // 
            this.CheckBackPay.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckBackPay.Location = new Point(441, 306);
            this.CheckBackPay.Name = "CheckBackPay";
            this.CheckBackPay.Size = new Size(82, 23);
            this.CheckBackPay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckBackPay.TabIndex = 66;
            this.CheckBackPay.Text = "回付金额:";
            this.CheckBackPay.CheckedChanged += new EventHandler(this.CheckBackPay_CheckedChanged);
            // 
            // CheckTransPrePay
            // 
            this.CheckTransPrePay.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckTransPrePay.Location = new Point(228, 306);
            this.CheckTransPrePay.Name = "CheckTransPrePay";
            this.CheckTransPrePay.Size = new Size(82, 23);
            this.CheckTransPrePay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckTransPrePay.TabIndex = 67;
            this.CheckTransPrePay.Text = "预付金额:";
            this.CheckTransPrePay.CheckedChanged += new EventHandler(this.CheckTransPrePay_CheckedChanged);
            // 
            // CheckDeductPay
            // 
            this.CheckDeductPay.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckDeductPay.Location = new Point(228, 360);
            this.CheckDeductPay.Name = "CheckDeductPay";
            this.CheckDeductPay.Size = new Size(81, 23);
            this.CheckDeductPay.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckDeductPay.TabIndex = 64;
            this.CheckDeductPay.Text = "货款中扣:";
            this.CheckDeductPay.CheckedChanged += new EventHandler(this.CheckDeductPay_CheckedChanged);
            // 
            // BackCollectBox
            // 
            this.BackCollectBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.BackCollectBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.BackCollectBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.BackCollectBox.Enabled = false;
            this.BackCollectBox.Increment = 1D;
            this.BackCollectBox.Location = new Point(526, 361);
            this.BackCollectBox.MinValue = 0D;
            this.BackCollectBox.Name = "BackCollectBox";
            this.BackCollectBox.Size = new Size(121, 21);
            this.BackCollectBox.TabIndex = 27;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(460, 361);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(62, 23);
            this.labelX3.TabIndex = 50;
            this.labelX3.Text = "待返货款:";
            // 
            // OilMoneyBox
            // 
            this.OilMoneyBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.OilMoneyBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.OilMoneyBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.OilMoneyBox.Increment = 1D;
            this.OilMoneyBox.Location = new Point(735, 281);
            this.OilMoneyBox.MinValue = 0D;
            this.OilMoneyBox.Name = "OilMoneyBox";
            this.OilMoneyBox.Size = new Size(118, 21);
            this.OilMoneyBox.TabIndex = 16;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(672, 279);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(63, 23);
            this.labelX15.TabIndex = 51;
            this.labelX15.Text = "油卡金额:";
            // 
            // TransMonthlyPay
            // 
            this.TransMonthlyPay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransMonthlyPay.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransMonthlyPay.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransMonthlyPay.Increment = 1D;
            this.TransMonthlyPay.Location = new Point(735, 308);
            this.TransMonthlyPay.MinValue = 0D;
            this.TransMonthlyPay.Name = "TransMonthlyPay";
            this.TransMonthlyPay.Size = new Size(118, 21);
            this.TransMonthlyPay.TabIndex = 20;
            // 
            // TransBackpay
            // 
            this.TransBackpay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransBackpay.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransBackpay.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransBackpay.Increment = 1D;
            this.TransBackpay.Location = new Point(526, 307);
            this.TransBackpay.MinValue = 0D;
            this.TransBackpay.Name = "TransBackpay";
            this.TransBackpay.Size = new Size(121, 21);
            this.TransBackpay.TabIndex = 19;
            // 
            // TransPrepay
            // 
            this.TransPrepay.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPrepay.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransPrepay.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransPrepay.Increment = 1D;
            this.TransPrepay.Location = new Point(312, 308);
            this.TransPrepay.MinValue = 0D;
            this.TransPrepay.Name = "TransPrepay";
            this.TransPrepay.Size = new Size(121, 21);
            this.TransPrepay.TabIndex = 18;
            // 
            // TransDeductPayBox
            // 
            this.TransDeductPayBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransDeductPayBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransDeductPayBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransDeductPayBox.Enabled = false;
            this.TransDeductPayBox.Increment = 1D;
            this.TransDeductPayBox.Location = new Point(312, 361);
            this.TransDeductPayBox.MinValue = 0D;
            this.TransDeductPayBox.Name = "TransDeductPayBox";
            this.TransDeductPayBox.Size = new Size(121, 21);
            this.TransDeductPayBox.TabIndex = 26;
            // 
            // CollectValueBox
            // 
            this.CollectValueBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.CollectValueBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.CollectValueBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.CollectValueBox.Increment = 1D;
            this.CollectValueBox.Location = new Point(101, 362);
            this.CollectValueBox.MinValue = 0D;
            this.CollectValueBox.Name = "CollectValueBox";
            this.CollectValueBox.Size = new Size(121, 21);
            this.CollectValueBox.TabIndex = 25;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(27, 362);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(65, 23);
            this.labelX2.TabIndex = 53;
            this.labelX2.Text = "代收货款:";
            // 
            // TransDepositBox
            // 
            this.TransDepositBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransDepositBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransDepositBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransDepositBox.Increment = 1D;
            this.TransDepositBox.Location = new Point(100, 308);
            this.TransDepositBox.MinValue = 0D;
            this.TransDepositBox.Name = "TransDepositBox";
            this.TransDepositBox.Size = new Size(122, 21);
            this.TransDepositBox.TabIndex = 17;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(27, 308);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(65, 23);
            this.labelX13.TabIndex = 52;
            this.labelX13.Text = "发运押金:";
            // 
            // TransPriceBox
            // 
            this.TransPriceBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.TransPriceBox.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransPriceBox.ButtonFreeText.Shortcut = eShortcut.F2;
            this.TransPriceBox.Increment = 1D;
            this.TransPriceBox.Location = new Point(100, 281);
            this.TransPriceBox.MinValue = 0D;
            this.TransPriceBox.Name = "TransPriceBox";
            this.TransPriceBox.Size = new Size(122, 21);
            this.TransPriceBox.TabIndex = 14;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(29, 281);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(65, 23);
            this.labelX9.TabIndex = 54;
            this.labelX9.Text = "发运费用:<font color='red'>*</font>";
            // 
            // OilCardIDBox
            // 
            this.OilCardIDBox.DisplayMember = "Text";
            this.OilCardIDBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.OilCardIDBox.FormattingEnabled = true;
            this.OilCardIDBox.ItemHeight = 15;
            this.OilCardIDBox.Location = new Point(312, 281);
            this.OilCardIDBox.Name = "OilCardIDBox";
            this.OilCardIDBox.Size = new Size(335, 21);
            this.OilCardIDBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.OilCardIDBox.TabIndex = 15;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(247, 281);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(65, 23);
            this.labelX14.TabIndex = 48;
            this.labelX14.Text = "油卡卡号:";
            // 
            // DriverNameBox
            // 
            this.DriverNameBox.DisplayMember = "Text";
            this.DriverNameBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.DriverNameBox.FormattingEnabled = true;
            this.DriverNameBox.ItemHeight = 15;
            this.DriverNameBox.Location = new Point(312, 138);
            this.DriverNameBox.Name = "DriverNameBox";
            this.DriverNameBox.Size = new Size(121, 21);
            this.DriverNameBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.DriverNameBox.TabIndex = 7;
            // 
            // CheckNetWorkBoxX
            // 
            this.CheckNetWorkBoxX.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckNetWorkBoxX.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.CheckNetWorkBoxX.Location = new Point(227, 224);
            this.CheckNetWorkBoxX.Name = "CheckNetWorkBoxX";
            this.CheckNetWorkBoxX.Size = new Size(79, 23);
            this.CheckNetWorkBoxX.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckNetWorkBoxX.TabIndex = 4;
            this.CheckNetWorkBoxX.Text = "根据网点";
            this.CheckNetWorkBoxX.CheckedChanged += new EventHandler(this.CheckNetWorkBoxX_CheckedChanged);
            // 
            // CheckLineBoxX
            // 
            this.CheckLineBoxX.BackgroundStyle.CornerType = eCornerType.Square;
            this.CheckLineBoxX.CheckBoxStyle = eCheckBoxStyle.RadioButton;
            this.CheckLineBoxX.Location = new Point(20, 224);
            this.CheckLineBoxX.Name = "CheckLineBoxX";
            this.CheckLineBoxX.Size = new Size(73, 23);
            this.CheckLineBoxX.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CheckLineBoxX.TabIndex = 4;
            this.CheckLineBoxX.Text = "根据线路";
            this.CheckLineBoxX.CheckedChanged += new EventHandler(this.CheckLineBoxX_CheckedChanged);
            // 
            // OtherPhoneBox
            // 
            this.OtherPhoneBox.Border.Class = "TextBoxBorder";
            this.OtherPhoneBox.Border.CornerType = eCornerType.Square;
            this.OtherPhoneBox.Location = new Point(732, 138);
            this.OtherPhoneBox.Name = "OtherPhoneBox";
            this.OtherPhoneBox.Size = new Size(121, 21);
            this.OtherPhoneBox.TabIndex = 9;
            // 
            // CarrierPhoneBox
            // 
            this.CarrierPhoneBox.Border.Class = "TextBoxBorder";
            this.CarrierPhoneBox.Border.CornerType = eCornerType.Square;
            this.CarrierPhoneBox.Location = new Point(312, 76);
            this.CarrierPhoneBox.Name = "CarrierPhoneBox";
            this.CarrierPhoneBox.Size = new Size(121, 21);
            this.CarrierPhoneBox.TabIndex = 4;
            // 
            // DriverTell
            // 
            this.DriverTell.Border.Class = "TextBoxBorder";
            this.DriverTell.Border.CornerType = eCornerType.Square;
            this.DriverTell.Location = new Point(513, 138);
            this.DriverTell.Name = "DriverTell";
            this.DriverTell.Size = new Size(134, 21);
            this.DriverTell.TabIndex = 8;
            // 
            // RemarkBox
            // 
            this.RemarkBox.Border.Class = "TextBoxBorder";
            this.RemarkBox.Border.CornerType = eCornerType.Square;
            this.RemarkBox.Location = new Point(98, 420);
            this.RemarkBox.Multiline = true;
            this.RemarkBox.Name = "RemarkBox";
            this.RemarkBox.Size = new Size(753, 77);
            this.RemarkBox.TabIndex = 29;
            // 
            // TransNoBox
            // 
            this.TransNoBox.Border.Class = "TextBoxBorder";
            this.TransNoBox.Border.CornerType = eCornerType.Square;
            this.TransNoBox.Location = new Point(312, 45);
            this.TransNoBox.Name = "TransNoBox";
            this.TransNoBox.Size = new Size(335, 21);
            this.TransNoBox.TabIndex = 1;
            // 
            // CarrierNoBox
            // 
            this.CarrierNoBox.Border.Class = "TextBoxBorder";
            this.CarrierNoBox.Border.CornerType = eCornerType.Square;
            this.CarrierNoBox.Location = new Point(513, 76);
            this.CarrierNoBox.Name = "CarrierNoBox";
            this.CarrierNoBox.Size = new Size(340, 21);
            this.CarrierNoBox.TabIndex = 5;
            // 
            // PIDBox
            // 
            this.PIDBox.Border.Class = "TextBoxBorder";
            this.PIDBox.Border.CornerType = eCornerType.Square;
            this.PIDBox.Location = new Point(312, 165);
            this.PIDBox.Name = "PIDBox";
            this.PIDBox.Size = new Size(335, 21);
            this.PIDBox.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.BackColor = Color.Gray;
            this.label5.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(10, 391);
            this.label5.Name = "label5";
            this.label5.Size = new Size(856, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "备注信息";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = Color.Gray;
            this.label4.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.White;
            this.label4.Location = new Point(10, 253);
            this.label4.Name = "label4";
            this.label4.Size = new Size(856, 23);
            this.label4.TabIndex = 2;
            this.label4.Text = "财务信息";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Gray;
            this.label3.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new Size(856, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "线路信息";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = Color.Gray;
            this.label2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(12, 106);
            this.label2.Name = "label2";
            this.label2.Size = new Size(856, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "车辆信息";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Gray;
            this.label1.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(856, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "发运信息";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // CarrierIDBox
            // 
            this.CarrierIDBox.DisplayMember = "Text";
            this.CarrierIDBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.CarrierIDBox.FormattingEnabled = true;
            this.CarrierIDBox.ItemHeight = 15;
            this.CarrierIDBox.Location = new Point(100, 76);
            this.CarrierIDBox.Name = "CarrierIDBox";
            this.CarrierIDBox.Size = new Size(121, 21);
            this.CarrierIDBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.CarrierIDBox.TabIndex = 3;
            // 
            // DestNetWorkID
            // 
            this.DestNetWorkID.DisplayMember = "Text";
            this.DestNetWorkID.DrawMode = DrawMode.OwnerDrawFixed;
            this.DestNetWorkID.FormattingEnabled = true;
            this.DestNetWorkID.ItemHeight = 15;
            this.DestNetWorkID.Location = new Point(312, 224);
            this.DestNetWorkID.Name = "DestNetWorkID";
            this.DestNetWorkID.Size = new Size(121, 21);
            this.DestNetWorkID.Style = eDotNetBarStyle.StyleManagerControlled;
            this.DestNetWorkID.TabIndex = 13;
            this.DestNetWorkID.SelectedValueChanged += new EventHandler(this.DestNetWorkID_SelectedValueChanged);
            // 
            // LineBox
            // 
            this.LineBox.DisplayMember = "Text";
            this.LineBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.LineBox.FormattingEnabled = true;
            this.LineBox.ItemHeight = 15;
            this.LineBox.Location = new Point(100, 224);
            this.LineBox.Name = "LineBox";
            this.LineBox.Size = new Size(121, 21);
            this.LineBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.LineBox.TabIndex = 12;
            this.LineBox.SelectedValueChanged += new EventHandler(this.LineBox_SelectedValueChanged);
            // 
            // LicenseNumberBox
            // 
            this.LicenseNumberBox.DisplayMember = "Text";
            this.LicenseNumberBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.LicenseNumberBox.FormattingEnabled = true;
            this.LicenseNumberBox.ItemHeight = 15;
            this.LicenseNumberBox.Location = new Point(100, 138);
            this.LicenseNumberBox.Name = "LicenseNumberBox";
            this.LicenseNumberBox.Size = new Size(121, 21);
            this.LicenseNumberBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.LicenseNumberBox.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(663, 136);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(63, 23);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "备用电话:";
            // 
            // PIDTypeBox
            // 
            this.PIDTypeBox.DisplayMember = "Text";
            this.PIDTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PIDTypeBox.FormattingEnabled = true;
            this.PIDTypeBox.ItemHeight = 15;
            this.PIDTypeBox.Items.AddRange(new object[] { this.comboItem1, this.comboItem2, this.comboItem3 });
            this.PIDTypeBox.Location = new Point(100, 165);
            this.PIDTypeBox.Name = "PIDTypeBox";
            this.PIDTypeBox.Size = new Size(121, 21);
            this.PIDTypeBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.PIDTypeBox.TabIndex = 10;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "身份证";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "驾驶证";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "其它证件";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(227, 76);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(73, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "分供方电话:<font color='red'>*</font>";
            // 
            // TransTypeBox
            // 
            this.TransTypeBox.DisplayMember = "Text";
            this.TransTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.TransTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.TransTypeBox.FormattingEnabled = true;
            this.TransTypeBox.ItemHeight = 15;
            this.TransTypeBox.Location = new Point(100, 45);
            this.TransTypeBox.Name = "TransTypeBox";
            this.TransTypeBox.Size = new Size(121, 21);
            this.TransTypeBox.Style = eDotNetBarStyle.StyleManagerControlled;
            this.TransTypeBox.TabIndex = 0;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(442, 137);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(65, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "联系电话:<font color='red'>*</font>";
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(20, 420);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(72, 23);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "备注:";
            // 
            // TransNoLabel
            // 
            this.TransNoLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.TransNoLabel.Location = new Point(236, 45);
            this.TransNoLabel.Name = "TransNoLabel";
            this.TransNoLabel.Size = new Size(72, 23);
            this.TransNoLabel.TabIndex = 0;
            this.TransNoLabel.Text = "发运编号:";
            // 
            // CarrierNoLabel
            // 
            this.CarrierNoLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.CarrierNoLabel.Location = new Point(439, 76);
            this.CarrierNoLabel.Name = "CarrierNoLabel";
            this.CarrierNoLabel.Size = new Size(72, 23);
            this.CarrierNoLabel.TabIndex = 0;
            this.CarrierNoLabel.Text = "分供方编号:";
            // 
            // LicenseNumberLabel
            // 
            this.LicenseNumberLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.LicenseNumberLabel.Location = new Point(40, 138);
            this.LicenseNumberLabel.Name = "LicenseNumberLabel";
            this.LicenseNumberLabel.Size = new Size(65, 23);
            this.LicenseNumberLabel.TabIndex = 0;
            this.LicenseNumberLabel.Text = "车牌号:";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.Location = new Point(664, 45);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(65, 23);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "发运时间:";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(241, 165);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(65, 23);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "证件号码:";
            // 
            // DriverNameLabel
            // 
            this.DriverNameLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.DriverNameLabel.Location = new Point(264, 136);
            this.DriverNameLabel.Name = "DriverNameLabel";
            this.DriverNameLabel.Size = new Size(44, 23);
            this.DriverNameLabel.TabIndex = 0;
            this.DriverNameLabel.Text = "司机:";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(29, 165);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(65, 23);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "证件类型:";
            // 
            // CarrierLabel
            // 
            this.CarrierLabel.BackgroundStyle.CornerType = eCornerType.Square;
            this.CarrierLabel.Location = new Point(40, 74);
            this.CarrierLabel.Name = "CarrierLabel";
            this.CarrierLabel.Size = new Size(50, 23);
            this.CarrierLabel.TabIndex = 0;
            this.CarrierLabel.Text = "分供方:";
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = eCornerType.Square;
            this.CTitle.Location = new Point(29, 45);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new Size(65, 23);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "运输类型:<font color='red'>*</font>";
            // 
            // TransDetailsTabStrip
            // 
            this.TransDetailsTabStrip.ControlBox.CloseBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.MenuBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.Name = "";
            this.TransDetailsTabStrip.ControlBox.SubItems.AddRange(new BaseItem[] { this.TransDetailsTabStrip.ControlBox.MenuBox, this.TransDetailsTabStrip.ControlBox.CloseBox });
            this.TransDetailsTabStrip.Controls.Add(this.superTabControlPanel1);
            this.TransDetailsTabStrip.Controls.Add(this.superTabControlPanel2);
            this.TransDetailsTabStrip.Controls.Add(this.superTabControlPanel3);
            this.TransDetailsTabStrip.Dock = DockStyle.Fill;
            this.TransDetailsTabStrip.Location = new Point(0, 29);
            this.TransDetailsTabStrip.Name = "TransDetailsTabStrip";
            this.TransDetailsTabStrip.ReorderTabsEnabled = true;
            this.TransDetailsTabStrip.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);
            this.TransDetailsTabStrip.SelectedTabIndex = 0;
            this.TransDetailsTabStrip.Size = new Size(878, 533);
            this.TransDetailsTabStrip.TabAlignment = eTabStripAlignment.Bottom;
            this.TransDetailsTabStrip.TabFont = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.TransDetailsTabStrip.TabIndex = 2;
            this.TransDetailsTabStrip.Tabs.AddRange(new BaseItem[] { this.superTabItem1, this.FittingTabItem, this.CollectValueTabItem });
            this.TransDetailsTabStrip.Text = "superTabControl1";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(878, 505);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "发运信息";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.TransDetailsGridControl);
            this.superTabControlPanel2.Dock = DockStyle.Fill;
            this.superTabControlPanel2.Location = new Point(0, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new Size(878, 505);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.FittingTabItem;
            // 
            // TransDetailsGridControl
            // 
            this.TransDetailsGridControl.Dock = DockStyle.Fill;
            this.TransDetailsGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            this.TransDetailsGridControl.Location = new Point(0, 0);
            this.TransDetailsGridControl.Name = "TransDetailsGridControl";
            this.TransDetailsGridControl.Size = new Size(878, 505);
            this.TransDetailsGridControl.TabIndex = 0;
            this.TransDetailsGridControl.Text = "superGridControl1";
            // 
            // FittingTabItem
            // 
            this.FittingTabItem.AttachedControl = this.superTabControlPanel2;
            this.FittingTabItem.GlobalItem = false;
            this.FittingTabItem.Name = "FittingTabItem";
            this.FittingTabItem.Text = "配载信息";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.CollectValueGridControl);
            this.superTabControlPanel3.Dock = DockStyle.Fill;
            this.superTabControlPanel3.Location = new Point(0, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new Size(878, 505);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.CollectValueTabItem;
            // 
            // CollectValueGridControl
            // 
            this.CollectValueGridControl.Dock = DockStyle.Fill;
            this.CollectValueGridControl.FilterExprColors.SysFunction = Color.DarkRed;
            this.CollectValueGridControl.Location = new Point(0, 0);
            this.CollectValueGridControl.Name = "CollectValueGridControl";
            this.CollectValueGridControl.Size = new Size(878, 505);
            this.CollectValueGridControl.TabIndex = 0;
            this.CollectValueGridControl.Text = "superGridControl1";
            // 
            // CollectValueTabItem
            // 
            this.CollectValueTabItem.AttachedControl = this.superTabControlPanel3;
            this.CollectValueTabItem.GlobalItem = false;
            this.CollectValueTabItem.Name = "CollectValueTabItem";
            this.CollectValueTabItem.Text = "代收与到付订单";
            // 
            // TransTimeBox
            // 
            this.TransTimeBox.Location = new Point(732, 45);
            this.TransTimeBox.Name = "TransTimeBox";
            this.TransTimeBox.Size = new Size(121, 21);
            this.TransTimeBox.TabIndex = 2;
            // 
            // GeneralTransferForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(878, 562);
            this.Controls.Add(this.TransDetailsTabStrip);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GeneralTransferForm";
            this.ShowInTaskbar = false;
            this.Text = "派送中转";
            ((ISupportInitialize)(this.bar1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((ISupportInitialize)(this.TransBackArrive)).EndInit();
            ((ISupportInitialize)(this.TransArrivepayBox)).EndInit();
            ((ISupportInitialize)(this.OrderArrivePayBox)).EndInit();
            ((ISupportInitialize)(this.BackCollectBox)).EndInit();
            ((ISupportInitialize)(this.OilMoneyBox)).EndInit();
            ((ISupportInitialize)(this.TransMonthlyPay)).EndInit();
            ((ISupportInitialize)(this.TransBackpay)).EndInit();
            ((ISupportInitialize)(this.TransPrepay)).EndInit();
            ((ISupportInitialize)(this.TransDeductPayBox)).EndInit();
            ((ISupportInitialize)(this.CollectValueBox)).EndInit();
            ((ISupportInitialize)(this.TransDepositBox)).EndInit();
            ((ISupportInitialize)(this.TransPriceBox)).EndInit();
            ((ISupportInitialize)(this.TransDetailsTabStrip)).EndInit();
            this.TransDetailsTabStrip.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
