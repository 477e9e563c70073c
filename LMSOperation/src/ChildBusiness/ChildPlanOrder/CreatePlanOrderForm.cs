/*
 * A phone-order entry form: a background load fills FormSet with customer, receiver, province,
 * city, common-cargo, order-detail, cargo-level, charge-type and system-parameter tables, and the
 * completion step binds them to the combo boxes and to the editors of the detail grid. Selection
 * handlers cascade: picking a sender rebinds its receivers, picking a receiver fills its contact
 * fields and narrows the cargo list, and picking a province rebinds its cities. Grid edits
 * recompute each row's freight and the footer totals. Save builds the order and a detail table,
 * creates typed-in senders or receivers first, sends the order from a thread-pool thread, and then
 * closes or reloads the form. The fields isKeyDown, CloseMode and FormProgressItem.IsRunning
 * coordinate these steps, and FormSet must be loaded before any handler that queries it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using LMS.Frame.SockFrame;
using LMS.Data.Operation;
using LMS.Operation.Class;
using LMS.Operation.ChildBusiness.ChildBusinessDocuments;
using LorvaBex.vControl;
using LorvaBex.vControl.Operation;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;

namespace LMS.Operation.ChildBusiness.ChildPlanOrder
{
    public partial class CreatePlanOrderForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// Holds every lookup table, each found by its own TableName. It stays null until
        /// LoadDoWork runs and is replaced by a new DataSet on each reload, so the Select calls in
        /// the handlers depend on the load having finished.
        /// </summary>
        DataSet FormSet;
        /// <summary>
        /// Used here only to center-align the detail grid's columns once loading completes.
        /// </summary>
        ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        /// <summary>
        /// Running totals that both the edit handler and Save rebuild from scratch. Save reads the
        /// amount, cube and price it sums, plus the weight and pay fields it never sets.
        /// </summary>
        Class.TotalOrderDetails MyTotalOrderDetails = new Class.TotalOrderDetails();
        /// <summary>
        /// Filled on each Save and read by the thread-pool callback that sends the order.
        /// </summary>
        OrderValue MyOrderValue;
        /// <summary>
        /// Created in LoadDoWork. Save uses it to create new senders and receivers and to send the
        /// order itself.
        /// </summary>
        ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// Decides what a successful save does: true closes the form, false reruns the load so
        /// another order can be entered. SaveCreateButtonItem_Click sets it to false.
        /// </summary>
        bool CloseMode = true;
        /// <summary>
        /// Guards against starting Save twice. Save clears it at the start, and each early return,
        /// a server-side failure and LoadWorkerCompleted set it back to true.
        /// </summary>
        bool isKeyDown = true;
        /// <summary>
        /// Makes sure the operation log entry is written on the first load only, even though a
        /// save-and-new reruns LoadDoWork.
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// Wires the handlers the designer does not attach and starts the progress item. Because
        /// the KeyDown handler ignores keys while IsRunning is true, the shortcuts stay inactive
        /// until LoadWorkerCompleted stops it.
        /// </summary>
        public CreatePlanOrderForm()
        {
            
            // Must run before the subscriptions below, because it creates the controls they attach
            // to.
            InitializeComponent();
            this.SendCustomeNameBox.SelectedValueChanged += new EventHandler(SendCustomeNameBox_SelectedValueChanged);
            this.ReceCustomerNameBox.SelectedValueChanged += new EventHandler(ReceCustomerNameBox_SelectedValueChanged);
            this.OrderDetailSuperContrl.EndEdit += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridEditEventArgs>(OrderDetailsSuperContrl_EndEdit);
            this.OrderDetailSuperContrl.PostRenderRow += new EventHandler<GridPostRenderRowEventArgs>(OrderDetailSuperContrl_PostRenderRow);
            this.SendProvinceBox.SelectedValueChanged += new EventHandler(SendProvinceBox_SelectedValueChanged);
            this.ReceProvinceBox.SelectedValueChanged += new EventHandler(ReceProvinceBox_SelectedValueChanged);
            this.KeyDown += new KeyEventHandler(CreatePlanOrderForm_KeyDown);
            // Escape in the KeyDown handler closes the form the same way.
            this.CloseButtonItem.Click += delegate { this.Close(); };
            FormProgressItem.IsRunning = true;
            PanelHeadOperation.SetPanelBug((DevComponents.DotNetBar.SuperGrid.GridPanel)OrderDetailSuperContrl.PrimaryGrid);
        }

        /// <summary>
        /// Rebuilds the footer each time a row is drawn, summing CargoCount and TotalTransPrice
        /// over the rows that are not deleted, with empty cells counted as 0. For example, rows
        /// with counts 3 and 2 and totals 30.5 and 20 give a count of 5, ¥50.5, and the uppercase
        /// money text of "50.5". This text replaces the shorter footer written by the edit handler
        /// the next time a row is rendered.
        /// </summary>
        private void OrderDetailSuperContrl_PostRenderRow(object sender, GridPostRenderRowEventArgs e)
        {
            int TotalCount =0;
            double TotalPrice = 0;
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in OrderDetailSuperContrl.PrimaryGrid.Rows) 
            {
                if (!item.IsDeleted)
                {
                    // int.Parse throws if a count cell holds text that is not an integer. The
                    // price uses double.Parse, so fractional totals are accepted.
                    TotalCount +=item["CargoCount"].Value==null?0:int.Parse(item["CargoCount"].Value.ToString());
                    TotalPrice += item["TotalTransPrice"].Value == null ? 0 : double.Parse(item["TotalTransPrice"].Value.ToString());
                }
            }
            OrderDetailSuperContrl.PrimaryGrid.Footer.Text = string.Format("<div align='center'>【运费数量:<font color='red'>{0}</font>】【运费合计(小写):￥<font color='red'>{1}</font>】 【运费合计(大写):<font color='red'>{2}</font>】</div>", TotalCount, TotalPrice, LorvaBex.Code.ConvertTo.ConverToMoneyStr(TotalPrice.ToString()));
        }

        /// <summary>
        /// Key shortcuts act only after loading has finished. F5 saves and closes, F6 saves and
        /// reloads but only while its button is visible, and Escape closes the form.
        /// </summary>
        void CreatePlanOrderForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (FormProgressItem.IsRunning == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // The click handlers ignore their arguments, so passing nulls is enough,
                        // and they still apply the isKeyDown guard.
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.F6:
                        if (SaveCreateButtonItem.Visible == true)
                            this.SaveCreateButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        this.Close();
                        break;
                }
            }
        }

        /// <summary>
        /// 目的地所属市事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReceProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Acts only when the selected value is a boxed int. A null or any other type leaves
            // the city box as it is. A province code of 11, for example, produces the filter
            // "provinceId=11".
            if (ReceProvinceBox.SelectedValue != null && ReceProvinceBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] rowSelect = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + ReceProvinceBox.SelectedValue);

                if (rowSelect.Length > 0)
                {
                    // CopyToDataTable gives the city box its own table, so later changes to the
                    // shared city table do not move its list.
                    ReceCityBox.DataSource = rowSelect.CopyToDataTable();
                    ReceCityBox.DisplayMember = "name";
                    ReceCityBox.ValueMember = "code";
                    // After rebinding, the selection is set to code 0, so the previous province's
                    // city choice is not kept.
                    ReceCityBox.SelectedValue = 0;
                }
                else
                {
                    // If the province has no cities, the list is cleared so no city from another
                    // province can stay selected.
                    ReceCityBox.DataSource = null;
                }
        
            }
        }

        /// <summary>
        /// 发件人所在市变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SendProvinceBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Works the same way as the receiver province handler, but feeds the sender city box.
            if (SendProvinceBox.SelectedValue != null && SendProvinceBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] rowSelect = FormSet.Tables["LMS_City_Info"].Select("provinceId=" + SendProvinceBox.SelectedValue);
           
                if (rowSelect.Length > 0)
                {
                    SendCityBox.DataSource = rowSelect.CopyToDataTable();
                    SendCityBox.DisplayMember = "name";
                    SendCityBox.ValueMember = "code";
                    SendCityBox.SelectedValue = 0;
                }
                else
                {
                    SendCityBox.DataSource = null;
                }
            }
        }

        /// <summary>
        /// 明细表编辑事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OrderDetailsSuperContrl_EndEdit(object sender, GridEditEventArgs e)
        {
            // Recomputes each row's TotalTransPrice from its charge type and then resums the
            // totals. Quantity pricing uses count × unit price, cube pricing uses cube × unit
            // price, and weight pricing uses weight × unit price. For example, count 4 at 12.5
            // under 数量计价 gives 50.0. A row whose charge type is empty or matches none of these
            // keeps its current total.
            this.MyTotalOrderDetails = new LMS.Operation.Class.TotalOrderDetails();
            decimal ContResult;
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in e.GridPanel.Rows)
            {
                // The test looks at the edited column, not at the row. After a direct edit of a
                // TotalTransPrice cell, no row is recomputed, so the typed value is kept.
                if (e.GridCell.GridColumn.Name!="TotalTransPrice")
                {
                    ContResult= 0;
                    // These case strings must match the ChargeName values offered by the
                    // ChargeType editor, or no total is computed.
                    switch (item["ChargeType"].Value==null?string.Empty:item["ChargeType"].Value.ToString())
                    {
                        case "数量计价":
                            if (item["CargoCount"].Value != null && item["UnitTransPrice"].Value != null)
                            {
                                // The count is parsed as an int while cube and weight are parsed
                                // as decimal, so a fractional count throws here.
                                ContResult = int.Parse(item["CargoCount"].Value.ToString()) * decimal.Parse(item["UnitTransPrice"].Value.ToString());
                                item["TotalTransPrice"].Value = ContResult;
                            }
                             break;
                        case "立方计价":
                            if (item["CargoCube"].Value != null && item["UnitTransPrice"].Value != null)
                            {
                                ContResult = decimal.Parse(item["CargoCube"].Value.ToString()) * decimal.Parse(item["UnitTransPrice"].Value.ToString());
                                item["TotalTransPrice"].Value = ContResult;
                            }
                            break;
                        case "重量计价":
                            if (item["CargoWeight"].Value != null && item["UnitTransPrice"].Value != null)
                            {
                                ContResult = decimal.Parse(item["CargoWeight"].Value.ToString()) * decimal.Parse(item["UnitTransPrice"].Value.ToString());
                                item["TotalTransPrice"].Value = ContResult;
                            }
                            break;
                    }
                }
                // The totals are added up for every row in the panel after its price has been
                // recomputed.
                this.MyTotalOrderDetails.TotalAmount +=item["CargoCount"].Value==null?0:int.Parse(item["CargoCount"].Value.ToString());
                this.MyTotalOrderDetails.TotalCube += item["CargoCube"].Value == null ? 0 : decimal.Parse(item["CargoCube"].Value.ToString());
                this.MyTotalOrderDetails.TotalPrice += item["TotalTransPrice"].Value == null ? 0 : double.Parse(item["TotalTransPrice"].Value.ToString());
            }
            // A zero total leaves the footer text as it was.
            if (MyTotalOrderDetails.TotalPrice > 0)
            {
                OrderDetailSuperContrl.PrimaryGrid.Footer.Text = string.Format("<div align='center'>【运费合计(小写):￥<font color='red'>{0}</font>】 【运费合计(大写):<font color='red'>{1}</font>】</div>", MyTotalOrderDetails.TotalPrice, LorvaBex.Code.ConvertTo.ConverToMoneyStr(MyTotalOrderDetails.TotalPrice.ToString()));
            }
        }
        /// <summary>
        /// 收货人名称选择变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReceCustomerNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // Fires when a receiver is picked or the list is rebound. Only a boxed int ID that
            // matches exactly one row fills the contact fields.
            if (ReceCustomerNameBox.SelectedValue != null && ReceCustomerNameBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] rowSelect = this.FormSet.Tables["LMS_Receiver_Info"].Select("ID=" + ReceCustomerNameBox.SelectedValue);
                if (rowSelect.Length == 1)
                {
                    ReceCustomerTell.Text = rowSelect[0]["ReceiverPhone"].ToString();
                    ReceLinkManBox.Text = rowSelect[0]["ReceiverLinkMan"].ToString();
                    ReceAddressBox.Text = rowSelect[0]["ReceiverAddress"].ToString();
                    // Setting the province first fires its handler, which rebinds the city list.
                    // CityID is applied after that, so the city is chosen from the province's own
                    // cities, and swapping these two lines would lose it.
                    ReceProvinceBox.SelectedValue = rowSelect[0]["ProvinceID"];
                    ReceCityBox.SelectedValue = rowSelect[0]["CityID"];
                    #region 货品设置
                    // The common-cargo list depends on both the sender and the receiver, so it is
                    // narrowed only when both have a value.
                    if (SendCustomeNameBox.SelectedValue != null && ReceCustomerNameBox.SelectedValue != null)
                    {
                        // For example, sender 5 and receiver 9 give the filter "CustomerID=5 AND
                        // ReceiverID=9".
                        DataRow[] CagoS = FormSet.Tables["LMS_CommonCargo_Info"].Select(string.Format("CustomerID={0} AND ReceiverID={1}", SendCustomeNameBox.SelectedValue, ReceCustomerNameBox.SelectedValue));
                        // BeginUpdate and EndUpdate bracket the editor changes so the grid redraws
                        // once.
                        OrderDetailSuperContrl.BeginUpdate();
                        if (CagoS.Length > 0)
                        {
                            GridColumn column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"];
                            // The CargoName editor gets the matching cargo rows and the column to
                            // show. The CargoNo editor also receives the list of column names
                            // given in the third element.
                            column.EditorParams = new object[] { CagoS.CopyToDataTable() ,"CargoName"};
                            GridColumn Column1 = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"];
                            Column1.EditorParams = new object[] { CagoS.CopyToDataTable(), "CargoNo", new string[] { "CargoName", "Specifi", "Packing", "CargoWeight", "CargoType", "CargoLevel", "CargoUnit", "CargoCube", "ChargeType" } };
                        }
                        else
                        {
                            // Clone copies the schema but no rows, so both editors get an empty
                            // list of the same shape instead of keeping the previous receiver's
                            // cargo.
                            OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"].EditorParams = new object[] { FormSet.Tables["LMS_CommonCargo_Info"].Clone(), "CargoName" };
                            OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"].EditorParams = new object[] { FormSet.Tables["LMS_CommonCargo_Info"].Clone(), "CargoNo", new string[] { "CargoName", "Specifi", "Packing", "CargoWeight", "CargoType", "CargoLevel", "CargoUnit", "CargoCube", "ChargeType" } };
                        }
                        OrderDetailSuperContrl.EndUpdate();
                    }
                    #endregion
                }
                else
                {
                    // Zero or duplicate matches clear the text fields but leave the province and
                    // city as they are.
                    ReceCustomerTell.Text = string.Empty;
                    ReceLinkManBox.Text = string.Empty;
                    ReceAddressBox.Text = string.Empty;
                }
            }
            else
            {
                // With no usable selection, the contact fields are cleared and the province and
                // city boxes are set back to 0.
                ReceCustomerTell.Text = string.Empty;
                ReceLinkManBox.Text = string.Empty;
                ReceAddressBox.Text = string.Empty;
                ReceProvinceBox.SelectedValue = 0;
                ReceCityBox.SelectedValue = 0;

            }
        }
        /// <summary>
        /// 发件人名称选择变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SendCustomeNameBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // A sender picked by a boxed int ID fills the sender fields and then rebinds the
            // receiver list to that sender's receivers.
            if (SendCustomeNameBox.SelectedValue != null && SendCustomeNameBox.SelectedValue.GetType() == typeof(int))
            {
                DataRow[] rowSelect = this.FormSet.Tables["LMS_Customer_Info"].Select("ID=" + SendCustomeNameBox.SelectedValue);

                if (rowSelect.Length == 1)
                {
                    SendCustomeTellBox.Text = rowSelect[0]["CustomerPhone"].ToString();
                    SendLinkManBox.Text = rowSelect[0]["CustomerLinkMan"].ToString();
                    SendCustomerAddressBox.Text = rowSelect[0]["CustomerAddress"].ToString();
                    // As on the receiver side, the province is set before the city so the city
                    // list has been rebound first.
                    SendProvinceBox.SelectedValue = rowSelect[0]["ProvinceID"];
                    SendCityBox.SelectedValue = rowSelect[0]["CityID"];

                    #region 重设收货人信息
                    // Only the receivers whose CustomerID equals the chosen sender's ID are
                    // offered.
                    DataRow[] row = this.FormSet.Tables["LMS_Receiver_Info"].Select("CustomerID=" + SendCustomeNameBox.SelectedValue);

                    if (row.Length > 0)
                    {
                        ReceCustomerNameBox.DataSource = row.CopyToDataTable();
                        ReceCustomerNameBox.DisplayMember = "ReceiverName";
                        ReceCustomerNameBox.ValueMember = "ID";
                        // Rebinding and setting 0 fire the receiver handler. It clears the
                        // receiver fields unless an ID of 0 exists in the list.
                        ReceCustomerNameBox.SelectedValue = 0;
                    }
                    else
                    {
                        // When the sender has no receivers, the list is removed and the receiver
                        // text fields are cleared here, because no receiver event will do it.
                        ReceCustomerNameBox.DataSource = null;
                        ReceLinkManBox.Text = string.Empty;
                        ReceCustomerTell.Text = string.Empty;
                        ReceAddressBox.Text = string.Empty;

                    }
                    #endregion
                }
            }
            else
            {
                // Only the sender text fields are cleared here. The receiver list and the province
                // and city boxes are left untouched.
                SendCustomeTellBox.Text = string.Empty;
                SendLinkManBox.Text = string.Empty;
                SendCustomerAddressBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Runs as a background worker's work step, so it touches the UI only through BeginInvoke,
        /// and it builds a new DataSet on every run, including the reload after save-and-new.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // The progress item blocks the shortcuts for the whole reload.
            this.BeginInvoke(new Action(() => { this.FormProgressItem.IsRunning = true; }));
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // The customer, receiver and common-cargo tables are limited to the current network's
            // ID.
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkCustomerTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkReceiverTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
            // The shared static tables are added as copies because a DataTable can belong to only
            // one DataSet at a time, and adding the original a second time would throw.
            FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.ProvinceTable.Copy());
            FormSet.Tables.Add(MyClinetDBOperation.GetCommonCargoTable(LMS.Frame.SystemFrame.OperationFrame.NetWorkID));
            // This empty table supplies the schema that Save copies to build the detail rows it
            // sends.
            FormSet.Tables.Add(MyClinetDBOperation.GetOrderDetailsClone());
            FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.CityTable.Copy());
            FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.CargoLevelTable.Copy());
            FormSet.Tables.Add(LMS.Data.Operation.ClinetDBTable.ChargeTypeTable.Copy());
            FormSet.Tables.Add(MyClinetDBOperation.GetSystemParameTable());
            if (this.CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.OperatorID, LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID, LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID, LMS.Frame.SystemFrame.OperationFrame.NetWorkName, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.Text, string.Empty);
                // The flag is cleared after the first log entry, so a reload after save-and-new
                // does not log again.
                this.CreateOperationLog = false;
            }
        }

        /// <summary>
        /// Binds the loaded tables to the form. The binding happens only when the load raised no
        /// error, and any exception during binding is caught and dropped. In every case the key
        /// guard is restored and the progress item is stopped.
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                try
                {
                    SaveButtonItem.Enabled = true;
                    SaveCreateButtonItem.Enabled = true;
                    // Binding the sender list fires its SelectedValueChanged handler, which
                    // cascades to the receiver list. Selecting 0 then resets the choice.
                    this.SendCustomeNameBox.DataSource = this.FormSet.Tables["LMS_Customer_Info"];
                    this.SendCustomeNameBox.DisplayMember = "CustomerName";
                    this.SendCustomeNameBox.ValueMember = "ID";
                    this.SendCustomeNameBox.SelectedValue = 0;

                    // The destination box binds the province table itself, while the sender and
                    // receiver boxes each get a Copy. Boxes bound to the same table in one
                    // BindingContext share a current position, so without the copies, changing one
                    // box would move the others.
                    this.DescAddressBox.DataSource = this.FormSet.Tables["LMS_Province_Info"];
                    this.DescAddressBox.DisplayMember = "name";
                    this.DescAddressBox.ValueMember = "code";
                    this.DescAddressBox.SelectedValue = 0;

                    this.SendProvinceBox.DataSource = this.FormSet.Tables["LMS_Province_Info"].Copy();
                    this.SendProvinceBox.DisplayMember = "name";
                    this.SendProvinceBox.ValueMember = "code";
                    this.SendProvinceBox.SelectedValue = 0;

                    this.ReceProvinceBox.DataSource = this.FormSet.Tables["LMS_Province_Info"].Copy();
                    this.ReceProvinceBox.DisplayMember = "name";
                    this.ReceProvinceBox.ValueMember = "code";
                    this.ReceProvinceBox.SelectedValue = 0;
               
                    // Each detail column gets its editor type. The values are typed or picked
                    // through these editors before the edit handler parses them.
                    GridColumn column = OrderDetailSuperContrl.PrimaryGrid.Columns["DeleteButton"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.DeleteButtonControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralNumberControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoName"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.CargoComboControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["Packing"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralComboBoxControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoUnit"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralComboBoxControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["ChargeType"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralComboBoxControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoLevel"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralComboBoxControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoType"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralComboBoxControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoNo"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralNumberControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoCount"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralInterControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["UnitTransPrice"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralDoubleControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoCube"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralDoubleControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoWeight"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralDoubleControl);
                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["TotalTransPrice"];
                    column.EditorType = typeof(LMS.Operation.Class.ChildControl.GeneralDoubleControl);

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoType"];
                    // Cargo type offers a fixed pair of choices instead of a table.
                    column.EditorParams = new object[] { new string[] { "一般货物", "轻泡货物" } };

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoLevel"];
                    column.EditorParams = new object[] { this.FormSet.Tables["CargoLevelTable"], "CargoLevel" };

                    column = OrderDetailSuperContrl.PrimaryGrid.Columns["ChargeType"];
                    // The names in this table feed the charge types that the edit handler's switch
                    // compares against.
                    column.EditorParams = new object[] { this.FormSet.Tables["ChargeType"], "ChargeName",true };
                    // System parameters of type 0 supply the packing choices and type 1 the units.
                    // A type with no rows leaves that editor without a list.
                    DataRow[] rows = FormSet.Tables["LMS_SystemParame_Info"].Select("ParameType=" + 0);
                    if (rows.Length>0)
                    {
                        column = OrderDetailSuperContrl.PrimaryGrid.Columns["Packing"];
                        column.EditorParams = new object[] { rows.CopyToDataTable(), "SystemParame" };
                    }
                    rows = FormSet.Tables["LMS_SystemParame_Info"].Select("ParameType=" + 1);
                    if (rows.Length>0)
                    {
                        column = OrderDetailSuperContrl.PrimaryGrid.Columns["CargoUnit"];
                        column.EditorParams = new object[] { rows.CopyToDataTable(), "SystemParame" }; 
                    }
                    this.MySuperGridOperation.SetSuperGridColumnStyle(OrderDetailSuperContrl.PrimaryGrid, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

                    // The delivery date defaults to the moment loading completes.
                    this.DeliveryTermBox.Value = DateTime.Now;

                }
                catch
                {
                }
            }
            // These two lines run even after a failed load, so the form never stays locked.
            this.isKeyDown = true;
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// A plain save keeps CloseMode unchanged, so with its initial value of true a success
        /// closes the form.
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            if (isKeyDown == true)
            {
                this.Save();
            }
        }

        /// <summary>
        /// Validates the form, builds the order and its detail rows, creates typed-in parties, and
        /// queues the server call. isKeyDown is cleared first so repeated clicks or key presses
        /// during the dialogs are ignored, and every early return sets it back.
        /// </summary>
        private void Save()
        {
            isKeyDown = false;
            string CallBack = null;
            MyOrderValue = new OrderValue();
            int GetSendCustomID = 0;
            int GetReceCustomID = 0;
            // The delivery term is sent as the picker value's text, or as an empty string when the
            // picker shows no text.
            string e = DeliveryTermBox.Text.Trim().Length > 0 ? DeliveryTermBox.Value.ToString() : string.Empty;
            // A copy of the empty detail schema collects the rows to send.
            DataTable TmpTable = this.FormSet.Tables["LMS_OrderDetails_Info"].Copy();
            this.MyTotalOrderDetails = new LMS.Operation.Class.TotalOrderDetails();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow item in this.OrderDetailSuperContrl.PrimaryGrid.Rows)
            {
                if (item.IsDeleted)
                {
                    continue;
                }
                DataRow row = TmpTable.NewRow();
                // Only columns present in the detail table are copied from the grid, and null
                // cells leave the column at its default.
                foreach (DataColumn item2 in TmpTable.Columns)
                {
                    if (item.Cells[item2.ColumnName].Value != null)
                    {
                        row[item2] = item.Cells[item2.ColumnName].Value;
                    }
                }
                // A DBNull name prints as an empty string, so rows without a cargo name are
                // dropped.
                if (row["CargoName"].ToString().Length != 0)
                {
                    if (row["CargoCount"].ToString().Length == 0)
                    {
                        // A named row with no count is saved with a count of 1.
                        row["CargoCount"] = 1;
                    }
                    this.MyTotalOrderDetails.TotalAmount += int.Parse(row["CargoCount"].ToString());
                    // Cube and price come from the grid cells, while the count comes from the row
                    // after its default has been applied.
                    this.MyTotalOrderDetails.TotalCube += item["CargoCube"].Value == null ? 0 : decimal.Parse(item["CargoCube"].Value.ToString());
                    this.MyTotalOrderDetails.TotalPrice += item["TotalTransPrice"].Value == null ? 0 : double.Parse(item["TotalTransPrice"].Value.ToString());
                    // Each saved row is stamped with the current network ID.
                    row["NetWorkID"] = LMS.Frame.SystemFrame.OperationFrame.NetWorkID;
                    TmpTable.Rows.Add(row);
                }
            }
            // Compares the grid's row count less one with the rows kept. For example, 4 grid rows
            // and 2 kept rows give 3 > 2, so the user is asked whether to continue.
            if (this.OrderDetailSuperContrl.PrimaryGrid.Rows.Count - 1 > TmpTable.Rows.Count)
            {
                DialogResult source = Class.ShowMessageBox.ShowInfoBox("明细中未填写货物名称的将不会保存,是否继续?", "提示", MessageBoxButtons.YesNo);
                if (source == DialogResult.No)
                {
                    isKeyDown = true;
                    return;
                }
            }
            // A null SelectedValue means the sender was typed rather than picked, so a new
            // customer is created first. An unselected province or city box is sent as 0.
            if (this.SendCustomeNameBox.SelectedValue == null)
            {
                if (this.SendCustomeNameBox.Text.Trim().Length > 0)
                {
                    // A typed sender name is created through the DB operation, which returns the
                    // new ID. The province and city sent are those of the sender boxes, or 0 when
                    // nothing is selected.
                    GetSendCustomID = this.MyClinetDBOperation.CreateCustomerGetNo(
    this.SendCustomeNameBox.Text, string.Empty, string.Empty, 1, this.SendLinkManBox.Text.Trim(),
 this.SendCustomeTellBox.Text.Trim(), string.Empty, this.SendProvinceBox.SelectedValue == null ? 0 : (int)this.SendProvinceBox.SelectedValue, SendCityBox.SelectedValue == null ? 0 : (int)SendCityBox.SelectedValue,
 this.SendCustomerAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, 
 LMS.Frame.SystemFrame.OperationFrame.NetWorkID, string.Empty);
                }
                else
                {
                    Class.ShowMessageBox.ShowErrBox("请输入发货方名称", "提示", MessageBoxButtons.OK);
                    isKeyDown = true;
                    return;
                }
                // A receiver is created only when the new sender got a positive id. If it did not,
                // GetReceCustomID stays 0 and the save stops before the worker is queued.
                if (GetSendCustomID > 0)
                {
                    if (this.ReceCustomerNameBox.Text.Trim().Length > 0)
                    {
                        GetReceCustomID = this.MyClinetDBOperation.CreateReceiverGetNo(
    this.ReceCustomerNameBox.Text.Trim(), string.Empty, string.Empty, 0, this.ReceLinkManBox.Text.Trim(), this.ReceCustomerTell.Text.Trim(),
 string.Empty, this.ReceProvinceBox.SelectedValue == null ? 0 : (int)this.ReceProvinceBox.SelectedValue, this.ReceCityBox.SelectedValue == null ? 0 : (int)this.ReceCityBox.SelectedValue, this.ReceAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, 
 string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, GetSendCustomID, string.Empty);
                    }
                    else
                    {
                        Class.ShowMessageBox.ShowErrBox("请输入收货方名称", "提示", MessageBoxButtons.OK);
                        isKeyDown = true;
                        return;
                    }
                }
            }
            else
            {
                // Casting assumes that a selected sender value is a boxed int, as the bindings use
                // the integer ID column.
                GetSendCustomID = (int)this.SendCustomeNameBox.SelectedValue;
                if (this.ReceCustomerNameBox.SelectedValue == null)
                {
                    if (this.ReceCustomerNameBox.Text.Trim().Length > 0)
                    {
                        // In this branch a typed receiver is created with province and city passed
                        // as 0, and it is linked to the existing sender ID.
                        GetReceCustomID = this.MyClinetDBOperation.CreateReceiverGetNo(
    this.ReceCustomerNameBox.Text.Trim(), string.Empty, string.Empty, 0, this.ReceLinkManBox.Text.Trim(), this.ReceCustomerTell.Text.Trim(),
 string.Empty, 0, 0, this.ReceAddressBox.Text.Trim(), string.Empty, string.Empty, string.Empty, string.Empty, 
 string.Empty, string.Empty, 0, string.Empty, string.Empty, string.Empty, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, GetSendCustomID, string.Empty);
                    }
                    else
                    {
                        Class.ShowMessageBox.ShowErrBox("请输入收货方名称", "提示", MessageBoxButtons.OK);
                        isKeyDown = true;
                        return;
                    }
                }
                else
                {
                    // A picked receiver is used as it is, with no new record created.
                    GetReceCustomID = (int)this.ReceCustomerNameBox.SelectedValue;
                }
            }
            // Fields this form does not collect are sent as empty strings or zero.
            MyOrderValue.OrderNo = string.Empty;
            MyOrderValue.OrderLevel = 0;
            MyOrderValue.DeliveryTerm = e;
            MyOrderValue.ReceiptDate = DateTime.Now;
            MyOrderValue.CustomerID = GetSendCustomID;
            MyOrderValue.CustomerName = SendCustomeNameBox.Text.Trim();
            MyOrderValue.CustomerLinkMan = SendLinkManBox.Text.Trim();
            MyOrderValue.CustomerPhone = SendCustomeTellBox.Text.Trim();
            MyOrderValue.CustomerAddress = SendCustomerAddressBox.Text.Trim();
            MyOrderValue.ReceiverID = GetReceCustomID;
            MyOrderValue.ReceiverName = ReceCustomerNameBox.Text.Trim();
            MyOrderValue.ReceiverLinkMan = ReceLinkManBox.Text.Trim();
            MyOrderValue.ReceiverPhone = ReceCustomerTell.Text.Trim();
            MyOrderValue.ReceiverAddress = ReceAddressBox.Text.Trim();
            MyOrderValue.NetWorkID = LMS.Frame.SystemFrame.OperationFrame.NetWorkID;
            MyOrderValue.DestNetWorkID = 0;
            MyOrderValue.DestAddress = DescAddressBox.Text.Trim();
            MyOrderValue.OrderType = 0;
            MyOrderValue.TransMode = TransModeBox.Text.Trim();
            // An empty string is sent when no receipt type has been picked.
            MyOrderValue.ReceiptType = ReceiptTypeBox.SelectedItem == null ? string.Empty : ReceiptTypeBox.SelectedItem.ToString();
            MyOrderValue.DataCount =0;
            MyOrderValue.ReceiptCount =0;
            // These totals are summed from the rows saved above. Weight
            // and the pay fields are never filled on this form, so they keep whatever
            // TotalOrderDetails starts with.
            int _totalAmount = this.MyTotalOrderDetails.TotalAmount;
            decimal _totalWeight = this.MyTotalOrderDetails.TotalWeight;
            decimal _totalcude = this.MyTotalOrderDetails.TotalCube;
            // The double total becomes a decimal through its text form. For example, 50.5 becomes
            // "50.5" and then 50.5m, and both conversions use the same culture.
            decimal _totalprice = decimal.Parse(this.MyTotalOrderDetails.TotalPrice.ToString());

            MyOrderValue.Prepay = decimal.Parse(this.MyTotalOrderDetails.Prepay.ToString());
            MyOrderValue.ArrivePay = decimal.Parse(this.MyTotalOrderDetails.ArrivePay.ToString());
            MyOrderValue.BackPay = decimal.Parse(this.MyTotalOrderDetails.BackPay.ToString());
            MyOrderValue.MonthlyPay = decimal.Parse(this.MyTotalOrderDetails.MonthlyPay.ToString());
            MyOrderValue.AgencyPay = decimal.Parse(this.MyTotalOrderDetails.AgencyPay.ToString());
            MyOrderValue.AgencyPrice = 0;
            decimal _totalCollectValue = decimal.Parse(this.MyTotalOrderDetails.TotalCollectValue.ToString());
            MyOrderValue.DeductPay = decimal.Parse(this.MyTotalOrderDetails.DeductPay.ToString());
            MyOrderValue.SecurePay = decimal.Parse(this.MyTotalOrderDetails.SecurePay.ToString());
            MyOrderValue.SalesMan = LMS.Frame.SystemFrame.OperationFrame.Operator;
            MyOrderValue.Remark = string.Empty;
            // A failed or skipped party creation leaves an ID at 0, which stops the save here
            // before anything is queued.
            if (GetSendCustomID <= 0 || GetReceCustomID <= 0)
            {
                Class.ShowMessageBox.ShowErrBox("发货方或收货方保存失败", "提示", MessageBoxButtons.OK);
                isKeyDown = true;
                return;
            }
            // The spinner and the disabled buttons block a second save while the worker runs.
            this.FormProgressItem.IsRunning = true;
            this.SaveButtonItem.Enabled = false;
            this.SaveCreateButtonItem.Enabled = false;
            // The callback reads the IDs, totals and TmpTable from locals captured here, and
            // MyOrderValue from its field.
            System.Threading.ThreadPool.QueueUserWorkItem(new
                System.Threading.WaitCallback(
                    (object PlanOrderThread) =>
                    {
                        // Both ids were checked before queuing, so this condition holds here.
                        if (GetSendCustomID > 0 && GetReceCustomID > 0)
                        {
                            //下单
                            CallBack = this.MyClinetDBOperation.CreateOrderInfo(
                            MyOrderValue.OrderNo,
                            MyOrderValue.OrderLevel,
                            MyOrderValue.DeliveryTerm,
                            MyOrderValue.ReceiptDate,
                            MyOrderValue.CustomerID,
                            MyOrderValue.CustomerName,
                            MyOrderValue.CustomerLinkMan,
                            MyOrderValue.CustomerPhone,
                            MyOrderValue.CustomerAddress,
                            MyOrderValue.ReceiverID,
                            MyOrderValue.ReceiverName,
                            MyOrderValue.ReceiverLinkMan,
                            MyOrderValue.ReceiverPhone,
                            MyOrderValue.ReceiverAddress,
                            MyOrderValue.NetWorkID,
                            MyOrderValue.DestNetWorkID,
                            MyOrderValue.DestAddress,
                            MyOrderValue.OrderType,
                            MyOrderValue.TransMode,
                            MyOrderValue.ReceiptType,
                            MyOrderValue.DataCount,
                            MyOrderValue.ReceiptCount,
                            _totalAmount,
                            _totalWeight,
                            _totalcude,
                            _totalprice,
                            MyOrderValue.Prepay,
                            MyOrderValue.ArrivePay,
                            MyOrderValue.BackPay,
                            MyOrderValue.MonthlyPay,
                            MyOrderValue.AgencyPay,
                            MyOrderValue.AgencyPrice, 
                            _totalCollectValue,
                            MyOrderValue.DeductPay,
                            MyOrderValue.SecurePay,
                            MyOrderValue.SalesMan,
                            MyOrderValue.Remark, 
                            TmpTable);
                            // A null result means the order was accepted. Any returned text is
                            // treated as an error message and shown.
                            if (CallBack == null)
                            {
                                ClinetSocket _sock = new ClinetSocket();
                                // Sends a refresh command naming the other order forms, so they
                                // can reload.
                                _sock.ConnectSocket(NetCommand.FormRrefresh, "UPDATE,PlanOrderDetailsForm,TransfeOperationForm");
                                if (this.CloseMode == true)
                                {
                                    // Closing and reloading are posted to the form rather than run
                                    // on the worker thread. A reload reruns LoadDoWork and
                                    // LoadWorkerCompleted, which rebind the lists and enable the
                                    // buttons again.
                                    this.PostToForm(new Action(() => { this.Close(); }));
                                }
                                else
                                {
                                    this.PostToForm(new Action(() => { this.RunLoadWork(); }));
                                }
                            }
                            else
                            {
                                // After a failure the guard is reset and the spinner is stopped
                                // through the form, so the shortcuts work again.
                                Class.ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                                isKeyDown = true;
                                this.PostToForm(new Action(() => { this.FormProgressItem.IsRunning = false; }));
                            }
                        } 
                    }
                    )
                    );

        }

        private void superTabStrip1_SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
        {
            SuperTabItem item = superTabStrip1.SelectedTab;
        }

        /// <summary>
        /// Typing a customer number looks up matching senders, with quotes doubled so the text
        /// stays one expression literal. For example, A'B becomes 'A''B'. One match selects that
        /// sender and fills its fields, several matches narrow the sender list to them, and no
        /// match changes nothing.
        /// </summary>
        private void SendCustomeNoBox_TextChanged(object sender, EventArgs e)
        {
            if (this.SendCustomeNoBox.Text.Trim().Length > 0)
            {
                DataRow[] rows = this.FormSet.Tables["LMS_Customer_Info"].Select(string.Format("CustomerNo='{0}'", this.SendCustomeNoBox.Text.Trim().Replace("'", "''")));
                if (rows.Length > 0)
                {
                    if (rows.Length == 1)
                    {
                        // Selecting the sender also fires its handler, which fills the same fields
                        // and rebinds the receivers. The assignments below then set the values
                        // again from this row.
                        this.SendCustomeNameBox.SelectedValue = rows[0]["ID"];
                        this.SendLinkManBox.Text = rows[0]["CustomerLinkMan"].ToString();
                        this.SendCustomeTellBox.Text = rows[0]["CustomerPhone"].ToString();
                        this.SendCustomerAddressBox.Text = rows[0]["CustomerAddress"].ToString();
                        this.SendProvinceBox.SelectedValue = rows[0]["ProvinceID"];
                        this.SendCityBox.SelectedValue = rows[0]["CityID"];
                    }
                    else
                    {
                        // The narrowed list replaces the full customer list until the next load
                        // rebinds it.
                        this.SendCustomeNameBox.DataSource = rows.CopyToDataTable();
                        this.SendCustomeNameBox.DisplayMember = "CustomerName";
                        this.SendCustomeNameBox.ValueMember = "ID";
                    }
                }

            }
        }

        /// <summary>
        /// Works like the sender number lookup, but against ReceiverNo in the receiver table.
        /// </summary>
        private void ReceCustomerNoBox_TextChanged(object sender, EventArgs e)
        {
            if (this.ReceCustomerNoBox.Text.Trim().Length > 0)
            {
                DataRow[] rows = this.FormSet.Tables["LMS_Receiver_Info"].Select(string.Format("ReceiverNo='{0}'", this.ReceCustomerNoBox.Text.Trim().Replace("'", "''")));
                if (rows.Length > 0)
                {
                    if (rows.Length == 1)
                    {
                        // Selecting the receiver fires its handler, which sets the province and
                        // city and narrows the cargo list.
                        this.ReceCustomerNameBox.SelectedValue = rows[0]["ID"];
                        this.ReceLinkManBox.Text = rows[0]["ReceiverLinkMan"].ToString();
                        this.ReceCustomerTell.Text = rows[0]["ReceiverPhone"].ToString();
                        this.ReceAddressBox.Text = rows[0]["ReceiverAddress"].ToString();
                        this.ReceProvinceBox.SelectedValue = rows[0]["ProvinceID"];
                        this.ReceCityBox.SelectedValue = rows[0]["CityID"];
                    }
                    else
                    {
                        // Several receivers with this number narrow the receiver list so the user
                        // picks one.
                        this.ReceCustomerNameBox.DataSource = rows.CopyToDataTable();
                        this.ReceCustomerNameBox.DisplayMember = "ReceiverName";
                        this.ReceCustomerNameBox.ValueMember = "ID";
                    }
                }

            }
        }

        private void SaveCreateButtonItem_Click(object sender, EventArgs e)
        {
            if (isKeyDown == true)
            {
                // With CloseMode false, a successful save reloads the form for the next order
                // instead of closing it.
                this.CloseMode = false;
                this.Save();
            }
        }
    }
}
