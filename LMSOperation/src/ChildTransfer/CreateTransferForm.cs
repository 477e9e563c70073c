/*
 * Collects one shipment record and creates it through ClinetDBOperation: transport type, carrier,
 * vehicle, driver, line or destination network, charges and remark. LoadDoWork fills the shared
 * Formset with lookup tables and the transfer count, plus the orders to dispatch or the earlier
 * transfer to resend when given. LoadWorkerCompleted binds the combo boxes and then sets
 * OnShowBoole, which lets TransTypeBox_SelectedValueChanged reshape the form for each type. Save
 * builds MyTransValue through the check method for the chosen type and CheckTransCostValue.
 * CreateTransThread then writes it on a pool thread and either closes the form or reloads it, as
 * CloseMode says.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LMS.Data.Operation;
using DevComponents.DotNetBar;
using LMS.Frame.SystemFrame;
using LMS.Frame;
using LMS.Frame.SockFrame;
using LMS.Frame.TableFrame;
using System.Threading;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;

namespace LMS.Operation.ChildTransfer
{
    public partial class CreateTransferForm : LorvaBexSoftForm
    {
        //中转表 信息
        TransValue MyTransValue = new TransValue();
        /// <summary>
        /// MyClinetDBOperation
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        ClinetDBOperation.TOrderType OrderMode = ClinetDBOperation.TOrderType.GoodsSend;

        /// <summary>
        /// Lookup tables rebuilt on every load; the handlers find them by name (LMS_Carrier_Info,
        /// LMS_Personnel_Info, LMS_Cars_Info, LMS_Line_Info, LMS_NetWork_Info, TransTypeTable), so
        /// every Select call depends on the table names the load methods return.
        /// </summary>
        DataSet Formset;

        /// <summary>
        /// Order ID to order number for the orders this shipment carries; built only when MOrderID
        /// is set and passed as it stands to CreateTransferInfo, so it stays null for forms opened
        /// without order IDs.
        /// </summary>
        Dictionary<int, string> DispatchOrderID;

        /// <summary>
        /// Filled only by the int[] constructor; LoadDoWork skips the order query while it is null,
        /// which leaves the dispatch grid unbound.
        /// </summary>
        List<int> MOrderID;

        /// <summary>
        /// Gate for TransTypeBox_SelectedValueChanged: false while combo boxes are being bound and
        /// while a save runs, so programmatic type changes in those phases do not rebuild the
        /// vehicle and driver lists.
        /// </summary>
        bool OnShowBoole = false;

        /// <summary>
        /// Orders fetched for MOrderID and bound to the dispatch grid; null when the form was not
        /// opened with order IDs.
        /// </summary>
        DataTable TOrderTable;

        /// <summary>
        /// Above zero only in resend mode: the load marks that transfer's car as CarryCar and the
        /// close paths release it again.
        /// </summary>
        int TransID = 0;

        ISuperGridOperation MySuperGridOperation = new SuperGridOperation();

        /// <summary>
        /// The earlier transfer's row, set only when GetTransTable returns exactly one row;
        /// LoadWorkerCompleted copies its columns into the form.
        /// </summary>
        DataRow GetTransBack;

        /// <summary>
        /// Transport type fixed by the string constructors; once the load is done it is selected
        /// and TransTypeBox is locked.
        /// </summary>
        private string SetTransType;
        /// <summary>
        /// Transfer count for the current network, read in LoadDoWork and turned into the new
        /// number by ConvertNoFrame.GetTransNo.
        /// </summary>
        private int TransCount;

        /// <summary>
        /// True closes the form after a successful save, false reloads it for the next entry;
        /// LoadDoWork sets it back to true on every load.
        /// </summary>
        private bool CloseMode = true;
        /// <summary>
        /// Blocks a second save while one is in flight: Save clears it, and a failed save or a
        /// completed reload sets it again.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// The operation log is written only on the first load of this instance; the reload after
        /// save-and-new skips it.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <summary>
        /// 必填项标签
        /// </summary>
        private const string MustLabel = "<font color='red'>*</font>";
        #region 窗体构造
        /// <summary>
        /// Wires the handlers the designer does not attach, and keeps both save buttons off until
        /// LoadWorkerCompleted has bound the lookups and created MyClinetDBOperation, which the
        /// checks in Save need.
        /// </summary>
        public CreateTransferForm()
        {
            InitializeComponent();

            // This handler returns at once while OnShowBoole is false, so binding
            // TransTypeBox.DataSource during the load does not run the type setup.
            TransTypeBox.SelectedValueChanged += new EventHandler(TransTypeBox_SelectedValueChanged);

            CarrierIDBox.SelectedValueChanged += new EventHandler(CarrierIDBox_SelectedValueChanged);

            DriverNameBox.SelectedValueChanged += new EventHandler(DriverNameBox_SelectedValueChanged);

            DispatchGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(DispatchGridControl_DataBindingComplete);

            FormClosed += new FormClosedEventHandler(CreateTransferForm_FormClosed);

            KeyDown += new KeyEventHandler(CreateTransferForm_KeyDown);

            SaveButtonItem.Enabled = false;
            SaveCreateButtonItem.Enabled = false;

            // The shipment time defaults to the moment the form is built; a reload after
            // save-and-new does not reset it.
            TransTimeBox.Value = System.DateTime.Now;
        }

        void CreateTransferForm_KeyDown(object sender, KeyEventArgs e)
        {
            // IsRunning is true during a load and during a save, so every shortcut is ignored
            // then; a second F5 therefore cannot queue another save.
            if (FormProgressItem.IsRunning != true)//当前保存正在运行
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        //保存
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.F6:
                        // F6 is honoured only while the save-and-new button is visible, matching
                        // what the toolbar offers.
                        if (SaveCreateButtonItem.Visible == true)
                        {
                            //保存并新增
                            SaveCreateButtonItem_Click(null, null);
                        }
                        break;
                    // Escape goes through CloseButtonItem_Click, so it releases the resend car the
                    // same way the button does.
                    case Keys.Escape:
                        //取消
                        CloseButtonItem_Click(null, null);//取消

                        break;
                }
            }
        }

        /// <summary>
        /// Runs on every close, including the close after a successful save, and releases the
        /// earlier transfer's car whenever the form was opened in resend mode.
        /// </summary>
        void CreateTransferForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (TransID > 0)
            {
                MyClinetDBOperation.SetTransCarStatus(TransID, OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.ReleaseCar);
            }
        }

        /// <summary>
        /// Shapes the dispatch grid each time it binds; every column named here must exist in the
        /// order table returned by GetReplaceOrderTable.
        /// </summary>
        void DispatchGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

            PanelHeadOperation.ClosePanelFilter(e.GridPanel);

            e.GridPanel.Columns["ID"].Visible = false;

            // Both date columns are shown through WorkDayLabelXControl instead of the default cell
            // editor.
            e.GridPanel.Columns["ReceiptDate"].EditorType = typeof(WorkDayLabelXControl);

            e.GridPanel.Columns["DeliveryTerm"].EditorType = typeof(WorkDayLabelXControl);
            e.GridPanel.Columns["CustomerName"].HeaderText = "发货方名称";
            e.GridPanel.Columns["CustomerLinkMan"].HeaderText = "发货方联系人";
            e.GridPanel.Columns["CustomerPhone"].HeaderText = "发货方联系电话";
            e.GridPanel.Columns["CustomerAddress"].HeaderText = "发货方联系地址";
            e.GridPanel.Columns["CustomerID"].Visible = false;
            e.GridPanel.Columns["ReceiverID"].Visible = false;

            e.GridPanel.Columns["OrderNo"].Width = 200;
            e.GridPanel.Columns["OrderType"].Visible = false;
            e.GridPanel.Columns["ReceiverName"].HeaderText = "收货方名称";
            e.GridPanel.Columns["ReceiverLinkMan"].HeaderText = "收货方联系人";
            e.GridPanel.Columns["ReceiverPhone"].HeaderText = "收货方联系电话";
            e.GridPanel.Columns["ReceiverAddress"].HeaderText = "收货方联系地址";
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["EditTime"].Visible = false;

            PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrder);

            // Done after the column setup so the grid is read-only for selection once it is shown.
            MySuperGridOperation.CloseGridSelect(e.GridPanel);

            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }

        /// <summary>
        /// Fills phone, ID type and ID number from the personnel row of the chosen driver. The int
        /// check skips values that are not IDs, such as during binding; those clear the three
        /// fields instead.
        /// </summary>
        void DriverNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (DriverNameBox.SelectedValue != null && DriverNameBox.SelectedValue.GetType() == typeof(int))
            {
                // The filter is built from the ID itself, e.g. ID 12 gives "ID=12"; when no row or
                // more than one matches, the three fields keep what they held.
                DataRow[] SelectRows = Formset.Tables["LMS_Personnel_Info"].Select("ID=" + DriverNameBox.SelectedValue);

                if (SelectRows.Length == 1)
                {
                    DriverTell.Text = SelectRows[0]["Phone"].ToString();
                    PIDTypeBox.Text = SelectRows[0]["PIDType"].ToString();
                    PIDBox.Text = SelectRows[0]["UserPID"].ToString();
                }
            }
            else
            {
                DriverTell.Text = string.Empty;
                PIDTypeBox.Text = string.Empty;
                PIDBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Shows the chosen carrier's phone, then for the 中转 type narrows the driver and vehicle
        /// lists to that carrier; other types only get their display members reset or nothing.
        /// </summary>
        void CarrierIDBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CarrierIDBox.SelectedValue != null && CarrierIDBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] SelectRows = Formset.Tables["LMS_Carrier_Info"].Select("ID=" + CarrierIDBox.SelectedValue);

                if (SelectRows.Length == 1)
                {
                    CarrierPhoneBox.Text = SelectRows[0]["CarrierTell"].ToString();
                }
            }
            else
            {
                CarrierPhoneBox.Text = string.Empty;
            }

            // Reads the type text at the moment the carrier changes, so setting the carrier from
            // inside the type handler runs the branch for the type just chosen.
            switch (TransTypeBox.Text.Trim())
            {
                case "中转":
                    if (CarrierIDBox.SelectedValue != null)
                    {
                        DataRow[] DriverRows = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + CarrierIDBox.SelectedValue);

                        if (DriverRows.Length > 0)
                        {
                            // CopyToDataTable gives a separate table, so the list holds only this
                            // carrier's people while Formset keeps the full personnel table for
                            // later lookups.
                            DriverNameBox.DataSource = DriverRows.CopyToDataTable<DataRow>();
                            DriverNameBox.DisplayMember = "UserName";
                            DriverNameBox.ValueMember = "ID";//防止表Name选项出错

                            // A single driver is chosen at once, which fires
                            // DriverNameBox_SelectedValueChanged and fills the phone and ID
                            // fields; with several drivers, 0 leaves no driver chosen unless a row
                            // has ID 0.
                            if (DriverRows.Length == 1)
                            {
                                DriverNameBox.SelectedValue = DriverRows[0]["ID"];
                            }
                            else
                            {
                                DriverNameBox.SelectedValue = 0;
                            }
                        }
                        else
                        {
                            // With no drivers for the carrier the list is emptied, so a name typed
                            // into the box makes Save create a new driver.
                            DriverNameBox.DataSource = null;
                        }

                        DataRow[] SelectRows1 = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + CarrierIDBox.SelectedValue);

                        if (SelectRows1.Length > 0)
                        {
                            LicenseNumberBox.DataSource = SelectRows1.CopyToDataTable<DataRow>();
                            LicenseNumberBox.DisplayMember = "LicenseNumber";
                            LicenseNumberBox.ValueMember = "ID";
                            // Same rule as for drivers: one vehicle is picked automatically,
                            // several leave the choice to the user.
                            if (SelectRows1.Length == 1)
                            {
                                LicenseNumberBox.SelectedValue = SelectRows1[0]["ID"];
                            }
                            else
                            {
                                LicenseNumberBox.SelectedValue = 0;
                            }
                        }
                        else
                        {
                            LicenseNumberBox.DataSource = null;
                        }
                    }
                    break;
                // For 专线 the driver list stays as bound by the type handler; only its members are
                // reset and the selection cleared.
                case "专线":
                    DriverNameBox.DisplayMember = "UserName";
                    DriverNameBox.ValueMember = "ID";//防止表Name选项出错
                    DriverNameBox.SelectedValue = 0;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 选择传输方式

        /// <summary>
        /// Reconfigures the form for the chosen transport type: which fields are enabled, which
        /// labels carry the red required star, and which vehicles and drivers are listed.
        /// </summary>
        void TransTypeBox_SelectedValueChanged(object sender, EventArgs e)
        {
            DataRow[] SelectRows = null;
            DataRow[] SelectRows1 = null;
            // False during binding and during a save, so only user-driven type changes after the
            // load reach the switch.
            if (OnShowBoole == false)
            {
                return;
            }
            switch (TransTypeBox.Text.Trim())
            {
                // 专线 requires a line or destination network plus vehicle and driver; the carrier
                // fields are disabled and cleared.
                case "专线"://专线:关联线路信息
                    CheckLineBoxX.Enabled = true;
                    // Resource text plus MustLabel; the label renders the font markup as a red
                    // star, which marks the field as required.
                    LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel + MustLabel;
                    DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel + MustLabel;

                    CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel;
                    CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone;

                    CheckNetWorkBoxX.Enabled = true;
                    // Shown as a radio button beside the line option here; 中转 turns it into a
                    // plain checkbox because the line option is off there.
                    CheckNetWorkBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
                    CheckNetWorkBoxX.Refresh();

                    // Clearing the carrier fires CarrierIDBox_SelectedValueChanged, which clears
                    // the carrier phone; its 专线 branch also resets the driver selection.
                    CarrierIDBox.SelectedValue = 0;
                    CarrierIDBox.Enabled = false;
                    CarrierPhoneBox.Enabled = false;
                    CarrierNoBox.Enabled = false;

                    // Lists only rows with carrier ID 0, the filter "CarrierID=0"; when no row
                    // matches, the list keeps its previous binding.
                    SelectRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + 0);
                    if (SelectRows.Length > 0)
                    {
                        LicenseNumberBox.DataSource = SelectRows.CopyToDataTable<DataRow>();
                        LicenseNumberBox.DisplayMember = "LicenseNumber";
                        LicenseNumberBox.ValueMember = "ID";
                        LicenseNumberBox.SelectedValue = 0;
                    }
                    SelectRows1 = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + 0);
                    if (SelectRows1.Length > 0)
                    {
                        DriverNameBox.DataSource = SelectRows1.CopyToDataTable<DataRow>();
                        DriverNameBox.DisplayMember = "UserName";
                        DriverNameBox.ValueMember = "ID";//防止表Name选项出错
                        DriverNameBox.SelectedValue = 0;
                    }  
                    break;
                // 中转 requires carrier, carrier number and carrier phone; vehicle and driver become
                // optional and the line option is switched off.
                case "中转"://中转:关联网点信息
                    // Unchecking fires CheckLineBoxX_CheckedChanged, which also disables LineBox
                    // and clears its selection.
                    CheckLineBoxX.Checked = false;
                    CheckLineBoxX.Enabled = false;
                    DestNetWorkID.Enabled = false;

                    LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel;
                    CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel + MustLabel;

                    CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel + MustLabel;
                    CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone + MustLabel;

                    LineBox.SelectedValue = 0;
                    LineBox.Enabled = false;

                    CheckNetWorkBoxX.Enabled = true;
                    // As a plain checkbox the destination network is optional for 中转;
                    // CheckCarrTransValue records it only when one is chosen.
                    CheckNetWorkBoxX.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
                    CheckNetWorkBoxX.Refresh();

                    CarrierIDBox.Enabled = true;
                    CarrierPhoneBox.Enabled = true;
                    CarrierNoBox.Enabled = true;
                    // Cleared first, so a carrier with no vehicles leaves the vehicle list empty
                    // instead of showing the previous carrier's cars.
                    LicenseNumberBox.DataSource = null;
                    if (CarrierIDBox.SelectedValue != null)
                    {
                        // The cast assumes the carrier combo is bound with the integer ID column
                        // as its value member, as LoadWorkerCompleted does.
                        SelectRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + (int)CarrierIDBox.SelectedValue);
                        if (SelectRows.Length > 0)
                        {
                            LicenseNumberBox.DataSource = SelectRows.CopyToDataTable<DataRow>();
                            LicenseNumberBox.DisplayMember = "LicenseNumber";
                            LicenseNumberBox.ValueMember = "ID";
                            LicenseNumberBox.SelectedValue = 0;
                        }
                        SelectRows1 = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + (int)CarrierIDBox.SelectedValue);
                        if (SelectRows1.Length > 0)
                        {
                            DriverNameBox.DataSource = SelectRows1.CopyToDataTable<DataRow>();
                            DriverNameBox.DisplayMember = "UserName";
                            DriverNameBox.ValueMember = "ID";//防止表Name选项出错
                            DriverNameBox.SelectedValue = 0;
                        }  
                    } 
                    break;
                // 接货 needs only a driver and phone: carrier, line and network are all switched off
                // and cleared.
                case "接货":
                    #region
                    CheckLineBoxX.Enabled = false;
                    CheckLineBoxX.Checked = false;
                    // Unchecking fires CheckNetWorkBoxX_CheckedChanged, which disables
                    // DestNetWorkID and clears it before the lines below do the same.
                    CheckNetWorkBoxX.Checked = false;

                    CarrierIDBox.Enabled = false;
                    CarrierIDBox.SelectedValue = 0;
                    CarrierPhoneBox.Enabled = false;
                    CarrierNoBox.Enabled = false;

                    DestNetWorkID.SelectedValue = 0;
                    LineBox.SelectedValue = 0;

                    LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel + MustLabel;
                    CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel;
                    CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone;

                    LineBox.Enabled = false;
                    CheckNetWorkBoxX.Enabled = false;
                    DestNetWorkID.Enabled = false;
                    TransArrivepayBox.Enabled = false;

                    SelectRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + 0);
                    if (SelectRows.Length > 0)
                    {
                        LicenseNumberBox.DataSource = SelectRows.CopyToDataTable<DataRow>();
                        LicenseNumberBox.DisplayMember = "LicenseNumber";
                        LicenseNumberBox.ValueMember = "ID";
                        LicenseNumberBox.SelectedValue = 0;
                    }
                    SelectRows1 = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + 0);
                    if (SelectRows1.Length > 0)
                    {
                        DriverNameBox.DataSource = SelectRows1.CopyToDataTable<DataRow>();
                        DriverNameBox.DisplayMember = "UserName";
                        DriverNameBox.ValueMember = "ID";//防止表Name选项出错
                        DriverNameBox.SelectedValue = 0;
                    }  
                    #endregion
                    break;
                // Any other type, e.g. an internal transfer, is set up like 接货 except that the
                // carrier fields stay open.
                default:
                    CheckLineBoxX.Enabled = false;
                    CheckLineBoxX.Checked = false;
                    CheckNetWorkBoxX.Checked = false;

                    DestNetWorkID.SelectedValue = 0;
                    LineBox.SelectedValue = 0;

                    LicenseNumberLabel.Text = LMS.Operation.Properties.Resources.LicenseNumberLabel;
                    DriverNameLabel.Text = LMS.Operation.Properties.Resources.DriverNameLabel + MustLabel;
                    CarrierLabel.Text = LMS.Operation.Properties.Resources.CarrierLabel;
                    CarrierNoLabel.Text = LMS.Operation.Properties.Resources.CarrierNoLabel;
                    CarrierPhoneLabel.Text = LMS.Operation.Properties.Resources.CarrierPhone;

                    LineBox.Enabled = false;
                    CheckNetWorkBoxX.Enabled = false;
                    DestNetWorkID.Enabled = false;
                    CarrierIDBox.Enabled = true;
                    CarrierPhoneBox.Enabled = true;
                    CarrierNoBox.Enabled = true;
                    TransArrivepayBox.Enabled = false;

                    SelectRows = Formset.Tables["LMS_Cars_Info"].Select("CarrierID=" + 0);
                    if (SelectRows.Length > 0)
                    {
                        LicenseNumberBox.DataSource = SelectRows.CopyToDataTable<DataRow>();
                        LicenseNumberBox.DisplayMember = "LicenseNumber";
                        LicenseNumberBox.ValueMember = "ID";
                        LicenseNumberBox.SelectedValue = 0;
                    }
                    SelectRows1 = Formset.Tables["LMS_Personnel_Info"].Select("CarrierID=" + 0);
                    if (SelectRows1.Length > 0)
                    {
                        DriverNameBox.DataSource = SelectRows1.CopyToDataTable<DataRow>();
                        DriverNameBox.DisplayMember = "UserName";
                        DriverNameBox.ValueMember = "ID";//防止表Name选项出错
                        DriverNameBox.SelectedValue = 0;
                    }  
                    break;
            }
        }

        #endregion

        #region 构造函数:关联发运信息
        /// <summary>
        /// Opens the form to dispatch these orders; this() runs first, so the controls exist before
        /// the IDs are stored, and LoadDoWork fetches the orders.
        /// </summary>
        public CreateTransferForm(int[] _DispatchOrderID)
            : this()
        {
            MOrderID = new List<int>();
            MOrderID.AddRange(_DispatchOrderID);
        }
        #endregion

        #region 构造函数:重发
        /// <summary>
        /// Resend mode for an existing transfer; the new title is also the text LoadDoWork writes
        /// to the operation log.
        /// </summary>
        public CreateTransferForm(int _TransID)
            :this()
        {
            this.TransID = _TransID;

            this.Text = "二次配载";
        }
        #endregion

        #region 构造函数:针对内转或接货来源类型
        /// <summary>
        /// Opens the form with a fixed transport type; TransID stays 0, so no car is locked or
        /// released.
        /// </summary>
        public CreateTransferForm(string _TransType)
            : this()
        {
            SetTransType = _TransType;
        }
        #endregion

        #region 构造函数:针对内转或接货来源类型
        /// <summary>
        /// STransID survives the reset at the start of Save and is passed to CreateTransferInfo as
        /// its second-to-last argument.
        /// </summary>
        public CreateTransferForm(string _TransType, int _TransID)
            : this(_TransType)
        {
            MyTransValue.STransID = _TransID;
        }
        #endregion

        #region 加载信息

        /// <summary>
        /// Loads everything the form binds. Its DoWorkEventArgs signature marks it as background
        /// work, which is why the progress item is switched on through BeginInvoke.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));
            // Reset here so that after a save-and-new reload, a plain save closes the form again.
            CloseMode = true;
            // A new DataSet on each load, so the reload after save-and-new picks up vehicles,
            // drivers or carriers created during the previous save.
            Formset = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();

            // A copy is added because a DataTable can belong to only one DataSet; the shared
            // TransTypeTable itself stays outside Formset.
            Formset.Tables.Add(ClinetDBTable.TransTypeTable.Copy());
            Formset.Tables.Add(MyClinetDBOperation.GetCarrierTable());
            Formset.Tables.Add(MyClinetDBOperation.GetReplaceNetWorkTable());
            Formset.Tables.Add(MyClinetDBOperation.GetLineTable());
            Formset.Tables.Add(MyClinetDBOperation.GetTransDriverTable(OperationFrame.NetWorkID, ClinetDBOperation.TransStatus.Send));
            // Read on each load, so each save-and-new cycle gets a fresh number from
            // ConvertNoFrame.GetTransNo.
            TransCount = MyClinetDBOperation.GetTransInfoCount(OperationFrame.NetWorkID);
            Formset.Tables.Add(MyClinetDBOperation.GetCarTable(OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.CarryCar));

            // Resend mode: keeps the earlier transfer's row and marks its car as CarryCar. A
            // non-null return is an error text and is thrown, so the load ends on the error branch
            // of LoadWorkerCompleted.
            if (TransID > 0)
            {
                DataTable GetTrans = MyClinetDBOperation.GetTransTable(TransID);
                if (GetTrans.Rows.Count == 1)
                {
                    GetTransBack = GetTrans.Rows[0];
                    string CallBack = MyClinetDBOperation.SetTransCarStatus(TransID, OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.CarryCar);
                    if (CallBack != null)
                    {
                        throw new Exception(CallBack);
                    }
                }
            }

            // Rebuilds the order list and its ID-to-number map on every load. Dictionary.Add
            // throws if the query returns two rows with the same ID.
            if (MOrderID != null)
            {
                TOrderTable = MyClinetDBOperation.GetReplaceOrderTable(MOrderID.ToArray());

                DispatchOrderID = new Dictionary<int, string>();

                foreach (DataRow Row in TOrderTable.Rows)
                {
                    DispatchOrderID.Add((int)Row["ID"], Row["OrderNo"].ToString());
                }
            }

            // Uses this.Text, so a resend form logs its 二次配载 title.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(System.DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName,
                        OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Binds the loaded tables on the UI thread, fills the form from the earlier transfer in
        /// resend mode, and only then opens saving and the type handler.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LineBox.Enabled = false;
                DestNetWorkID.Enabled = false;
               // The number shown is derived from TransCount read in LoadDoWork; the user may
               // still edit it before saving.
               TransNoBox.Text =  ConvertNoFrame.GetTransNo(TransCount);
                #region 传输类型

                TransTypeBox.DataSource = Formset.Tables["TransTypeTable"];
                TransTypeBox.DisplayMember = "TransType";
                TransTypeBox.ValueMember = "TransType";
                // An empty value leaves no type chosen; because OnShowBoole is still false, the
                // type handler does nothing here.
                TransTypeBox.SelectedValue = string.Empty;

                #endregion

                #region 分供方
                CarrierIDBox.DataSource = Formset.Tables["LMS_Carrier_Info"];
                CarrierIDBox.DisplayMember = "CarrierName";
                CarrierIDBox.ValueMember = "ID";
                // Fires CarrierIDBox_SelectedValueChanged; with no type chosen yet, it only clears
                // the carrier phone.
                CarrierIDBox.SelectedValue = 0;
                #endregion

                #region 到达网点
                // Offers every network except the current one, e.g. "ID<>3" when
                // OperationFrame.NetWorkID is 3.
                DataRow[] DataRows = Formset.Tables["LMS_NetWork_Info"].Select("ID<>" + OperationFrame.NetWorkID);

                // With no other network, DestNetWorkID is left unbound and the network option has
                // nothing to choose.
                if (DataRows.Length > 0)
                {
                    DataTable NetWorkTable = DataRows.CopyToDataTable<DataRow>();
                    NetWorkTable.TableName = "LMS_NetWork_Info";//设置表Name

                    DestNetWorkID.DataSource = NetWorkTable;
                    DestNetWorkID.DisplayMember = "NetWorkName";
                    DestNetWorkID.ValueMember = "ID";

                    DestNetWorkID.SelectedValue = 0;
                }

                #endregion

                #region 线路
                LineBox.DataSource = Formset.Tables["LMS_Line_Info"];
                LineBox.DisplayMember = "LineName";
                LineBox.ValueMember = "ID";
                LineBox.SelectedValue = 0;
                #endregion

                #region 车辆
                LicenseNumberBox.DataSource = Formset.Tables["LMS_Cars_Info"];
                LicenseNumberBox.DisplayMember = "LicenseNumber";
                LicenseNumberBox.ValueMember = "ID";
                LicenseNumberBox.SelectedValue = 0;
                #endregion

                // TOrderTable is null when the form was opened without order IDs, which leaves the
                // dispatch grid empty.
                DispatchGridControl.PrimaryGrid.DataSource = TOrderTable;
                DispatchGridControl.PrimaryGrid.DataMember = "LMS_Order_Info";

                // Prefill only for a plain resend; a form opened with a fixed type skips it.
                if (TransID > 0 && SetTransType == null)
                {
                    #region 二次配载
                    // Set while OnShowBoole is still false, so the type handler does not run and
                    // the form keeps its load-time setup.
                    TransTypeBox.SelectedValue = GetTransBack["TransType"].ToString();

                    // Fires CarrierIDBox_SelectedValueChanged, which for 中转 rebinds the vehicle
                    // and driver lists; the texts set below then override what it auto-selected.
                    CarrierIDBox.SelectedValue = GetTransBack["CarrierID"];

                    CarrierNoBox.Text = GetTransBack["CarrierNo"].ToString();

                    MyTransValue.TransType = GetTransBack["TransType"].ToString();

                    // ParenTransID links the new transfer to the one being resent, and Save keeps
                    // it when it resets MyTransValue.
                    MyTransValue.ParenTransID = TransID;

                    LicenseNumberBox.Text = GetTransBack["LicenseNumber"].ToString();

                    DriverNameBox.Text = GetTransBack["DriverName"].ToString();

                    DriverTell.Text = GetTransBack["DriverPhone"].ToString();

                    PIDBox.Text = GetTransBack["DriverPID"].ToString();

                    OtherPhoneBox.Text = GetTransBack["TransPhone"].ToString();

                    // A line wins over a destination network; both columns must hold integers
                    // here.
                    if ((int)GetTransBack["LineID"] > 0)
                    {
                        CheckLineBoxX.Checked = true;

                        LineBox.SelectedValue = GetTransBack["LineID"];
                    }
                    else if ((int)GetTransBack["DestNetWorkID"] > 0)
                    {
                        CheckNetWorkBoxX.Checked = true;

                        DestNetWorkID.SelectedValue = GetTransBack["DestNetWorkID"];
                    }
                    // Locks type, carrier, vehicle, driver and route fields; other fields, such as
                    // the transfer number, time and remark, stay editable.
                    EditTransRow();
                    #endregion
                }
                SaveCreateButtonItem.Enabled = true;
                SaveButtonItem.Enabled = true;
                // Opened only now, so the prefill above and the binding above never triggered the
                // type handler.
                OnShowBoole = true;
                if (SetTransType != null)
                {
                    // Applied after OnShowBoole is true, so the type handler runs the setup for
                    // this type before the box is locked.
                    TransTypeBox.SelectedValue = SetTransType;
                    TransTypeBox.Enabled = false;
                }
            }
            else
            {
                // Any load failure, including the exception thrown for the resend car, ends in
                // this coded error box, and the save buttons stay disabled.
                ShowMessageBox.ShowErrBox("0X2000006", "提示", MessageBoxButtons.OK);
            }
            // Both branches reopen the save guard and stop the progress item that LoadDoWork
            // started.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 编辑信息
        /// </summary>
        private void EditTransRow(bool EditMode = false)
        {
            TransTypeBox.Enabled = EditMode;
            CarrierIDBox.Enabled = EditMode;
            CarrierNoBox.Enabled = EditMode;
            LicenseNumberBox.Enabled = EditMode;
            DriverNameBox.Enabled = EditMode;
            DriverTell.Enabled = EditMode;
            PIDBox.Enabled = EditMode;
            OtherPhoneBox.Enabled = EditMode;

            CheckLineBoxX.Enabled = EditMode;
            LineBox.Enabled = EditMode;
            CheckNetWorkBoxX.Enabled = EditMode;
            DestNetWorkID.Enabled = EditMode;
        }
        #endregion

        #region 保存和关闭
        /// <summary>
        /// The _isKeyDown guard means a click during a running save does nothing.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            if (_isKeyDown)
            {
                Save();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Cleared first so a repeated F5 or click cannot queue a second save before this one
            // reports back.
            _isKeyDown = false;
            string CallBak = null;//得到返回信息
            #region 保存之前判断各项保存条件
            // Clearing this flag stops TransTypeBox_SelectedValueChanged from rebuilding the
            // vehicle and driver lists while the save is running. LoadWorkerCompleted sets it back
            // after a reload, and a failed save sets it back at once.
            OnShowBoole = false;
            // A fresh value object drops anything filled by an earlier failed attempt, such as a
            // LineID from a 专线 try. It keeps STransID, ParenTransID and TransKM, which come from
            // the constructor, the resend load and the line handler, not from the checks.
            MyTransValue = new TransValue() { STransID = MyTransValue.STransID, ParenTransID = MyTransValue.ParenTransID, TransKM = MyTransValue.TransKM };

            MyTransValue.TransType = TransTypeBox.Text.Trim();//类型
            MyTransValue.TransTime = TransTimeBox.Value;
            MyTransValue.TransNo = TransNoBox.Text.Trim();
            MyTransValue.OtherPhone = OtherPhoneBox.Text.Trim();

            // Each branch fills MyTransValue through its check method and then checks the charges;
            // any failure leaves a message in CallBak. A check method can create a vehicle, driver
            // or carrier record before the charge check runs.
            switch (TransTypeBox.Text.Trim())
            {
                case "专线"://调动专线信息
                    MyTransValue.TransType = TransTypeBox.Text.Trim();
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
                case "中转"://调动中转:分供方信息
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
                default://调动接货或内部转信息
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
            #endregion
            #region 运行保存
            // Reached even when a check failed: the message goes to CreateTransThread, which shows
            // it and turns the buttons back on.
            SaveButtonItem.Enabled = false;

            FormProgressItem.IsRunning = true;

            // The save runs on a pool thread; CallBak is its state argument, and null means every
            // check passed.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(CreateTransThread), CallBak);
            #endregion
        }
        #region 创建发运
        /// <summary>
        /// Runs on a pool thread: it writes the transfer only when validation passed, then closes
        /// or reloads the form, or reports the message and reopens saving.
        /// </summary>
        private void CreateTransThread(object State)
        {
            string CallBak = (string)State;
            #region 创建发运单
            // CreateTransferInfo returns null on success; any other value is treated as an error
            // text and shown below.
            if (CallBak == null)
            {
                CallBak = MyClinetDBOperation.CreateTransferInfo(
                       MyTransValue.TransNo,
                       MyTransValue.TransType,
                       MyTransValue.ParenTransID,
                       MyTransValue.CarrerID,
                       MyTransValue.CarrerName,
                       MyTransValue.CarrerPhone,
                       MyTransValue.CarrerNo,
                       MyTransValue.LicenseNumberID,
                       MyTransValue.LicenseNumber,
                       MyTransValue.LineID,
                       MyTransValue.DestNetWorkID,
                       MyTransValue.TransKM,
                       MyTransValue.DriverID,
                       MyTransValue.DriverName,
                       MyTransValue.DriverPhone,
                       MyTransValue.DriverPID,
                       MyTransValue.OtherPhone,
                       MyTransValue.TransPrice,
                       OperationFrame.NetWorkID,
                       MyTransValue.TransPrepay,
                       MyTransValue.TransArrivepay,
                       MyTransValue.TransBackpay,
                       MyTransValue.TransMonthlyPay,
                       MyTransValue.TransDeposit,
                       MyTransValue.TransBackCollect,
                       MyTransValue.TransBackArrive,
                       MyTransValue.OilCard,
                       MyTransValue.OilMoney,
                       MyTransValue.CollectValue,
                       MyTransValue.TransDeductPay,
                       MyTransValue.TransTime,
                       RemarkBox.Text.Trim(),
                       DispatchOrderID,
                       MyTransValue.STransID,
                       (List<CollectOrderValue>)null
                       );
            }
            #region 发送刷新信息
            // On success, other clients are told to refresh, through a socket message naming the
            // forms to update.
            if (CallBak == null)
            {
                ClinetSocket MyClinetSocket = new ClinetSocket();
                MyClinetSocket.ConnectSocket(NetCommand.RefreshClinet, "UPDATE,TransfeOperationForm,DispatchDetailForm");
                // CloseMode is false only when save-and-new started this save.
                if (CloseMode)
                {
                    #region 保存并关闭

                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        Close();//成功后关闭失败后打开
                    }));
                    #endregion
                }
                else
                {
                    #region 保存并创建
                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        // RunLoadWork repeats the whole load: CloseMode is reset, the lookups are
                        // refetched and a new transfer number is shown.
                        RunLoadWork();
                    }));
                    #endregion
                }

            }
            #endregion
            else
            {
                // Called on the worker thread: ShowMessageBox shows the box on the UI thread and
                // waits for its answer; the re-enable of the save button is marshalled back here.
                ShowMessageBox.ShowInfoBox(CallBak, "提示", MessageBoxButtons.OK);
                // Set on the worker thread before the UI update, so the guard is open again by the
                // time the buttons are enabled.
                _isKeyDown = true;
                this.BeginInvoke(new Action(() =>
                {
                    SaveButtonItem.Enabled = true;
                    OnShowBoole = true;
                    FormProgressItem.IsRunning = false;
                }));
            }
            #endregion
        }
        #endregion
        #region 检查数据功能
        #region 网点选择事件
        /// <summary>
        /// The destination network can be chosen only while this option is checked; unchecking
        /// clears the choice so it is not saved.
        /// </summary>
        private void CheckNetWorkBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckNetWorkBoxX.Checked == true)
            {
                DestNetWorkID.WatermarkText = "请选择网点";
                DestNetWorkID.Enabled = true;
            }
            else
            {
                DestNetWorkID.Enabled = false;
                DestNetWorkID.SelectedValue = 0;
            }
        }
        #endregion
        #region 线路选择
        /// <summary>
        /// Same rule for the line: unchecking disables LineBox and clears its selection.
        /// </summary>
        private void CheckLineBoxX_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckLineBoxX.Checked == true)
            {
                LineBox.WatermarkText = "请选择线路";
                LineBox.Enabled = true;
            }
            else
            {
                LineBox.Enabled = false;
                LineBox.SelectedValue = 0;
            }
        }
        #endregion
        #region 调动专线信息
        /// <summary>
        /// 检查专线信息
        /// </summary>
        /// <returns></returns>
        private bool CheckLineTransValue(ref string OutString)
        {
            // Passes when either box shows text, e.g. a chosen line name; the selected value is
            // checked below.
            if (LineBox.Text.Trim().Length + DestNetWorkID.Text.Trim().Length == 0)
            {
                OutString = "请选择线路或到货网点!";
                return false;
            }
            //线路或到货网店
            if (LineBox.SelectedValue != null)
            {
                MyTransValue.LineID = (int)LineBox.SelectedValue;
            }
            else if (DestNetWorkID.SelectedValue != null)
            {
                MyTransValue.DestNetWorkID = (int)DestNetWorkID.SelectedValue;
            }
            else
            {
                OutString = "请选择线路或到货网点!";
                return false;
            }
            //车辆
            if (LicenseNumberBox.Text.Trim().Length == 0 && LicenseNumberBox.SelectedValue == null)
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            if (LicenseNumberBox.SelectedValue != null)
            {
                MyTransValue.LicenseNumberID = (int)LicenseNumberBox.SelectedValue;
                MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
            }
            else
            {
                // A new vehicle is created for the typed plate with carrier ID 0 and the current
                // network; a negative ID means creation failed.
                MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(LicenseNumberBox.Text.Trim(), string.Empty,
                                                                                   string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0, 0, 0, 0,
                                                                                   System.DateTime.Now, 0, 1, OperationFrame.NetWorkID);

                if (MyTransValue.LicenseNumberID < 0)
                {
                    OutString = "车辆信息错误!";
                    return false;
                }
                else
                {
                    MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
                }
            }
            //司机

            if (DriverNameBox.Text.Trim().Length == 0 && DriverNameBox.SelectedValue == null)
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            if (DriverNameBox.SelectedValue != null)
            {
                MyTransValue.DriverID = (int)DriverNameBox.SelectedValue;
                MyTransValue.DriverName = DriverNameBox.Text.Trim();
                MyTransValue.DriverPhone = DriverTell.Text.Trim();
                MyTransValue.DriverPID = PIDBox.Text.Trim();
            }
            else
            {
                MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(DriverNameBox.Text.Trim(), DriverTell.Text.Trim(),
                                                                               PIDTypeBox.Text.Trim(), PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);

                // This failure returns a message code, and the caller shows it as it stands.
                if (MyTransValue.DriverID < 0)
                {
                    OutString = "0X3000001";
                    return false;
                }
                else
                {
                    MyTransValue.DriverName = DriverNameBox.Text.Trim();
                    MyTransValue.DriverPhone = DriverTell.Text.Trim();
                    MyTransValue.DriverPID = PIDBox.Text.Trim();
                }
            }
            //联系电话
            if (DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }
            MyTransValue.DriverPhone = DriverTell.Text.Trim();
            //保存基本信息
            MyTransValue.TransNo = TransNoBox.Text.Trim();

            return true;
        }
        #endregion
        #region 调动中转信息
        /// <summary>
        /// 中转 rules, in this order: carrier phone, carrier (chosen or created), carrier number,
        /// then optional vehicle, driver and destination network.
        /// </summary>
        private bool CheckCarrTransValue(ref string OutString)
        {
            #region 填写联系电话信息
            // Checked first because a carrier created below is stored with this phone.
            if (CarrierPhoneBox.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话!";
                return false;
            }
            MyTransValue.CarrerPhone = CarrierPhoneBox.Text.Trim();
            #endregion
            #region 填写分供方信息
            //分供方
            if (CarrierIDBox.Text.Trim().Length == 0 && CarrierIDBox.SelectedValue == null)
            {
                OutString = "请选择或填写分供方信息!";
                return false;
            }
            if (CarrierIDBox.SelectedValue != null)
            {
                MyTransValue.CarrerID = (int)CarrierIDBox.SelectedValue;
                MyTransValue.CarrerName = CarrierIDBox.Text.Trim();
            }
            else
            {
                // A typed carrier name not in the list creates a new carrier for the current
                // network, carrying the phone entered above.
                MyTransValue.CarrerID = MyClinetDBOperation.CreateCarrierNoInfo(CarrierIDBox.Text.Trim(), string.Empty,
                                                                                 string.Empty, MyTransValue.CarrerPhone, string.Empty, string.Empty,
                                                                                 string.Empty, string.Empty,
                                                                                 string.Empty, 0, string.Empty, string.Empty, OperationFrame.NetWorkID);

                if (MyTransValue.CarrerID < 0)
                {

                    OutString = "创建分供方信息失败!";
                    return false;
                }
                else
                {
                    MyTransValue.CarrerName = CarrierIDBox.Text.Trim();
                }
            }
            if (CarrierNoBox.Text.Trim().Length == 0)
            {
                OutString = "请填写分供方单号!";
                return false;
            }
            MyTransValue.CarrerNo = CarrierNoBox.Text.Trim();
            #endregion

            #region 填写车辆信息

            // The vehicle is optional here: with neither a selection nor text, no vehicle ID or
            // plate is stored.
            if (LicenseNumberBox.SelectedValue != null)
            {
                MyTransValue.LicenseNumberID = (int)LicenseNumberBox.SelectedValue;
                MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
            }
            //车辆为空不校验驾驶人员
            else if (LicenseNumberBox.Text.Trim().Length > 0)
            {
                // Unlike the other types, the new vehicle is tied to the carrier via CarrerID.
                MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(LicenseNumberBox.Text.Trim(), string.Empty,
                                                                                   string.Empty, string.Empty, string.Empty, string.Empty, MyTransValue.CarrerID, string.Empty, 0, 0, 0, 0,
                                                                                   System.DateTime.Now, 0, 1, OperationFrame.NetWorkID);
                if (MyTransValue.LicenseNumberID < 0)
                {

                    OutString = "创建分供方车辆信息失败!";
                    return false;
                }
                else
                {
                    MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
                }
            }
            #endregion

            #region 填写驾驶人员信息
            // The driver is optional here; a typed name creates a driver record, an empty box
            // stores no driver.
            if (DriverNameBox.SelectedValue != null)
            {
                MyTransValue.DriverID = (int)DriverNameBox.SelectedValue;
                MyTransValue.DriverName = DriverNameBox.Text.Trim();
                MyTransValue.DriverPhone = DriverTell.Text.Trim();
                MyTransValue.DriverPID = PIDBox.Text.Trim();
            }
            else if (DriverNameBox.Text.Trim().Length > 0)
            {
                MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(DriverNameBox.Text.Trim(), DriverTell.Text.Trim(),
                                                                                PIDTypeBox.Text.Trim(), PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);

                if (MyTransValue.DriverID < 0)
                {

                    OutString = "创建分供方车辆信息失败!";
                    return false;
                }
                else
                {
                    MyTransValue.DriverName = DriverNameBox.Text.Trim();
                    MyTransValue.DriverPhone = DriverTell.Text.Trim();
                    MyTransValue.DriverPID = PIDBox.Text.Trim();
                }
            }
            #endregion

            #region 中转网点信息
            // Null unless the network option was checked and a network chosen, because unchecking
            // clears the selection.
            if (DestNetWorkID.SelectedValue != null)
            {
                MyTransValue.DestNetWorkID = (int)DestNetWorkID.SelectedValue;
            }
            #endregion

            return true;
        }
        #endregion
        #region 调动中转或侧转和回转信息
        /// <summary>
        /// 检查其它发运方式提供运输信息
        /// </summary>
        private bool CheckOtherTransValue(ref string OutString)
        {
            //检查车辆信息
            if (LicenseNumberBox.Text.Trim().Length == 0 && LicenseNumberBox.SelectedValue == null)
            {
                OutString = "请填写或选择车辆信息!";
                return false;
            }
            if (LicenseNumberBox.SelectedValue != null)
            {
                MyTransValue.LicenseNumberID = (int)LicenseNumberBox.SelectedValue;
                MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
            }
            else
            {
                MyTransValue.LicenseNumberID = MyClinetDBOperation.CreateCarNoInfo(LicenseNumberBox.Text.Trim(), string.Empty,
                                                                                   string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, 0, 0, 0, 0,
                                                                                   System.DateTime.Now, 0, 1, OperationFrame.NetWorkID);

                if (MyTransValue.LicenseNumberID < 0)
                {
                    OutString = "0X4000001";
                    return false;
                }
                else
                {
                    MyTransValue.LicenseNumber = LicenseNumberBox.Text.Trim();
                }
            }
            //检查驾驶人员信息
            if (DriverTell.Text.Trim().Length == 0)
            {
                OutString = "请填写联系电话信息!";
                return false;
            }
            if (DriverNameBox.Text.Trim().Length == 0 && DriverNameBox.SelectedValue == null)
            {
                OutString = "请填写或选择驾驶人员信息!";
                return false;
            }
            if (DriverNameBox.SelectedValue != null)
            {
                MyTransValue.DriverID = (int)DriverNameBox.SelectedValue;
                MyTransValue.DriverName = DriverNameBox.Text.Trim();
                MyTransValue.DriverPhone = DriverTell.Text.Trim();
                MyTransValue.DriverPID = PIDBox.Text.Trim();
            }
            else
            {
                MyTransValue.DriverID = MyClinetDBOperation.CreateDriverInfoNo(DriverNameBox.Text.Trim(), DriverTell.Text.Trim(),
                                                                               PIDTypeBox.Text.Trim(), PIDBox.Text.Trim(), 0, OperationFrame.NetWorkID);

                if (MyTransValue.DriverID < 0)
                {
                    OutString = "0X3000001";
                    return false;
                }
                else
                {
                    MyTransValue.DriverName = DriverNameBox.Text.Trim();
                    MyTransValue.DriverPhone = DriverTell.Text.Trim();
                    MyTransValue.DriverPID = PIDBox.Text.Trim();
                }
            }
            return true;
        }
        #endregion
        #region 检查相关费用计算
        /// <summary>
        /// 检查费用信息是否一致
        /// </summary>
        /// <returns></returns>
        private bool CheckTransCostValue()
        {
            // The four payment parts (prepay, arrive, back and oil card amount) must add up
            // exactly to the total freight charge, for example 1000 = 600 + 0 + 300 + 100. The
            // comparison is on decimals, so parts entered with fractions add up exactly.
            decimal YF = Convert.ToDecimal(TransPrepay.Value) + Convert.ToDecimal(TransArrivepayBox.Value) + Convert.ToDecimal(TransBackpay.Value) + Convert.ToDecimal(OilMoneyBox.Value);

            // Any difference fails, e.g. price 1000 with parts 600 + 0 + 300 + 50 leaves 50 and
            // Save reports the charge mismatch.
            if (Convert.ToDecimal(TransPriceBox.Value) - YF == 0)
            {
                // Amounts are copied only on a match; other amounts passed to CreateTransferInfo,
                // such as TransDeposit, keep the defaults from the reset in Save.
                MyTransValue.OilCard = OilCardIDBox.Text.Trim();
                MyTransValue.OilMoney = Convert.ToDecimal(OilMoneyBox.Value);
                MyTransValue.TransPrice = Convert.ToDecimal(TransPriceBox.Value);
                MyTransValue.TransPrepay = Convert.ToDecimal(TransPrepay.Value);
                MyTransValue.TransArrivepay = Convert.ToDecimal(TransArrivepayBox.Value);
                MyTransValue.TransBackpay = Convert.ToDecimal(TransBackpay.Value);
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #endregion

        #region 选择线路
        /// <summary>
        /// Records the chosen line's distance in TransKM, which Save keeps when it resets
        /// MyTransValue.
        /// </summary>
        private void LineBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (LineBox.SelectedValue != null && LineBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] SelectRows = Formset.Tables["LMS_Line_Info"].Select("ID=" + LineBox.SelectedValue);
                double Output = 0;

                // Kilometre must be non-empty text that parses as a double, e.g. "12.5" gives
                // 12.5; an empty, unparsable or missing value stores 0.
                if (SelectRows.Length == 1 && SelectRows[0]["Kilometre"].ToString().Length > 0 && double.TryParse(SelectRows[0]["Kilometre"].ToString(), out Output))
                {
                    MyTransValue.TransKM = Output;
                }
                else
                {
                    MyTransValue.TransKM = 0;
                }
            }
        }
        #endregion

        #region 选择网点
        private void DestNetWorkID_SelectedValueChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        /// <summary>
        /// Releases the resend car only after a completed load and while no save is running;
        /// FormClosed releases it again when TransID is above zero.
        /// </summary>
        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            if (OnShowBoole)
            {
                // TransID is 0 outside resend mode and is passed as it stands; the returned
                // message is not used.
                string CallBack = MyClinetDBOperation.SetTransCarStatus(TransID, OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.ReleaseCar);
            }
            Close();
        }

        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
            if (_isKeyDown)
            {
                // Set before Save so that a successful save reloads the form for the next entry
                // instead of closing it.
                CloseMode = false;
                Save();
            }
        }

    }
}
