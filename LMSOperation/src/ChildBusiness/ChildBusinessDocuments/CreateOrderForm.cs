using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LMS.Data.Operation;
using LorvaBex.vControl.Forms;
using LMS.Operation.ChildControl;
using LorvaBex.vControl.Drawing;
using LorvaBex.Code.vBarCode;
using LMS.Frame;
using SystemFrame = LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using LMS.Reports.Class;

namespace LMS.Operation.ChildBusiness.ChildBusinessDocuments
{
    public partial class CreateOrderForm : LorvaBexSoftForm
    {
 
        /// <summary>
        /// Rebuilt on every LoadDoWork run. Its tables are looked up by name, for example
        /// LMS_City_Info or ChargeType, so every handler that calls Select on it assumes a load has
        /// finished.
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// Starts at -1, which is not a named mode. The plan-order constructor or LoadDoWork sets
        /// it, and it picks the branch in LoadWorkerCompleted and the database call in CreateOrder.
        /// </summary>
        private ClinetDBOperation.TOrderType NowOrderType = (ClinetDBOperation.TOrderType)(-1);  //操作模式
        /// <summary>
        /// Created in LoadDoWork. CreateOrder, the save worker and PrintOrderView all use it, so
        /// none of them can run before the first load.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        private LorvaBex.vControl.Operation.ISuperGridOperation MySuperGridOperation;
        /// <summary>
        /// Replaced with a fresh instance by OrderDetailsSuperContrl_EndEdit and
        /// TotalOrderDetailsValue. It stays null until one of them runs, and CheckPrice and
        /// CheckDeductPay test for that.
        /// </summary>
        private TotalOrderDetails MyTotalOrderDetails;
        /// <summary>
        /// A new instance is made on each CreateOrder call, and the save worker closure reads it
        /// after the UI thread has filled it.
        /// </summary>
        private OrderValue MyOrderValue;
        /// <summary>
        /// A value above zero makes LoadDoWork read a stored order by this ID. The plan-order
        /// constructor is the only place that sets it.
        /// </summary>
        private int SelectOrderID;
        /// <summary>
        /// A non-null value makes LoadDoWork look up the order by number and switch the form into
        /// edit mode.
        /// </summary>
        private string SelectOrderNo;
        private DataRow SelectOrderRow;
        private DataTable SelectOrderDetails;
        /// <summary>
        /// Order count of the operator's network, which ConvertNoFrame.GetOrderNo turns into the
        /// default order number in LoadWorkerCompleted.
        /// </summary>
        private int NowOrderCount;
        /// <summary>
        /// LoadDoWork sets this back to true on every load, and SaveCreateButtonItem_Click clears
        /// it just before saving. After a successful save, true closes the form and false reloads
        /// it for a new order.
        /// </summary>
        private bool CloseMode;
        /// <summary>
        /// CreateOrder clears this at its start and sets it back on every early return and on a
        /// failed save, and LoadWorkerCompleted sets it again. While it is false,
        /// SaveCreateButtonItem_Click ignores the click, so a second save-and-new cannot start.
        /// </summary>
        private bool _isKeyDown = true;
        /// <summary>
        /// Lets the open-form log entry be written once, even though LoadDoWork runs again after
        /// each save-and-new.
        /// </summary>
        private bool CreateOperationLog = true;

        #region 构造函数
        /// <summary>
        /// Chains after InitializeComponent so that every control exists before handlers are
        /// attached. The two parameterised constructors call this one first.
        /// </summary>
        public CreateOrderForm()
        {
            // Builds the designer layout, including the grid's 18 columns. Code further down
            // reaches them by the names ID through DeleteButton.
            InitializeComponent();
            // These SelectedValueChanged handlers carry the sender, receiver and province
            // cascades. Each one returns early while FormProgressItem.IsRunning is true.
            SendCustomeNameBox.SelectedValueChanged += new EventHandler(SendCustomeNameBox_SelectedValueChanged);
            ReceCustomerNameBox.SelectedValueChanged += new EventHandler(ReceCustomerNameBox_SelectedValueChanged);
            SendProvinceBox.SelectedValueChanged += new EventHandler(SendProvinceBox_SelectedValueChanged);
            ReceProvinceBox.SelectedValueChanged += new EventHandler(ReceProvinceBox_SelectedValueChanged); 
            OrderDetailSuperContrl.EndEdit += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(OrderDetailsSuperContrl_EndEdit);
            // Refreshes the grid footer totals after each row is drawn, so the footer also follows
            // edits made before EndEdit runs.
            OrderDetailSuperContrl.PostRenderRow += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs>(OrderDetailSuperContrl_PostRenderRow);
            // Both save actions stay disabled until LoadWorkerCompleted has bound the data they
            // read.
            SaveButtonItem.Enabled = false;
            SaveCreateButtonItem.Enabled = false;            
            // The global EditNoLevel setting decides whether the user may type over the generated
            // order number.
            OrderNoBox.Enabled = Class.ConvertNoFrame.EditNoLevel;
            this.KeyDown += new KeyEventHandler(CreateOrderForm_KeyDown);
            // The designer text holds {0} and {1} placeholders, filled here with the company name
            // and the network name. Formatting consumes them, so this runs once in the constructor
            // and not on each load.
            CompanyNameLabel.Text = string.Format(CompanyNameLabel.Text, SystemFrame.vCompanyFrame.CompanyName, SystemFrame.OperationFrame.NetWorkName);
            // {0} receives the network address and {1} the phone number. The designer markup lists
            // the phone line first and the address line second.
            OtherMessageLabel.Text = string.Format(OtherMessageLabel.Text, SystemFrame.OperationFrame.NetWorkAddress, SystemFrame.OperationFrame.NetWorkPhone);
          
            // The logo is decoded only when there are image bytes. An empty array would make
            // Image.FromStream throw.
            if (SystemFrame.vCompanyFrame.LogoImage != null &&SystemFrame.vCompanyFrame.LogoImage.Length>0)
            {
                // The MemoryStream is left open, as Image.FromStream needs the stream to remain
                // available for as long as the image is in use.
                LogoBox.Image = Image.FromStream(new System.IO.MemoryStream(SystemFrame.vCompanyFrame.LogoImage));
            }

            // Lets a picked destination province carry over to the receiver province.
            this.DescAddress.SelectedValueChanged += new EventHandler(DescAddress_SelectedValueChanged);
        }

        /// <summary>
        /// 运单统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OrderDetailSuperContrl_PostRenderRow(object sender, DevComponents.DotNetBar.SuperGrid.GridPostRenderRowEventArgs e)
        {
            // Sums every row that is not deleted, whether or not it has a cargo name. For example,
            // rows holding (count 2, freight 30.5) and (count empty, freight 10) give count 2 and
            // total 40.5. CargoCount must parse as an int and TotalTransPrice as a double.
            int TotalCount = 0;
            double TotalPrice = 0.00;
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in OrderDetailSuperContrl.PrimaryGrid.Rows)
            {
                if (!gr.IsDeleted)
                {
                    TotalCount += gr["CargoCount"].Value == null ? 0 : int.Parse(gr["CargoCount"].Value.ToString());
                    TotalPrice += gr["TotalTransPrice"].Value == null ? 0.00 : double.Parse(gr["TotalTransPrice"].Value.ToString());
                }
            }
            // The footer shows the item count, the numeric total with a ￥ sign, and the same total
            // written out by ConverToMoneyStr in Chinese money characters.
            OrderDetailSuperContrl.PrimaryGrid.Footer.Text = string.Format("<div align='center'>【运费数量:<font color='red'>{0}</font>】【运费合计(小写):￥<font color='red'>{1}</font>】 【运费合计(大写):<font color='red'>{2}</font>】</div>", TotalCount, TotalPrice, LorvaBex.Code.ConvertTo.ConverToMoneyStr(TotalPrice.ToString()));
        }

        /// <summary>
        /// 快键键处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void CreateOrderForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts are ignored while the progress item runs, which covers the whole load and
            // the whole save.
            if (FormProgressItem.IsRunning==false)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5: //保存并关闭
                        // F5 calls the save handler directly, without going through the _isKeyDown
                        // check used by save-and-new.
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.F6: //保存并新增
                        // F6 works only while save-and-new is visible, and the plan-order
                        // constructor hides it.
                        if (SaveCreateButtonItem.Visible == true)
                        {
                            SaveCreateButtonItem_Click(null, null);
                        }                    
                        break;
                    case Keys.Escape: //取消
                        this.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// 目的地变更联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DescAddress_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is an int only when a province from the bound table is picked. Typed
            // free text leaves it null, and the receiver province is then left unchanged.
            if (DescAddress.SelectedValue != null && DescAddress.SelectedValue.GetType() == typeof(int))
            {
                // Setting the receiver province fires ReceProvinceBox_SelectedValueChanged, which
                // reloads the receiver cities.
                ReceProvinceBox.SelectedValue = DescAddress.SelectedValue;
            }
        }

        /// <summary>
        /// 计划订单
        /// </summary>
        /// <param name="_PlanOrderID"></param>
        public CreateOrderForm(int _PlanOrderID, ClinetDBOperation.TOrderType OrderMode) : this()
        {
            // Stores the order to load and the requested mode. The actual loading waits for
            // LoadDoWork.
            this.SelectOrderID = _PlanOrderID;
            this.NowOrderType = OrderMode;
            if (this.NowOrderType == ClinetDBOperation.TOrderType.PlanOrder)
            {
                // A plan order is confirmed once, so save-and-new is hidden, and with it the F6
                // shortcut.
                this.Text = "确认计划订单";
                SaveCreateButtonItem.Visible = false;
            }
        }

        /// <summary>
        /// 修改运单
        /// </summary>
        /// <param name="_OrderNo"></param>
        public CreateOrderForm(string _OrderNo):this()
        {
            // Stores only the number here. LoadDoWork switches to EditOrder if the number is found
            // and falls back to -1 if it is not.
            this.SelectOrderNo = _OrderNo;
        }
        #endregion

        #region  表格事件处理
        /// <summary>
        /// 当收货方省份变更时关联收货方城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReceProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Skipped while IsRunning is true. That lets the receiver handler set a province
            // together with its own city, without this handler resetting the city to code 0.
            if (FormProgressItem.IsRunning==false)
            {
                // The int type test lets through only real province codes, and not the values seen
                // while a data source is still binding.
                if (ReceProvinceBox.SelectedValue != null && ReceProvinceBox.SelectedValue.GetType() == typeof(int))
                {
                    // The filter is built from the code, so province code 11 becomes
                    // "provinceId=11".
                    DataRow[] Row = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + ReceProvinceBox.SelectedValue);
                    if (Row.Length > 0)
                    {
                        // A fresh table is copied from the matched rows each time, so the city
                        // list holds only the cities of this province.
                        ReceCityBox.DataSource = Row.CopyToDataTable();
                        ReceCityBox.DisplayMember = "name";
                        ReceCityBox.ValueMember = "code";
                        // Asks for code 0, so none of the new province's cities is chosen on the
                        // user's behalf.
                        ReceCityBox.SelectedValue = 0;

                    }
                    else
                    {
                        // A province with no cities unbinds the city box rather than leaving the
                        // previous province's cities in it.
                        ReceCityBox.DataSource = null;
                    }
                }
            }
        }
        /// <summary>
        /// 当发货方省份变更时关联发货方城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SendProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Mirrors the receiver province handler for the sender side, with the same IsRunning
            // guard and city reload.
            if (FormProgressItem.IsRunning==false)
            {
                if (SendProvinceBox.SelectedValue != null && SendProvinceBox.SelectedValue.GetType() == typeof(int))
                {
                    // Filters cities by the chosen sender province code in the same way.
                    DataRow[] Row = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + SendProvinceBox.SelectedValue);
                    if (Row.Length > 0)
                    {
                        SendCityBox.DataSource = Row.CopyToDataTable();
                        SendCityBox.DisplayMember = "name";
                        SendCityBox.ValueMember = "code";
                        // Asks for code 0 rather than taking the first city of the province.
                        SendCityBox.SelectedValue = 0;
                    }
                    else
                    {
                        // Unbinds the city list when the sender province has no cities.
                        SendCityBox.DataSource = null;
                    }
                }
            }
        }
        /// <summary>
        /// 收货方变更联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReceCustomerNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignored during loads and saves and during the sender or receiver cascades, all of
            // which set IsRunning.
            if (FormProgressItem.IsRunning==false)
            {
                // Only a bound receiver ID is processed. A typed new name leaves SelectedValue
                // null and goes to the clearing branch below.
                if (ReceCustomerNameBox.SelectedValue != null && ReceCustomerNameBox.SelectedValue.GetType() == typeof(int))
                {
                    // Looks up the receiver record by ID in the receiver table loaded for this
                    // network.
                    DataRow[] AuxiliaryRow = FormSet.Tables["LMS_Receiver_Info"].Select("ID=" + ReceCustomerNameBox.SelectedValue);
                    // Requires exactly one match. With zero or several matches, the receiver
                    // fields are cleared instead.
                    if (AuxiliaryRow.Length == 1)
                    {
                        ReceCustomerTell.Text = AuxiliaryRow[0]["ReceiverPhone"].ToString();
                        ReceLinkManBox.Text = AuxiliaryRow[0]["ReceiverLinkMan"].ToString();
                        ReceAddressBox.Text = AuxiliaryRow[0]["ReceiverAddress"].ToString();
                        // Raises IsRunning around the province assignment so
                        // ReceProvinceBox_SelectedValueChanged stays quiet. The city list is then
                        // rebuilt here, and the receiver's own CityID can be selected.
                        FormProgressItem.IsRunning=true;
                        // ProvinceID and CityID are cast straight to int, so these columns must
                        // not be null for a stored receiver.
                        ReceProvinceBox.SelectedValue = (int)AuxiliaryRow[0]["ProvinceID"];
                        DataRow[] CityRow = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + (int)AuxiliaryRow[0]["ProvinceID"]);
                        if (CityRow.Length > 0)
                        {
                            ReceCityBox.DataSource = CityRow.CopyToDataTable();
                            ReceCityBox.DisplayMember = "name";
                            ReceCityBox.ValueMember = "code";
                            ReceCityBox.SelectedValue = (int)AuxiliaryRow[0]["CityID"];

                        }
                        else
                        {
                            ReceCityBox.DataSource = null;
                        }
                        // Clears the flag so later user changes cascade normally again.
                        FormProgressItem.IsRunning=false;
                        // Cargo suggestions are scoped only once both a sender and a receiver are
                        // selected.
                        if (SendCustomeNameBox.SelectedValue != null && ReceCustomerNameBox.SelectedValue != null)
                        {
                            // Common cargo rows are stored per sender and receiver pair, for
                            // example "CustomerID=5 AND ReceiverID=9".
                            DataRow[] CargoRow = FormSet.Tables["LMS_CommonCargo_Info"].Select(string.Format("CustomerID={0} AND ReceiverID={1}", SendCustomeNameBox.SelectedValue, ReceCustomerNameBox.SelectedValue));
                            // Batches the changes to the two columns' editors into a single grid
                            // update.
                            OrderDetailSuperContrl.BeginUpdate();
                            if (CargoRow.Length > 0)
                            {

                                // The CargoName editor gets the matching rows and the display
                                // column to use.
                                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"].EditorParams = new object[] { CargoRow.CopyToDataTable(), "CargoName" };
                                // The CargoNo editor also gets the list of columns to copy into
                                // the row when a cargo number is chosen.
                                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"].EditorParams = new object[] { CargoRow.CopyToDataTable(), "CargoNo", new string[] { "CargoName", "Specifi", "Packing", "CargoWeight", "CargoType", "CargoLevel", "CargoUnit", "CargoCube", "ChargeType" } };

                            }
                            else
                            {
                                // An empty Clone keeps the cargo schema but offers no suggestions,
                                // so rows from a previous pair do not linger.
                                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"].EditorParams = new object[] { FormSet.Tables["LMS_CommonCargo_Info"].Clone(), "CargoName" };
                                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"].EditorParams = new object[] { FormSet.Tables["LMS_CommonCargo_Info"].Clone(), "CargoNo", new string[] { "CargoName", "Specifi", "Packing", "CargoWeight", "CargoType", "CargoLevel", "CargoUnit", "CargoCube", "ChargeType" } };
                            }
                            OrderDetailSuperContrl.EndUpdate();
                        }
                    }
                    else
                    {
                        // When there is no single match for the ID, all receiver contact fields
                        // are blanked and the province and city are reset to code 0.
                        ReceCustomerTell.Text = string.Empty;
                        ReceLinkManBox.Text = string.Empty;
                        ReceAddressBox.Text = string.Empty;
                        ReceProvinceBox.SelectedValue = 0;
                        ReceCityBox.SelectedValue = 0;
                    }
                }
                else
                {
                    // A non-int or null selection also blanks the receiver fields.
                    ReceCustomerTell.Text = string.Empty;
                    ReceLinkManBox.Text = string.Empty;
                    ReceAddressBox.Text = string.Empty;
                    ReceProvinceBox.SelectedValue = 0;
                    ReceCityBox.SelectedValue = 0;
                } 
            }
        }
        /// <summary>
        /// 发货方变更时联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SendCustomeNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns early while the form is loading, saving or running another cascade.
            if (FormProgressItem.IsRunning==false)
            {
                // Only a bound customer ID is used. A typed new sender name clears the sender
                // contact fields in the else branch.
                if (SendCustomeNameBox.SelectedValue != null && SendCustomeNameBox.SelectedValue.GetType() == typeof(int))
                {
                    // Looks up the customer by ID in the customer table loaded for this network.
                    DataRow[] AuxiliaryRow = FormSet.Tables["LMS_Customer_Info"].Select("ID=" + SendCustomeNameBox.SelectedValue);
                    // With zero or several matches nothing here changes, and the fields keep their
                    // previous contents.
                    if (AuxiliaryRow.Length == 1)
                    {
                        SendCustomeTellBox.Text = AuxiliaryRow[0]["CustomerPhone"].ToString();
                        SendLinkManBox.Text = AuxiliaryRow[0]["CustomerLinkMan"].ToString();
                        SendCustomerAddressBox.Text = AuxiliaryRow[0]["CustomerAddress"].ToString();
                        // Same IsRunning guard as in the receiver handler, so that the customer's
                        // own CityID survives the province change.
                        FormProgressItem.IsRunning=true;
                        SendProvinceBox.SelectedValue = (int)AuxiliaryRow[0]["ProvinceID"];
                        DataRow[] CityRow = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + (int)AuxiliaryRow[0]["ProvinceID"]);
                        if (CityRow.Length > 0)
                        {
                            SendCityBox.DataSource = CityRow.CopyToDataTable();
                            SendCityBox.DisplayMember = "name";
                            SendCityBox.ValueMember = "code";
                            SendCityBox.SelectedValue = (int)AuxiliaryRow[0]["CityID"];
                        }
                        else
                        {
                            SendCityBox.DataSource = null;
                        }
                        // Clears the flag before the receiver box is rebound, so the receiver
                        // handler does run for that change.
                        FormProgressItem.IsRunning=false;
                        // Narrows the receiver list to the receivers recorded for this sender.
                        DataRow[] ReceRow = FormSet.Tables["LMS_Receiver_Info"].Select("CustomerID=" + SendCustomeNameBox.SelectedValue);
                        if (ReceRow.Length > 0)
                        {
                            ReceCustomerNameBox.DataSource = ReceRow.CopyToDataTable();
                            ReceCustomerNameBox.DisplayMember = "ReceiverName";
                            ReceCustomerNameBox.ValueMember = "ID";
                            // Selecting ID 0 fires the receiver handler, which leaves the receiver
                            // fields blank unless a receiver with ID 0 exists.
                            ReceCustomerNameBox.SelectedValue = 0; 
                        }
                        else
                        {
                            // A sender with no receivers unbinds the receiver box and empties its
                            // contact fields, ready for a new receiver to be typed.
                            ReceCustomerNameBox.DataSource = null;
                            ReceLinkManBox.Text = string.Empty;
                            ReceCustomerTell.Text = string.Empty;
                            ReceAddressBox.Text = string.Empty;
                        }
                    }
                }
                else
                {
                    // Reached when the sender name is typed rather than picked, so its contact
                    // fields start empty.
                    SendCustomeTellBox.Text = string.Empty;
                    SendLinkManBox.Text = string.Empty;
                    SendCustomerAddressBox.Text = string.Empty;
                }
            }
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// Runs on the base form's background worker, so it only fetches data. Every control change
        /// is sent back to the UI thread.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // BeginInvoke runs this on the UI thread and marks the form busy, which blocks
            // shortcuts and cascades until LoadWorkerCompleted clears the flag.
            this.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            
            // Every load starts in close-after-save mode. Only SaveCreateButtonItem_Click switches
            // to reload-after-save.
            CloseMode = true;
            // A new DataSet on each load discards any filtered or edited data from the previous
            // order.
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // Read before the tables so LoadWorkerCompleted can build the default order number
            // from it.
            NowOrderCount = MyClinetDBOperation.GetNetWorkOrderCount(SystemFrame.OperationFrame.NetWorkID);
            // Later lookups rely on the names these tables arrive with: LMS_Customer_Info,
            // LMS_Receiver_Info, LMS_CommonCargo_Info and LMS_NetWork_Info.
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkCustomerTable(SystemFrame.OperationFrame.NetWorkID));
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkReceiverTable(SystemFrame.OperationFrame.NetWorkID));
            FormSet.Tables.Add(MyClinetDBOperation.GetCommonCargoTable(SystemFrame.OperationFrame.NetWorkID));
            FormSet.Tables.Add(MyClinetDBOperation.GetNNetWorkTable(SystemFrame.OperationFrame.NetWorkID));
            // The shared ClinetDBTable tables are added as copies, because a DataTable can belong
            // to only one DataSet at a time.
            FormSet.Tables.Add(ClinetDBTable.ProvinceTable.Copy());
            // An empty clone of the detail schema. CreateOrder copies it to build the rows it
            // saves.
            FormSet.Tables.Add(MyClinetDBOperation.GetOrderDetailsClone());
            FormSet.Tables.Add(ClinetDBTable.CargoLevelTable.Copy());
            FormSet.Tables.Add(ClinetDBTable.ChargeTypeTable.Copy());
            FormSet.Tables.Add(ClinetDBTable.CityTable.Copy());            
            FormSet.Tables.Add(MyClinetDBOperation.GetSystemParameTable()); 
            FormSet.Tables.Add(MyClinetDBOperation.GetPersonnelLevelTable(SystemFrame.OperationFrame.NetWorkID, ClinetDBOperation.PersonnelLevel.SalesmanLevel));
            FormSet.Tables.Add(ClinetDBTable.OrderLevelTable.Copy());

            // The plan-order path takes the first row unconditionally, so the ID must exist.
            if (this.SelectOrderID > 0)
            {
                DataTable OrderTable = MyClinetDBOperation.GetReplaceOrderGIDTable(this.SelectOrderID);
                SelectOrderRow = OrderTable.Rows[0];
                SelectOrderDetails = MyClinetDBOperation.GetOrderDetails(this.SelectOrderID);
                // Gives each detail row a value for the grid's DeleteButton column, since
                // CheckPlanOrder copies values into the grid by position.
                DataColumn DelColumns = new DataColumn("DeleteButton", typeof(string));
                DelColumns.DefaultValue = "删除";
                SelectOrderDetails.Columns.Add(DelColumns);
            }
            else if (this.SelectOrderNo != null)
            {
                // The mode is set before the lookup and reset to -1 below if no row comes back, so
                // LoadWorkerCompleted then treats the form as a new order.
                this.NowOrderType = ClinetDBOperation.TOrderType.EditOrder;
                DataTable OrderTable = MyClinetDBOperation.GetReplaceOrderNoTable(this.SelectOrderNo); 
                if (OrderTable.Rows.Count>0)
                {
                    SelectOrderRow = OrderTable.Rows[0];                     
                    // Details are fetched by order number here, and no DeleteButton column is
                    // appended on this path.
                    SelectOrderDetails = MyClinetDBOperation.GetOrderDetails(this.SelectOrderNo);                    
                }
                else
                {
                    this.NowOrderType = (ClinetDBOperation.TOrderType)(-1);
                }
               
                
            }

            // The log entry records the operator, department, post, network and the form title.
            if (CreateOperationLog == true)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, SystemFrame.OperationFrame.Operator, SystemFrame.OperationFrame.OperatorID, SystemFrame.OperationFrame.OperatorDepatID, SystemFrame.OperationFrame.OperatiorPostID, SystemFrame.OperationFrame.NetWorkName, SystemFrame.OperationFrame.NetWorkID, this.Text, string.Empty);
                // Clearing the flag stops reloads after save-and-new from logging again.
                CreateOperationLog = false;
            }

        }

        /// <summary>
        /// Runs on the UI thread once LoadDoWork ends. On an error, binding is skipped but the busy
        /// and key flags are still reset at the end.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {                
                // Default transport mode and receipt type. The edit and plan-order branches later
                // overwrite them with the stored values.
                TransTypeBox.Text = "路运";
                ReceiptTypeBox.Text = "派送";                 
                // Builds the default number from the network's order count. Edit mode replaces it
                // with the stored number.
                OrderNoBox.Text = Class.ConvertNoFrame.GetOrderNo(NowOrderCount);
                SetControlTooltip();
                // Helper that applies the column alignment, used twice below.
                MySuperGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();
                OrderDetailSuperContrl.PrimaryGrid.KeyboardEditMode = DevComponents.DotNetBar.SuperGrid.KeyboardEditMode.EditOnKeystrokeOrF2;
                // The sender box is bound to the FormSet table itself, and
                // SelectSendCustButtonX_Click later rebinds to this same table.
                SendCustomeNameBox.DataSource = FormSet.Tables["LMS_Customer_Info"];
                SendCustomeNameBox.DisplayMember = "CustomerName"; 
                SendCustomeNameBox.ValueMember = "ID"; 
                MySuperGridOperation.SetSuperGridColumnStyle(OrderDetailSuperContrl.PrimaryGrid, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);                
                NetWorkBox.DataSource = FormSet.Tables["LMS_NetWork_Info"];
                NetWorkBox.DisplayMember = "NetWorkName";
                NetWorkBox.ValueMember = "ID";                
                // Preselects the operator's own network as the carrying network.
                NetWorkBox.SelectedValue=SystemFrame.OperationFrame.NetWorkID;
                // The destination box uses the province table itself, while the sender and
                // receiver province boxes get copies. Controls bound to one DataTable on the same
                // form share a current position, and the copies keep the three selections
                // independent.
                DescAddress.DataSource = FormSet.Tables["LMS_Province_Info"];
                DescAddress.DisplayMember = "name";
                DescAddress.ValueMember = "code"; 
                // Code 0 asks for no particular province at start.
                DescAddress.SelectedValue = 0;                          
                // Order level comes from a copied fixed table. CreateOrder later casts its
                // SelectedValue to int.
                OrderLevelBox.DataSource = FormSet.Tables["OrderLevelTable"];
                OrderLevelBox.DisplayMember = "OrderLevel";
                OrderLevelBox.ValueMember="ID";
                OrderLevelBox.SelectedValue=0;                
                SendProvinceBox.DataSource = FormSet.Tables["LMS_Province_Info"].Copy();
                SendProvinceBox.DisplayMember = "name";
                SendProvinceBox.ValueMember = "code"; 
                SendProvinceBox.SelectedValue = 0; 
                ReceProvinceBox.DataSource = FormSet.Tables["LMS_Province_Info"].Copy();
                ReceProvinceBox.DisplayMember = "name";
                ReceProvinceBox.ValueMember = "code";  
                ReceProvinceBox.SelectedValue = 0;                

                // The salesman list holds the network's personnel at salesman level.
                SalesManBox.DataSource = FormSet.Tables["LMS_Personnel_Info"];
                SalesManBox.DisplayMember = "UserName";
                SalesManBox.ValueMember = "ID"; 
                SalesManBox.SelectedValue = 0;                
                // The receipt date defaults to now. CreateOrder saves it as ReceiptDate.
                OrderTimeBox.Value = DateTime.Now;
                
                // Each editor type must be set before EditorParams below, since the params are
                // handed to these custom editors.
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"].EditorType = typeof(GeneralNumberControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"].EditorType = typeof(CargoComboControl);                
                OrderDetailSuperContrl.PrimaryGrid.Columns["Packing"].EditorType = typeof(GeneralComboBoxControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoUnit"].EditorType = typeof(GeneralComboBoxControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["ChargeType"].EditorType = typeof(GeneralComboBoxControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoLevel"].EditorType = typeof(GeneralComboBoxControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoType"].EditorType = typeof(GeneralComboBoxControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"].EditorType = typeof(GeneralNumberControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoCount"].EditorType = typeof(GeneralInterControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["DeleteButton"].EditorType = typeof(DeleteButtonControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["UnitTransPrice"].EditorType = typeof(GeneralDoubleControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoCube"].EditorType = typeof(GeneralDoubleControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoWeight"].EditorType = typeof(GeneralDoubleControl);
                OrderDetailSuperContrl.PrimaryGrid.Columns["TotalTransPrice"].EditorType = typeof(GeneralDoubleControl);               

                
                // CargoType offers a fixed choice of general goods and light bulky goods.
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoType"].EditorParams = new object[] { new string[] { "一般货物", "轻泡货物" } };
                OrderDetailSuperContrl.PrimaryGrid.Columns["CargoLevel"].EditorParams = new object[] { FormSet.Tables["CargoLevelTable"], "CargoLevel" };
                // ChargeType choices come from the copied charge-type table and are shown by
                // ChargeName. The pricing switch in EndEdit matches on these names.
                OrderDetailSuperContrl.PrimaryGrid.Columns["ChargeType"].EditorParams = new object[] { FormSet.Tables["ChargeType"], "ChargeName", true };
                // System parameters of type 0 feed the packing choices. If there are none, the
                // editor has no list.
                DataRow[] RowData = FormSet.Tables["LMS_SystemParame_Info"].Select("ParameType=0");
                if (RowData.Length > 0)
                {
                    OrderDetailSuperContrl.PrimaryGrid.Columns["Packing"].EditorParams = new object[] { RowData.CopyToDataTable(), "SystemParame" };
                }
                // System parameters of type 1 feed the unit choices in the same way.
                RowData = FormSet.Tables["LMS_SystemParame_Info"].Select("ParameType=1");
                if (RowData.Length > 0)
                {
                    OrderDetailSuperContrl.PrimaryGrid.Columns["CargoUnit"].EditorParams = new object[] { RowData.CopyToDataTable(), "SystemParame" };
                }          
                // The column style is applied again now that the editor types have changed.
                MySuperGridOperation.SetSuperGridColumnStyle(OrderDetailSuperContrl.PrimaryGrid, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
                // Saving becomes possible only now. CheckEditOrder may disable it again for orders
                // with certain sign statuses.
                this.SaveButtonItem.Enabled = true;
                this.SaveCreateButtonItem.Enabled = true;
              
                // Fills the form according to the mode worked out in LoadDoWork.
                switch (this.NowOrderType)
                {
                    case ClinetDBOperation.TOrderType.EditOrder: //编辑运单
                        OrderNoBox.Text = this.SelectOrderNo;                        
                        this.CheckEditOrder();                        
                        break;
                    case ClinetDBOperation.TOrderType.PlanOrder:  //计划订单                        
                        this.CheckPlanOrder();
                        break;
                    default:
                        // For a new order, the sender selection is cleared before ClearOrderValue
                        // resets the rest.
                        this.SendCustomeNameBox.SelectedValue = 0;
                        this.ClearOrderValue();
                        break;
                }
                                
            }
            // Reset here rather than only on success, so a failed load does not leave save-and-new
            // blocked.
            _isKeyDown = true;
            // Clearing the busy flag turns the cascades and shortcuts back on.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 设置控件提示信息
        /// </summary>
        private void SetControlTooltip()
        {                        
            // Tooltip text states that the deduction from goods payment may not exceed the
            // collect-on-delivery amount, the limit CheckDeductPay enforces.
            base.SetSuperTooltip(DeductPayBox, "货款中扣金额", "<b>注意</b>该值不能大于代收货款金额!");
            base.SetSuperTooltip(CheckMessage, "到货短信通知", "在物流到货时进行自动进行短信通知");
            base.SetSuperTooltip(NetWorkBox, "承运网点", "支持添加子网点承运订单");
            base.SetSuperTooltip(SendCustomeNoBox, "发货方编码", "输入发货方编码快速指定发货方");
            base.SetSuperTooltip(ReceCustomeNoBox, "收货方编码", "输入收货方编码快速指定收货方");
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearOrderValue()
        {
            // The busy flag is cleared first so the selection changes below do fire their
            // cascades.
            FormProgressItem.IsRunning=false;
            // Selecting ID 0 in both party boxes takes the clearing path of their handlers.
            SendCustomeNameBox.SelectedValue = 0; 
            ReceCustomerNameBox.SelectedValue = 0; 
            DeliveryTermBox.Text = string.Empty;
            TransTypeBox.Text = string.Empty;
            ReceiptTypeBox.Text = string.Empty;
            // The sender province defaults to the network's own province, which also loads its
            // cities.
            SendProvinceBox.SelectedValue =SystemFrame.OperationFrame.NetWorkProvince;
            // Re-enables the party selectors that CheckEditOrder or CheckPlanOrder may have
            // disabled.
            SendCustomeNameBox.Enabled = true;
            ReceCustomerNameBox.Enabled = true;
            SelectSendCustButtonX.Enabled = true;
            SelectReceiverButtonX.Enabled = true;
            // Setting the text picks the operator's own name in the salesman list when it is
            // present.
            SalesManBox.Text = SystemFrame.OperationFrame.Operator;
            // Removes the previous order's detail rows. MyTotalOrderDetails is not rebuilt here.
            OrderDetailSuperContrl.PrimaryGrid.Rows.Clear();
        }
        /// <summary>
        /// 计划订单
        /// </summary>
        private void CheckPlanOrder()
        {
            // Binds the full receiver table so the stored ReceiverID can be selected whichever
            // sender it belongs to.
            ReceCustomerNameBox.DataSource = FormSet.Tables["LMS_Receiver_Info"];
            ReceCustomerNameBox.DisplayMember = "ReceiverName";
            ReceCustomerNameBox.ValueMember = "ID"; 
            // Each assignment to a bound combo's SelectedValue can fire that combo's cascade
            // handler, so the order of these lines decides which values remain shown.
            ReceCustomerNameBox.SelectedValue = SelectOrderRow["ReceiverID"];   
            // The stored contact text is written after the selection so it replaces whatever the
            // cascade filled in from the master record.
            ReceLinkManBox.Text = SelectOrderRow["ReceiverLinkMan"].ToString();
            ReceCustomerTell.Text = SelectOrderRow["ReceiverPhone"].ToString();
            ReceAddressBox.Text = SelectOrderRow["ReceiverAddress"].ToString();
            ReceCityBox.SelectedValue = SelectOrderRow["ReceiverCityID"];
            ReceProvinceBox.SelectedValue = SelectOrderRow["ReceiverProvinceID"];            
            // Selecting the sender runs its cascade, which rebinds the receiver box to that
            // sender's receivers.
            SendCustomeNameBox.SelectedValue = SelectOrderRow["CustomerID"];
            SendLinkManBox.Text = SelectOrderRow["CustomerLinkMan"].ToString();
            SendCustomeTellBox.Text = SelectOrderRow["CustomerPhone"].ToString();
            SendCustomerAddressBox.Text = SelectOrderRow["CustomerAddress"].ToString();
            SendProvinceBox.SelectedValue = SelectOrderRow["CustomerProvinceID"];
            SendCityBox.SelectedValue = SelectOrderRow["CustomerCityID"];            
            // Value as .NET's DateTimePicker.Text sets it (Mono's parses only its display format and threw here)
            DeliveryTermBox.Value = SelectOrderRow["DeliveryTerm"].ToString().Length == 0 ? DateTime.Now : DateTime.Parse(SelectOrderRow["DeliveryTerm"].ToString());
            // Text assignments on the drop-down-list combos pick the item whose text matches the
            // stored value.
            TransTypeBox.Text = SelectOrderRow["TransMode"].ToString();
            ReceiptTypeBox.Text = SelectOrderRow["ReceiptType"].ToString();
            // The destination is restored as text, so CreateOrder resolves it by province name
            // when no item is matched.
            DescAddress.Text = SelectOrderRow["DestAddress"].ToString();
            // For a plan order the sender and receiver are fixed, so both selectors and their pick
            // buttons are disabled.
            SendCustomeNameBox.Enabled = false;
            ReceCustomerNameBox.Enabled = false;
            SelectSendCustButtonX.Enabled = false;
            SelectReceiverButtonX.Enabled = false;

            // Copies values by column position, so the detail table's column order must match the
            // grid's column order.
            foreach (DataRow DR in SelectOrderDetails.Rows)
            {
                List<object> Value = new List<object>();
                for(int ic=0;ic<SelectOrderDetails.Columns.Count;ic++)
                {
                    Value.Add(DR[SelectOrderDetails.Columns[ic]]);
                }
                // A GridRow built from the value array fills the grid's cells in order.
                DevComponents.DotNetBar.SuperGrid.GridRow gr=new DevComponents.DotNetBar.SuperGrid.GridRow(Value.ToArray());
                OrderDetailSuperContrl.PrimaryGrid.Rows.Add(gr);
            }
        }
        /// <summary>
        /// 编辑运单
        /// </summary>
        private void CheckEditOrder()
        {
            // Binds the full receiver table before any value is restored, so the stored ReceiverID
            // can be found.
            ReceCustomerNameBox.DataSource = FormSet.Tables["LMS_Receiver_Info"];
            ReceCustomerNameBox.ValueMember = "ID";
            ReceCustomerNameBox.DisplayMember = "ReceiverName"; 
            ReceCustomerNameBox.SelectedValue = 0;
            // For these three sign status codes the order stays viewable, but both save actions
            // are disabled.
            if (((int)SelectOrderRow["SignStatus"]==6)||((int)SelectOrderRow["SignStatus"]==2) || ((int)SelectOrderRow["SignStatus"]==1))
            {
                this.SaveButtonItem.Enabled =false;
                this.SaveCreateButtonItem.Enabled = false;
            }
            // The stored number replaces the one generated in LoadWorkerCompleted, and that
            // triggers a new barcode.
            OrderNoBox.Text = SelectOrderRow["OrderNo"].ToString();            
            DescAddress.Text = SelectOrderRow["DestAddress"].ToString();
            // The sender is selected before the receiver, because the sender cascade rebinds the
            // receiver list.
            SendCustomeNameBox.SelectedValue = SelectOrderRow["CustomerID"];
            SendLinkManBox.Text = SelectOrderRow["CustomerLinkMan"].ToString();
            SendCustomeTellBox.Text = SelectOrderRow["CustomerPhone"].ToString();            
            SendCustomerAddressBox.Text = SelectOrderRow["CustomerAddress"].ToString();
            SendProvinceBox.SelectedValue = SelectOrderRow["CustomerProvinceID"];
            SendCityBox.SelectedValue = SelectOrderRow["CustomerCityID"];            
            ReceCityBox.SelectedValue = SelectOrderRow["ReceiverCityID"];
            ReceProvinceBox.SelectedValue = SelectOrderRow["ReceiverProvinceID"];
            TotalCollectValueBox.Value = Convert.ToDouble(SelectOrderRow["TotalCollectValue"]);
            DeductPayBox.Value = Convert.ToDouble(SelectOrderRow["DeductPay"]);
            ArrivepayBox.Value = Convert.ToDouble(SelectOrderRow["ArrivePay"]);
            BackPayBox.Value = Convert.ToDouble(SelectOrderRow["BackPay"]);
            MonthlyPayBox.Value = Convert.ToDouble(SelectOrderRow["MonthlyPay"]);
            PrepayBox.Value = Convert.ToDouble(SelectOrderRow["PrePay"]);
            AgencyPriceBox.Value = Convert.ToDouble(SelectOrderRow["AgencyPrice"]);
            AgencyPayBox.Value = Convert.ToDouble(SelectOrderRow["AgencyPay"]);
            SalesManBox.Text = SelectOrderRow["SalesMan"].ToString();
            // The int casts on OrderLevel, ReceiptCount and DataCount need non-null stored values.
            OrderLevelBox.SelectedValue = (int)SelectOrderRow["OrderLevel"];
            RemarkBox.Text = SelectOrderRow["Remark"].ToString();
            ReceiptCountBox.Value = (int)SelectOrderRow["ReceiptCount"];
            DataCountBox.Value = (int)SelectOrderRow["DataCount"];             
            // The receiver is restored after the sender cascade, and its contact fields are then
            // overwritten with the stored values.
            ReceCustomerNameBox.SelectedValue = SelectOrderRow["ReceiverID"];
            ReceLinkManBox.Text = SelectOrderRow["ReceiverLinkMan"].ToString();
            ReceCustomerTell.Text = SelectOrderRow["ReceiverPhone"].ToString();
            ReceAddressBox.Text = SelectOrderRow["ReceiverAddress"].ToString();
            // Value as .NET's DateTimePicker.Text sets it (Mono's parses only its display format and threw here)
            DeliveryTermBox.Value = SelectOrderRow["DeliveryTerm"].ToString().Length == 0 ? DateTime.Now : DateTime.Parse(SelectOrderRow["DeliveryTerm"].ToString());
            TransTypeBox.Text = SelectOrderRow["TransMode"].ToString();
            ReceiptTypeBox.Text = SelectOrderRow["ReceiptType"].ToString(); 
            // In edit mode the sender and receiver cannot be changed.
            SendCustomeNameBox.Enabled = false;
            ReceCustomerNameBox.Enabled = false;
            SelectSendCustButtonX.Enabled = false;
            SelectReceiverButtonX.Enabled = false;
            // Same position-by-position copy into grid rows as in CheckPlanOrder.
            foreach (DataRow DR in SelectOrderDetails.Rows)
            {
                List<object> Value = new List<object>();
                for (int ic = 0; ic < SelectOrderDetails.Columns.Count; ic++)
                {
                    Value.Add(DR[SelectOrderDetails.Columns[ic]]);
                }
                DevComponents.DotNetBar.SuperGrid.GridRow gr = new DevComponents.DotNetBar.SuperGrid.GridRow(Value.ToArray());
                OrderDetailSuperContrl.PrimaryGrid.Rows.Add(gr);
            }
            // Builds the totals now so CheckPrice can pass without the user touching the grid.
            TotalOrderDetailsValue(OrderDetailSuperContrl.PrimaryGrid);
        }
        /// <summary>
        /// 检查费用
        /// </summary>
        /// <returns></returns>
        private bool CheckPrice()
        {            
            // The totals object exists once an edit's load, a grid edit or a payment checkbox has
            // run the totals, so saving a new note before that fails this check.
            if (MyTotalOrderDetails==null)
            {
                return false;    
            }
            // The payment fields are summed as decimals so the comparison is exact. For example,
            // prepay 300 plus arrival pay 100 gives 400.
            decimal CheckPrice = (decimal)PrepayBox.Value + (decimal)ArrivepayBox.Value + (decimal)BackPayBox.Value + (decimal)MonthlyPayBox.Value;
            // With a deduction, the payments must cover the total minus that deduction. For
            // example, total 500 with deduction 100 needs the payments to sum to exactly 400.
            if (DeductPayBox.Value>0)
            {
                if (CheckPrice == ((decimal)MyTotalOrderDetails.TotalPrice - (decimal)DeductPayBox.Value))
                {
                    return true;
                }
                return false;
            }
            // Without a deduction the payments must equal the freight total exactly. For example,
            // 300 + 150 against 500 fails.
            if (CheckPrice != (decimal)MyTotalOrderDetails.TotalPrice)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 保存运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // Saves with the print checkbox's state. CloseMode still holds the value left by the
            // last load or save-and-new, and after a load that means close on success.
            CreateOrder(CheckPrintOrder.Checked);
        }
        /// <summary>
        /// 创建运单
        /// </summary>
        private void CreateOrder(bool PrintMode=false)
        {
            // Blocks save-and-new until this attempt returns or fails. Each exit path below sets
            // the flag back.
            _isKeyDown = false;
            // Stays null on success. Otherwise the database call returns a message to show.
            string CallBack = null;
            MyOrderValue = new OrderValue();

            // A destination is required, either as typed text or as a picked province.
            if (DescAddress.Text.Trim().Length==0 && DescAddress.SelectedValue==null)
            {
                ShowMessageBox.ShowInfoBox("请填写目的地!", "提示", MessageBoxButtons.OK);
                _isKeyDown=true;
                return;
            }

            // Both provinces are required because the customer and receiver creation below casts
            // them to int.
            if (SendProvinceBox.SelectedValue==null)
            {
                ShowMessageBox.ShowInfoBox("请选择发货方所属省市", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            if (ReceProvinceBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择收货方所属省市", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }
            // An empty picker text stores an empty delivery term. Otherwise the picker's value is
            // stored as text formatted for the current culture.
            MyOrderValue.DeliveryTerm = DeliveryTermBox.Text.Trim().Length == 0 ? string.Empty : DeliveryTermBox.Value.ToString();
            // The payment split is checked before any record is created, so a bad split writes
            // nothing.
            if (CheckPrice() == false)
            {
                ShowMessageBox.ShowInfoBox("请注意!费用信息不正确,请检查!", "提示", MessageBoxButtons.OK);
                _isKeyDown=true;
                return;
            }

            // DestNetWorkID is resolved to the top-level network (SuperNetWorkID=0) of the
            // destination province. If none is found it keeps its default.
            if (DescAddress.Text.Trim().Length>0)
            {
                if (DescAddress.SelectedValue!=null)
                {
                    // A picked province uses its code directly, for example "ProvinceID=11 AND
                    // SuperNetWorkID=0".
                    DataRow[] NetWorkRow = FormSet.Tables["LMS_NetWork_Info"].Select("ProvinceID=" + DescAddress.SelectedValue + " AND SuperNetWorkID=0");
                    if (NetWorkRow.Length > 0)
                    {
                        MyOrderValue.DestNetWorkID = (int)NetWorkRow[0]["ID"];
                    }
                }
                else
                {
                    // Typed text is matched with LIKE against province names, with quotes doubled
                    // for the filter syntax. The first matching province wins.
                    DataRow[] ProvinceRow = FormSet.Tables["LMS_Province_Info"].Select("name like '%" + DescAddress.Text.Trim().Replace("'", "''") + "%'");
                    if (ProvinceRow.Length > 0)
                    {
                        DataRow[] NetWorkRow = FormSet.Tables["LMS_NetWork_Info"].Select("ProvinceID=" + ProvinceRow[0]["code"] + " AND SuperNetWorkID =0");
                        if (NetWorkRow.Length > 0)
                        {
                            MyOrderValue.DestNetWorkID = (int)NetWorkRow[0]["ID"];
                        }
                    }
                }

                
            } 
            // A copy of the empty detail schema, which receives only the rows that have a cargo
            // name.
            DataTable TmpTable = FormSet.Tables["LMS_OrderDetails_Info"].Copy();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in OrderDetailSuperContrl.PrimaryGrid.Rows)
            {
                // Deleted grid rows are never saved.
                if (!gr.IsDeleted)
                {
                    DataRow NR = TmpTable.NewRow();
                    foreach (DataColumn DC in TmpTable.Columns)
                    {
                        // Only non-null cells are copied, so columns left empty keep the table's
                        // defaults.
                        if (gr.Cells[DC.ColumnName].Value!=null)
                        {
                            NR[DC] = gr.Cells[DC.ColumnName].Value;
                        }
                    }
                    // A row is kept only if it has a cargo name. An empty count becomes 1, and
                    // every row is stamped with the operator's network.
                    if (NR["CargoName"].ToString().Length > 0)
                    {
                        if (NR["CargoCount"].ToString().Length==0)
                        {
                            NR["CargoCount"] = 1;
                        }
                        NR["NetWorkID"] = SystemFrame.OperationFrame.NetWorkID;
                        TmpTable.Rows.Add(NR);
                    }
                    
                }
            }
            // At least one named cargo row is required.
            if (TmpTable.Rows.Count == 0)
            {
                ShowMessageBox.ShowInfoBox("当前承运单明细不能为空,请填写货物明细信息!", "提示", MessageBoxButtons.OK);
                _isKeyDown=true;
                return;
            }
            // Compares the grid's row count less one with the rows kept. For example, 4 rows with
            // 2 kept gives 3 > 2, and the user must confirm that the unnamed rows will be dropped.
            if ((OrderDetailSuperContrl.PrimaryGrid.Rows.Count-1)>TmpTable.Rows.Count)
            {
                DialogResult DialogResult =ShowMessageBox.ShowInfoBox("明细中未填写货物名称的将不会保存,是否继续?", "提示", MessageBoxButtons.YesNo);
                if (DialogResult==DialogResult.No)
                {
                    _isKeyDown=true;
                    return;
                } 
            }
            // A null sender selection means a new sender name was typed, so a customer record is
            // created first.
            if (SendCustomeNameBox.SelectedValue==null)                 
            {
                if (SendCustomeNameBox.Text.Trim().Length>0)
                {
                    // Creates the customer with the typed contact details, both provinces and the
                    // operator's network. A missing city is passed as 0.
                    MyOrderValue.CustomerID = MyClinetDBOperation.CreateCustomerGetNo(SendCustomeNameBox.Text.Trim(), string.Empty, string.Empty, 1, SendLinkManBox.Text.Trim(), SendCustomeTellBox.Text.Trim(), string.Empty, (int)SendProvinceBox.SelectedValue, SendCityBox.SelectedValue==null?0:(int)SendCityBox.SelectedValue, SendCustomerAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty,SystemFrame.OperationFrame.NetWorkID, string.Empty);
                    // A negative ID signals a failed insert, and the save stops there with an
                    // internal-error code.
                    if (MyOrderValue.CustomerID<0)
                    {
                        ShowMessageBox.ShowInfoBox("0X8000001", "内部错误", MessageBoxButtons.OK); 
                        _isKeyDown=true;
                        return;
                    }
                }
                else
                {
                    ShowMessageBox.ShowErrBox("请输入发货方名称", "提示", MessageBoxButtons.OK);
                    _isKeyDown=true;
                    return;
                }
                // A new sender also needs a new receiver record linked to the new customer ID. A
                // zero ID skips this, and the final ID check below then rejects the save.
                if (MyOrderValue.CustomerID>0)
                {
                    if (ReceCustomerNameBox.Text.Trim().Length>0)
                    {
                        // The receiver is created with its province and city and linked to the new
                        // customer. A negative return stops the save.
                        MyOrderValue.ReceiverID = MyClinetDBOperation.CreateReceiverGetNo(ReceCustomerNameBox.Text.Trim(), string.Empty, string.Empty, 0, ReceLinkManBox.Text.Trim(), ReceCustomerTell.Text.Trim(), string.Empty, (int)ReceProvinceBox.SelectedValue, ReceCityBox.SelectedValue==null?0:(int)ReceCityBox.SelectedValue, ReceAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty,SystemFrame.OperationFrame.NetWorkID, MyOrderValue.CustomerID, string.Empty);
                        if (MyOrderValue.ReceiverID<0)
                        {
                            ShowMessageBox.ShowInfoBox("0X8000002", "内部错误", MessageBoxButtons.OK);
                            _isKeyDown=true; 
                            return;
                        }
                    }
                    else
                    {
                        ShowMessageBox.ShowErrBox("请输入收货方名称", "提示", MessageBoxButtons.OK);
                        _isKeyDown=true;
                        return;
                    }
                }               
            }
            else
            {
                // The sender exists, so only the receiver may still need creating.
                MyOrderValue.CustomerID = (int)SendCustomeNameBox.SelectedValue;
                if (ReceCustomerNameBox.SelectedValue==null)
                {
                    if (ReceCustomerNameBox.Text.Trim().Length>0)
                    {
                        // On this path the new receiver is created with province and city passed
                        // as 0. A non-positive ID is caught by the final check.
                        MyOrderValue.ReceiverID = MyClinetDBOperation.CreateReceiverGetNo(ReceCustomerNameBox.Text.Trim(), string.Empty, string.Empty, 0, ReceLinkManBox.Text.Trim(), ReceCustomerTell.Text.Trim(), string.Empty, 0, 0, ReceAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty,SystemFrame.OperationFrame.NetWorkID, MyOrderValue.CustomerID, string.Empty);
                    }
                    else
                    {
                        ShowMessageBox.ShowErrBox("请输入收货方名称", "提示", MessageBoxButtons.OK);
                        _isKeyDown=true;
                        return;

                    }
                }
                else
                {
                    // Both parties exist, so their bound IDs are used directly.
                    MyOrderValue.ReceiverID = (int)ReceCustomerNameBox.SelectedValue; 
                }
                
            }           
            
            MyOrderValue.OrderNo = OrderNoBox.Text.Trim();

            // The int casts on OrderLevelBox and NetWorkBox require a selection in each box.
            MyOrderValue.OrderLevel = (int)OrderLevelBox.SelectedValue;
            
            MyOrderValue.ReceiptDate = OrderTimeBox.Value;

            // Names and contact details are saved as shown on the form, even when they differ from
            // the master records.
            MyOrderValue.CustomerName = SendCustomeNameBox.Text.Trim();
            MyOrderValue.CustomerLinkMan = SendLinkManBox.Text.Trim();
            MyOrderValue.CustomerPhone = SendCustomeTellBox.Text.Trim();
            MyOrderValue.CustomerAddress = SendCustomerAddressBox.Text.Trim();

            MyOrderValue.ReceiverName = ReceCustomerNameBox.Text.Trim();
            MyOrderValue.ReceiverLinkMan = ReceLinkManBox.Text.Trim();
            MyOrderValue.ReceiverPhone = ReceCustomerTell.Text.Trim();
            MyOrderValue.ReceiverAddress = ReceAddressBox.Text.Trim();

            MyOrderValue.NetWorkID = (int)NetWorkBox.SelectedValue;
            MyOrderValue.DestAddress = DescAddress.Text.Trim();
            // Empty strings are saved when no transport mode or receipt type is chosen.
            MyOrderValue.TransMode = TransTypeBox.SelectedItem == null ? string.Empty : TransTypeBox.SelectedItem.ToString();
            MyOrderValue.ReceiptType = ReceiptTypeBox.SelectedItem == null ? string.Empty : ReceiptTypeBox.SelectedItem.ToString();

            // Document and receipt counts come from integer inputs whose minimum is 0.
            MyOrderValue.DataCount = DataCountBox.Value;
            MyOrderValue.ReceiptCount = ReceiptCountBox.Value;            
            
            // The doubles are converted to decimal through their text form before being stored in
            // OrderValue.
            MyOrderValue.Prepay = decimal.Parse(PrepayBox.Value.ToString());
            MyOrderValue.ArrivePay = decimal.Parse(ArrivepayBox.Value.ToString());
            MyOrderValue.BackPay = decimal.Parse(BackPayBox.Value.ToString());
            MyOrderValue.MonthlyPay = decimal.Parse(MonthlyPayBox.Value.ToString());
            MyOrderValue.AgencyPay = decimal.Parse(AgencyPayBox.Value.ToString());
            MyOrderValue.AgencyPrice =decimal.Parse( AgencyPriceBox.Value.ToString());
            MyOrderValue.DeductPay = decimal.Parse(DeductPayBox.Value.ToString());
            MyOrderValue.SecurePay = decimal.Parse(SecurePayBox.Value.ToString());            

            MyOrderValue.SalesMan = SalesManBox.Text.Trim();
            MyOrderValue.Remark = RemarkBox.Text.Trim();

            // The save goes ahead only when both party IDs are positive, whether they were picked
            // or just created.
            if (MyOrderValue.CustomerID > 0 && MyOrderValue.ReceiverID > 0)
            {                
                // The form is marked busy and both save actions are disabled, so shortcuts and a
                // repeat click cannot start a second save.
                FormProgressItem.IsRunning=true;
                SaveButtonItem.Enabled = false;
                SaveCreateButtonItem.Enabled = false;                
                // The database calls run off the UI thread. The closure captures MyOrderValue,
                // TmpTable, PrintMode and CallBack.
                ThreadPool.QueueUserWorkItem((CreateOrderThread) =>
                    {
                        // The mode picks which call runs: create a new order, edit the stored
                        // order by its row ID, or convert the plan order with SelectOrderID.
                        switch (NowOrderType)
                        {
                            case ClinetDBOperation.TOrderType.CreateOrder: //增加运单
                                // Weight, price and collect value in MyTotalOrderDetails reach the
                                // call through decimal.Parse of their text. CheckPrice has already
                                // confirmed the object exists.
                                CallBack = MyClinetDBOperation.CreateOrderInfo(MyOrderValue.OrderNo, MyOrderValue.OrderLevel, MyOrderValue.DeliveryTerm, MyOrderValue.ReceiptDate, MyOrderValue.CustomerID, MyOrderValue.CustomerName, MyOrderValue.CustomerLinkMan, MyOrderValue.CustomerPhone, MyOrderValue.CustomerAddress, MyOrderValue.ReceiverID, MyOrderValue.ReceiverName, MyOrderValue.ReceiverLinkMan, MyOrderValue.ReceiverPhone, MyOrderValue.ReceiverAddress, MyOrderValue.NetWorkID, MyOrderValue.DestNetWorkID, MyOrderValue.DestAddress, 1, MyOrderValue.TransMode, MyOrderValue.ReceiptType, MyOrderValue.DataCount, MyOrderValue.ReceiptCount, MyTotalOrderDetails.TotalAmount, decimal.Parse(MyTotalOrderDetails.TotalWeight.ToString()), MyTotalOrderDetails.TotalCube, decimal.Parse(MyTotalOrderDetails.TotalPrice.ToString()), MyOrderValue.Prepay, MyOrderValue.ArrivePay, MyOrderValue.BackPay, MyOrderValue.MonthlyPay, MyOrderValue.AgencyPay, MyOrderValue.AgencyPrice, decimal.Parse(MyTotalOrderDetails.TotalCollectValue.ToString()), MyOrderValue.DeductPay, MyOrderValue.SecurePay, MyOrderValue.SalesMan, MyOrderValue.Remark, TmpTable);
                                break;
                            case ClinetDBOperation.TOrderType.EditOrder:
                                CallBack = MyClinetDBOperation.EditOrderInfo((int)SelectOrderRow["ID"], MyOrderValue.OrderNo, MyOrderValue.OrderLevel, MyOrderValue.DeliveryTerm, MyOrderValue.ReceiptDate, MyOrderValue.CustomerID, MyOrderValue.CustomerName, MyOrderValue.CustomerLinkMan, MyOrderValue.CustomerPhone, MyOrderValue.CustomerAddress, MyOrderValue.ReceiverID, MyOrderValue.ReceiverName, MyOrderValue.ReceiverLinkMan, MyOrderValue.ReceiverPhone, MyOrderValue.ReceiverAddress, MyOrderValue.NetWorkID, MyOrderValue.DestNetWorkID, MyOrderValue.DestAddress, 1, MyOrderValue.TransMode, MyOrderValue.ReceiptType, MyOrderValue.DataCount, MyOrderValue.ReceiptCount, MyTotalOrderDetails.TotalAmount, decimal.Parse(MyTotalOrderDetails.TotalWeight.ToString()), MyTotalOrderDetails.TotalCube, decimal.Parse(MyTotalOrderDetails.TotalPrice.ToString()), MyOrderValue.Prepay, MyOrderValue.ArrivePay, MyOrderValue.BackPay, MyOrderValue.MonthlyPay, MyOrderValue.AgencyPay, MyOrderValue.AgencyPrice, decimal.Parse(MyTotalOrderDetails.TotalCollectValue.ToString()), MyOrderValue.DeductPay, MyOrderValue.SecurePay, MyOrderValue.SalesMan, MyOrderValue.Remark, TmpTable);
                                break;
                            case ClinetDBOperation.TOrderType.PlanOrder :
                                CallBack = MyClinetDBOperation.ConvertToOrderInfo((int)this.SelectOrderID, MyOrderValue.OrderNo, MyOrderValue.OrderLevel, MyOrderValue.DeliveryTerm, MyOrderValue.ReceiptDate, MyOrderValue.CustomerID, MyOrderValue.CustomerName, MyOrderValue.CustomerLinkMan, MyOrderValue.CustomerPhone, MyOrderValue.CustomerAddress, MyOrderValue.ReceiverID, MyOrderValue.ReceiverName, MyOrderValue.ReceiverLinkMan, MyOrderValue.ReceiverPhone, MyOrderValue.ReceiverAddress, MyOrderValue.NetWorkID, MyOrderValue.DestNetWorkID, MyOrderValue.DestAddress, 1, MyOrderValue.TransMode, MyOrderValue.ReceiptType, MyOrderValue.DataCount, MyOrderValue.ReceiptCount, MyTotalOrderDetails.TotalAmount, decimal.Parse(MyTotalOrderDetails.TotalWeight.ToString()), MyTotalOrderDetails.TotalCube, decimal.Parse(MyTotalOrderDetails.TotalPrice.ToString()), MyOrderValue.Prepay, MyOrderValue.ArrivePay, MyOrderValue.BackPay, MyOrderValue.MonthlyPay, MyOrderValue.AgencyPay, MyOrderValue.AgencyPrice, decimal.Parse(MyTotalOrderDetails.TotalCollectValue.ToString()), MyOrderValue.DeductPay, MyOrderValue.SecurePay, MyOrderValue.SalesMan, MyOrderValue.Remark, TmpTable);
                                break;
                        }
                        // A null CallBack is treated as success.
                        if (CallBack == null)
                        {
                            if (PrintMode == true)
                            {
                                // Printing reloads the saved order and its details by number and
                                // sends them to the report together with the current barcode
                                // image.
                                this.PrintOrderView(false);
                            }
                            // Asks the other open views named in the command to refresh after the
                            // save.
                            ClinetSocket Clineest = new ClinetSocket();
                            Clineest.ConnectSocket(NetCommand.SendRefresh, "UPDATE,OrderDetailForm,StorageDetailsForm,TransfeOperationForm,DispatchDetailForm,OrderClearingForm,ObligationDetailsForm,PayeeDetailsForm,ReceiptsDetailsForm,PlanOrderDetailsForm");
                            // The close or reload is sent to the UI thread, because this code runs
                            // on a pool thread.
                            if (this.CloseMode == true)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    this.FormProgressItem.IsRunning = false;
                                    this.Close();
                                }));
                            }
                            else
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    // RunLoadWork runs the whole load again. That produces a new
                                    // order number and resets the form for the next order.
                                    this.RunLoadWork();
                                }));
                            }

                        }
                        else
                        {
                            // On failure the order count is fetched again, and the returned
                            // message is shown to the user.
                            this.NowOrderCount = MyClinetDBOperation.GetNetWorkOrderCount(SystemFrame.OperationFrame.NetWorkID);
                            ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                            this._isKeyDown=true;
                            // The busy flag is cleared and both save actions re-enabled on the UI
                            // thread, so the user can correct the form and retry.
                            this.BeginInvoke(new Action(() =>
                            {
                                this.FormProgressItem.IsRunning = false;
                                this.SaveButtonItem.Enabled = true;
                                this.SaveCreateButtonItem.Enabled = true;
                            }));

                        }
                    });
                          
            }
            else
            {
                // Reached when a party ID is still not positive, for example when creating a
                // customer returned 0.
                ShowMessageBox.ShowInfoBox("0X8000003", "内部错误", MessageBoxButtons.OK);
                _isKeyDown=true;
            }
        }
        #endregion

        /// <summary>
        /// Redraws the order-number barcode each time the number changes, including when it is set
        /// by code during a load.
        /// </summary>
        private void OrderNoBox_TextChanged(object sender, EventArgs e)
        {
            // An empty number leaves the previous barcode image in place.
            if (OrderNoBox.Text.Trim().Length > 0)
            {
                Barcode BarCode128 = new Barcode();
                BarCode128.Alignment = AlignmentPositions.CENTER;
                BarCode128.IncludeLabel = true;
                BarCode128.RotateFlipType = RotateFlipType.RotateNoneFlipNone;
                BarCode128.LabelPosition = LabelPositions.BOTTOMCENTER;
                // Draws a Code 128 barcode in black on white with the number as its label, at the
                // picture box's current size.
                OrderNoImageBox.Image = BarCode128.Encode(LorvaBex.Code.vBarCode.TYPE.CODE128, OrderNoBox.Text, Color.Black, Color.White, OrderNoImageBox.Width, OrderNoImageBox.Height);
                OrderNoImageBox.SizeMode = PictureBoxSizeMode.StretchImage; 
            }
        }

        /// <summary>
        /// Opens the picker over the full customer table, and its SelectID tells whether a customer
        /// was chosen.
        /// </summary>
        private void SelectSendCustButtonX_Click(object sender, EventArgs e)
        {
            ChildCustDetailForm SelectCustForm = new ChildCustDetailForm(FormSet.Tables["LMS_Customer_Info"], true);
            SelectCustForm.Text = "选择发货方信息";
            SelectCustForm.StartPosition = FormStartPosition.CenterScreen;
            SelectCustForm.ShowDialog();
            // A SelectID of zero or less means the picker was dismissed without a choice.
            if (SelectCustForm.SelectID>0)
            {              
                // Rebinds to the full table, because SendCustomeNoBox_TextChanged may have
                // narrowed the list to matching customers. The selection then runs the sender
                // cascade.
                SendCustomeNameBox.DataSource = FormSet.Tables["LMS_Customer_Info"];                
                SendCustomeNameBox.DisplayMember = "CustomerName"; 
                SendCustomeNameBox.ValueMember = "ID";  
                SendCustomeNameBox.SelectedValue = SelectCustForm.SelectID;
            } 
        }
        /// <summary>
        /// 重算订单费用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OrderDetailsSuperContrl_EndEdit(object sender, DevComponents.DotNetBar.SuperGrid.GridEditEventArgs e)
        {
            // Rebuilds the totals from scratch after every cell edit. Row freight is recomputed
            // unless the edited cell was TotalTransPrice, so a total typed by hand is kept.
            MyTotalOrderDetails = new TotalOrderDetails();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in e.GridPanel.Rows)
            {
                if (!gr.IsDeleted)
                {
                    // The test is on the edited cell's column, so editing TotalTransPrice skips
                    // the recalculation for every row in that pass.
                    if (e.GridCell.GridColumn.Name != "TotalTransPrice")
                    {
                        decimal TotalPrice = 0.00m;
                        if (gr["ChargeType"].Value!=null)
                        {
                            switch (gr["ChargeType"].Value.ToString())
                            {
                                // Count-based pricing: count times unit price. For example, 3
                                // items at 12.5 give 37.5.
                                case "数量计价":
                                    if (gr["CargoCount"].Value != null && gr["UnitTransPrice"].Value != null)
                                    {
                                        TotalPrice = int.Parse(gr["CargoCount"].Value.ToString()) * decimal.Parse(gr["UnitTransPrice"].Value.ToString());
                                        gr["TotalTransPrice"].Value = TotalPrice;
                                    }
                                    break;
                                // Cube-based pricing multiplies the cubic measure by the unit
                                // price, for example 2.4 × 50 = 120.
                                case "立方计价":
                                    if (gr["CargoCube"].Value != null && gr["UnitTransPrice"].Value != null)
                                    {
                                        TotalPrice = decimal.Parse(gr["CargoCube"].Value.ToString()) * decimal.Parse(gr["UnitTransPrice"].Value.ToString());
                                        gr["TotalTransPrice"].Value = TotalPrice;
                                    }
                                    break;
                                // Weight-based pricing multiplies the weight by the unit price.
                                // Rows with any other charge type keep their existing total.
                                case "重量计价":
                                    if (gr["CargoWeight"].Value != null && gr["UnitTransPrice"].Value != null)
                                    {
                                        TotalPrice = decimal.Parse(gr["CargoWeight"].Value.ToString()) * decimal.Parse(gr["UnitTransPrice"].Value.ToString());
                                        gr["TotalTransPrice"].Value = TotalPrice;
                                    }
                                    break;
                            }
                        }
                        
                    }
                    // Only rows with a cargo name count toward the totals, the same rows
                    // CreateOrder saves.
                    if (gr["CargoName"].Value != null && ((object)gr["CargoName"].Value).ToString().Length > 0)
                    {
                        MyTotalOrderDetails.TotalAmount += gr["CargoCount"].Value == null ? 0 : int.Parse(gr["CargoCount"].Value.ToString());
                        MyTotalOrderDetails.TotalWeight += gr["CargoWeight"].Value == null ? 0.00m : decimal.Parse(gr["CargoWeight"].Value.ToString());
                        MyTotalOrderDetails.TotalCube += gr["CargoCube"].Value == null ? 0.00m : decimal.Parse(gr["CargoCube"].Value.ToString());
                        // The freight total is kept as a double, while weight and cube are summed
                        // as decimals.
                        MyTotalOrderDetails.TotalPrice += gr["TotalTransPrice"].Value == null ? 0.00 : double.Parse(gr["TotalTransPrice"].Value.ToString());
                    }
                }
            }
            OrderDetailSuperContrl.PrimaryGrid.Footer.Text = string.Format("<div align='center'>【运费数量:<font color='red'>{0}</font>】【运费合计(小写):￥<font color='red'>{1}</font>】 【运费合计(大写):<font color='red'>{2}</font>】</div>", MyTotalOrderDetails.TotalAmount, MyTotalOrderDetails.TotalPrice, LorvaBex.Code.ConvertTo.ConverToMoneyStr(MyTotalOrderDetails.TotalPrice.ToString()));
            // Takes the collect-on-delivery value from its input box, which CheckDeductPay uses as
            // a limit.
            MyTotalOrderDetails.TotalCollectValue = this.TotalCollectValueBox.Value;
        }

        /// <summary>
        /// Rebuilds the totals without touching row prices. Edit-mode loading and the payment
        /// checkboxes call it.
        /// </summary>
        private void TotalOrderDetailsValue(DevComponents.DotNetBar.SuperGrid.GridPanel vPanel)
        {
            MyTotalOrderDetails = new TotalOrderDetails();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow gr in vPanel.Rows)
            {
                if (!gr.IsDeleted)
                {
                    if (gr["CargoName"].Value != null && ((object)gr["CargoName"].Value).ToString().Length > 0)
                    {
                        MyTotalOrderDetails.TotalAmount += gr["CargoCount"].Value == null ? 0 : int.Parse(gr["CargoCount"].Value.ToString());
                        MyTotalOrderDetails.TotalWeight += gr["CargoWeight"].Value == null ? 0.00m : decimal.Parse(gr["CargoWeight"].Value.ToString());
                        MyTotalOrderDetails.TotalCube += gr["CargoCube"].Value == null ? 0.00m : decimal.Parse(gr["CargoCube"].Value.ToString());
                        MyTotalOrderDetails.TotalPrice += gr["TotalTransPrice"].Value == null ? 0.00 : double.Parse(gr["TotalTransPrice"].Value.ToString());
                    }
                }
            }
            // Writes the same footer as the edit handler, so the footer matches the totals
            // CheckPrice compares against.
            OrderDetailSuperContrl.PrimaryGrid.Footer.Text = string.Format("<div align='center'>【运费数量:<font color='red'>{0}</font>】【运费合计(小写):￥<font color='red'>{1}</font>】 【运费合计(大写):<font color='red'>{2}</font>】</div>", MyTotalOrderDetails.TotalAmount, MyTotalOrderDetails.TotalPrice, LorvaBex.Code.ConvertTo.ConverToMoneyStr(MyTotalOrderDetails.TotalPrice.ToString()));
            MyTotalOrderDetails.TotalCollectValue = this.TotalCollectValueBox.Value;
        }

        /// <summary>
        /// 发货方编码变化时联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendCustomeNoBox_TextChanged(object sender, EventArgs e)
        {
            // Looks up the typed customer code with an exact match, doubling quotes for the filter
            // syntax. No match leaves the form unchanged.
            if (SendCustomeNoBox.Text.Trim().Length>0)
            {
                DataRow[] Row = FormSet.Tables["LMS_Customer_Info"].Select(string.Format("CustomerNo='{0}'", SendCustomeNoBox.Text.Trim().Replace("'", "''")));
                if (Row.Length>0)
                {
                    if (Row.Length == 1)
                    {
                        // A single match selects the customer and fills in its contact details,
                        // province and city.
                        SendCustomeNameBox.SelectedValue = Row[0]["ID"];
                        SendLinkManBox.Text = Row[0]["CustomerLinkMan"].ToString();
                        SendCustomeTellBox.Text = Row[0]["CustomerPhone"].ToString();
                        SendCustomerAddressBox.Text = Row[0]["CustomerAddress"].ToString();
                        SendProvinceBox.SelectedValue = Row[0]["ProvinceID"];
                        SendCityBox.SelectedValue = Row[0]["CityID"];
                    }
                    else
                    {
                        // Several matches narrow the sender list to those customers so the user
                        // can choose one. The list stays narrowed until the pick button rebinds
                        // the full table.
                        SendCustomeNameBox.DataSource = Row.CopyToDataTable();
                        SendCustomeNameBox.DisplayMember = "CustomerName";
                        SendCustomeNameBox.ValueMember = "ID"; 
                    }
                }
            }
        }

        /// <summary>
        /// 收货方编码变化时联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceCustomerNoBox_TextChanged(object sender, EventArgs e)
        {
            // Receiver codes are handled the same way: exact match, and quotes escaped.
            if (ReceCustomeNoBox.Text.Trim().Length > 0)
            {
                DataRow[] Row = FormSet.Tables["LMS_Receiver_Info"].Select(string.Format("ReceiverNo='{0}'", ReceCustomeNoBox.Text.Trim().Replace("'", "''")));
                if (Row.Length > 0)
                {
                    if (Row.Length == 1)
                    {
                        // A single match selects that receiver and copies in its contact details
                        // and location.
                        ReceCustomerNameBox.SelectedValue = Row[0]["ID"];
                        ReceLinkManBox.Text = Row[0]["ReceiverLinkMan"].ToString();
                        ReceCustomerTell.Text = Row[0]["ReceiverPhone"].ToString();
                        ReceAddressBox.Text = Row[0]["ReceiverAddress"].ToString();
                        ReceProvinceBox.SelectedValue = Row[0]["ProvinceID"];
                        ReceCityBox.SelectedValue = Row[0]["CityID"];
                    }
                    else
                    {
                        // Several matches narrow the receiver list to just those receivers.
                        ReceCustomerNameBox.DataSource = Row.CopyToDataTable();
                        ReceCustomerNameBox.DisplayMember = "ReceiverName";
                        ReceCustomerNameBox.ValueMember = "ID"; 
                    }
                }
            }
        }

        /// <summary>
        /// When a sender is selected, the picker lists only that sender's receivers. Otherwise it
        /// lists every receiver.
        /// </summary>
        private void SelectReceiverButtonX_Click(object sender, EventArgs e)
        {
            DataTable CustomerTable = FormSet.Tables["LMS_Receiver_Info"].Copy();
            if (SendCustomeNameBox.SelectedValue != null)
            {
                DataRow[] Row = FormSet.Tables["LMS_Receiver_Info"].Select("CustomerID=" + SendCustomeNameBox.SelectedValue);
                if (Row.Length > 0)
                {
                    CustomerTable = Row.CopyToDataTable();
                }
                else
                {
                    // A sender with no receivers gets an empty list rather than the full table.
                    CustomerTable.Clear();
                }
            }
            ChildCustDetailForm SelectCustForm = new ChildCustDetailForm(CustomerTable, false);
            SelectCustForm.Text = "选择收货方信息";
            SelectCustForm.StartPosition = FormStartPosition.CenterScreen;
            SelectCustForm.ShowDialog();
            if (SelectCustForm.SelectID>0)
            {
                // Looks the chosen ID up again in the full table, then binds the receiver box to
                // just that row before selecting it, which runs the receiver cascade.
                DataRow[] Row = FormSet.Tables["LMS_Receiver_Info"].Select("ID=" + SelectCustForm.SelectID);
                if (Row.Length > 0)
                {
                    ReceCustomerNameBox.DataSource = Row.CopyToDataTable();
                    ReceCustomerNameBox.DisplayMember = "ReceiverName";
                    ReceCustomerNameBox.ValueMember = "ID";
                    ReceCustomerNameBox.SelectedValue = SelectCustForm.SelectID;
                }
                
            }
        }

        /// <summary>
        /// The deduction is capped at the smaller of the collect value and the unpaid freight. For
        /// example, total 500 with prepay 200 leaves 300, and a collect value of 250 sets both the
        /// value and the cap to 250.
        /// </summary>
        private void CheckDeductPay_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckDeductPay.Checked == true)
            {
                // With no totals yet, checking the box leaves the deduction box disabled.
                if (MyTotalOrderDetails!=null)
                {
                    DeductPayBox.Enabled = true;
                    double MaxValue = (MyTotalOrderDetails.TotalPrice - PrepayBox.Value - ArrivepayBox.Value - BackPayBox.Value -MonthlyPayBox.Value);
                    if (MyTotalOrderDetails.TotalCollectValue>MaxValue)
                    {
                        DeductPayBox.Value = MaxValue;
                        DeductPayBox.MaxValue = MaxValue;
                    }
                    else
                    {
                        DeductPayBox.Value = MyTotalOrderDetails.TotalCollectValue;
                        DeductPayBox.MaxValue = MyTotalOrderDetails.TotalCollectValue;
                    }
                }
            }
            else
            {
                // Unchecking disables the box and zeroes the deduction so CheckPrice ignores it.
                DeductPayBox.Enabled = false;
                DeductPayBox.Value = 0.00;
            }
        }

        /// <summary>
        /// The totals are rebuilt first, so the amount filled in follows the current grid.
        /// </summary>
        private void CheckPrepay_CheckedChanged(object sender, EventArgs e)
        {
            TotalOrderDetailsValue(OrderDetailSuperContrl.PrimaryGrid);
            if (MyTotalOrderDetails!=null &&CheckPrepay.Checked == true)
            {                
                // Prepay takes whatever the other payments leave. For example, total 500 minus
                // arrival pay 100 and deduction 50 gives 350.
                PrepayBox.MaxValue = (MyTotalOrderDetails.TotalPrice-MonthlyPayBox.Value-  ArrivepayBox.Value- BackPayBox.Value-DeductPayBox.Value);
                PrepayBox.Value =PrepayBox.MaxValue;                
            }
            else
            {
                // Unchecking zeroes the prepay amount but leaves its maximum as it was.
                PrepayBox.Value = 0.00;
            }
        }

        private void CheckArrivepay_CheckedChanged(object sender, EventArgs e)
        {
            TotalOrderDetailsValue(OrderDetailSuperContrl.PrimaryGrid);
            if (MyTotalOrderDetails != null && CheckArrivepay.Checked == true)
            {
                // Arrival pay takes the remainder after prepay, monthly pay, return pay and
                // deduction.
                ArrivepayBox.MaxValue = (MyTotalOrderDetails.TotalPrice - PrepayBox.Value - MonthlyPayBox.Value - BackPayBox.Value - DeductPayBox.Value);
                ArrivepayBox.Value = ArrivepayBox.MaxValue;   
            }
            else
            {
                ArrivepayBox.Value = 0.00;
            }
        }

        private void CheckBackPay_CheckedChanged(object sender, EventArgs e)
        {
            TotalOrderDetailsValue(OrderDetailSuperContrl.PrimaryGrid);
            if (MyTotalOrderDetails != null && CheckBackPay.Checked == true)
            {
                // Return pay takes the remainder after the other payments and the deduction in the
                // same way.
                BackPayBox.MaxValue = (MyTotalOrderDetails.TotalPrice - PrepayBox.Value - ArrivepayBox.Value-MonthlyPayBox.Value - DeductPayBox.Value);
                BackPayBox.Value = BackPayBox.MaxValue;  
            }
            else
            {
                BackPayBox.Value = 0.00;
            }
        }

        private void CheckMonthlyPay_CheckedChanged(object sender, EventArgs e)
        {
            TotalOrderDetailsValue(OrderDetailSuperContrl.PrimaryGrid);
            if (MyTotalOrderDetails != null && CheckMonthlyPay.Checked == true)
            {
                // Monthly pay takes the remainder after prepay, arrival pay, return pay and
                // deduction.
                MonthlyPayBox.MaxValue = (MyTotalOrderDetails.TotalPrice - PrepayBox.Value - ArrivepayBox.Value- BackPayBox.Value - DeductPayBox.Value);
                MonthlyPayBox.Value = MonthlyPayBox.MaxValue;
            }
            else
            {
                MonthlyPayBox.Value = 0.00;
            }
        }

        private void CheckAgencyPay_CheckedChanged(object sender, EventArgs e)
        {
            // The paid agency fee is capped at the agency price and set to that full price when
            // checked.
            if (this.CheckAgencyPay.Checked == true)
            {
                AgencyPayBox.MaxValue = AgencyPriceBox.Value;
                AgencyPayBox.Value = AgencyPayBox.MaxValue;
            }
            else
            {
                // Unchecking disables the box and zeroes the paid agency fee.
                AgencyPayBox.Enabled = false;
                AgencyPayBox.Value = 0.00;
            }           
        }

        private void TotalCollectValueBox_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the totals' collect value in step with the box. Before any totals exist, the
            // next rebuild reads the box directly.
            if (MyTotalOrderDetails != null)
            {
                MyTotalOrderDetails.TotalCollectValue = TotalCollectValueBox.Value;
            }
        }

        /// <summary>
        /// 打印运输单
        /// </summary>
        private void PrintOrderView(bool View=false)
        {
            // Reads the saved order back by its number, so it must already exist in the database.
            // The first row's ID then fetches its details.
            DataTable MyTable = MyClinetDBOperation.GetOrderNoTable(this.OrderNoBox.Text.Trim());
            DataTable DetailsTable = MyClinetDBOperation.GetOrderDetails((int)MyTable.Rows[0]["ID"]);
            DocumentsReports.PrintOrder(MyTable, DetailsTable, this.OrderNoImageBox.Image);
        }

        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
            // Ignored while a save is running, so save-and-new cannot start twice.
            if (_isKeyDown==true)
            {
                // Switches to reload-after-save before saving, so a successful save reopens the
                // form empty.
                this.CloseMode = false;
                CreateOrder(CheckPrintOrder.Checked);
            }
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Override of the base form's hook. It only disables both save actions.
        /// </summary>
        public override void  CloseCreateOperation()
        {
            SaveButtonItem.Enabled = false;
            SaveCreateButtonItem.Enabled = false;
        }
    }
}
