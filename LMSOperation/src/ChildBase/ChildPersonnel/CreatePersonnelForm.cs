/*
 * Adds or edits one personnel record in a single form. A background load fills a shared DataSet
 * with department, post, network and group tables, and in edit mode it also fetches the selected
 * person's row. The completion handler then binds the combo boxes and either fills them from that
 * row or clears them. Saving checks the input on the UI thread, copies the field values into
 * locals and runs the create or edit call on a thread-pool thread. On success it sends a socket
 * message, then either closes the form or reloads it for another entry.
 */
namespace LMS.Operation.ChildBase.ChildPersonnel
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using LorvaBex.Code.Encrypt;
    using LorvaBex.vControl.Forms;
    using LMS.Data.Operation;
    using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;
    using LMS.Frame.SockFrame;
    using LMS.Frame.SystemFrame;
    using LMS.Operation.Class;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows.Forms;

    public class CreatePersonnelForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Holds the lookup tables loaded in LoadDoWork. The department handler and
        /// LoadWorkerCompleted look tables up by name, so the load must finish before either one
        /// reads it.
        /// </summary>
        private DataSet FormSet;
        private IContainer components;
        private Bar bar1;
        private ButtonItem SaveButton;
        private ButtonItem CloseButtonItem;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem BaseItem;
        private PanelEx panelEx1;
        private LabelX labelX14;
        private ComboBoxEx NetWorkBox;
        private ComboBoxEx PostBox;
        private ComboBoxEx PersonnelTypeBox;
        private ComboBoxEx DepartmentBox;
        private ComboBoxEx PIDTypeBox;
        private ComboBoxEx UserSexBox;
        private LabelX labelX3;
        private LabelX labelX2;
        private TextBoxX AddressBox;
        private LabelX labelX13;
        private TextBoxX PIDBox;
        private LabelX labelX12;
        private TextBoxX PhoneBox;
        private LabelX labelX11;
        private TextBoxX UserNameBox;
        private LabelX labelX7;
        private LabelX labelX10;
        private LabelX labelX6;
        private LabelX labelX8;
        private LabelX labelX9;
        private LabelX labelX5;
        private LabelX labelX4;
        private TextBoxX WorkNoBox;
        private LabelX labelX1;
        private TextBoxX RemarksBox;
        private LabelX labelX15;
        private ComboItem comboItem3;
        private ComboItem comboItem4;
        private ComboItem comboItem5;
        private ComboItem comboItem6;
        private ComboItem comboItem1;
        private ComboItem comboItem2;
        private ComboItem comboItem7;
        private ComboItem comboItem8;
        private LabelX labelX16;
        private CircularProgressItem FormProgressItem;
        private DateTimePicker UserAgeTimeBox;
        private DateTimePicker WorkTimeBox;
        private LabelX labelX17;
        private ComboBoxEx PersonnelLevel;
        private ComboItem comboItem9;
        private ComboItem comboItem10;
        private ComboItem comboItem11;
        private ButtonItem SaveCreateButton;
        private ComboBoxEx PersonnelGroupBox;
        private LabelX labelX18;
        private LabelX labelX19;
        private LabelX labelX20;
        private TextBoxX CPasswordBox;
        private TextBoxX VPasswordBox;
        private LabelX labelX21;
        /// <summary>
        /// When true, a successful save closes the form; when false, it reloads the form.
        /// LoadDoWork sets it back to true, so "save and new" lasts for one save only.
        /// </summary>
        private bool CloseMode = true;
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Zero or less means create mode; a positive ID makes LoadDoWork fetch that person and
        /// switches saves to the edit call.
        /// </summary>
        private int SelectPersonnelID;
        /// <summary>
        /// Stays null when no ID was given or no row came back. SavePersonnel uses this null, not
        /// the ID, to choose between edit and create.
        /// </summary>
        private DataRow SelectPersonnelRows;
        /// <summary>
        /// Blocks a second save while one is running. SavePersonnel clears it, and it is set again
        /// on every validation or save failure and at the end of each load.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// Lets only the first load write an operation log entry, so reloads after "save and new"
        /// are not logged again.
        /// </summary>
        private bool CreateOperationLog = true;

        public CreatePersonnelForm()
        {
            this.InitializeComponent();
            this.DepartmentBox.SelectedValueChanged += new EventHandler(this.DepartmentBox_SelectedValueChanged);
            base.KeyDown += new KeyEventHandler(this.CreatePersonnelForm_KeyDown);
        }

        /// <summary>
        /// Edit-mode constructor. It hides the "save and new" button, and the F6 handler checks
        /// that visibility before it acts.
        /// </summary>
        public CreatePersonnelForm(int PersonnelID) : this()
        {
            this.SelectPersonnelID = PersonnelID;
            base.Text = "修改人员信息";
            this.SaveCreateButton.Visible = false;
        }

        /// <summary>
        /// Shortcut keys are ignored while the progress indicator runs, so a load or save in
        /// progress can't be started a second time from the keyboard.
        /// </summary>
        private void CreatePersonnelForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        this.SaveButton_Click(null, null);
                        break;

                    case Keys.F6:
                        if (this.SaveCreateButton.Visible)
                        {
                            this.SaveCreateButton_Click(null, null);
                        }
                        break;

                    case Keys.Escape:
                        this.CloseButtonItem_Click(null, null);
                        break;
                }
            }
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Reloads the post list to show only posts from the chosen department. Non-int values,
        /// such as those seen while the data source is bound before ValueMember is set, are
        /// skipped.
        /// </summary>
        private void DepartmentBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((this.DepartmentBox.SelectedValue != null) && (this.DepartmentBox.SelectedValue.GetType() == typeof(int)))
            {
                // Builds a DataTable filter from the department ID. For example, a value of 3
                // gives the filter "DepartmentID=3".
                DataRow[] rows = this.FormSet.Tables["LMS_Post_Info"].Select("DepartmentID=" + this.DepartmentBox.SelectedValue);
                if (rows.Length > 0)
                {
                    this.PostBox.DataSource = rows.CopyToDataTable<DataRow>();
                    this.PostBox.DisplayMember = "PostName";
                    this.PostBox.ValueMember = "ID";
                }
                else
                {
                    // A department with no posts leaves the post box empty, and SavePersonnel then
                    // stores a post value of 0.
                    this.PostBox.DataSource = null;
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread, which is why the progress flag is set through BeginInvoke. The
        /// results are left in FormSet and SelectPersonnelRows for LoadWorkerCompleted to bind.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.CloseMode = true;
            base.BeginInvoke(new Action(() => this.FormProgressItem.IsRunning = true));
            this.FormSet = new DataSet();
            this.MyClinetDBOperation = new ClinetDBOperation();
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetDepartmentTable());
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetPostTable());
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetNetWorkEnabled());
            DataTable table = this.MyClinetDBOperation.GetPersonnelGroupTable();
            // Adds a placeholder group with ID 0. Elsewhere in this form, group 0 means no login
            // group, so no password is asked for.
            DataRow row = table.NewRow();
            row["ID"] = 0;
            row["GroupName"] = "无";
            row["GroupDepict"] = string.Empty;
            table.Rows.Add(row);
            // Sorting by ID ascending places the ID-0 placeholder ahead of any positive group IDs.
            // CopyToDataTable builds a new table, so the name is set again for the lookup in
            // LoadWorkerCompleted.
            DataRow[] rowArray = table.Select("", "ID ASC");
            table = rowArray.CopyToDataTable<DataRow>();
            table.TableName = "LMS_PERSONNELGROUP_INFO";
            this.FormSet.Tables.Add(table);
            if (this.SelectPersonnelID > 0)
            {
                DataTable PersonnelTable = this.MyClinetDBOperation.GetPersonnelTable(this.SelectPersonnelID);
                // If the ID matches no row, SelectPersonnelRows stays null, and the form opens
                // with cleared fields and saves through the create path.
                if (PersonnelTable.Rows.Count > 0)
                {
                    this.SelectPersonnelRows = PersonnelTable.Rows[0];
                }
            }
            if (this.CreateOperationLog)
            {
                this.MyClinetDBOperation.CreateOperationLog(DateTime.Now, SystemFrame.OperationFrame.Operator, SystemFrame.OperationFrame.OperatorID, SystemFrame.OperationFrame.OperatorDepatID, SystemFrame.OperationFrame.OperatiorPostID, SystemFrame.OperationFrame.NetWorkName, SystemFrame.OperationFrame.NetWorkID, base.Text, string.Empty);
                this.CreateOperationLog = false;
            }
            this.SetControlStript();
        }

        /// <summary>
        /// Binds the loaded tables and fills the controls on the UI thread. If the load failed,
        /// binding is skipped, but keys are re-enabled and the progress indicator stops either way.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.UserAgeTimeBox.Value = DateTime.Now;
                this.WorkTimeBox.Value = DateTime.Now;
                this.DepartmentBox.DataSource = this.FormSet.Tables["LMS_Department_Info"];
                this.DepartmentBox.DisplayMember = "DepartmentName";
                this.DepartmentBox.ValueMember = "ID";
                this.NetWorkBox.DataSource = this.FormSet.Tables["LMS_NetWork_Info"];
                this.NetWorkBox.DisplayMember = "NetWorkName";
                this.NetWorkBox.ValueMember = "ID";
                // These default texts match items added in InitializeComponent; in edit mode they
                // are overwritten below.
                this.UserSexBox.Text = "男";
                this.PIDTypeBox.Text = "身份证";
                this.PersonnelLevel.Text = "一般职员";
                this.PersonnelGroupBox.DataSource = this.FormSet.Tables["LMS_PERSONNELGROUP_INFO"];
                this.PersonnelGroupBox.DisplayMember = "GroupName";
                this.PersonnelGroupBox.ValueMember = "ID";
                if (this.SelectPersonnelRows != null)
                {
                    DES des = new DES();
                    this.WorkNoBox.Text = this.SelectPersonnelRows["WorkNo"].ToString();
                    this.UserNameBox.Text = this.SelectPersonnelRows["UserName"].ToString();
                    this.UserSexBox.Text = this.SelectPersonnelRows["UserSex"].ToString();
                    this.PIDTypeBox.Text = this.SelectPersonnelRows["PIDType"].ToString();
                    this.PIDBox.Text = this.SelectPersonnelRows["UserPID"].ToString();
                    this.PhoneBox.Text = this.SelectPersonnelRows["Phone"].ToString();
                    this.AddressBox.Text = this.SelectPersonnelRows["Address"].ToString();
                    // The department is set before the post because setting it fires the handler
                    // that rebuilds the post list; the stored post ID can only be selected after
                    // that.
                    this.DepartmentBox.SelectedValue = (int) this.SelectPersonnelRows["DepartmentID"];
                    this.PostBox.SelectedValue = (int) this.SelectPersonnelRows["PostID"];
                    this.UserAgeTimeBox.Value = Convert.ToDateTime(this.SelectPersonnelRows["AgeTime"]);
                    this.WorkTimeBox.Value = Convert.ToDateTime(this.SelectPersonnelRows["WorkTime"]);
                    this.RemarksBox.Text = this.SelectPersonnelRows["Remarks"].ToString();
                    this.NetWorkBox.SelectedValue = (int) this.SelectPersonnelRows["NetWorkID"];
                    this.PersonnelGroupBox.SelectedValue = (int) this.SelectPersonnelRows["GroupID"];
                    // Only the DRIVER and SALESMAN stored values change the level text; any other
                    // value keeps the default level set above.
                    if (object.Equals(this.SelectPersonnelRows["PersonnelType"], (int) ClinetDBOperation.PersonnelLevel.DRIVER))
                        this.PersonnelLevel.Text = "驾驶人员";
                    else if (object.Equals(this.SelectPersonnelRows["PersonnelType"], (int) ClinetDBOperation.PersonnelLevel.SALESMAN))
                        this.PersonnelLevel.Text = "业务人员";
                    // The stored password is decoded only when it is not empty. The confirm box is
                    // then copied from it, so a save with no changes passes the match check.
                    if (this.SelectPersonnelRows["PassWord"].ToString().Length > 0)
                    {
                        this.VPasswordBox.Text = des.DESDecode(this.SelectPersonnelRows["PassWord"].ToString(), null, null);
                    }
                    this.CPasswordBox.Text = this.VPasswordBox.Text;
                }
                else
                {
                    this.WorkNoBox.Text = string.Empty;
                    this.UserNameBox.Text = string.Empty;
                    this.UserSexBox.Text = string.Empty;
                    this.PIDTypeBox.Text = string.Empty;
                    this.PIDBox.Text = string.Empty;
                    this.PhoneBox.Text = string.Empty;
                    this.AddressBox.Text = string.Empty;
                    this.DepartmentBox.SelectedValue = 0;
                    this.PostBox.SelectedValue = 0;
                    this.RemarksBox.Text = string.Empty;
                    this.NetWorkBox.SelectedValue = 0;
                }
                // This handler is attached only after the group value is set. That way loading a
                // record doesn't run it and clear the decoded password.
                this.PersonnelGroupBox.SelectedIndexChanged += new EventHandler(this.PersonnelGroupBox_SelectedIndexChanged);
            }
            this._isKeyDown = true;
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Puts a tooltip on the work number box. LoadDoWork calls it on each load.
        /// </summary>
        private void SetControlStript()
        {
            base.SetSuperTooltip(this.WorkNoBox, "提示:", "工号也为该系统登录账号", null, null, null);
        }

        /// <summary>
        /// Choosing group 0 clears both password boxes and shows the watermark, so a person with no
        /// group is saved with an empty password.
        /// </summary>
        private void PersonnelGroupBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int) this.PersonnelGroupBox.SelectedValue == 0)
            {
                this.VPasswordBox.WatermarkText = "请选择权限组";
                this.VPasswordBox.Text = string.Empty;
                this.CPasswordBox.Text = string.Empty;
            }
            else
            {
                this.VPasswordBox.WatermarkText = string.Empty;
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (this._isKeyDown)
            {
                this.SavePersonnel();
            }
        }

        /// <summary>
        /// Same as Save, but a success reloads the form for a new entry instead of closing it.
        /// </summary>
        private void SaveCreateButton_Click(object sender, EventArgs e)
        {
            if (this._isKeyDown)
            {
                this.CloseMode = false;
                this.SavePersonnel();
            }
        }

        /// <summary>
        /// Checks the input in a fixed order and shows the first error found; each failure
        /// re-enables saving before returning. Control values are read into locals on the UI thread
        /// before the work is queued. The worker thread then only makes the database call and posts
        /// its follow-up actions back to the form.
        /// </summary>
        private void SavePersonnel()
        {
            ClinetDBOperation.PersonnelLevel SelectPersonnelLevel;
            this._isKeyDown = false;
            string CallBack = null;
            // These item texts must match the PersonnelLevel items in InitializeComponent. Any
            // other selection falls back to PERSONNEL.
            switch (this.PersonnelLevel.SelectedItem.ToString())
            {
                case "业务人员":
                    SelectPersonnelLevel = ClinetDBOperation.PersonnelLevel.SALESMAN;
                    break;

                case "驾驶人员":
                    SelectPersonnelLevel = ClinetDBOperation.PersonnelLevel.DRIVER;
                    break;

                default:
                    SelectPersonnelLevel = ClinetDBOperation.PersonnelLevel.PERSONNEL;
                    break;
            }
            // Age is the difference between the two year parts only. For example, a birth date in
            // the previous calendar year gives 1, whatever the month.
            int UserAge = DateTime.Now.Year - this.UserAgeTimeBox.Value.Year;
            if (this.UserNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowErrBox("请输入人员姓名!", "提示", MessageBoxButtons.OK);
                this._isKeyDown = true;
            }
            else if (this.DepartmentBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择所属部门!", "提示", MessageBoxButtons.OK);
                this._isKeyDown = true;
            }
            else if (this.NetWorkBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择所属网点!", "提示", MessageBoxButtons.OK);
                this._isKeyDown = true;
            }
            else
            {
                // Passwords are required and must match only when a real group (ID not 0) is
                // chosen.
                if ((int) this.PersonnelGroupBox.SelectedValue != 0)
                {
                    // TrimStart and TrimEnd with an empty char array trim white space. For
                    // example, "  ab " becomes "ab" before the length and equality checks.
                    if (this.VPasswordBox.Text.TrimStart(new char[0]).TrimEnd(new char[0]).Length == 0)
                    {
                        ShowMessageBox.ShowErrBox("请输入登录密码!", "提示", MessageBoxButtons.OK);
                        this._isKeyDown = true;
                        return;
                    }
                    if (this.CPasswordBox.Text.TrimStart(new char[0]).TrimEnd(new char[0]).Length == 0)
                    {
                        ShowMessageBox.ShowErrBox("请输入确认密码!", "提示", MessageBoxButtons.OK);
                        this._isKeyDown = true;
                        return;
                    }
                    if (this.VPasswordBox.Text.TrimStart(new char[0]).TrimEnd(new char[0]) != this.CPasswordBox.Text.TrimStart(new char[0]).TrimEnd(new char[0]))
                    {
                        ShowMessageBox.ShowErrBox("两次密码不一致，请重输!", "提示", MessageBoxButtons.OK);
                        this._isKeyDown = true;
                        return;
                    }
                }
                string WorkNoValue = this.WorkNoBox.Text.Trim();
                string UserNameValue = this.UserNameBox.Text.Trim();
                string UserSexValue = this.UserSexBox.Text.Trim();
                string PIDTypeValue = this.PIDTypeBox.SelectedItem == null ? string.Empty : this.PIDTypeBox.SelectedItem.ToString();
                string PIDValue = this.PIDBox.Text.Trim();
                string PhoneBoxValue = this.PhoneBox.Text.Trim();
                string AddressValue = this.AddressBox.Text.Trim();
                int DepartmentValue = (int) this.DepartmentBox.SelectedValue;
                // Post is optional: an empty post list gives 0 here. Department and network were
                // checked for null above, so they are cast directly.
                int PostValue = (this.PostBox.SelectedValue == null) ? 0 : ((int) this.PostBox.SelectedValue);
                string UserAgeTimeValue = this.UserAgeTimeBox.Value.ToString("yyyy-MM-dd");
                int NetWorkValue = (int) this.NetWorkBox.SelectedValue;
                string RemarkValue = this.RemarksBox.Text.Trim();
                int PersonnelGroupValue = (int) this.PersonnelGroupBox.SelectedValue;
                string PassWordValue = this.VPasswordBox.Text.TrimStart(new char[0]).TrimEnd(new char[0]);
                this.FormProgressItem.IsRunning = true;
                // The create and edit calls return null on success and a message text on failure;
                // that text is shown as the error.
                ThreadPool.QueueUserWorkItem(CreatePersonnelThread =>
                {
                    if (this.SelectPersonnelRows != null)
                    {
                        CallBack = this.MyClinetDBOperation.EditPersonnelInfo(this.SelectPersonnelID, WorkNoValue, UserNameValue, UserSexValue, PIDTypeValue, PIDValue, PhoneBoxValue, AddressValue, DepartmentValue, PostValue, UserAgeTimeValue, UserAge, 0, this.WorkTimeBox.Value, PassWordValue, NetWorkValue, (int) SelectPersonnelLevel, RemarkValue, PersonnelGroupValue);
                    }
                    else
                    {
                        CallBack = this.MyClinetDBOperation.CreatePersonnelInfo(WorkNoValue, UserNameValue, UserSexValue, PIDTypeValue, PIDValue, PhoneBoxValue, AddressValue, DepartmentValue, PostValue, UserAgeTimeValue, UserAge, 0, this.WorkTimeBox.Value, PassWordValue, NetWorkValue, (int) SelectPersonnelLevel, RemarkValue, PersonnelGroupValue);
                    }
                    if (CallBack == null)
                    {
                        // After a successful save, sends an update message naming the personnel
                        // detail form over the client socket.
                        new ClinetSocket().ConnectSocket(NetCommand.MESSAGE, "UPDATE,PersonnelDetailForm");
                        if (this.CloseMode)
                        {
                            // PostToForm runs the close or reload on the form's thread. A reload
                            // ends in LoadWorkerCompleted, which re-enables saving.
                            this.PostToForm(new Action(() => base.Close()));
                        }
                        else
                        {
                            this.PostToForm(new Action(() => base.RunLoadWork()));
                        }
                    }
                    else
                    {
                        ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                        this._isKeyDown = true;
                        // Only the progress flag is posted back to the form; the error box and the
                        // save flag are handled on the worker thread.
                        this.PostToForm(new Action(() => this.FormProgressItem.IsRunning = false));
                    }
                });
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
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
        /// Builds the toolbar, the single tab with its three labelled sections, and the fixed-size
        /// dialog. The combo item texts set here are the same literals that SavePersonnel and
        /// LoadWorkerCompleted compare against, so renaming an item breaks that mapping.
        /// </summary>
        private void InitializeComponent()
        {
            this.bar1 = new Bar();
            this.SaveButton = new ButtonItem();
            this.SaveCreateButton = new ButtonItem();
            this.CloseButtonItem = new ButtonItem();
            this.FormProgressItem = new CircularProgressItem();
            this.superTabControl1 = new SuperTabControl();
            this.superTabControlPanel1 = new SuperTabControlPanel();
            this.panelEx1 = new PanelEx();
            this.UserAgeTimeBox = new DateTimePicker();
            this.WorkTimeBox = new DateTimePicker();
            this.labelX19 = new LabelX();
            this.labelX20 = new LabelX();
            this.CPasswordBox = new TextBoxX();
            this.VPasswordBox = new TextBoxX();
            this.PersonnelGroupBox = new ComboBoxEx();
            this.labelX18 = new LabelX();
            this.labelX14 = new LabelX();
            this.NetWorkBox = new ComboBoxEx();
            this.PostBox = new ComboBoxEx();
            this.PersonnelTypeBox = new ComboBoxEx();
            this.comboItem7 = new ComboItem();
            this.comboItem8 = new ComboItem();
            this.DepartmentBox = new ComboBoxEx();
            this.PIDTypeBox = new ComboBoxEx();
            this.comboItem3 = new ComboItem();
            this.comboItem4 = new ComboItem();
            this.comboItem5 = new ComboItem();
            this.comboItem6 = new ComboItem();
            this.PersonnelLevel = new ComboBoxEx();
            this.comboItem9 = new ComboItem();
            this.comboItem10 = new ComboItem();
            this.comboItem11 = new ComboItem();
            this.UserSexBox = new ComboBoxEx();
            this.comboItem1 = new ComboItem();
            this.comboItem2 = new ComboItem();
            this.labelX21 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX2 = new LabelX();
            this.RemarksBox = new TextBoxX();
            this.AddressBox = new TextBoxX();
            this.labelX13 = new LabelX();
            this.PIDBox = new TextBoxX();
            this.labelX12 = new LabelX();
            this.PhoneBox = new TextBoxX();
            this.labelX11 = new LabelX();
            this.UserNameBox = new TextBoxX();
            this.labelX15 = new LabelX();
            this.labelX17 = new LabelX();
            this.labelX7 = new LabelX();
            this.labelX16 = new LabelX();
            this.labelX10 = new LabelX();
            this.labelX6 = new LabelX();
            this.labelX8 = new LabelX();
            this.labelX9 = new LabelX();
            this.labelX5 = new LabelX();
            this.labelX4 = new LabelX();
            this.WorkNoBox = new TextBoxX();
            this.labelX1 = new LabelX();
            this.BaseItem = new SuperTabItem();
            this.bar1.BeginInit();
            this.superTabControl1.BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Top;
            this.bar1.Font = new Font("Microsoft YaHei UI", 9f);
            this.bar1.Items.AddRange(new BaseItem[] { this.SaveButton, this.SaveCreateButton, this.CloseButtonItem, this.FormProgressItem });
            this.bar1.Location = new Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(0x292, 0x1d);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.Office2010;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            this.SaveButton.ButtonStyle = eButtonStyle.ImageAndText;
            this.SaveButton.Image = Properties.Resources.Save;
            this.SaveButton.ImageFixedSize = new Size(20, 20);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Text = "保存并关闭(F5)";
            this.SaveButton.Click += new EventHandler(this.SaveButton_Click);
            this.SaveCreateButton.ButtonStyle = eButtonStyle.ImageAndText;
            this.SaveCreateButton.Image = Properties.Resources.disk_multiple;
            this.SaveCreateButton.ImageFixedSize = new Size(20, 20);
            this.SaveCreateButton.Name = "SaveCreateButton";
            this.SaveCreateButton.Text = "保存并新增(F6)";
            this.SaveCreateButton.Click += new EventHandler(this.SaveCreateButton_Click);
            this.CloseButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.CloseButtonItem.Image = Properties.Resources.close;
            this.CloseButtonItem.ImageFixedSize = new Size(20, 20);
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.Text = "取消(Esc)";
            this.CloseButtonItem.Click += new EventHandler(this.CloseButtonItem_Click);
            this.FormProgressItem.Name = "FormProgressItem";
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new BaseItem[] { this.superTabControl1.ControlBox.MenuBox, this.superTabControl1.ControlBox.CloseBox });
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Location = new Point(0, 0x1d);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new Font("宋体", 9f, FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 1;
            this.superTabControl1.Size = new Size(0x292, 0x15e);
            this.superTabControl1.TabAlignment = eTabStripAlignment.Right;
            this.superTabControl1.TabFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.AddRange(new BaseItem[] { this.BaseItem });
            this.superTabControl1.Text = "superTabControl1";
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Dock = DockStyle.Fill;
            this.superTabControlPanel1.Location = new Point(0, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new Size(0x292, 0x142);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.BaseItem;
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.panelEx1.Controls.Add(this.UserAgeTimeBox);
            this.panelEx1.Controls.Add(this.WorkTimeBox);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.labelX20);
            this.panelEx1.Controls.Add(this.CPasswordBox);
            this.panelEx1.Controls.Add(this.VPasswordBox);
            this.panelEx1.Controls.Add(this.PersonnelGroupBox);
            this.panelEx1.Controls.Add(this.labelX18);
            this.panelEx1.Controls.Add(this.labelX14);
            this.panelEx1.Controls.Add(this.NetWorkBox);
            this.panelEx1.Controls.Add(this.PostBox);
            this.panelEx1.Controls.Add(this.PersonnelTypeBox);
            this.panelEx1.Controls.Add(this.DepartmentBox);
            this.panelEx1.Controls.Add(this.PIDTypeBox);
            this.panelEx1.Controls.Add(this.PersonnelLevel);
            this.panelEx1.Controls.Add(this.UserSexBox);
            this.panelEx1.Controls.Add(this.labelX21);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.RemarksBox);
            this.panelEx1.Controls.Add(this.AddressBox);
            this.panelEx1.Controls.Add(this.labelX13);
            this.panelEx1.Controls.Add(this.PIDBox);
            this.panelEx1.Controls.Add(this.labelX12);
            this.panelEx1.Controls.Add(this.PhoneBox);
            this.panelEx1.Controls.Add(this.labelX11);
            this.panelEx1.Controls.Add(this.UserNameBox);
            this.panelEx1.Controls.Add(this.labelX15);
            this.panelEx1.Controls.Add(this.labelX17);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX16);
            this.panelEx1.Controls.Add(this.labelX10);
            this.panelEx1.Controls.Add(this.labelX6);
            this.panelEx1.Controls.Add(this.labelX8);
            this.panelEx1.Controls.Add(this.labelX9);
            this.panelEx1.Controls.Add(this.labelX5);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.WorkNoBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x292, 0x142);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            this.UserAgeTimeBox.Location = new Point(0x1e9, 0x49);
            this.UserAgeTimeBox.Name = "UserAgeTimeBox";
            this.UserAgeTimeBox.Size = new Size(0x87, 0x15);
            this.UserAgeTimeBox.TabIndex = 5;
            this.WorkTimeBox.Location = new Point(0x11f, 0x2e);
            this.WorkTimeBox.Name = "WorkTimeBox";
            this.WorkTimeBox.Size = new Size(0x74, 0x15);
            this.WorkTimeBox.TabIndex = 1;
            this.labelX19.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX19.Location = new Point(0x1a0, 0x11c);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(0x40, 0x17);
            this.labelX19.TabIndex = 0x12;
            this.labelX19.Text = "确认密码:";
            this.labelX20.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX20.Location = new Point(0xd9, 0x11c);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new Size(0x40, 0x17);
            this.labelX20.TabIndex = 0x13;
            this.labelX20.Text = "登录密码:";
            this.CPasswordBox.Border.Class = "TextBoxBorder";
            this.CPasswordBox.Border.CornerType = eCornerType.Square;
            this.CPasswordBox.Location = new Point(0x1e9, 0x11c);
            this.CPasswordBox.Name = "CPasswordBox";
            this.CPasswordBox.PasswordChar = '*';
            this.CPasswordBox.Size = new Size(0x87, 0x15);
            this.CPasswordBox.TabIndex = 0x10;
            this.VPasswordBox.Border.Class = "TextBoxBorder";
            this.VPasswordBox.Border.CornerType = eCornerType.Square;
            this.VPasswordBox.Location = new Point(0x11f, 0x11c);
            this.VPasswordBox.Name = "VPasswordBox";
            this.VPasswordBox.PasswordChar = '*';
            this.VPasswordBox.Size = new Size(0x74, 0x15);
            this.VPasswordBox.TabIndex = 15;
            this.VPasswordBox.WatermarkText = "请选择权限组";
            this.PersonnelGroupBox.DisplayMember = "Text";
            this.PersonnelGroupBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PersonnelGroupBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PersonnelGroupBox.FormattingEnabled = true;
            this.PersonnelGroupBox.ItemHeight = 15;
            this.PersonnelGroupBox.Location = new Point(0x61, 0x11d);
            this.PersonnelGroupBox.Name = "PersonnelGroupBox";
            this.PersonnelGroupBox.Size = new Size(0x74, 0x15);
            this.PersonnelGroupBox.Style = eDotNetBarStyle.Office2010;
            this.PersonnelGroupBox.TabIndex = 14;
            this.labelX18.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX18.Location = new Point(0x11, 0x11d);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new Size(80, 0x17);
            this.labelX18.TabIndex = 15;
            this.labelX18.Text = "所属权限组:";
            this.labelX14.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX14.Location = new Point(0x2bb, 0x1b);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(0x3e, 0x17);
            this.labelX14.TabIndex = 5;
            this.labelX14.Text = "人员类型:";
            this.NetWorkBox.DisplayMember = "Text";
            this.NetWorkBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.NetWorkBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.NetWorkBox.FormattingEnabled = true;
            this.NetWorkBox.ItemHeight = 15;
            this.NetWorkBox.Location = new Point(0x1e9, 0xbc);
            this.NetWorkBox.Name = "NetWorkBox";
            this.NetWorkBox.Size = new Size(0x87, 0x15);
            this.NetWorkBox.Style = eDotNetBarStyle.Office2010;
            this.NetWorkBox.TabIndex = 12;
            this.PostBox.DisplayMember = "Text";
            this.PostBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PostBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PostBox.FormattingEnabled = true;
            this.PostBox.ItemHeight = 15;
            this.PostBox.Location = new Point(0x11f, 0xbc);
            this.PostBox.Name = "PostBox";
            this.PostBox.Size = new Size(0x74, 0x15);
            this.PostBox.Style = eDotNetBarStyle.Office2010;
            this.PostBox.TabIndex = 11;
            this.PersonnelTypeBox.DisplayMember = "Text";
            this.PersonnelTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PersonnelTypeBox.FormattingEnabled = true;
            this.PersonnelTypeBox.ItemHeight = 15;
            this.PersonnelTypeBox.Items.AddRange(new object[] { this.comboItem7, this.comboItem8 });
            this.PersonnelTypeBox.Location = new Point(0x2a8, 0x38);
            this.PersonnelTypeBox.Name = "PersonnelTypeBox";
            this.PersonnelTypeBox.Size = new Size(0x74, 0x15);
            this.PersonnelTypeBox.Style = eDotNetBarStyle.Office2010;
            this.PersonnelTypeBox.TabIndex = 3;
            this.comboItem7.Text = "操作人员";
            this.comboItem8.Text = "业务人员";
            this.DepartmentBox.DisplayMember = "Text";
            this.DepartmentBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.DepartmentBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DepartmentBox.FormattingEnabled = true;
            this.DepartmentBox.ItemHeight = 15;
            this.DepartmentBox.Location = new Point(0x61, 0xbc);
            this.DepartmentBox.Name = "DepartmentBox";
            this.DepartmentBox.Size = new Size(0x74, 0x15);
            this.DepartmentBox.Style = eDotNetBarStyle.Office2010;
            this.DepartmentBox.TabIndex = 10;
            this.PIDTypeBox.DisplayMember = "Text";
            this.PIDTypeBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.PIDTypeBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PIDTypeBox.FormattingEnabled = true;
            this.PIDTypeBox.ItemHeight = 15;
            this.PIDTypeBox.Items.AddRange(new object[] { this.comboItem3, this.comboItem4, this.comboItem5, this.comboItem6 });
            this.PIDTypeBox.Location = new Point(0x61, 0x64);
            this.PIDTypeBox.Name = "PIDTypeBox";
            this.PIDTypeBox.Size = new Size(0x74, 0x15);
            this.PIDTypeBox.Style = eDotNetBarStyle.Office2010;
            this.PIDTypeBox.TabIndex = 6;
            this.comboItem3.Text = "身份证";
            this.comboItem4.Text = "驾驶证";
            this.comboItem5.Text = "港澳通行证";
            this.comboItem6.Text = "户口本";
            this.PersonnelLevel.DisplayMember = "Text";
            this.PersonnelLevel.DrawMode = DrawMode.OwnerDrawFixed;
            this.PersonnelLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PersonnelLevel.FormattingEnabled = true;
            this.PersonnelLevel.ItemHeight = 15;
            this.PersonnelLevel.Items.AddRange(new object[] { this.comboItem9, this.comboItem10, this.comboItem11 });
            this.PersonnelLevel.Location = new Point(0x1e9, 0x2e);
            this.PersonnelLevel.Name = "PersonnelLevel";
            this.PersonnelLevel.Size = new Size(0x87, 0x15);
            this.PersonnelLevel.Style = eDotNetBarStyle.Office2010;
            this.PersonnelLevel.TabIndex = 2;
            this.comboItem9.Text = "一般职员";
            this.comboItem10.Text = "驾驶人员";
            this.comboItem11.Text = "业务人员";
            this.UserSexBox.DisplayMember = "Text";
            this.UserSexBox.DrawMode = DrawMode.OwnerDrawFixed;
            this.UserSexBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UserSexBox.FormattingEnabled = true;
            this.UserSexBox.ItemHeight = 15;
            this.UserSexBox.Items.AddRange(new object[] { this.comboItem1, this.comboItem2 });
            this.UserSexBox.Location = new Point(0x11f, 0x49);
            this.UserSexBox.Name = "UserSexBox";
            this.UserSexBox.Size = new Size(0x74, 0x15);
            this.UserSexBox.Style = eDotNetBarStyle.Office2010;
            this.UserSexBox.TabIndex = 4;
            this.comboItem1.Text = "男";
            this.comboItem2.Text = "女";
            this.labelX21.BackColor = Color.SlateGray;
            this.labelX21.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX21.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labelX21.ForeColor = Color.White;
            this.labelX21.Location = new Point(8, 0xfb);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new Size(0x27c, 0x17);
            this.labelX21.TabIndex = 2;
            this.labelX21.Text = "3.登录信息";
            this.labelX3.BackColor = Color.SlateGray;
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labelX3.ForeColor = Color.White;
            this.labelX3.Location = new Point(8, 0x9f);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(0x27c, 0x17);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "2.职级信息";
            this.labelX2.BackColor = Color.SlateGray;
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.labelX2.ForeColor = Color.White;
            this.labelX2.Location = new Point(8, 14);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(0x27c, 0x17);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "1.基本信息";
            this.RemarksBox.Border.Class = "TextBoxBorder";
            this.RemarksBox.Border.CornerType = eCornerType.Square;
            this.RemarksBox.Location = new Point(0x61, 0xd9);
            this.RemarksBox.Multiline = true;
            this.RemarksBox.Name = "RemarksBox";
            this.RemarksBox.Size = new Size(0x20f, 0x17);
            this.RemarksBox.TabIndex = 13;
            this.AddressBox.Border.Class = "TextBoxBorder";
            this.AddressBox.Border.CornerType = eCornerType.Square;
            this.AddressBox.Location = new Point(0x11f, 0x7f);
            this.AddressBox.Name = "AddressBox";
            this.AddressBox.Size = new Size(0x151, 0x15);
            this.AddressBox.TabIndex = 9;
            this.labelX13.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX13.Location = new Point(0x1a0, 0xbc);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(0x3e, 0x17);
            this.labelX13.TabIndex = 0;
            this.labelX13.Text = "所属网点:<font color='red'>*</font>";
            this.PIDBox.Border.Class = "TextBoxBorder";
            this.PIDBox.Border.CornerType = eCornerType.Square;
            this.PIDBox.Location = new Point(0x11f, 0x64);
            this.PIDBox.Name = "PIDBox";
            this.PIDBox.Size = new Size(0x151, 0x15);
            this.PIDBox.TabIndex = 7;
            this.labelX12.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX12.Location = new Point(220, 0xbc);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(0x3e, 0x17);
            this.labelX12.TabIndex = 0;
            this.labelX12.Text = "所属职位:";
            this.PhoneBox.Border.Class = "TextBoxBorder";
            this.PhoneBox.Border.CornerType = eCornerType.Square;
            this.PhoneBox.Location = new Point(0x61, 0x7f);
            this.PhoneBox.Name = "PhoneBox";
            this.PhoneBox.Size = new Size(0x74, 0x15);
            this.PhoneBox.TabIndex = 8;
            this.labelX11.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX11.Location = new Point(0x1d, 0xbc);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(0x3e, 0x17);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "所属部门:<font color='red'>*</font>";
            this.UserNameBox.Border.Class = "TextBoxBorder";
            this.UserNameBox.Border.CornerType = eCornerType.Square;
            this.UserNameBox.Location = new Point(0x61, 0x49);
            this.UserNameBox.Name = "UserNameBox";
            this.UserNameBox.Size = new Size(0x74, 0x15);
            this.UserNameBox.TabIndex = 3;
            this.labelX15.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX15.Location = new Point(0x1b, 0xd9);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(0x3e, 0x17);
            this.labelX15.TabIndex = 0;
            this.labelX15.Text = "备注信息:";
            this.labelX17.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX17.Location = new Point(0x1a7, 0x2e);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(0x44, 0x17);
            this.labelX17.TabIndex = 0;
            this.labelX17.Text = "人员类型:";
            this.labelX7.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX7.Location = new Point(0x1d, 100);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(0x3e, 0x17);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = "证件类型:";
            this.labelX16.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX16.Location = new Point(0xdb, 0x2e);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(0x44, 0x17);
            this.labelX16.TabIndex = 0;
            this.labelX16.Text = "入职时间:";
            this.labelX10.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX10.Location = new Point(0xdb, 0x7f);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(0x3e, 0x17);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "联系地址:";
            this.labelX6.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX6.Location = new Point(0x1a7, 0x49);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(0x44, 0x17);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "出生年月:";
            this.labelX8.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX8.Location = new Point(0xdb, 100);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(0x3e, 0x17);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "证件号码:";
            this.labelX9.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX9.Location = new Point(0x1d, 0x7f);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(0x3e, 0x17);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = "联系电话:";
            this.labelX5.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX5.Location = new Point(0xdb, 0x49);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(0x33, 0x17);
            this.labelX5.TabIndex = 0;
            this.labelX5.Text = "性别:";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(0x20, 0x49);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(0x3e, 0x17);
            this.labelX4.TabIndex = 0;
            this.labelX4.Text = "姓名:<font color='red'>*</font>";
            this.WorkNoBox.Border.Class = "TextBoxBorder";
            this.WorkNoBox.Border.CornerType = eCornerType.Square;
            this.WorkNoBox.Location = new Point(0x61, 0x2e);
            this.WorkNoBox.Name = "WorkNoBox";
            this.WorkNoBox.Size = new Size(0x74, 0x15);
            this.WorkNoBox.TabIndex = 0;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(0x20, 0x2e);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(0x3e, 0x17);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "工号:<font color='red'>*</font>";
            this.BaseItem.AttachedControl = this.superTabControlPanel1;
            this.BaseItem.GlobalItem = false;
            this.BaseItem.Name = "BaseItem";
            this.BaseItem.Text = "基本信息";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x292, 0x17b);
            base.Controls.Add(this.superTabControl1);
            base.Controls.Add(this.bar1);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CreatePersonnelForm";
            base.ShowInTaskbar = false;
            base.Text = "创建人员信息";
            this.bar1.EndInit();
            this.superTabControl1.EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
