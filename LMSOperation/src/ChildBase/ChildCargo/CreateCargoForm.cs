/*
 * Shows a dialog that creates or edits a "common cargo" record owned by a shipper and a receiver.
 * The constructor chosen sets the mode: no argument gives a blank entry, a DataRow presets both
 * owner IDs, and an int ID loads an existing record for editing. LoadDoWork fetches the lookup
 * tables and the edited row in the background, and LoadWorkerCompleted binds and fills the
 * controls afterwards. Save validates the input, copies it, and runs the create or edit call on
 * the thread pool. After a successful save it broadcasts a notification and then either closes the
 * dialog or reloads it, depending on CloseMode.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

#endregion

namespace LMS.Operation.ChildBase.ChildCargo {
    /// <summary>
    /// Overrides the base form's LoadDoWork/LoadWorkerCompleted pair, and Save calls RunLoadWork to
    /// repeat that load cycle after a "save and new".
    /// </summary>
    public class CreateCargoForm : ZenneZoForm {
        /// <summary>
        /// True for "save and close" and false for "save and new". The save worker reads it only
        /// after the data call succeeds.
        /// </summary>
        private bool CloseMode = true;
        /// <summary>
        /// Gates saving. It goes false when Save starts and returns to true when validation fails,
        /// when the data call returns a message, or when a load completes.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// Rebuilt on every load. LoadWorkerCompleted looks its tables up by the names
        /// LMS_Customer_Info, LMS_Receiver_Info, CargoLevelTable and LMS_SystemParame_Info.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Both owner IDs stay 0 unless set by the DataRow constructor or taken from the edited
        /// row. Save sends these fields, not the combo selections.
        /// </summary>
        private int CustomerID;
        private int ReceiverID;
        /// <summary>
        /// A value above 0 makes LoadDoWork look up an existing record.
        /// </summary>
        private int CargoID;
        /// <summary>
        /// Non-null only in edit mode. Both the fill step in LoadWorkerCompleted and the worker in
        /// Save branch on it.
        /// </summary>
        private DataRow SelectCargoRow;
        /// <summary>
        /// A new instance is created in each LoadDoWork run and then reused by the save worker.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// One-shot flag, so the open is logged on the first load only and not again on reloads
        /// after "save and new".
        /// </summary>
        private bool CreateOperationLog = true;

        private IContainer components;
        private Bar bar1;
        private ButtonItem SaveButtonItem;
        private ButtonItem CloseButtonItem;
        private PanelEx panelEx1;
        private Label label1;
        private ComboBoxEx ReceiverNameBox;
        private LabelX labelX2;
        private ComboBoxEx CustomerNameBox;
        private LabelX labelX1;
        private Label label2;
        private TextBoxX CargoNameBox;
        private LabelX labelX3;
        private TextBoxX CargoNoBox;
        private LabelX labelX4;
        private ComboBoxEx SpecifiBox;
        private LabelX labelX5;
        private ComboBoxEx PackingBox;
        private LabelX labelX6;
        private ComboBoxEx CargoLevelBox;
        private LabelX labelX7;
        private ComboBoxEx CargoTypeBox;
        private LabelX labelX8;
        private DoubleInput CargoCubeBox;
        private DoubleInput CargoWeightBox;
        private LabelX labelX11;
        private LabelX labelX10;
        private ComboBoxEx CargoUnitBox;
        private LabelX labelX9;
        private ComboBoxEx ChargeTypeBox;
        private LabelX labelX12;
        private Label label3;
        private TextBoxX RemarkBox;
        private LabelX labelX13;
        private LabelX labelX14;
        private LabelX labelX15;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private CircularProgressItem FormProgressItem;
        private ButtonItem SaveCreateButtonItem;

        #region 初始化

        /// <summary>
        /// 实例化入口
        /// </summary>
        public CreateCargoForm() {
            InitializeComponent();
            KeyDown += CreateCargoForm_KeyDown;
        }

        #region 快捷键

        /// <summary>
        /// Shortcuts are ignored while the progress indicator runs. F6 works only when the "save
        /// and new" button is shown, so it is off in edit mode.
        /// </summary>
        private void CreateCargoForm_KeyDown(object sender, KeyEventArgs e) {
            if (FormProgressItem.IsRunning) {
                return;
            }
            switch (e.KeyCode) {
                case Keys.F5:
                    // The handlers ignore their arguments, so null sender and args are passed.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.F6:
                    if (SaveCreateButtonItem.Visible) {
                        SaveCreateButtonItem_Click(null, null);
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        #endregion 快捷键

        /// <summary>
        /// 实例化入口
        /// </summary>
        /// <param name="vRow">客户信息</param>
        public CreateCargoForm(DataRow vRow) : this() {
            // The row must carry int columns CustomerID and ID, where ID is used as the receiver
            // key. A DBNull there makes the cast throw.
            CustomerID = (int)vRow["CustomerID"];
            ReceiverID = (int)vRow["ID"];
        }

        /// <summary>
        /// 实例化入口
        /// </summary>
        /// <param name="ID">常货物ID</param>
        public CreateCargoForm(int ID) : this() {
            CargoID = ID;
            // The title is changed here, before the load runs, because LoadDoWork passes Text to
            // the operation log, so the log records the edit title.
            Text = "修改常货物信息";
            SaveCreateButtonItem.Visible = false;
        }

        #endregion 初始化

        #region 主窗体加载

        protected override void LoadDoWork(object sender, DoWorkEventArgs e) {
            // LoadDoWork runs off the UI thread, so the spinner is started through BeginInvoke.
            BeginInvoke(new Action(() => {
                FormProgressItem.IsRunning = true;
            }));
            //创建DataSet
            FormSet = new DataSet();
            // Created fresh for each load, including reloads after "save and new".
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetCustomerTable());
            FormSet.Tables.Add(MyClinetDBOperation.GetReceiverTable());
            // A copy is added because a DataTable can belong to only one DataSet, so the shared
            // table itself could not be added on a second load.
            FormSet.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            FormSet.Tables.Add(MyClinetDBOperation.GetSystemParameTable());
            //修改
            if (CargoID > 0) {
                // Select() with no filter returns every row, and only the first row is used.
                DataRow[] r = MyClinetDBOperation.GetCommonCargoInfo(CargoID).Select();
                if (r.Length > 0) {
                    SelectCargoRow = r[0];
                }
            }
            //创建操作日志
            if (CreateOperationLog) {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID,
                    OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID,
                    Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            if (e.Error == null) {
                // Bound by ID, so the edit path restores the level through SelectedValue rather
                // than Text.
                CargoLevelBox.DataSource = FormSet.Tables["CargoLevelTable"];
                CargoLevelBox.DisplayMember = "CargoLevel";
                CargoLevelBox.ValueMember = "ID";

                // Parameter rows of type 0 feed the packing list and type 1 the unit list. If a
                // type has no rows, the list stays unbound and the user can still type free text.
                DataRow[] r = FormSet.Tables["LMS_SystemParame_Info"].Select(string.Format("ParameType={0}", 0));
                if (r.Length > 0) {
                    PackingBox.DataSource = r.CopyToDataTable();
                    PackingBox.DisplayMember = "SystemParame";
                    PackingBox.ValueMember = "ID";
                    // Selecting value 0 only means something if a parameter row has ID 0. The Text
                    // assignments further down set the displayed value anyway.
                    PackingBox.SelectedValue = 0;
                }

                r = FormSet.Tables["LMS_SystemParame_Info"].Select(string.Format("ParameType={0}", 1));
                if (r.Length > 0) {
                    CargoUnitBox.DataSource = r.CopyToDataTable();
                    CargoUnitBox.DisplayMember = "SystemParame";
                    CargoUnitBox.ValueMember = "ID";
                    CargoUnitBox.SelectedValue = 0;
                }

                // SelectCargoRow is set only when an ID was given and the row was found. If the
                // edit ID matches no row, the form falls through to create mode and a save inserts
                // a new entry.
                if (SelectCargoRow != null) {
                    //表的修改信息
                    CustomerID = (int)SelectCargoRow["CustomerID"];
                    ReceiverID = (int)SelectCargoRow["ReceiverID"];
                    CargoNameBox.Text = SelectCargoRow["CargoName"].ToString();
                    CargoNoBox.Text = SelectCargoRow["CargoNo"].ToString();
                    SpecifiBox.Text = SelectCargoRow["Specifi"].ToString();
                    // Packing and unit are stored as text, so they are restored through Text. This
                    // works even when the list is unbound or the stored text is missing from it.
                    PackingBox.Text = SelectCargoRow["Packing"].ToString();
                    // These columns are cast to decimal before conversion. A DBNull or a
                    // non-decimal value throws here.
                    CargoWeightBox.Value = Convert.ToDouble((decimal)SelectCargoRow["CargoWeight"]);
                    CargoTypeBox.Text = SelectCargoRow["CargoType"].ToString();
                    // The level column holds the level ID, cast to int.
                    CargoLevelBox.SelectedValue = (int)SelectCargoRow["CargoLevel"];
                    CargoUnitBox.Text = SelectCargoRow["CargoUnit"].ToString();
                    CargoCubeBox.Value = Convert.ToDouble((decimal)SelectCargoRow["CargoCube"]);
                    ChargeTypeBox.Text = SelectCargoRow["ChargeType"].ToString();
                    RemarkBox.Text = SelectCargoRow["Remark"].ToString();
                } else {
                    //正常创建显示的初始化信息                    
                    CargoNameBox.Text = string.Empty;
                    CargoNoBox.Text = string.Empty;
                    SpecifiBox.Text = string.Empty;
                    PackingBox.Text = string.Empty;
                    CargoWeightBox.Value = 0D;
                    CargoTypeBox.Text = string.Empty;
                    // 0 is the same value Save sends when no level is selected.
                    CargoLevelBox.SelectedValue = 0;
                    CargoUnitBox.Text = string.Empty;
                    CargoCubeBox.Value = 0D;
                    ChargeTypeBox.Text = string.Empty;
                    RemarkBox.Text = string.Empty;
                }


                // The Customer and receiver lists are bound after the field fill. That way their
                // SelectedValue uses the IDs just taken from the edited row.
                CustomerNameBox.DataSource = FormSet.Tables["LMS_Customer_Info"];
                CustomerNameBox.DisplayMember = "CustomerName";
                CustomerNameBox.ValueMember = "ID";
                // Set after the bindings so the selection lands on the preloaded shipper and
                // receiver. An ID of 0 or one absent from the table leaves no valid selection, and
                // Save then refuses.
                CustomerNameBox.SelectedValue = CustomerID;

                ReceiverNameBox.DataSource = FormSet.Tables["LMS_Receiver_Info"];
                ReceiverNameBox.DisplayMember = "ReceiverName";
                ReceiverNameBox.ValueMember = "ID";
                ReceiverNameBox.SelectedValue = ReceiverID;


                // When either ID came from the constructor or the edited row, the owner pickers
                // are locked. With both zero (a plain new entry) the user must pick them, but Save
                // still sends the stored IDs, not the combo selections.
                if (CustomerID + ReceiverID > 0) {
                    // For example, the DataRow constructor with CustomerID 5 and ID 12 gives 17,
                    // so both pickers lock. A plain new entry gives 0 + 0 and leaves them enabled.
                    ReceiverNameBox.Enabled = false;
                    CustomerNameBox.Enabled = false;
                }
            }
            // Re-enables saving once loading ends, even if loading failed. In that case the lists
            // are unbound and the required-field checks block the save.
            _isKeyDown = true;
            // Runs on both success and error paths, so the spinner started in LoadDoWork always
            // stops.
            FormProgressItem.IsRunning = false;
        }

        #endregion 主窗体加载

        /// <summary>
        /// "Save and close" path. It does nothing while a save is still pending.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e) {
            if (!_isKeyDown) {
                return;
            }
            // Set before Save so the worker's close-or-reload choice reflects this button.
            CloseMode = true;
            Save();
        }

        private void Save() {
            // Set false at once so a second F5/F6 or click during the save is ignored. Every early
            // return below must set it back to true, or saving stays blocked.
            _isKeyDown = false;
            // Null means success. Any other value is a message from the data layer, shown to the
            // user.
            string CallMsg = null;
            if (CustomerNameBox.SelectedValue == null) {
                ShowMessageBox.ShowErrBox("请选择所属发货方", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            if (ReceiverNameBox.SelectedValue == null) {
                ShowMessageBox.ShowErrBox("请选择所属收货方", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // Only the name is required among the cargo fields. The other fields may be blank or
            // zero.
            if (CargoNameBox.Text.Trim().Length == 0) {
                ShowMessageBox.ShowErrBox("请输入货物名称", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // Snapshot every input on the UI thread before the background save. Text is used as
            // typed, untrimmed, even though the name check above trims.
            string CargoNameValue = CargoNameBox.Text;
            string CargoNoValue = CargoNoBox.Text;
            string SpecifiVlaue = SpecifiBox.Text;
            string PackingValue = PackingBox.Text;
            double CargoWeightValue = CargoWeightBox.Value;
            string CargoTypeValue = CargoTypeBox.Text;
            // No level selected is sent as 0.
            int CargoLevelValue = CargoLevelBox.SelectedValue == null ? 0 : (int)CargoLevelBox.SelectedValue;
            string CargoUnitValue = CargoUnitBox.Text;
            double CargoCubeVlaue = CargoCubeBox.Value;
            string ChargeTypeVlaue = ChargeTypeBox.Text;
            string RemarkValue = RemarkBox.Text;


            // Runs the save off the UI thread. The field values were copied into locals beforehand
            // so the worker never reads controls. The error box is shown from this worker thread.
            // On failure _isKeyDown is reset so the user can retry; on success it stays false
            // until the reload or close.
            ThreadPool.QueueUserWorkItem((CreateCargoThread) => {
                // Read on the worker thread. It is assigned only during a load, which cannot run
                // while the save is pending.
                if (SelectCargoRow != null) {
                    // The edit path keys on CargoID. The create path below sends no cargo ID.
                    CallMsg = MyClinetDBOperation.EditCommonCargoInfo(
                        CargoID, CustomerID,
                        ReceiverID, CargoNameValue,
                        CargoNoValue, SpecifiVlaue,
                        PackingValue, CargoWeightValue,
                        CargoTypeValue, CargoLevelValue,
                        CargoUnitValue, CargoCubeVlaue,
                        ChargeTypeVlaue, RemarkValue);
                } else {
                    CallMsg = MyClinetDBOperation.CreateCommonCargoInfo(CustomerID,
                        ReceiverID, CargoNameValue,
                        CargoNoValue, SpecifiVlaue,
                        PackingValue, CargoWeightValue,
                        CargoTypeValue, CargoLevelValue,
                        CargoUnitValue, CargoCubeVlaue,
                        ChargeTypeVlaue, RemarkValue);
                }

                if (CallMsg != null) {
                    ShowMessageBox.ShowErrBox(CallMsg, "提示", MessageBoxButtons.OK);
                    _isKeyDown = true;
                    // PostToForm moves the spinner update back to the form's thread.
                    PostToForm(new Action(() => {
                        FormProgressItem.IsRunning = false;
                    }));
                    return;
                }
                // A new socket object is created for each successful save.
                ClinetSocket socket = new ClinetSocket();
                // Broadcasts "UPDATE,CustomerDetailsForm" so other clients refresh. It is sent
                // only after the data layer reports success, meaning CallMsg is null.
                socket.ConnectSocket(NetCommand.Notification, string.Format("{0},{1}", "UPDATE", "CustomerDetailsForm"));
                // "Save and close" ends the dialog. "Save and new" reloads through RunLoadWork,
                // which resets the inputs to blank only if SelectCargoRow is null. That holds only
                // in create mode, where F6 is visible.
                if (CloseMode) {
                    // Close is marshalled back to the form's thread because this code runs on a
                    // pool thread.
                    PostToForm(new Action(() => {
                        Close();
                    }));
                } else {
                    PostToForm(new Action(() => {
                        // RunLoadWork repeats LoadDoWork, which builds a new DataSet. Its
                        // completion resets _isKeyDown to true. The operation log is skipped
                        // because CreateOperationLog is already false.
                        RunLoadWork();
                    }));
                }
            });
        }

        /// <summary>
        /// "Save and new" path. Keeps the form open and reloads after a successful save.
        /// </summary>
        private void SaveCreateButtonItem_Click(object sender, EventArgs e) {
            if (!_isKeyDown) {
                return;
            }
            // Cleared before Save so the worker reloads instead of closing after success.
            CloseMode = false;
            Save();
        }

        private void CloseButtonItem_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tab order runs shipper, receiver, name, code, spec, packing,
        /// type, level, unit, weight, cube, charge type and remark. The red stars in the labels
        /// mark the three fields Save checks. CargoTypeBox gets two fixed items, while SpecifiBox
        /// and ChargeTypeBox get no items, so their values are typed freely.
        /// </summary>
        private void InitializeComponent() {
            bar1 = new Bar();
            SaveButtonItem = new ButtonItem();
            SaveCreateButtonItem = new ButtonItem();
            CloseButtonItem = new ButtonItem();
            FormProgressItem = new CircularProgressItem();
            panelEx1 = new PanelEx();
            CargoCubeBox = new DoubleInput();
            CargoWeightBox = new DoubleInput();
            CargoNoBox = new TextBoxX();
            RemarkBox = new TextBoxX();
            CargoNameBox = new TextBoxX();
            CargoTypeBox = new ComboBoxEx();
            comboItem1 = new ComboItem();
            comboItem2 = new ComboItem();
            labelX11 = new LabelX();
            labelX8 = new LabelX();
            labelX10 = new LabelX();
            ChargeTypeBox = new ComboBoxEx();
            labelX15 = new LabelX();
            labelX14 = new LabelX();
            labelX12 = new LabelX();
            CargoUnitBox = new ComboBoxEx();
            labelX9 = new LabelX();
            CargoLevelBox = new ComboBoxEx();
            labelX7 = new LabelX();
            PackingBox = new ComboBoxEx();
            labelX6 = new LabelX();
            SpecifiBox = new ComboBoxEx();
            labelX5 = new LabelX();
            ReceiverNameBox = new ComboBoxEx();
            labelX2 = new LabelX();
            labelX4 = new LabelX();
            labelX13 = new LabelX();
            CustomerNameBox = new ComboBoxEx();
            labelX3 = new LabelX();
            labelX1 = new LabelX();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            ((ISupportInitialize)bar1).BeginInit();
            panelEx1.SuspendLayout();
            ((ISupportInitialize)CargoCubeBox).BeginInit();
            ((ISupportInitialize)CargoWeightBox).BeginInit();
            SuspendLayout();
            // 
            // bar1
            // 
            bar1.AntiAlias = true;
            bar1.Dock = DockStyle.Top;
            bar1.Font = new Font("Microsoft YaHei UI", 9F);
            bar1.Items.AddRange(new BaseItem[] { SaveButtonItem, SaveCreateButtonItem, CloseButtonItem, FormProgressItem });
            bar1.Location = new Point(0, 0);
            bar1.Name = "bar1";
            bar1.Size = new Size(789, 29);
            bar1.Stretch = true;
            bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            bar1.TabIndex = 0;
            bar1.TabStop = false;
            bar1.Text = "bar1";
            // 
            // SaveButtonItem
            // 
            SaveButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            SaveButtonItem.Image = Properties.Resources.Save;
            SaveButtonItem.ImageFixedSize = new Size(20, 20);
            SaveButtonItem.Name = "SaveButtonItem";
            SaveButtonItem.Text = "保存并关闭(F5)";
            SaveButtonItem.Click += SaveButtonItem_Click;
            // 
            // SaveCreateButtonItem
            // 
            SaveCreateButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            SaveCreateButtonItem.Image = Properties.Resources.disk_multiple;
            SaveCreateButtonItem.ImageFixedSize = new Size(20, 20);
            SaveCreateButtonItem.Name = "SaveCreateButtonItem";
            SaveCreateButtonItem.Text = "保存并新增(F6)";
            SaveCreateButtonItem.Click += SaveCreateButtonItem_Click;
            // 
            // CloseButtonItem
            // 
            CloseButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            CloseButtonItem.Image = Properties.Resources.close;
            CloseButtonItem.ImageFixedSize = new Size(20, 20);
            CloseButtonItem.Name = "CloseButtonItem";
            CloseButtonItem.Text = "取消(Esc)";
            CloseButtonItem.Click += CloseButtonItem_Click;
            // 
            // FormProgressItem
            // 
            FormProgressItem.Name = "FormProgressItem";
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = SystemColors.Control;
            panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(CargoCubeBox);
            panelEx1.Controls.Add(CargoWeightBox);
            panelEx1.Controls.Add(CargoNoBox);
            panelEx1.Controls.Add(RemarkBox);
            panelEx1.Controls.Add(CargoNameBox);
            panelEx1.Controls.Add(CargoTypeBox);
            panelEx1.Controls.Add(labelX11);
            panelEx1.Controls.Add(labelX8);
            panelEx1.Controls.Add(labelX10);
            panelEx1.Controls.Add(ChargeTypeBox);
            panelEx1.Controls.Add(labelX15);
            panelEx1.Controls.Add(labelX14);
            panelEx1.Controls.Add(labelX12);
            panelEx1.Controls.Add(CargoUnitBox);
            panelEx1.Controls.Add(labelX9);
            panelEx1.Controls.Add(CargoLevelBox);
            panelEx1.Controls.Add(labelX7);
            panelEx1.Controls.Add(PackingBox);
            panelEx1.Controls.Add(labelX6);
            panelEx1.Controls.Add(SpecifiBox);
            panelEx1.Controls.Add(labelX5);
            panelEx1.Controls.Add(ReceiverNameBox);
            panelEx1.Controls.Add(labelX2);
            panelEx1.Controls.Add(labelX4);
            panelEx1.Controls.Add(labelX13);
            panelEx1.Controls.Add(CustomerNameBox);
            panelEx1.Controls.Add(labelX3);
            panelEx1.Controls.Add(labelX1);
            panelEx1.Controls.Add(label3);
            panelEx1.Controls.Add(label2);
            panelEx1.Controls.Add(label1);
            panelEx1.Dock = DockStyle.Fill;
            panelEx1.Location = new Point(0, 29);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new Size(789, 337);
            panelEx1.Style.Alignment = StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 1;
            // 
            // CargoCubeBox
            // 
            CargoCubeBox.BackgroundStyle.Class = "DateTimeInputBackground";
            CargoCubeBox.BackgroundStyle.CornerType = eCornerType.Square;
            CargoCubeBox.ButtonFreeText.Shortcut = eShortcut.F2;
            CargoCubeBox.Increment = 1D;
            CargoCubeBox.Location = new Point(99, 196);
            CargoCubeBox.Name = "CargoCubeBox";
            CargoCubeBox.ShowUpDown = true;
            CargoCubeBox.Size = new Size(119, 21);
            CargoCubeBox.TabIndex = 10;
            // 
            // CargoWeightBox
            // 
            CargoWeightBox.BackgroundStyle.Class = "DateTimeInputBackground";
            CargoWeightBox.BackgroundStyle.CornerType = eCornerType.Square;
            CargoWeightBox.ButtonFreeText.Shortcut = eShortcut.F2;
            CargoWeightBox.Increment = 1D;
            CargoWeightBox.Location = new Point(606, 171);
            CargoWeightBox.Name = "CargoWeightBox";
            CargoWeightBox.ShowUpDown = true;
            CargoWeightBox.Size = new Size(119, 21);
            CargoWeightBox.TabIndex = 9;
            // 
            // CargoNoBox
            // 
            CargoNoBox.Border.Class = "TextBoxBorder";
            CargoNoBox.Border.CornerType = eCornerType.Square;
            CargoNoBox.Location = new Point(606, 115);
            CargoNoBox.Name = "CargoNoBox";
            CargoNoBox.Size = new Size(163, 21);
            CargoNoBox.TabIndex = 3;
            // 
            // RemarkBox
            // 
            RemarkBox.Border.Class = "TextBoxBorder";
            RemarkBox.Border.CornerType = eCornerType.Square;
            RemarkBox.Location = new Point(99, 257);
            RemarkBox.Multiline = true;
            RemarkBox.Name = "RemarkBox";
            RemarkBox.Size = new Size(670, 71);
            RemarkBox.TabIndex = 12;
            // 
            // CargoNameBox
            // 
            CargoNameBox.Border.Class = "TextBoxBorder";
            CargoNameBox.Border.CornerType = eCornerType.Square;
            CargoNameBox.Location = new Point(99, 115);
            CargoNameBox.Name = "CargoNameBox";
            CargoNameBox.Size = new Size(413, 21);
            CargoNameBox.TabIndex = 2;
            // 
            // CargoTypeBox
            // 
            CargoTypeBox.DisplayMember = "Text";
            CargoTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            CargoTypeBox.FormattingEnabled = true;
            CargoTypeBox.ItemHeight = 15;
            CargoTypeBox.Items.AddRange(new object[] { comboItem1, comboItem2 });
            CargoTypeBox.Location = new Point(606, 142);
            CargoTypeBox.Name = "CargoTypeBox";
            CargoTypeBox.Size = new Size(163, 21);
            CargoTypeBox.Style = eDotNetBarStyle.StyleManagerControlled;
            CargoTypeBox.TabIndex = 6;
            // 
            // comboItem1
            // 
            comboItem1.Text = "轻泡货物";
            // 
            // comboItem2
            // 
            comboItem2.Text = "一般货物";
            // 
            // labelX11
            // 
            labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            labelX11.Location = new Point(18, 196);
            labelX11.Name = "labelX11";
            labelX11.Size = new Size(75, 23);
            labelX11.TabIndex = 1;
            labelX11.Text = "货物体积:";
            // 
            // labelX8
            // 
            labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            labelX8.Location = new Point(525, 142);
            labelX8.Name = "labelX8";
            labelX8.Size = new Size(75, 23);
            labelX8.TabIndex = 1;
            labelX8.Text = "货物类别:";
            // 
            // labelX10
            // 
            labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            labelX10.Location = new Point(525, 171);
            labelX10.Name = "labelX10";
            labelX10.Size = new Size(75, 23);
            labelX10.TabIndex = 1;
            labelX10.Text = "货物重量:";
            // 
            // ChargeTypeBox
            // 
            ChargeTypeBox.DisplayMember = "Text";
            ChargeTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            ChargeTypeBox.FormattingEnabled = true;
            ChargeTypeBox.ItemHeight = 15;
            ChargeTypeBox.Location = new Point(349, 198);
            ChargeTypeBox.Name = "ChargeTypeBox";
            ChargeTypeBox.Size = new Size(163, 21);
            ChargeTypeBox.Style = eDotNetBarStyle.StyleManagerControlled;
            ChargeTypeBox.TabIndex = 11;
            // 
            // labelX15
            // 
            labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            labelX15.Location = new Point(731, 171);
            labelX15.Name = "labelX15";
            labelX15.Size = new Size(38, 23);
            labelX15.TabIndex = 1;
            labelX15.Text = "千克";
            // 
            // labelX14
            // 
            labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            labelX14.Location = new Point(224, 196);
            labelX14.Name = "labelX14";
            labelX14.Size = new Size(38, 23);
            labelX14.TabIndex = 1;
            labelX14.Text = "立方";
            // 
            // labelX12
            // 
            labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            labelX12.Location = new Point(268, 198);
            labelX12.Name = "labelX12";
            labelX12.Size = new Size(75, 23);
            labelX12.TabIndex = 1;
            labelX12.Text = "计费方式:";
            // 
            // CargoUnitBox
            // 
            CargoUnitBox.DisplayMember = "Text";
            CargoUnitBox.DrawMode = DrawMode.OwnerDrawFixed;
            CargoUnitBox.FormattingEnabled = true;
            CargoUnitBox.ItemHeight = 15;
            CargoUnitBox.Location = new Point(349, 171);
            CargoUnitBox.Name = "CargoUnitBox";
            CargoUnitBox.Size = new Size(163, 21);
            CargoUnitBox.Style = eDotNetBarStyle.StyleManagerControlled;
            CargoUnitBox.TabIndex = 8;
            // 
            // labelX9
            // 
            labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            labelX9.Location = new Point(268, 171);
            labelX9.Name = "labelX9";
            labelX9.Size = new Size(75, 23);
            labelX9.TabIndex = 1;
            labelX9.Text = "货物单位:";
            // 
            // CargoLevelBox
            // 
            CargoLevelBox.DisplayMember = "Text";
            CargoLevelBox.DrawMode = DrawMode.OwnerDrawFixed;
            CargoLevelBox.FormattingEnabled = true;
            CargoLevelBox.ItemHeight = 15;
            CargoLevelBox.Location = new Point(99, 169);
            CargoLevelBox.Name = "CargoLevelBox";
            CargoLevelBox.Size = new Size(163, 21);
            CargoLevelBox.Style = eDotNetBarStyle.StyleManagerControlled;
            CargoLevelBox.TabIndex = 7;
            // 
            // labelX7
            // 
            labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            labelX7.Location = new Point(18, 169);
            labelX7.Name = "labelX7";
            labelX7.Size = new Size(75, 23);
            labelX7.TabIndex = 1;
            labelX7.Text = "货物等级:";
            // 
            // PackingBox
            // 
            PackingBox.DisplayMember = "Text";
            PackingBox.DrawMode = DrawMode.OwnerDrawFixed;
            PackingBox.FormattingEnabled = true;
            PackingBox.ItemHeight = 15;
            PackingBox.Location = new Point(349, 142);
            PackingBox.Name = "PackingBox";
            PackingBox.Size = new Size(163, 21);
            PackingBox.Style = eDotNetBarStyle.StyleManagerControlled;
            PackingBox.TabIndex = 5;
            // 
            // labelX6
            // 
            labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            labelX6.Location = new Point(268, 142);
            labelX6.Name = "labelX6";
            labelX6.Size = new Size(75, 23);
            labelX6.TabIndex = 1;
            labelX6.Text = "货物包装:";
            // 
            // SpecifiBox
            // 
            SpecifiBox.DisplayMember = "Text";
            SpecifiBox.DrawMode = DrawMode.OwnerDrawFixed;
            SpecifiBox.FormattingEnabled = true;
            SpecifiBox.ItemHeight = 15;
            SpecifiBox.Location = new Point(99, 142);
            SpecifiBox.Name = "SpecifiBox";
            SpecifiBox.Size = new Size(163, 21);
            SpecifiBox.Style = eDotNetBarStyle.StyleManagerControlled;
            SpecifiBox.TabIndex = 4;
            // 
            // labelX5
            // 
            labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            labelX5.Location = new Point(18, 142);
            labelX5.Name = "labelX5";
            labelX5.Size = new Size(75, 23);
            labelX5.TabIndex = 1;
            labelX5.Text = "货物规格:";
            // 
            // ReceiverNameBox
            // 
            ReceiverNameBox.DisplayMember = "Text";
            ReceiverNameBox.DrawMode = DrawMode.OwnerDrawFixed;
            ReceiverNameBox.FormattingEnabled = true;
            ReceiverNameBox.ItemHeight = 15;
            ReceiverNameBox.Location = new Point(349, 52);
            ReceiverNameBox.Name = "ReceiverNameBox";
            ReceiverNameBox.Size = new Size(163, 21);
            ReceiverNameBox.Style = eDotNetBarStyle.StyleManagerControlled;
            ReceiverNameBox.TabIndex = 1;
            // 
            // labelX2
            // 
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(272, 52);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(75, 23);
            labelX2.TabIndex = 1;
            labelX2.Text = "收货方:<font color='red'>*</font>";
            // 
            // labelX4
            // 
            labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            labelX4.Location = new Point(525, 115);
            labelX4.Name = "labelX4";
            labelX4.Size = new Size(75, 23);
            labelX4.TabIndex = 1;
            labelX4.Text = "货物编码:";
            // 
            // labelX13
            // 
            labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            labelX13.Location = new Point(17, 257);
            labelX13.Name = "labelX13";
            labelX13.Size = new Size(75, 23);
            labelX13.TabIndex = 1;
            labelX13.Text = "备注信息:";
            // 
            // CustomerNameBox
            // 
            CustomerNameBox.DisplayMember = "Text";
            CustomerNameBox.DrawMode = DrawMode.OwnerDrawFixed;
            CustomerNameBox.FormattingEnabled = true;
            CustomerNameBox.ItemHeight = 15;
            CustomerNameBox.Location = new Point(99, 52);
            CustomerNameBox.Name = "CustomerNameBox";
            CustomerNameBox.Size = new Size(163, 21);
            CustomerNameBox.Style = eDotNetBarStyle.StyleManagerControlled;
            CustomerNameBox.TabIndex = 0;
            // 
            // labelX3
            // 
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(20, 115);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(75, 23);
            labelX3.TabIndex = 1;
            labelX3.Text = "货物名称:<font color='red'>*</font>";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(22, 52);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(73, 23);
            labelX1.TabIndex = 1;
            labelX1.Text = "发货方:<font color='red'>*</font>";
            // 
            // label3
            // 
            label3.BackColor = Color.Gray;
            label3.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label3.ForeColor = Color.White;
            label3.Location = new Point(10, 228);
            label3.Name = "label3";
            label3.Size = new Size(767, 23);
            label3.TabIndex = 0;
            label3.Text = "备注信息";
            // 
            // label2
            // 
            label2.BackColor = Color.Gray;
            label2.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label2.ForeColor = Color.White;
            label2.Location = new Point(13, 82);
            label2.Name = "label2";
            label2.Size = new Size(767, 23);
            label2.TabIndex = 0;
            label2.Text = "货物信息";
            // 
            // label1
            // 
            label1.BackColor = Color.Gray;
            label1.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label1.ForeColor = Color.White;
            label1.Location = new Point(13, 21);
            label1.Name = "label1";
            label1.Size = new Size(767, 23);
            label1.TabIndex = 0;
            label1.Text = "常用货物所属";
            // 
            // CreateCargoForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(789, 366);
            Controls.Add(panelEx1);
            Controls.Add(bar1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CreateCargoForm";
            ShowInTaskbar = false;
            Text = "创建常用货物";
            ((ISupportInitialize)bar1).EndInit();
            panelEx1.ResumeLayout(false);
            ((ISupportInitialize)CargoCubeBox).EndInit();
            ((ISupportInitialize)CargoWeightBox).EndInit();
            ResumeLayout(false);
        }
    }
}
