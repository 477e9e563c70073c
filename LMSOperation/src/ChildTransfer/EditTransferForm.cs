/*
 * Edits one existing transport record, the one whose ID is passed to the constructor. LoadDoWork
 * reads the lookup tables into Formset: transport types, carriers, branches, routes, idle drivers
 * and idle cars. It also reads the record itself, and LoadWorkerCompleted binds the tables to the
 * combo boxes, fills the fields and locks type, carrier and route when the record already has
 * detail rows. While the form is live, selection handlers rebind the driver and car lists and fill
 * phone and ID fields from Formset rows. Saving validates by transport type, may create carrier,
 * car and driver records on the way, and checks that the cost split balances. It then runs
 * EditTransferInfo on a pool thread, sends a change notice and closes; OnShowBoole and the
 * progress indicator keep the handlers quiet during load and save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using LMS.Data;
using LMS.Frame.SockFrame;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;

using LMS.Operation.Class;

namespace LMS.Operation.ChildTransfer
{
    public partial class EditTransferForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// Markup suffix added to a label's resource text to show a red asterisk on the fields the
        /// chosen transport type requires. LabelX renders the font tag, as the designer's own
        /// required-field labels already do.
        /// </summary>
        private const string MustLabel = "<font color='red'>*</font>";

        #region 变量
        /// <summary>
        /// Data access object behind every lookup, create and update call. It is only assigned in
        /// LoadDoWork, so the save and close paths depend on the load having run first.
        /// </summary>
        LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Holds the lookup tables that LoadDoWork adds. Handlers find them by table name, such as
        /// "LMS_Cars_Info" or "LMS_Personnel_Info", so the tables returned by the loader must carry
        /// those names.
        /// </summary>
        private DataSet Formset;

        /// <summary>
        /// Set true only at the end of a successful LoadWorkerCompleted, cleared while a save is in
        /// flight, and set true again when a save fails. TransTypeBox_SelectedValueChanged does
        /// nothing while it is false. CloseButtonItem_Click resets the car status only while it is
        /// true.
        /// </summary>
        private bool OnShowBoole = false;

        /// <summary>
        /// Collects the validated values that the save passes to EditTransferInfo. Each save starts
        /// it anew, keeping only TransKM from the route box, so a value filled on one save attempt
        /// does not carry into the next.
        /// </summary>
        TransValue MyTransValue = new TransValue();

        LorvaBex.vControl.Operation.ISuperGridOperation MySuperGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();

        /// <summary>
        /// ID of the record being edited. A value of zero or less skips the record fetch in
        /// LoadDoWork, which leaves SelectTransRow null, so the load ends with the error message.
        /// </summary>
        private int TransID = 0;
        /// <summary>
        /// The single row of the transport record read in LoadDoWork. LoadWorkerCompleted fills the
        /// controls from it, and the save calls EditTransferInfo only when it is set.
        /// </summary>
        private DataRow SelectTransRow = null;
        /// <summary>
        /// True only when the record has no detail rows. It is passed to EditTransRow to decide
        /// whether type, carrier, route and driver phone can still be changed.
        /// </summary>
        private bool EditTransType = false;

        /// <summary>
        /// Cleared after the first operation log entry, so running the load again writes no second
        /// entry.
        /// </summary>
        private bool CreateOperationLog = true;
        #endregion

        /// <summary>
        /// Handlers for type, carrier and driver changes are wired here rather than in
        /// InitializeComponent. The Save button stays disabled until LoadWorkerCompleted enables it
        /// after a successful load.
        /// </summary>
        public EditTransferForm(int _TransID)
        {
            InitializeComponent();

            this.TransTypeBox.SelectedValueChanged += new EventHandler(TransTypeBox_SelectedValueChanged);
            this.CarrierIDBox.SelectedValueChanged += new EventHandler(CarrierIDBox_SelectedValueChanged);
            this.DriverNameBox.SelectedValueChanged += new EventHandler(DriverNameBox_SelectedValueChanged);
            this.KeyDown += new KeyEventHandler(CreateTransferForm_KeyDown);
            this.SaveButtonItem.Enabled = false;
            // The transport time starts at the current time. LoadWorkerCompleted does not read it
            // from the loaded row, so the save sends this value unless the user changes it.
            this.TransTimeBox.Value = DateTime.Now;

            this.TransID = _TransID;
        }

        /// <summary>
        /// Keyboard shortcuts that match the toolbar captions. F5 runs the save handler and Esc
        /// runs the cancel handler, each called directly with null arguments, which neither handler
        /// reads.
        /// </summary>
        private void CreateTransferForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    SaveButtonItem_Click(null,null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null,null);
                    break;
            }
        }
        private void CreateTransferForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.TransID > 0)
            {
                MyClinetDBOperation.SetTransCarStatus(this.TransID, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, LMS.Data.Operation.ClinetDBOperation.CarStatus.Busy);
            }
        }

        /// <summary>
        /// Fills driver phone, ID type and ID number from the LMS_Personnel_Info row whose ID
        /// matches the selection. For example, selecting driver 12 runs Select("ID=12"). A null
        /// selection, or one that is not an int, clears the three fields instead. When the filter
        /// matches zero rows or more than one, the fields keep their current text.
        /// </summary>
        private void DriverNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.DriverNameBox.SelectedValue != null && this.DriverNameBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] Rows = Formset.Tables["LMS_Personnel_Info"].Select("ID=" + this.DriverNameBox.SelectedValue);
                if (Rows.Length == 1)
                {
                    this.DriverTell.Text = Rows[0]["Phone"].ToString();
                    this.PIDTypeBox.Text = Rows[0]["PIDType"].ToString();
                    this.PIDBox.Text = Rows[0]["UserPID"].ToString();
                }
            }
            else
            {
                //清空司机信息
                this.DriverTell.Text = string.Empty;
                this.PIDTypeBox.Text = string.Empty;
                this.PIDBox.Text = string.Empty;
            }
        }
        /// <summary>
        /// Does nothing while the progress indicator runs, which covers LoadWorkerCompleted setting
        /// CarrierIDBox and any save in flight. Otherwise it copies the carrier phone from
        /// LMS_Carrier_Info. It then rebinds the driver and car lists according to the transport
        /// type text.
        /// </summary>
        private void CarrierIDBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!this.FormProgressItem.IsRunning)
            {
                DataRow[] Rows;
                if (this.CarrierIDBox.SelectedValue != null && this.CarrierIDBox.SelectedValue.GetType() == typeof(int))
                {
                    Rows = Formset.Tables["LMS_Carrier_Info"].Select("ID=" + this.CarrierIDBox.SelectedValue);
                    if (Rows.Length == 1)
                    {
                        this.CarrierPhoneBox.Text = Rows[0]["CarrierTell"].ToString();
                    }
                }
                else
                {
                    this.CarrierPhoneBox.Text = string.Empty;
                }

                // Branches on the displayed type text, so the cases depend on the exact strings
                // held in the transport type table.
                switch (this.TransTypeBox.Text.Trim())
                {
                    // Rebinding for a single carrier. Example: if carrier 7 has one driver row,
                    // that driver is selected, which fills phone and ID through
                    // DriverNameBox_SelectedValueChanged. With three driver rows the selection is
                    // set to 0 and no driver is picked. With no rows the list is emptied.
                    case "中转":
                        //重新绑定司机和车辆的下拉框
                        if (this.CarrierIDBox.SelectedValue != null)
                        {
                            Rows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + (int)this.CarrierIDBox.SelectedValue);
                        }
                        else
                        {
                            // Returning here keeps the current driver and car lists; the carrier
                            // phone has already been cleared above.
                            return;
                        }
                        if (Rows.Length > 0)
                        {
                            this.DriverNameBox.DataSource = Rows.CopyToDataTable();
                            this.DriverNameBox.DisplayMember = "UserName";
                            this.DriverNameBox.ValueMember = "ID";
                            if (Rows.Length == 1)
                            {
                                this.DriverNameBox.SelectedValue = Rows[0]["ID"];
                            }
                            else
                            {
                                this.DriverNameBox.SelectedValue = 0;
                            }
                        }
                        else
                        {
                            this.DriverNameBox.DataSource = null; 
                        }
                        // The car list follows the same rule as the driver list. One matching car
                        // is selected, several leave the selection at 0, and none clears the list.
                        Rows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + this.CarrierIDBox.SelectedValue);
                        if (Rows.Length > 0)
                        {
                            this.LicenseNumberBox.DataSource = Rows.CopyToDataTable();
                            this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                            this.LicenseNumberBox.ValueMember = "ID";
                            if (Rows.Length == 1)
                            {
                                this.LicenseNumberBox.SelectedValue = Rows[0]["ID"];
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
                        break;
                    // For this type it only resets the driver selection to 0. The lists that
                    // TransTypeBox_SelectedValueChanged bound stay in place.
                    case "专线":
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Reconfigures the form for the chosen transport type. It decides which route and carrier
        /// controls are enabled, which labels carry MustLabel, and which cars and drivers are
        /// offered. It returns at once until OnShowBoole is set, so the type chosen during
        /// LoadWorkerCompleted keeps the loaded values and the lock from EditTransRow.
        /// </summary>
        private void TransTypeBox_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRow[] DriverRows = null;
            DataRow[] CarRows = null;
            if (!this.OnShowBoole)
            {
                return;
            }
            switch (this.TransTypeBox.Text.Trim())
            {
                // Route-based type: a route or a branch can be chosen and car and driver are
                // marked required. The carrier is reset to 0 and locked, and cars and drivers come
                // from rows with CarrierID 0.
                case "专线":
                    //提货点
                    this.CheckLineBoxX.Enabled = true;
                    this.LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel+MustLabel;
                    this.DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel+MustLabel;
                    this.CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    this.CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel;
                    this.CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone;

                    //到达点
                    this.CheckNetWorkBoxX.Enabled = true;
                    // In this type the branch option is a radio button, paired with the route
                    // option. Refresh redraws it in the new style at once.
                    this.CheckNetWorkBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                    this.CheckNetWorkBoxX.Refresh();
                    this.CarrierIDBox.SelectedValue = 0;
                    this.CarrierIDBox.Enabled = false;
                    this.CarrierNoBox.Enabled = false;
                    //重新绑定车辆和司机下拉框
                    CarRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=0");
                    // When no rows match, each list keeps whatever binding it had before this
                    // call.
                    if (CarRows.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = CarRows.CopyToDataTable();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        this.LicenseNumberBox.SelectedValue = 0;
                    }
                    DriverRows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=0");
                    if (DriverRows.Length > 0)
                    {
                        this.DriverNameBox.DataSource = DriverRows.CopyToDataTable();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                    }
                    break;
                // Carrier-based type: carrier, carrier number and carrier phone are marked
                // required, and the route choice is cleared and locked. The branch option becomes
                // a plain check box that can be turned on alone.
                case "中转":
                    //提货点
                    this.CheckLineBoxX.Checked = false;
                    this.CheckLineBoxX.Enabled = false;
                    this.DestNetWorkID.Enabled = false;
                    this.LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    this.DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel;
                    this.CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel+MustLabel;
                    this.CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel+MustLabel;
                    this.CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone+MustLabel;
                    this.LineBox.SelectedValue = 0;
                    this.LineBox.Enabled = false;

                    //到达点
                    this.CheckNetWorkBoxX.Enabled = true;
                    this.CheckNetWorkBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    this.CheckNetWorkBoxX.Refresh();
                    this.CarrierIDBox.Enabled = true;
                    this.CarrierNoBox.Enabled = true;

                    // The car list is emptied before rebinding. If no carrier is selected, the
                    // return below leaves it empty and leaves the driver list unchanged.
                    this.LicenseNumberBox.DataSource = null;
                    //绑定车号下拉框
                    if (this.CarrierIDBox.SelectedValue == null) return;
                    CarRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + (int)this.CarrierIDBox.SelectedValue);
                    if (CarRows.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = CarRows.CopyToDataTable();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        this.LicenseNumberBox.SelectedValue = 0;
                    }
                    //重新绑定分承运商下属的司机下拉框
                    DriverRows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + (int)this.CarrierIDBox.SelectedValue);
                    if (DriverRows.Length > 0)
                    {
                        this.DriverNameBox.DataSource = DriverRows.CopyToDataTable();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                    }
                    break;
                // Pickup type: carrier, route and branch are reset and locked, and the arrival
                // payment box is disabled. Only the driver is marked required, and cars and
                // drivers come from rows with CarrierID 0.
                case "接货":
                    this.CheckLineBoxX.Enabled = false;
                    this.CheckLineBoxX.Checked = false;
                    this.CheckNetWorkBoxX.Checked = false;
                    this.CarrierIDBox.Enabled = false;
                    this.CarrierIDBox.SelectedValue = 0;
                    this.CarrierPhoneBox.Enabled = false;
                    this.CarrierNoBox.Enabled = false;
                    this.DestNetWorkID.SelectedValue = 0;
                    this.LineBox.SelectedValue = 0;

                    this.LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    this.DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel+MustLabel;
                    this.CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    this.CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel ;
                    this.CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone ;
                    
                    this.LineBox.Enabled = false;

                    //到达点
                    this.CheckNetWorkBoxX.Enabled = false;
                    this.DestNetWorkID.Enabled = false;
                    this.TransArrivepayBox.Enabled = false;
                    
                    //绑定车号下拉框
                    CarRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=0");
                    if (CarRows.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = CarRows.CopyToDataTable();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        this.LicenseNumberBox.SelectedValue = 0;
                    }
                    //重新绑定分承运商下属的司机下拉框
                    DriverRows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=0");
                    if (DriverRows.Length > 0)
                    {
                        this.DriverNameBox.DataSource = DriverRows.CopyToDataTable();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                    }
                    break;
                // Any other type text is set up like pickup, except that the carrier box and the
                // carrier number box stay enabled.
                default:
                    this.CheckLineBoxX.Enabled = false;
                    this.CheckLineBoxX.Checked = false;
                    this.CheckNetWorkBoxX.Checked = false;
                    this.DestNetWorkID.SelectedValue = 0;
                    this.LineBox.SelectedValue = 0;
                    this.LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    this.DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel+MustLabel;
                    this.CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    this.CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel ;
                    this.CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone ;
                    this.LineBox.Enabled = false;

                    //到达点
                    this.CheckNetWorkBoxX.Enabled = false;
                    this.DestNetWorkID.Enabled = false;
                    this.CarrierIDBox.Enabled = true;
                    this.CarrierNoBox.Enabled = true;
                    this.TransArrivepayBox.Enabled = false;
                    //绑定车号下拉框
                    CarRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=0");
                    if (CarRows.Length > 0)
                    {
                        this.LicenseNumberBox.DataSource = CarRows.CopyToDataTable();
                        this.LicenseNumberBox.DisplayMember = "LicenseNumber";
                        this.LicenseNumberBox.ValueMember = "ID";
                        this.LicenseNumberBox.SelectedValue = 0;
                    }
                    //重新绑定分承运商下属的司机下拉框
                    DriverRows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=0");
                    if (DriverRows.Length > 0)
                    {
                        this.DriverNameBox.DataSource = DriverRows.CopyToDataTable();
                        this.DriverNameBox.DisplayMember = "UserName";
                        this.DriverNameBox.ValueMember = "ID";
                        this.DriverNameBox.SelectedValue = 0;
                    }
                    break;
            }
        }

        /// <summary>
        /// Receives DoWorkEventArgs and touches no control directly; the progress flag is posted to
        /// the UI thread with BeginInvoke. It loads the lookup tables, decides the edit mode and
        /// reads the record, all of which LoadWorkerCompleted then uses.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = true; }));
            Formset = new DataSet();
            MyClinetDBOperation = new LMS.Data.Operation.ClinetDBOperation();
            // A copy is added because a DataTable that already belongs to a DataSet cannot be
            // added to a second one. Adding a copy also leaves the shared TransTypeTable as it is.
            Formset.Tables.Add(LMS.Data.Operation.ClinetDBTable.TransTypeTable.Copy());
            Formset.Tables.Add(MyClinetDBOperation.GetCarrierTable());
            Formset.Tables.Add(MyClinetDBOperation.GetReplaceNetWorkTable());
            Formset.Tables.Add(MyClinetDBOperation.GetLineTable());
            // Drivers and cars are fetched for the current branch, and only those with idle
            // status.
            Formset.Tables.Add(MyClinetDBOperation.GetTransDriverTable(SystemFrame.OperationFrame.NetWorkID, LMS.Data.Operation.ClinetDBOperation.TransStatus.Idle));
            Formset.Tables.Add(MyClinetDBOperation.GetCarTable(SystemFrame.OperationFrame.NetWorkID, LMS.Data.Operation.ClinetDBOperation.CarStatus.Idle));

            // A record with detail rows is opened with type, carrier and route locked; a record
            // without any is fully editable.
            if (this.TransID > 0)
            {
                DataTable TransDetailTable = MyClinetDBOperation.GetTransDetailsTable(this.TransID);
                if (TransDetailTable.Rows.Count > 0)
                {
                    this.EditTransType = false;
                }
                else
                {
                    this.EditTransType = true;
                }
                DataTable TransTable = MyClinetDBOperation.GetTransTable(this.TransID);
                // Anything other than exactly one row leaves SelectTransRow null.
                // LoadWorkerCompleted then shows the load error instead of filling the controls.
                if (TransTable.Rows.Count == 1)
                {
                    this.SelectTransRow = TransTable.Rows[0];
                }
            }

            // Records that this form was opened for the current operator and branch, using the
            // window title as the operation name.
            if (this.CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now,
                                                      SystemFrame.OperationFrame.Operator,
                                                      SystemFrame.OperationFrame.OperatorID,
                                                      SystemFrame.OperationFrame.OperatorDepatID,
                                                      SystemFrame.OperationFrame.OperatiorPostID,
                                                      SystemFrame.OperationFrame.NetWorkName,
                                                      SystemFrame.OperationFrame.NetWorkID,
                                                      this.Text,
                                                      string.Empty
                                                      );
                this.CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Fills the controls only when the worker raised no error and exactly one record row was
        /// found. Otherwise it shows the load error and Save stays disabled. While it runs,
        /// OnShowBoole is still false and the progress indicator still runs, so the type and
        /// carrier handlers stay silent. Both become active only at the end.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && SelectTransRow != null)
            {
                this.LineBox.Enabled = false;
                this.DestNetWorkID.Enabled = false;
                //运输单号
                this.TransNoBox.Text = SelectTransRow["TransNo"].ToString();
                this.TransNoBox.Enabled = false;//编号是自动生成，所以不允许修改编号
                //运输类型
                this.TransTypeBox.DataSource = Formset.Tables["TransTypeTable"];
                this.TransTypeBox.DisplayMember = "TransType";
                this.TransTypeBox.ValueMember = "TransType";
                // The type combo uses the type text as both display and value, so the stored type
                // string selects the matching row directly.
                this.TransTypeBox.SelectedValue = SelectTransRow["TransType"].ToString();
                //分供方
                this.CarrierIDBox.DataSource = Formset.Tables["LMS_Carrier_Info"];
                this.CarrierIDBox.DisplayMember = "CarrierName";
                this.CarrierIDBox.ValueMember = "ID";
                // The unboxing cast needs the CarrierID column to hold an int; DBNull or another
                // numeric type would throw here.
                this.CarrierIDBox.SelectedValue = (int)SelectTransRow["CarrierID"];
                //提送网点
                DataRow[] NetWorkRows = Formset.Tables["LMS_NetWork_Info"].Select("ID<>" + SystemFrame.OperationFrame.NetWorkID);
                if (NetWorkRows.Length > 0)
                {
                    DataTable NetWorkTable = NetWorkRows.CopyToDataTable();
                    NetWorkTable.TableName = "LMS_NetWork_Info";
                    this.DestNetWorkID.DataSource = NetWorkTable;
                    this.DestNetWorkID.DisplayMember = "NetWorkName";
                    this.DestNetWorkID.ValueMember = "ID";
                    this.DestNetWorkID.SelectedValue = SelectTransRow["NetWorkID"];
                }
                //线路
                this.LineBox.DataSource = Formset.Tables["LMS_Line_Info"];
                this.LineBox.DisplayMember = "LineName";
                this.LineBox.ValueMember = "ID";                
                this.LineBox.SelectedValue = SelectTransRow["LineID"];

                // A route ID above 0 checks the route option. Failing that, a destination branch
                // above 0 checks the branch option. Checking an option fires its CheckedChanged
                // handler, which enables the matching combo.
                if ((int)SelectTransRow["LineID"] > 0)
                {
                    this.CheckLineBoxX.Checked = true;
                    this.LineBox.SelectedValue = SelectTransRow["LineID"];
                }
                else if ((int)SelectTransRow["DestNetWorkID"] > 0)
                {
                    this.CheckNetWorkBoxX.Checked = true;
                    this.DestNetWorkID.SelectedValue = SelectTransRow["DestNetWorkID"];
                }

                //联系电话
                this.OtherPhoneBox.Text = SelectTransRow["TransPhone"].ToString();
                //证件信息
                this.PIDBox.Text = SelectTransRow["DriverPID"].ToString();
                //司机电话
                this.DriverTell.Text = SelectTransRow["DriverPhone"].ToString();
                //车号
                this.LicenseNumberBox.Text = SelectTransRow["LicenseNumber"].ToString();
                //司机名称
                this.DriverNameBox.Text = SelectTransRow["DriverName"].ToString();
                //分承运商单号
                this.CarrierNoBox.Text = SelectTransRow["CarrierNo"].ToString();

                // Runs after the options were checked above, so its enabled settings override
                // those made by the CheckedChanged handlers. A record with detail rows therefore
                // stays locked.
                EditTransRow(EditTransType);

                this.SaveButtonItem.Enabled = true;
                this.OnShowBoole = true;
            }
            else
            {
                ShowMessageBox.ShowErrBox("0X2000006","提示",MessageBoxButtons.OK);
            }
            // Stopping the indicator last is what lets CarrierIDBox_SelectedValueChanged react to
            // later user changes.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// One flag decides whether type, carrier, carrier number, driver phone, both route options
        /// and both route combos can be edited. The default of false locks them all.
        /// </summary>
        private void EditTransRow(bool EditMode=false)
        {
            this.TransTypeBox.Enabled = EditMode;
            this.CarrierIDBox.Enabled = EditMode;
            this.CarrierNoBox.Enabled = EditMode;
            this.DriverTell.Enabled = EditMode;
            this.CheckLineBoxX.Enabled = EditMode;
            this.LineBox.Enabled = EditMode;
            this.CheckNetWorkBoxX.Enabled = EditMode;
            this.DestNetWorkID.Enabled = EditMode;
        }

        /// <summary>
        /// Validates the form and copies it into MyTransValue on the UI thread, using the check for
        /// the current type text followed by CheckTransCostValue. The update itself runs on a pool
        /// thread. CallBak stays null only when every check passed; any text in it is shown instead
        /// of saving. Save and OnShowBoole are off for the whole attempt and come back only on
        /// failure; success closes the form.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            string CallBak = null;
            this.OnShowBoole = false;
            MyTransValue = new TransValue() { TransKM = MyTransValue.TransKM };
            MyTransValue.TransType = this.TransTypeBox.Text.Trim();
            MyTransValue.TransTime = this.TransTimeBox.Value ;
            MyTransValue.TransNo = this.TransNoBox.Text.Trim();
            MyTransValue.OtherPhone = this.OtherPhoneBox.Text.Trim();
            switch (this.TransTypeBox.Text.Trim())
            {
                case "专线":
                    MyTransValue.TransType = this.TransTypeBox.Text.Trim();
                    // A cost mismatch after the route checks pass gets the same message as the
                    // other types.
                    if (CheckLineTransValue(ref CallBak))
                    {
                        if (CheckTransCostValue())
                        {
                            CallBak = null;
                        }
                        else
                        {
                            CallBak = "发运费用不符!请检查!";
                        }
                    }
                    break;
                // CheckCarrTransValue can create carrier, car and driver records before the cost
                // balance is checked. A cost mismatch afterwards leaves those records in place.
                case "中转":
                    if (CheckCarrTransValue(ref CallBak))
                    {
                        if (CheckTransCostValue())
                        {
                            CallBak = null;
                        }
                        else
                        {
                            CallBak = "发运费用不符!请检查!";
                        }
                    }
                    break;
                default:
                    //费用
                    if (CheckOtherTransValue(ref CallBak))
                    {
                        if (CheckTransCostValue())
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
            // Save is disabled before the work is queued, so a second click cannot start another
            // update while this one runs.
            this.SaveButtonItem.Enabled = false;
            this.FormProgressItem.IsRunning = true;
            // The update runs on a thread-pool thread. Control changes go back through
            // BeginInvoke, while the message boxes are shown directly from this thread.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(
                (CreateTransThread) =>
                {
                    if (CallBak == null)
                    {
                        Action ShowFormErrMessage = null;
                        Action ShowFormSuccMessage = null;
                        if (this.SelectTransRow != null)
                        {
                            // The result is read as the message: null counts as success, and any
                            // text is shown to the user.
                            CallBak = MyClinetDBOperation.EditTransferInfo(this.TransID,
                                                                        MyTransValue.TransNo,     //发运编号
                                                                        MyTransValue.TransType,        //发运类型
                                                                         MyTransValue.ParenTransID,     //上层单号
                                                                        MyTransValue.CarrerID,         //分供方信息
                                                                        MyTransValue.CarrerName,       //分供方名称
                                                                        MyTransValue.CarrerPhone,      //分供方电话
                                                                        MyTransValue.CarrerNo,         //分承运商单号
                                                                        MyTransValue.LicenseNumberID,  //车号信息                                                        
                                                                        MyTransValue.LicenseNumber, //车号
                                                                        MyTransValue.LineID,           //线路信息
                                                                        MyTransValue.DestNetWorkID,    //到达网点编号
                                                                        MyTransValue.TransKM,           //发运公里数
                                                                        MyTransValue.DriverID,         //司机编号    
                                                                        MyTransValue.DriverName,//司机姓名
                                                                        MyTransValue.DriverPhone,     //司机电话
                                                                        MyTransValue.DriverPID,         //证件号码
                                                                        MyTransValue.OtherPhone,  //其他人联系电话
                                                                        MyTransValue.TransPrice,    //发运费用
                                                                        LMS.Frame.SystemFrame.OperationFrame.NetWorkID, //操作网点编号
                                                                        MyTransValue.TransPrepay,    //预付金额
                                                                        MyTransValue.TransArrivepay,    //到付金额
                                                                        MyTransValue.TransBackpay,    //回付金额
                                                                        MyTransValue.TransMonthlyPay,
                                                                        MyTransValue.TransDeposit,        //发运押金
                                                                        MyTransValue.TransBackCollect,
                                                                        MyTransValue.TransBackArrive,
                                                                        MyTransValue.OilCard,    //油卡卡号
                                                                        MyTransValue.OilMoney,    //油卡金额
                                                                        MyTransValue.CollectValue,
                                                                        MyTransValue.TransDeductPay,
                                                                        MyTransValue.TransTime,
                                                                        this.RemarkBox.Text.Trim()
                                                                        );

                        }

                        if (CallBak == null)
                        {
                            ClinetSocket MyClinetSocket = new ClinetSocket();
                            // On success, the change is announced over a socket with a
                            // DataBaseChanged command whose payload is "UPDATE" followed by two
                            // form names.
                            MyClinetSocket.ConnectSocket(NetCommand.DataBaseChanged, "UPDATE," + "TransfeOperationForm" + "," + "DispatchDetailForm");
                            if (ShowFormSuccMessage == null) ShowFormSuccMessage = () => {
                                this.FormProgressItem.IsRunning = false;
                                this.Close();
                            };
                            // Close runs through BeginInvoke because this code is on the pool
                            // thread. It goes straight to Close, so the car status reset in
                            // CloseButtonItem_Click does not run.
                            this.BeginInvoke(ShowFormSuccMessage);
                            return;
                        }
                        else
                        {
                            // When the update fails, the message is shown first. Save, OnShowBoole
                            // and the indicator are then restored on the UI thread so the user can
                            // correct the form and retry.
                            ShowMessageBox.ShowInfoBox(CallBak, "提示", MessageBoxButtons.OK);
                            
                            if (ShowFormErrMessage == null) ShowFormErrMessage = () =>{
                                this.SaveButtonItem.Enabled = true;
                                this.OnShowBoole = true;
                                this.FormProgressItem.IsRunning = false;
                            };
                            this.BeginInvoke(ShowFormErrMessage);
                        }
                    }
                    else
                    {
                        // A failed validation follows the same restore path, showing the check's
                        // own message.
                        ShowMessageBox.ShowInfoBox(CallBak, "提示", MessageBoxButtons.OK);
                        this.BeginInvoke(new Action(() => {
                            this.SaveButtonItem.Enabled = true;
                            this.OnShowBoole = true;
                            this.FormProgressItem.IsRunning = false;
                        }));
                    }
                }
            ));
        }

        /// <summary>
        /// Checking enables the branch combo. Unchecking locks it and resets the selection to 0, so
        /// a branch choice does not outlive the option.
        /// </summary>
        private void CheckNetWorkBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckNetWorkBoxX.Checked)
            {
                this.DestNetWorkID.WatermarkText = "请选择网点";
                this.DestNetWorkID.Enabled = true;
            }
            else
            {
                this.DestNetWorkID.Enabled = false;
                this.DestNetWorkID.SelectedValue = 0;
            }
        }

        /// <summary>
        /// Same rule for the route: checking enables LineBox, and unchecking locks it and resets
        /// its selection to 0.
        /// </summary>
        private void CheckLineBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckLineBoxX.Checked)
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
        /// Validation for the carrier-based type, in this order: carrier phone, carrier, carrier
        /// number, optional car, optional driver, optional destination branch. A typed name that
        /// matches no list item is created in the database at once, and a negative returned ID
        /// counts as failure. Example: a new carrier name goes to CreateCarrierNoInfo with the
        /// phone and branch; if that returns 15, CarrerID is 15 and a typed car is tied to carrier
        /// 15.
        /// </summary>
        private bool CheckCarrTransValue(ref string OutString)
        {

            if (this.CarrierPhoneBox.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话!";
                return false;
            }
            else
            {
                MyTransValue.CarrerPhone = this.CarrierPhoneBox.Text.Trim();
            }

            // Fails only when both the text and the selection are empty. Text without a selection
            // means a new carrier.
            if (this.CarrierIDBox.Text.Trim().Length == 0 && this.CarrierIDBox.SelectedValue == null)
            {
                OutString = "请选择或填写分供方信息!";
                return false;
            }
            else
            {
                if (this.CarrierIDBox.SelectedValue != null)
                {
                    MyTransValue.CarrerID = (int)this.CarrierIDBox.SelectedValue;
                    MyTransValue.CarrerName = this.CarrierIDBox.Text.Trim();
                }
                else
                {
                    //网络数据库创建输入的承运商名称
                    MyTransValue.CarrerID = MyClinetDBOperation.CreateCarrierNoInfo(this.CarrierIDBox.Text.Trim(),
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            MyTransValue.CarrerPhone,                 
                                                                             string.Empty,
                                                                             string.Empty,
                                                                             string.Empty,
                                                                             string.Empty,
                                                                             string.Empty,
                                                                            0,
                                                                             string.Empty,
                                                                             string.Empty,
                                                                            SystemFrame.OperationFrame.NetWorkID
                                                                        );
                    // A negative ID from the create call stops validation with a message, before
                    // any car or driver is created.
                    if (MyTransValue.CarrerID < 0)
                    {
                        OutString = "创建分供方信息失败!";
                        return false;
                    }
                    else
                    {
                        MyTransValue.CarrerName = this.CarrierIDBox.Text.Trim();
                    }
                }
            }
            // The carrier number is required for this type and is checked after the carrier may
            // already have been created.
            if (this.CarrierNoBox.Text.Trim().Length == 0)
            {
                OutString = "请填写分供方单号!";
                return false;
            }
            else
            {
                MyTransValue.CarrerNo = this.CarrierNoBox.Text.Trim();
            }

            //车辆
            if (this.LicenseNumberBox.SelectedValue != null)
            {
                MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
            }
            else
            {
                if (this.LicenseNumberBox.Text.Trim().Length > 0)
                {
                    // The new car is tied to the CarrerID found or created above, so the carrier
                    // step must come first.
                    MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(),
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            string.Empty,
                                                                            MyTransValue.CarrerID,
                                                                            string.Empty,
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            DateTime.Now,
                                                                            0,
                                                                            1,
                                                                            SystemFrame.OperationFrame.NetWorkID
                                                                            );
                    if (MyTransValue.LicenseNumberID < 0)
                    {
                        OutString = "创建分供方车辆信息失败!";
                        return false;
                    }
                    else
                    {
                        MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
                    }
                }
            }
            //司机信息
            if (this.DriverNameBox.SelectedValue != null)
            {
                MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                MyTransValue.DriverPID = this.PIDBox.Text.Trim();
            }
            else
            {
                if (this.DriverNameBox.Text.Trim().Length > 0)
                {
                    MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(),
                                                                                this.DriverTell.Text.Trim(),
                                                                                this.PIDTypeBox.Text.Trim(),
                                                                                this.PIDBox.Text.Trim(),
                                                                                0,
                                                                                SystemFrame.OperationFrame.NetWorkID
                                                                                );
                    if (MyTransValue.DriverID < 0)
                    {
                        OutString = "创建分供方车辆信息失败!";
                        return false;
                    }
                    else
                    {
                        MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                        MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                        MyTransValue.DriverPID = this.PIDBox.Text.Trim();
                    }
                }
            }
            //目的网点
            if (this.DestNetWorkID.SelectedValue != null)
            {
                MyTransValue.DestNetWorkID = (int)DestNetWorkID.SelectedValue;
            }
            return true;
        }


        /// <summary>
        /// Validation for the route-based type, in this order: route or branch, car, driver, driver
        /// phone. Unlike the carrier-based path, car and driver are both required, and a typed car
        /// is created with carrier 0.
        /// </summary>
        private bool CheckLineTransValue(ref string OutString)
        {
            //提送网点
            if (this.LineBox.Text.Trim().Length + this.DestNetWorkID.Text.Trim().Length == 0)
            {
                OutString = "请选择线路或到货网点!";
                return false;
            }
            else
            {
                // A selected route wins over the branch. If the route box has text but no
                // SelectedValue, the branch's SelectedValue is used, and the check fails when it
                // is null.
                if (this.LineBox.SelectedValue != null)
                {
                    MyTransValue.LineID = (int)this.LineBox.SelectedValue;
                }
                else if (this.DestNetWorkID.SelectedValue != null)
                {
                    MyTransValue.DestNetWorkID = (int)this.DestNetWorkID.SelectedValue;
                }
                else
                {
                    OutString = "请选择线路或到货网点!";
                    return false;
                }
            }
            //车辆信息
            if (this.LicenseNumberBox.Text.Trim().Length == 0 && this.LicenseNumberBox.SelectedValue == null)
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            else
            {
                if (this.LicenseNumberBox.SelectedValue != null)
                {
                    MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                    MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
                }
                else
                {
                    MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(),
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    0,
                                                                                    string.Empty,
                                                                                    0,
                                                                                    0,
                                                                                    0,
                                                                                    0,
                                                                                    DateTime.Now,
                                                                                    0,
                                                                                    1,
                                                                                    SystemFrame.OperationFrame.NetWorkID
                                                                                );
                    if (MyTransValue.LicenseNumberID < 0)
                    {
                        OutString = "车辆信息错误!";
                        return false;
                    }
                    else
                    {
                        MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
                    }
                }
            }
            //司机信息
            if (this.DriverNameBox.Text.Trim().Length == 0 && this.DriverNameBox.SelectedValue == null)
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            else
            {
                if (this.DriverNameBox.SelectedValue != null)
                {
                    MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                    MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                    MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                    MyTransValue.DriverPID = this.PIDBox.Text.Trim();
                }
                else
                {
                    MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(),
                                                                    this.DriverTell.Text.Trim(),
                                                                     this.PIDTypeBox.Text.Trim(),
                                                                     this.PIDBox.Text.Trim(),
                                                                    0,
                                                                    SystemFrame.OperationFrame.NetWorkID);
                    // A failed driver creation returns false with a message.
                    if (MyTransValue.DriverID< 0)
                    {
                        OutString = "驾驶人员信息错误!";
                        return false;
                    }
                    else
                    {
                        MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                        MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                        MyTransValue.DriverPID = this.PIDBox.Text.Trim();
                    }
                }
            }

            //司机电话
            if (this.DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }
            else
            {
                MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
            }
            // Sets TransNo again from the box; SaveButtonItem_Click has already filled it from the
            // same box.
            MyTransValue.TransNo = this.TransNoBox.Text.Trim();
            return true;
        }
        /// <summary>
        /// Validation for pickup and any other type, in this order: car, driver phone, driver. No
        /// route, branch or carrier data is collected. A typed car or driver is created with
        /// carrier 0. Failures put code strings into OutString, and the save shows them as the
        /// message.
        /// </summary>
        private bool CheckOtherTransValue(ref string OutString)
        {
            //车辆信息
            if (this.LicenseNumberBox.Text.Trim().Length == 0 && this.LicenseNumberBox.SelectedValue == null)
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            else
            {
                if (this.LicenseNumberBox.SelectedValue != null)
                {
                    MyTransValue.LicenseNumberID = (int)this.LicenseNumberBox.SelectedValue;
                    MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
                }
                else
                {
                    MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(this.LicenseNumberBox.Text.Trim(),
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    string.Empty,
                                                                                    0,
                                                                                    string.Empty,
                                                                                    0,
                                                                                    0,
                                                                                    0,
                                                                                    0,
                                                                                    DateTime.Now,
                                                                                    0,
                                                                                    1,
                                                                                    SystemFrame.OperationFrame.NetWorkID
                                                                                );
                    if (MyTransValue.LicenseNumberID < 0)
                    {
                        OutString = "0X4000001";
                        return false;
                    }
                    else
                    {
                        MyTransValue.LicenseNumber = this.LicenseNumberBox.Text.Trim();
                    }
                }
            }

            //接货开始 ---
            //司机联系电话
            if (this.DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }

            //司机信息
            if (this.DriverNameBox.Text.Trim().Length == 0 && this.DriverNameBox.SelectedValue == null)
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            else
            {
                if (this.DriverNameBox.SelectedValue != null)
                {
                    MyTransValue.DriverID = (int)this.DriverNameBox.SelectedValue;
                    MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                    MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                    MyTransValue.DriverPID = this.PIDBox.Text.Trim();
                }
                else
                {
                    MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(this.DriverNameBox.Text.Trim(),
                                                                                    this.DriverTell.Text.Trim(),
                                                                                     this.PIDTypeBox.Text.Trim(),
                                                                                     this.PIDBox.Text.Trim(),
                                                                                    0,
                                                                                    SystemFrame.OperationFrame.NetWorkID);
                    if (MyTransValue.DriverID< 0)
                    {
                        OutString = "0X3000001";
                        return false;
                    }
                    else
                    {
                        MyTransValue.DriverName = this.DriverNameBox.Text.Trim();
                        MyTransValue.DriverPhone = this.DriverTell.Text.Trim();
                        MyTransValue.DriverPID = this.PIDBox.Text.Trim();
                    }
                }
            }
            //接货 ---结束
            return true;
        }
        /// <summary>
        /// Requires the price to equal prepay plus arrival payment plus return payment plus oil
        /// card amount, compared exactly in decimal. Example: price 1000 with 300, 200, 400 and 100
        /// gives 1000 − 1000 = 0, so it passes. With 300, 200, 400 and 50 the difference is 50, so
        /// it fails and nothing is copied. The deposit box is not part of the sum.
        /// </summary>
        private bool CheckTransCostValue()
        {
            //发运费用
            if (Convert.ToDecimal(this.TransPriceBox.Value) - (Convert.ToDecimal(this.TransPrepay.Value) + Convert.ToDecimal(this.TransArrivepayBox.Value) + Convert.ToDecimal(this.TransBackpay.Value) + Convert.ToDecimal(this.OilMoneyBox.Value)) != 0)
            {
                return false;
            }
            else
            {
                // Only a balanced split writes the oil card number and the five amounts into
                // MyTransValue.
                MyTransValue.OilCard = this.OilCardIDBox.Text.Trim();
                MyTransValue.OilMoney = Convert.ToDecimal(this.OilMoneyBox.Value);
                MyTransValue.TransPrice = Convert.ToDecimal(this.TransPriceBox.Value);
                MyTransValue.TransPrepay = Convert.ToDecimal(this.TransPrepay.Value);
                MyTransValue.TransArrivepay = Convert.ToDecimal(this.TransArrivepayBox.Value);
                MyTransValue.TransBackpay = Convert.ToDecimal(this.TransBackpay.Value);
                return true;
            }
        }        

        /// <summary>
        /// 根据线路调整发运公里数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LineBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Keeps MyTransValue.TransKM in step with the selected route, and the save carries
            // TransKM into its fresh TransValue. A selection that is null or not an int leaves
            // TransKM unchanged.
            if (this.LineBox.SelectedValue != null && this.LineBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] Rows = Formset.Tables["LMS_Line_Info"].Select("ID=" + this.LineBox.SelectedValue);
                // Example: a Kilometre value of "120.5" gives 120.5. An empty or non-numeric entry
                // gives 0, and so does a route ID that matches no single row.
                if (Rows.Length == 1 && Rows[0]["Kilometre"].ToString().Length > 0)
                {
                    double KM = 0;
                    if (double.TryParse(Rows[0]["Kilometre"].ToString(), out KM))
                    {
                        MyTransValue.TransKM = KM;
                    }
                    else
                        MyTransValue.TransKM = 0;

                }
                else
                    MyTransValue.TransKM = 0;
            }
        }

        private void DestNetWorkID_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.OnShowBoole && this.DestNetWorkID.SelectedValue != null)
            {
                Type DestNetWorkIDValueType = this.DestNetWorkID.SelectedValue.GetType();
                Type IntType = typeof(int);
            }
        }

        /// <summary>
        /// After a completed load, closing first calls SetTransCarStatus for this record with the
        /// Busy status. Before the load finishes, or while a save runs, OnShowBoole is false and
        /// the form just closes.
        /// </summary>
        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            if (this.OnShowBoole)
            {
                string CallBak = MyClinetDBOperation.SetTransCarStatus(this.TransID,
                                                        LMS.Frame.SystemFrame.OperationFrame.NetWorkID,
                                                        LMS.Data.Operation.ClinetDBOperation.CarStatus.Busy
                                                        );
            }
            // Closing this way bypasses the save, so nothing entered in the form is written.
            this.Close();
        }
    }
}
