/*
 * Dialog for creating or editing a receiver record that belongs to a shipper customer. The
 * constructor chosen sets the mode: the parameterless one or a customer row means create, and an
 * integer receiver ID means edit. LoadDoWork loads the customer, province and city tables, plus
 * the receiver row in edit mode, into FormSet. LoadWorkerCompleted then binds the combo boxes and
 * fills or clears the fields. Save validates on the UI thread, copies every field into locals,
 * runs the create or edit call on a thread-pool worker, and then either closes the form or reloads
 * it for another entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace LMS.Operation.ChildBase.ChildCustomer
{
    public partial class CreateReceiverForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// Holds the customer table and copies of the city and province tables; the handlers look
        /// these up by the names LMS_Customer_Info, LMS_City_Info and LMS_Province_Info.
        /// </summary>
        private DataSet FormSet;
        private LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Owning shipper for the save. It starts as the row passed to the constructor (0
        /// otherwise), is overwritten from the loaded receiver in edit mode, and is finally taken
        /// from CustomerBox in Save.
        /// </summary>
        private int CustomerID;
        /// <summary>
        /// Greater than 0 only when the int constructor was used; LoadDoWork uses it to fetch the
        /// receiver being edited.
        /// </summary>
        private int SelectReceiverID;
        /// <summary>
        /// Non-null means edit mode for both LoadWorkerCompleted and Save. If the fetch returns no
        /// rows it stays null, and the form behaves as in create mode.
        /// </summary>
        private DataRow SelectReceiverRow;
        /// <summary>
        /// Owning shipper as loaded. Save compares it with CustomerID to detect that the user moved
        /// the receiver to another shipper.
        /// </summary>
        private int OnCustomerID;
        private LorvaBex.vControl.Operation.ISuperGridOperation vGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();
        /// <summary>
        /// True makes a successful save close the form, false makes it reload for a new entry.
        /// LoadDoWork sets it back to true, so only SaveCreateButtonItem_Click turns it off, for
        /// one save.
        /// </summary>
        private bool CloseMode = true;
        /// <summary>
        /// Re-entry guard for Save. It is cleared when a save starts and set again on validation
        /// failure, cancel, error, or after a reload completes.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// Lets LoadDoWork write the operation log only on the first load, not again on the reloads
        /// that follow save-and-new.
        /// </summary>
        private bool CreateOperationLog = true;

        public CreateReceiverForm()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent so they exist before any data
            // binding raises these events during LoadWorkerCompleted.
            this.KeyDown += new KeyEventHandler(CreateReceiverForm_KeyDown);
            this.CustomerBox.SelectedIndexChanged += new EventHandler(CustomerBox_SelectedIndexChanged);
            this.ProvinceBox.SelectedValueChanged += new EventHandler(ProvinceBox_SelectedValueChanged);
        }

        public CreateReceiverForm(DataRow CustomerRow)
            : this()
        {
            // Preselects the owning shipper; LoadWorkerCompleted applies it by setting
            // CustomerBox.SelectedValue to this ID.
            this.CustomerID = (int)CustomerRow["ID"];
        }

        public CreateReceiverForm(int ID)
            : this()
        {
            this.SelectReceiverID = ID;
            // The title is changed before loading, so the operation log written in LoadDoWork
            // records the edit title.
            this.Text = "修改收货方信息";
            // Save-and-new is hidden in edit mode because reloading would keep editing the same
            // receiver.
            this.SaveCreateButtonItem.Visible = false;
        }

        private void CreateReceiverForm_KeyDown(Object sender, KeyEventArgs e)
        {
            // Shortcuts are ignored while a load or save is running, so F5/F6 cannot queue a
            // second save and Esc cannot close mid-operation.
            if (!this.FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        this.SaveButtonItem_Click(null, null);
                        break;
                    case Keys.F6:
                        this.SaveCreateButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        this.CloseButtonItem_Click(null, null);
                        break;
                    default:
                        break;
                }
            }
        }

        private void ProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skips any value that is not an int, such as the row object the box reports before
            // ValueMember is set while LoadWorkerCompleted binds ProvinceBox.
            if (this.ProvinceBox.SelectedValue != null && this.ProvinceBox.SelectedValue.GetType() == typeof(int))
            {
                // The int value goes straight into the filter; for example, a province code of 11
                // gives the expression provinceId=11.
                DataRow[] SelectProvince_Row = this.FormSet.Tables["LMS_City_Info"].Select("provinceId=" + this.ProvinceBox.SelectedValue);//选择城市信息
                if (SelectProvince_Row.Length > 0)//如果有该省份的城市信息则绑定数据
                {
                    // Binds a fresh DataTable built from the matching rows, so CityBox only offers
                    // cities of the selected province.
                    this.CityBox.DataSource = SelectProvince_Row.CopyToDataTable<DataRow>();
                    this.CityBox.DisplayMember = "name";
                    this.CityBox.ValueMember = "code";
                    this.CityBox.SelectedValue = 0;
                }
                else
                {
                    // With no cities for the province, the old city list is dropped rather than
                    // left showing cities of another province.
                    this.CityBox.DataSource = null;
                }
            }
        }

        private void SelectCutomerNoBox_TextChanged(object sender, EventArgs e)
        {
            if (this.SelectCutomerNoBox.Text.Length > 0)
            {
                DataRow[] SelectCustomer_Row = this.FormSet.Tables["LMS_Customer_Info"].Select(string.Format("CustomerNo Like '{0}'", this.SelectCutomerNoBox.Text.Trim().Replace("'", "''")));//选择该编码的客户
                if (SelectCustomer_Row.Length > 0)
                {
                    this.CustomerBox.DataSource = SelectCustomer_Row.CopyToDataTable<DataRow>();
                    this.CustomerBox.DisplayMember = "CustomerName";
                    this.CustomerBox.ValueMember = "ID";
                    if (SelectCustomer_Row.Length == 1)
                    {
                        this.CustomerBox.SelectedValue = (int)SelectCustomer_Row[0]["ID"];
                    }
                }
            }
        }

        /// <summary>
        /// 所属客户发生变化则检索客户编码
        /// </summary>
        private void CustomerBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when binding or the user changes the owning shipper. The shipper's number is
            // copied into the read-only SelectCutomerNoBox.
            if (this.CustomerBox.Text.Length > 0)
            {
                // Single quotes are doubled so a name containing an apostrophe still forms a valid
                // filter string; the first matching row supplies the number.
                DataRow[] SelectCustomer_Row = this.FormSet.Tables["LMS_Customer_Info"].Select(string.Format("CustomerName Like '{0}'", this.CustomerBox.Text.Trim().Replace("'", "''")));//选择该名称的客户
                if (SelectCustomer_Row.Length > 0)
                {
                    this.SelectCutomerNoBox.Text = SelectCustomer_Row[0]["CustomerNo"].ToString();
                }
            }
        }

        private void CustomerGridControl_DataBindingComplete(Object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            //格式化用户列表
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            e.GridPanel.Columns["CustomerLevel"].EditorType = typeof(LMS.Operation.Class.ChildControl.LevelRatingStarEditControl);//设置类型
            e.GridPanel.Columns["CreateTime"].Visible = false;
            e.GridPanel.Columns["CustomerName"].Width = 230;
            e.GridPanel.Columns["CustomerAddress"].Width = 230;
            e.GridPanel.Columns["Remark"].Width = 230;
            e.GridPanel.Columns["EditTime"].Visible = false;
            e.GridPanel.Columns["CustomerType"].Visible = false;
            e.GridPanel.Columns["ID"].Visible = false;
            e.GridPanel.Columns["SelectNo"].HeaderText = "选择";
            e.GridPanel.Columns["SelectNo"].Width = 60;
            e.GridPanel.Columns["SelectNo"].EditorType = typeof(DevComponents.DotNetBar.SuperGrid.GridCheckBoxXEditControl);
            LMS.Operation.Class.PanelHeadOperation.SetPanelHeadValue(e.GridPanel, LMS.Frame.TableFrame.vTableFrame.OutCustomer);
            this.vGridOperation.EnableGridFiltering(e.GridPanel);//显示过滤
            this.vGridOperation.CloseGridSelect(e.GridPanel);//取消全选
            this.vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }

        #region 载入数据
        /// <summary>
        /// 加载时重载
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // Any save-and-new choice is reset here, so the next save after a reload closes the
            // form unless F6 is used again.
            this.CloseMode = true;//默认关闭窗口
            // The progress indicator is set through BeginInvoke because this method touches it
            // from the load worker rather than the UI thread.
            this.BeginInvoke(new Action(() =>
                {
                    this.FormProgressItem.IsRunning = true;
                }));
            this.FormSet=new DataSet();
            this.MyClinetDBOperation=new LMS.Data.Operation.ClinetDBOperation();
            this.FormSet.Tables.Add(this.MyClinetDBOperation.GetCustomerTable());
            // The shared city and province tables are copied because a DataTable can belong to
            // only one DataSet at a time.
            this.FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.CityTable.Copy());
            this.FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.ProvinceTable.Copy());
            if (this.SelectReceiverID > 0)//如果存在收货方ID
            {
                // Select() with no filter returns every row of the fetched table; only the first
                // one is used.
                DataRow[] SelectReceiver_Row = this.MyClinetDBOperation.GetReceiverTable(this.SelectReceiverID).Select();
                if (SelectReceiver_Row.Length > 0)
                {
                    this.SelectReceiverRow = SelectReceiver_Row[0];
                    // Remembers the shipper the receiver had when loaded, so Save can tell whether
                    // it changed.
                    this.OnCustomerID = (int)SelectReceiver_Row[0]["CustomerID"];
                }
            }
            if (this.CreateOperationLog)//创建操作记录
            {
                this.MyClinetDBOperation.CreateOperationLog(
                  DateTime.Now,
                  LMS.Frame.SystemFrame.OperationFrame.Operator,
                  LMS.Frame.SystemFrame.OperationFrame.OperatorID,
                  LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID,
                  LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID,
                  LMS.Frame.SystemFrame.OperationFrame.NetWorkName,
                  LMS.Frame.SystemFrame.OperationFrame.NetWorkID,
                  this.Text,
                  String.Empty);
                CreateOperationLog = false;
            }
        }

        /// <summary>
        /// 载入完成事件
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // The province is bound before the receiver fields are filled. Setting
                    // ProvinceBox.SelectedValue fires ProvinceBox_SelectedValueChanged, which
                    // fills CityBox, so the CityID set afterwards can find its city.
                    this.ProvinceBox.DataSource = this.FormSet.Tables["LMS_Province_Info"];//绑定省份数据
                    this.ProvinceBox.DisplayMember = "name";
                    this.ProvinceBox.ValueMember = "code";
                    this.ProvinceBox.SelectedValue = 0;
                    if (this.SelectReceiverRow != null)//有选中值
                    {
                        // The name is written before the number. Any text
                        // CustomerNameBox_TextChanged produces in CustomerNoBox is then replaced
                        // by the stored ReceiverNo.
                        this.CustomerNameBox.Text = this.SelectReceiverRow["ReceiverName"].ToString();
                        this.CustomerNoBox.Text = this.SelectReceiverRow["ReceiverNo"].ToString();
                        this.ContactPhoneBox.Text = this.SelectReceiverRow["ReceiverPhone"].ToString();
                        this.ProvinceBox.SelectedValue = (int)this.SelectReceiverRow["ProvinceID"];
                        this.CityBox.SelectedValue = (int)this.SelectReceiverRow["CityID"];
                        this.CustomerAddressBox.Text = this.SelectReceiverRow["ReceiverAddress"].ToString();
                        this.CompanyNameBox.Text = this.SelectReceiverRow["CompanyName"].ToString();
                        this.CompanyIndustryBox.Text = this.SelectReceiverRow["CompanyIndustry"].ToString();
                        this.CompanyTell.Text = this.SelectReceiverRow["CompanyTell"].ToString();
                        this.CompanyWebBox.Text = this.SelectReceiverRow["CompanyWEB"].ToString();
                        this.CompanyEmailBox.Text = this.SelectReceiverRow["CompanyEmail"].ToString();
                        this.CompanyScaleBox.Text = this.SelectReceiverRow["CompanyScale"].ToString();
                        this.PersonnelIDBox.SelectedValue = (int)this.SelectReceiverRow["PersonnelID"];
                        this.RemarkBox.Text = this.SelectReceiverRow["Remark"].ToString();
                        // In edit mode the owner comes from the receiver row and replaces any
                        // value set by a constructor.
                        this.CustomerID = (int)this.SelectReceiverRow["CustomerID"];
                    }
                    else//未选中值
                    {
                        this.CustomerNameBox.Text = string.Empty;
                        this.CustomerNoBox.Text = string.Empty;
                        this.ContactPhoneBox.Text = string.Empty;
                        this.ProvinceBox.SelectedValue = (int)0;
                        this.CityBox.SelectedValue = (int)0;
                        this.CustomerAddressBox.Text = string.Empty;
                        this.CompanyNameBox.Text = string.Empty;
                        this.CompanyIndustryBox.Text = string.Empty;
                        this.CompanyTell.Text = string.Empty;
                        this.CompanyWebBox.Text = string.Empty;
                        this.CompanyEmailBox.Text = string.Empty;
                        this.CompanyScaleBox.Text = string.Empty;
                        this.PersonnelIDBox.SelectedValue = (int)0;
                        this.RemarkBox.Text = string.Empty;
                    }
                    // CustomerBox is bound last. Setting SelectedValue triggers
                    // CustomerBox_SelectedIndexChanged, which fills in the shipper number for the
                    // preselected customer.
                    this.CustomerBox.DataSource = this.FormSet.Tables["LMS_Customer_Info"];
                    this.CustomerBox.DisplayMember = "CustomerName";
                    this.CustomerBox.ValueMember = "ID";
                    this.CustomerBox.SelectedValue = this.CustomerID;
                }
            }
            catch (System.Exception Exp)
            {
                // Errors thrown while binding or filling fields, such as an invalid cast of a
                // column value, are shown to the user instead of escaping the completion handler.
                LMS.Operation.Class.ShowMessageBox.ShowInfoBox(Exp.Message);
            }
            // These two resets run whether or not loading succeeded, so the form accepts input
            // again after every load.
            this._isKeyDown = true;
            this.FormProgressItem.IsRunning = false;
        }
        #endregion
        #region 表单事件
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // While a save is in progress the flag is false, so a second click does nothing.
            if (this._isKeyDown)
            {
                this.Save();
            }
        }

        /// <summary>
        /// 保存方法
        /// </summary>
        private void Save()
        {
            // The guard is cleared first. Every early exit below must set it back, or the save
            // buttons stay dead until the next reload.
            this._isKeyDown = false;
            String CallBack = null;
            if (this.CustomerNameBox.Text.Length == 0)//如果没有输入名称
            {
                LMS.Operation.Class.ShowMessageBox.ShowErrBox("请输入收货方名称!");
                this._isKeyDown = true;
                return;
            }
            // A null SelectedValue means no shipper is selected; a receiver cannot be saved
            // without an owner.
            if (this.CustomerBox.SelectedValue == null)
            {
                LMS.Operation.Class.ShowMessageBox.ShowErrBox("请选择所属发货方!");
                this._isKeyDown = true;
                return;
            }
            // All control values are read here on the UI thread; the pool callback below uses only
            // these locals and fields.
            this.CustomerID = (int)this.CustomerBox.SelectedValue;
            String CustomerNameValue = this.CustomerNameBox.Text.Trim();
            String CustomerNoValue = this.CustomerNoBox.Text.Trim();
            String ContactPhoneValue = this.ContactPhoneBox.Text.Trim();
            // An empty province or city selection is stored as 0.
            Int32 ProvinceValue = this.ProvinceBox.SelectedValue != null ? (int)this.ProvinceBox.SelectedValue : 0;
            Int32 CityValue = this.CityBox.SelectedValue != null ? (int)this.CityBox.SelectedValue : 0;
            String CustomerAddressValue = this.CustomerAddressBox.Text.Trim();
            String CompanyNameValue = this.CompanyNameBox.Text.Trim();
            String CompanyIndustryValue = this.CompanyIndustryBox.Text.Trim();
            String CompanyTellValue = this.CompanyTell.Text.Trim();
            String CompanyWebValue = this.CompanyWebBox.Text.Trim();
            String CompanyEmailValue = this.CompanyEmailBox.Text.Trim();
            String CompanyScaleValue = CompanyScaleBox.Text.Trim();
            Int32 PersonnelIDValue = this.PersonnelIDBox.SelectedValue == null ? 0 : (int)this.PersonnelIDBox.SelectedValue;
            String RemarkValue = this.RemarkBox.Text.Trim();//备注
            this.FormProgressItem.IsRunning = true;//开启工作
            // The database calls run on a pool thread; progress updates and the close or reload
            // are passed back through PostToForm.
            ThreadPool.QueueUserWorkItem(new WaitCallback((CreateReceiverThread) =>
                {
                    if (this.SelectReceiverRow != null)
                    {
                        // Only in edit mode, and only when the owner differs from the one loaded,
                        // is the user asked to confirm that common cargo will be removed.
                        if (this.OnCustomerID != this.CustomerID)
                        {
                            DialogResult ChooseShow = Class.ShowMessageBox.ShowInfoBox("注意!变更发货方后,该发货方与当前收货方常用货物会自动删除!,是否继续?", "提示", MessageBoxButtons.YesNo);
                            if (ChooseShow == DialogResult.No)
                            {
                                // On No the guard and progress indicator are restored and nothing
                                // is written.
                                this._isKeyDown = true;
                                this.PostToForm(new Action(() =>
                                    {
                                        this.FormProgressItem.IsRunning = false;
                                    }));
                                return;
                            }
                            //删除当前收货方常用货物
                            this.MyClinetDBOperation.DeleteCommonCargo(this.OnCustomerID, this.SelectReceiverID);
                        }
                        // CustomerNameValue is passed in two argument positions; unused fields are
                        // sent as empty strings or 0.
                        CallBack = this.MyClinetDBOperation.EditReceiverInfo(this.SelectReceiverID, CustomerNameValue, CustomerNoValue, string.Empty, 0, CustomerNameValue, ContactPhoneValue, string.Empty, ProvinceValue, CityValue, CustomerAddressValue, CompanyNameValue, CompanyIndustryValue, CompanyTellValue, CompanyWebValue, CompanyEmailValue, CompanyScaleValue, PersonnelIDValue, string.Empty, string.Empty, String.Empty, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.CustomerID, RemarkValue);
                    }
                    else
                    {
                        CallBack = this.MyClinetDBOperation.CreateReceiverInfo(CustomerNameValue, CustomerNoValue, string.Empty, 0, CustomerNameValue, ContactPhoneValue, string.Empty, ProvinceValue, CityValue, CustomerAddressValue, CompanyNameValue, CompanyIndustryValue, CompanyTellValue, CompanyWebValue, CompanyEmailValue, CompanyScaleValue, PersonnelIDValue, string.Empty, string.Empty, String.Empty, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.CustomerID, RemarkValue);
                    }
                    // A null result is treated as success, and any other string is shown as the
                    // error text.
                    if (CallBack == null)
                    {
                        var ClinetSocket = new LMS.Frame.SockFrame.ClinetSocket();
                        // On success the UPDATE,CustomerDetailsForm command is sent through
                        // ClinetSocket with NetCommand.View.
                        ClinetSocket.ConnectSocket(LMS.Frame.SockFrame.NetCommand.View, "UPDATE,CustomerDetailsForm");
                        if (this.CloseMode)
                        {
                            this.PostToForm(new Action(() =>
                                {
                                    this.Close();
                                }));
                            // The success paths return without resetting the guard: the form
                            // either closes, or RunLoadWork reloads it and LoadWorkerCompleted
                            // sets the guard again.
                            return;
                        }
                        else
                        {
                            this.PostToForm(new Action(() =>
                            {
                                this.RunLoadWork();
                            }));
                            return;
                        }
                    }
                    else
                    {
                        LMS.Operation.Class.ShowMessageBox.ShowErrBox(CallBack);
                    }
                    this._isKeyDown = true;
                    this.PostToForm(new Action(() =>
                        {
                            this.FormProgressItem.IsRunning = false;
                        }));
                }));
        }

        private void CustomerNameBox_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including when LoadWorkerCompleted writes the loaded
            // name; the name box and the number box are passed to NameBoxEncode.EncodeControl.
            LMS.Operation.Class.NameBoxEncode.EncodeControl(this.CustomerNameBox, this.CustomerNoBox, false);//执行编码工作
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
            if (this._isKeyDown)
            {
                // Set only after the guard check, so a click during a running save does not change
                // what the running save does when it finishes.
                this.CloseMode = false;//切换关闭模式
                this.Save();
            }
        }
        #endregion

    }
}
