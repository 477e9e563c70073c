/*
 * Provides a dialog that creates a new customer or, when built with an ID, edits an existing one.
 * Loading runs through the LoadDoWork and LoadWorkerCompleted pair. The first fills FormSet with
 * the province, city and staff tables and fetches the stored customer row. The second binds the
 * combo boxes and fills or clears every field. Saving reads the controls on the UI thread and then
 * calls the create or edit operation on a thread-pool thread. On success it sends a socket update
 * and either closes the form or reloads it for another entry, while the _isKeyDown flag and the
 * progress indicator block a second submission.
 */
using DevComponents.DotNetBar;
using LorvaBex.vControl;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Linq;

namespace LMS.Operation.ChildBase.ChildCustomer
{
    public partial class CreateCustomerForm : ZenneZoForm
    {
        /// <summary>
        /// Holds copies of the province and city tables plus the staff table;
        /// ProvinceBox_SelectedValueChanged and LoadWorkerCompleted look these up by table name.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Created in LoadDoWork, so Save depends on a load having already run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 0 for a new customer; any value above 0 makes LoadDoWork fetch that row and makes Save
        /// call EditCustomerInfo.
        /// </summary>
        private int CustomerID;
        /// <summary>
        /// Stays null when creating or when the lookup returns no rows, and LoadWorkerCompleted
        /// then clears the fields instead of filling them.
        /// </summary>
        private DataRow SelectCustomerRow;

        /// <summary>
        /// Cleared after the first log write, so reloads triggered by save-and-new do not log the
        /// form opening again.
        /// </summary>
        private bool CreateOperationLog = true;

        public CreateCustomerForm()
        {
            InitializeComponent();

            //绑定城市选择事件
            ProvinceBox.SelectedValueChanged += ProvinceBox_SelectedValueChanged;
            KeyDown += CreateCustomerForm_KeyDown;

            //隐藏选项卡
            FinanceTabItem.Visible = false;
            CarriageTabItem.Visible = false;
            ContractTabItem.Visible = false;
            // Progress starts running here, so the key handler ignores F5, F6 and Esc until
            // LoadWorkerCompleted stops it.
            FormProgressItem.IsRunning = true;
        }

        /// <summary>
        /// Shortcuts go through the same click handlers as the toolbar, so they share the
        /// _isKeyDown guard; while FormProgressItem runs, during loading or saving, every key is
        /// ignored.
        /// </summary>
        private void CreateCustomerForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case System.Windows.Forms.Keys.F5:
                        SaveButtonItem_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.F6:
                        SaveCreateButtonItem_Click(null, null);
                        break;
                    case System.Windows.Forms.Keys.Escape:
                        CloseButtonItem_Click(null, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Chains to the default constructor first, so event wiring and hidden tabs are set up
        /// before the edit-mode title and the hidden save-and-new button.
        /// </summary>
        public CreateCustomerForm(int ID)
            : this()
        {
            this.CustomerID = ID;
            this.Text = "修改发货方信息";
            SaveCreateButtonItem.Visible = false;
        }

        #region 客户保存事件

        /// <summary>
        /// Goes false as soon as Save starts and returns to true only when validation fails, the
        /// server returns an error, or a load completes; both click handlers check it to stop a
        /// second submission.
        /// </summary>
        bool _isKeyDown = true;

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            //防止重复提交
            if (_isKeyDown)
            {
                // CloseMode is read later on the pool thread to choose between closing and
                // reloading.
                CloseMode = true;
                Save();
            }
        }

        private void Save()
        {
            _isKeyDown = false;

            // Null from the create or edit call means success; any other value is the message
            // shown to the user.
            string CallBack = null;


            // Each early return restores _isKeyDown so the user can correct the field and save
            // again.
            if (CustomerNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowErrBox("请输入客户名称!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            if (ProvinceBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请所属城市信息!", "提示", System.Windows.Forms.MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // All control values are read here on the UI thread; the queued work only uses these
            // locals, CustomerID and CloseMode.
            string CustomerNameValue = CustomerNameBox.Text.Trim();
            string CustomerNoValue = CustomerNoBox.Text.Trim();
            string CustomerSourceValue = CustomerSourceBox.Text.Trim();
            int CustomerLevelValue = CustomerLevelStar.Rating;
            string CustomerLinkManValue = CustomerLinkManBox.Text.Trim();
            string ContactPhoneValue = ContactPhoneBox.Text.Trim();
            string PostCodeValue = PostCodeBox.Text.Trim();
            // The null check above guarantees a province value here; an unselected city or staff
            // member is sent as 0.
            int ProvinceValue = (int)ProvinceBox.SelectedValue;
            int CityValue = CityBox.SelectedValue == null ? 0 : (int)CityBox.SelectedValue;
            string CustomerAddressValue = CustomerAddressBox.Text.Trim();
            string CompanyNameValue = CompanyNameBox.Text.Trim();
            string CompanyIndustryValue = CompanyIndustryBox.Text.Trim();
            string CompanyTellValue = CompanyTell.Text.Trim();
            string CompanyWebValue = CompanyWebBox.Text.Trim();
            string CompanyEmailValue = CompanyEmailBox.Text.Trim();
            string CompanyScaleValue = CompanyScaleBox.Text.Trim();
            int PersonnelIDValue = PersonnelIDBox.SelectedValue == null ? 0 : (int)PersonnelIDBox.SelectedValue;
            string OpenBankValue = OpenBankBox.Text.Trim();
            string BankNoValue = BankNoBox.Text.Trim();
            string ClearingTypeValue = ClearingTypeBox.SelectedItem == null ? string.Empty : ClearingTypeBox.SelectedItem.ToString();
            string RemarkValue = RemarkBox.Text.Trim();

            FormProgressItem.IsRunning = true;


            //防止UI线程阻塞，采用线程池管理
            ThreadPool.QueueUserWorkItem((CreateCustomerThread) =>
            {
                // Example: a form opened with ID 12 calls EditCustomerInfo, while one opened with
                // the default constructor keeps CustomerID at 0 and calls CreateCustomerInfo,
                // including after every save-and-new, since the ID is never changed.
                if (CustomerID > 0)
                {
                    CallBack = MyClinetDBOperation.EditCustomerInfo(CustomerID, CustomerNameValue, CustomerNoValue, CustomerSourceValue, CustomerLevelValue, CustomerLinkManValue, ContactPhoneValue, PostCodeValue, ProvinceValue, CityValue, CustomerAddressValue, CompanyNameValue, CompanyIndustryValue, CompanyTellValue, CompanyWebValue, CompanyEmailValue, CompanyScaleValue, PersonnelIDValue, OpenBankValue, BankNoValue, ClearingTypeValue, OperationFrame.NetWorkID, RemarkValue);
                }
                else
                {
                    CallBack = MyClinetDBOperation.CreateCustomerInfo(CustomerNameValue, CustomerNoValue, CustomerSourceValue, CustomerLevelValue, CustomerLinkManValue, ContactPhoneValue, PostCodeValue, ProvinceValue, CityValue, CustomerAddressValue, CompanyNameValue, CompanyIndustryValue, CompanyTellValue, CompanyWebValue, CompanyEmailValue, CompanyScaleValue, PersonnelIDValue, OpenBankValue, BankNoValue, ClearingTypeValue, OperationFrame.NetWorkID, RemarkValue);
                }


                //修改成功后，发送socket通知更新父窗体
                if (CallBack == null)
                {
                    var userSocket = new ClinetSocket();
                    userSocket.ConnectSocket(NetCommand.Client, "UPDATE,CustomerDetailsForm");

                    // Close and RunLoadWork touch the form, so BeginInvoke marshals them back to
                    // the UI thread. With save-and-new in create mode, the reload leaves
                    // SelectCustomerRow null and clears every field for the next entry.
                    if (CloseMode)
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            this.Close();
                        }));
                    }
                    else
                    {
                        this.BeginInvoke(new Action(() =>
                        {
                            this.RunLoadWork();
                        }));
                    }
                }
                else
                {
                    // After a failure, progress is stopped on the UI thread and _isKeyDown
                    // restored, and the entered values stay in place for a retry.
                    ShowMessageBox.ShowInfoBox(CallBack, "提示", System.Windows.Forms.MessageBoxButtons.OK);
                    _isKeyDown = true;

                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                    }));
                }
            });
        }
        #endregion

        #region 省市显示事件
        /// <summary>
        /// Fills CityBox with the cities whose ProvinceID equals the selected province code; for
        /// example, code 44 gives the filter "ProvinceID=44". The int check skips events raised
        /// while the box is being bound and its value is not yet a code. If no city matches,
        /// CityBox keeps its previous list.
        /// </summary>
        private void ProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ProvinceBox.SelectedValue != null && ProvinceBox.SelectedValue is int)
            {
                DataRow[] SelectCityRow = FormSet.Tables["LMS_City_Info"].Select("ProvinceID=" + ProvinceBox.SelectedValue);
                if (SelectCityRow.Length > 0)
                {
                    CityBox.DataSource = SelectCityRow.CopyToDataTable();
                    CityBox.DisplayMember = "name";
                    CityBox.ValueMember = "code";
                }
            }
        }
        #endregion

        /// <summary>
        /// Takes DoWorkEventArgs, so it runs as background work and does not touch controls; it
        /// only sets fields that LoadWorkerCompleted reads. Each run, including a reload, rebuilds
        /// FormSet and MyClinetDBOperation.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {

            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();


            // The shared tables are copied because a DataTable can belong to only one DataSet; the
            // copies keep the table names that are looked up later.
            FormSet.Tables.Add(ClinetDBTable.CityTable.Copy());


            if (this.CustomerID > 0)
            {
                DataRow[] SelectCustomerRows = MyClinetDBOperation.GetCustomerTable(CustomerID).Select();
                if (SelectCustomerRows.Length > 0)
                {
                    this.SelectCustomerRow = SelectCustomerRows[0];
                }
            }


            FormSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());


            FormSet.Tables.Add(MyClinetDBOperation.GetPersonnelNetWorkTable(OperationFrame.NetWorkID));

            //创建日志
            //注意，一定要在读取数据库完后创建日志，否则在某些情况下，由于网络延迟，会造成日志写入完成，但后续数据加载失败，造成日志混乱
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }

        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // When loading failed nothing is bound, but the guard and progress below are still
            // reset so the form stays usable.
            if (e.Error == null)
            {

                ProvinceBox.DataSource = FormSet.Tables["LMS_Province_Info"];
                ProvinceBox.DisplayMember = "name";
                ProvinceBox.ValueMember = "code";



                PersonnelIDBox.DataSource = FormSet.Tables["LMS_Personnel_Info"];
                PersonnelIDBox.DisplayMember = "UserName";
                PersonnelIDBox.ValueMember = "ID";

                if (SelectCustomerRow != null)
                {
                    CustomerNameBox.Text = SelectCustomerRow["CustomerName"].ToString();
                    // The stored number is set after the name, so it is what the box shows even if
                    // the name's TextChanged handler writes to it.
                    CustomerNoBox.Text = SelectCustomerRow["CustomerNo"].ToString();
                    CustomerSourceBox.Text = SelectCustomerRow["CustomerSource"].ToString();
                    CustomerLevelStar.Rating = (int)SelectCustomerRow["CustomerLevel"];
                    CustomerLinkManBox.Text = SelectCustomerRow["CustomerLinkMan"].ToString();
                    ContactPhoneBox.Text = SelectCustomerRow["CustomerPhone"].ToString();
                    PostCodeBox.Text = SelectCustomerRow["PostCode"].ToString();
                    // Province must be set before city: the province change refills CityBox
                    // through ProvinceBox_SelectedValueChanged, and in the reverse order the city
                    // would be looked up in the old list.
                    ProvinceBox.SelectedValue = (int)SelectCustomerRow["ProvinceID"];
                    CityBox.SelectedValue = (int)SelectCustomerRow["CityID"];
                    CustomerAddressBox.Text = SelectCustomerRow["CustomerAddress"].ToString();
                    CompanyNameBox.Text = SelectCustomerRow["CompanyName"].ToString();
                    CompanyIndustryBox.Text = SelectCustomerRow["CompanyIndustry"].ToString();
                    CompanyTell.Text = SelectCustomerRow["CompanyTell"].ToString();
                    CompanyWebBox.Text = SelectCustomerRow["CompanyWEB"].ToString();
                    CompanyEmailBox.Text = SelectCustomerRow["CompanyEmail"].ToString();
                    CompanyScaleBox.Text = SelectCustomerRow["CompanyScale"].ToString();
                    PersonnelIDBox.SelectedValue = (int)SelectCustomerRow["PersonnelID"];
                    OpenBankBox.Text = SelectCustomerRow["OpenBank"].ToString();
                    BankNoBox.Text = SelectCustomerRow["BankNo"].ToString();
                    ClearingTypeBox.Text = SelectCustomerRow["ClearingType"].ToString();
                    RemarkBox.Text = SelectCustomerRow["Remark"].ToString();
                }
                else
                {
                    CustomerNameBox.Text = string.Empty;
                    CustomerNoBox.Text = string.Empty;
                    CustomerSourceBox.Text = string.Empty;
                    // New customers start at rating 1.
                    CustomerLevelStar.Rating = 1;
                    CustomerLinkManBox.Text = string.Empty;
                    ContactPhoneBox.Text = string.Empty;
                    PostCodeBox.Text = string.Empty;
                    ProvinceBox.SelectedValue = 0;
                    CityBox.SelectedValue = 0;
                    CustomerAddressBox.Text = string.Empty;
                    CompanyNameBox.Text = string.Empty;
                    CompanyIndustryBox.Text = string.Empty;
                    CompanyTell.Text = string.Empty;
                    CompanyWebBox.Text = string.Empty;
                    CompanyEmailBox.Text = string.Empty;
                    CompanyScaleBox.Text = string.Empty;
                    PersonnelIDBox.SelectedValue = 0;
                    OpenBankBox.Text = string.Empty;
                    BankNoBox.Text = string.Empty;
                    ClearingTypeBox.Text = string.Empty;
                    RemarkBox.Text = string.Empty;
                }
            }

            // Ends every load, including reloads after save-and-new, by re-enabling saving and the
            // shortcut keys.
            _isKeyDown = true;

            FormProgressItem.IsRunning = false;

        }

        private void CustomerNameBox_TextChanged(object sender, EventArgs e)
        {
            //ASCLL转换拼音
            NameBoxEncode.EncodeControl(CustomerNameBox, CustomerNoBox, false);
        }

        /// <summary>
        /// True for save-and-close (F5), false for save-and-new (F6); the click handler sets it
        /// just before calling Save.
        /// </summary>
        private bool CloseMode = true;

        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
            if (this._isKeyDown)
            {
                CloseMode = false;
                Save();
            }
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
