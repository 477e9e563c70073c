/*
 * Builds a side-bar menu of ten button panels, reacts to paint and UpdateForm window messages, and
 * loads company and branch settings into shared static frames on a worker thread. The constructor
 * accepts only the matching GUID; any other value leaves the control disposed. An UpdateForm
 * message calls InitCompanyInfo, which reads the company row, fills the static settings, loads the
 * configuration and only then starts the idle lock that paint messages keep checking.
 * SetMobleOperation enables or disables each menu button by matching its displayed text against a
 * list of allowed names. The lock checker created in the constructor is shared by the paint
 * handler, CheckPauseLock, the worker thread and Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using LMS.Operation.Properties;
using LMS.Data.Operation;
using LMS.Operation.Class;

namespace LMS.Operation.ChildOperation
{
    /// <summary>
    /// Most menu buttons are public fields, so code outside this control can reach them directly.
    /// The private buttonItemN fields are reachable only here.
    /// </summary>
    public class OperationControls : UserControl, IMobleOperationLevel
    {
        /// <summary>
        /// Stays null until the worker thread in InitCompanyInfo assigns it, and each later call
        /// replaces it from that thread rather than the UI thread.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation = null;
        /// <summary>
        /// One instance serves the control's whole life: WndProc and CheckPauseLock check it, the
        /// worker thread starts it, and Dispose releases it.
        /// </summary>
        private OperationCheck ClinetLockOperation;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The bar is the only control added to this UserControl and is docked to fill it, so
        /// SetMobleOperation finds exactly this one SideBar.
        /// </summary>
        private DevComponents.DotNetBar.SideBar OperationBar;
        private DevComponents.DotNetBar.SideBarPanelItem BasePanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem AuditPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem BusinessPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem DispatchPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem CarriagePanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem ArrivalPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem EverydayPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem FinancePanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem AnalysisPanelItem;
        private DevComponents.DotNetBar.SideBarPanelItem WarehousePanelItem;
        public DevComponents.DotNetBar.ButtonItem CompanyButtonItem;
        public DevComponents.DotNetBar.ButtonItem DepartmentButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        public DevComponents.DotNetBar.ButtonItem PostButtonItem;
        public DevComponents.DotNetBar.ButtonItem PersonnelButtonItem;
        public DevComponents.DotNetBar.ButtonItem NetWorkButtonItem;
        public DevComponents.DotNetBar.ButtonItem CustomerButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        public DevComponents.DotNetBar.ButtonItem OrderButtonItem;
        public DevComponents.DotNetBar.ButtonItem LineButtonItem;
        public DevComponents.DotNetBar.ButtonItem CarButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem9;
        private DevComponents.DotNetBar.ButtonItem buttonItem10;
        private DevComponents.DotNetBar.ButtonItem buttonItem21;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem32;
        private DevComponents.DotNetBar.ButtonItem buttonItem33;
        private DevComponents.DotNetBar.ButtonItem buttonItem34;
        private DevComponents.DotNetBar.ButtonItem buttonItem35;
        private DevComponents.DotNetBar.ButtonItem buttonItem36;
        private DevComponents.DotNetBar.ButtonItem buttonItem37;
        public DevComponents.DotNetBar.ButtonItem StorageDetailsButton;
        public DevComponents.DotNetBar.ButtonItem CargoCarriageButtonItem;
        public DevComponents.DotNetBar.ButtonItem CarrierButtonItem;
        public DevComponents.DotNetBar.ButtonItem TransTrackingButtonitem;
        public DevComponents.DotNetBar.ButtonItem PlanOrderButtonItem;
        public DevComponents.DotNetBar.ButtonItem PlanOrderDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem BusinessButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        public DevComponents.DotNetBar.ButtonItem ArrivalDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem ArrivalCargoButtonItem;
        public DevComponents.DotNetBar.ButtonItem SendCargoButtonItem;
        public DevComponents.DotNetBar.ButtonItem SignDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem OrderClearButtonItem;
        public DevComponents.DotNetBar.ButtonItem TransClearButtonItem;
        public DevComponents.DotNetBar.ButtonItem OrderAnalysisButtonItem;
        public DevComponents.DotNetBar.ButtonItem DispatchButtonItem;
        public DevComponents.DotNetBar.ButtonItem UseCarDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem TailOrderButtonItem;
        public DevComponents.DotNetBar.ButtonItem ReceiptsButtonItem;
        public DevComponents.DotNetBar.ButtonItem ArrivalNotesButtonItem;
        public DevComponents.DotNetBar.ButtonItem NetWorkCostButtonItem;
        public DevComponents.DotNetBar.ButtonItem PayeeDetailsButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonItem buttonItem8;
        public DevComponents.DotNetBar.ButtonItem CarrierTransTackButtonItem;
        public DevComponents.DotNetBar.ButtonItem ObligationButtonItem;
        private DevComponents.DotNetBar.ButtonItem buttonItem13;
        public DevComponents.DotNetBar.ButtonItem GetPaymentButtonItem;
        public DevComponents.DotNetBar.ButtonItem SetPaymentButtonItem;
        public DevComponents.DotNetBar.ButtonItem OilCardDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem StatementButtonItem;
        public DevComponents.DotNetBar.ButtonItem NIncomeButtonItem;
        public DevComponents.DotNetBar.ButtonItem OperatorLeveButtonItem;
        public DevComponents.DotNetBar.ButtonItem DailyCostButtonItem;
        public DevComponents.DotNetBar.ButtonItem TransAnalysisButtonItem;
        public DevComponents.DotNetBar.ButtonItem IncomeAnalysisButtonItem;
        public DevComponents.DotNetBar.ButtonItem ManageAnalysisButtonItem;
        public DevComponents.DotNetBar.ButtonItem SigNodesDetailsButtonItem;
        public DevComponents.DotNetBar.ButtonItem ParameButtonItem;
        /// <summary>
        /// Compared in the constructor and passed on to the client version check, so both use the
        /// same value.
        /// </summary>
        private string FormGUID = "C1C158F0-2974-47BA-BE0D-3B8E119309D9";//窗体对应GUID
        /// <summary>
        /// Callers must pass exactly FormGUID; any other value disposes the control at once, with
        /// the lock checker it has just created.
        /// </summary>
        public OperationControls(string _GUID)
        {
            InitializeComponent();
            // The checker is created before the GUID test, so the Dispose call below, which always
            // disposes ClinetLockOperation, never meets a null field.
            ClinetLockOperation = new OperationCheck();
            if (!string.Equals(_GUID, FormGUID))
            {
                // The constructor still returns normally, so a caller with a wrong GUID gets a
                // disposed control and can tell only through IsDisposed.
                Dispose();
            }
        }
        /// <summary>
        /// Reacts to two window messages before normal handling; base.WndProc still runs for every
        /// message, so painting and other default behaviour are kept.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                // 15 is the Win32 WM_PAINT message, so the pause check runs each time the panel
                // repaints.
                case 15:
                    {
                        // This can run before ClinetLockOperation.Start, because Start is called
                        // only after the worker thread has found a company row.
                        ClinetLockOperation.CheckPause();
                        break;
                    }
                // MessageFormat.UpdateForm; posting it to this control's handle starts the background
                // load of company settings.
                case (int)LorvaBex.Code.API.MessageFormat.UpdateForm:
                    {
                        // Runs on the UI thread but returns at once; each UpdateForm message
                        // starts two new threads.
                        InitCompanyInfo();
                        break;
                    }
            }
            base.WndProc(ref m);
        }
        /// <summary>
        /// Starts two independent threads and returns at once. Nothing orders them, so the version
        /// check may finish before or after the company settings are loaded.
        /// </summary>
        public void InitCompanyInfo()
        {
            // Writes shared static settings from a worker thread. If no company row comes back,
            // none of the settings below change and the lock is not started.
            Thread InitCompayThread = new Thread(() =>
            {

                DataRow MyClinetDBRow = null;

                // A new ClinetDBOperation replaces the field on every call, so repeated UpdateForm
                // messages each open their own instance.
                MyClinetDBOperation = new ClinetDBOperation();
                MyClinetDBRow = MyClinetDBOperation.GetSuperCompanyRow();
                if (MyClinetDBRow != null)
                {
                    // The direct (int) casts require ID and OpenCustomer to hold non-null
                    // integers; a DBNull value throws on this thread.
                    Frame.SystemFrame.OperationFrame.CompanyID = (int)MyClinetDBRow["ID"];
                    // OperationFrame and vCompanyFrame both take CompanyName from the same column,
                    // so the two copies match after a load.
                    Frame.SystemFrame.OperationFrame.CompanyName = MyClinetDBRow["CompanyName"].ToString();

                    Frame.SystemFrame.vCompanyFrame.CompanyEmail = MyClinetDBRow["CompanyEmail"].ToString();
                    Frame.SystemFrame.vCompanyFrame.CompanyMobile = MyClinetDBRow["CompanyMobile"].ToString();
                    Frame.SystemFrame.vCompanyFrame.CompanyName = MyClinetDBRow["CompanyName"].ToString();
                    Frame.SystemFrame.vCompanyFrame.CompanyWEB = MyClinetDBRow["CompanyWEB"].ToString();
                    Frame.SystemFrame.vCompanyFrame.CompanyAddress = MyClinetDBRow["CompanyAddress"].ToString();
                    Frame.SystemFrame.vCompanyFrame.OpenCoustomer = (int)MyClinetDBRow["OpenCustomer"];
                    // The logo is optional; when the column is null, LogoImage keeps whatever it
                    // held before.
                    if (MyClinetDBRow["CompanyLogo"] != DBNull.Value)
                    {
                        Frame.SystemFrame.vCompanyFrame.LogoImage = (byte[])MyClinetDBRow["CompanyLogo"];
                    }
                    // The five number-format settings are copied as text; a DBNull column becomes
                    // an empty string through ToString.
                    ConvertNoFrame.OrdreNo = MyClinetDBRow["ConfigOrderNo"].ToString();
                    ConvertNoFrame.TransOrderNo = MyClinetDBRow["ConfigTransNo"].ToString();
                    ConvertNoFrame.PaymentNo = MyClinetDBRow["ConfigPaymentNo"].ToString();
                    ConvertNoFrame.PayingNo = MyClinetDBRow["ConfigPayingNo"].ToString();
                    ConvertNoFrame.DailyNo = MyClinetDBRow["ConfigDailyNo"].ToString();
                    // Any value that cannot be converted, including DBNull or text other than
                    // "True"/"False", falls back to false.
                    try
                    {
                        ConvertNoFrame.EditNoLevel = Convert.ToBoolean(MyClinetDBRow["EditNoLevel"]);
                    }
                    catch
                    {
                        ConvertNoFrame.EditNoLevel = false;
                    }

                    // The configuration loads on this worker thread, after the number formats
                    // above have been set.
                    SystemConfigOperation.LoadConfigOperation();
                    // Set after LoadConfigOperation so that this value of 1 overrides whatever the
                    // loaded configuration supplied.
                    Frame.SystemFrame.vCompanyFrame.PaymentMode = 1;//收付款方式不依赖配置，配置信息强制为现金
                    // The idle lock starts only once a company row has been found and the
                    // configuration has been loaded.
                    ClinetLockOperation.Start();//启动锁定
                    // NetWorkID is only read here, never set, so it must already hold the
                    // operator's branch before InitCompanyInfo runs.
                    DataTable MyNetWorkinfo = MyClinetDBOperation.GetReplaceNetWorkTable(Frame.SystemFrame.OperationFrame.NetWorkID);//获取网点信息
                    // Branch details apply only when exactly one row matches. With zero or several
                    // rows, phone, address, province and city keep their earlier values.
                    if (MyNetWorkinfo.Rows.Count == 1)
                    {
                        Frame.SystemFrame.OperationFrame.NetWorkPhone = MyNetWorkinfo.Rows[0]["NetWorkTell"].ToString();
                        // The address is province, city and street joined with no separator; for
                        // example, "P" + "C" + "No. 5 Road" gives "PCNo. 5 Road".
                        Frame.SystemFrame.OperationFrame.NetWorkAddress = MyNetWorkinfo.Rows[0]["ProvinceName"].ToString()
                            + MyNetWorkinfo.Rows[0]["CityName"].ToString()
                            + MyNetWorkinfo.Rows[0]["NetWorkAddress"].ToString();
                        // ProvinceID and CityID need non-null integers just as ID does. If either
                        // cast throws, the phone and address above have already been updated.
                        Frame.SystemFrame.OperationFrame.NetWorkProvince = (int)MyNetWorkinfo.Rows[0]["ProvinceID"];
                        Frame.SystemFrame.OperationFrame.NetWorkCity = (int)MyNetWorkinfo.Rows[0]["CityID"];
                    }
                }
            });
            // The names identify the two threads in a debugger's thread list.
            InitCompayThread.Name = "InitCompayThread";
            // AboveNormal lets the settings load ahead of the version check, which runs at default
            // priority.
            InitCompayThread.Priority = ThreadPriority.AboveNormal;
            // A new Thread is a foreground thread by default, so the process keeps running until
            // this load finishes.
            InitCompayThread.Start();
            Thread CheckVersionThread = new Thread(() =>
              {
                  // The version check runs on its own thread, and nothing here waits for its
                  // result.
                  new InfoMationOperation().CheckClinetVersion(this.FormGUID);
              });
            CheckVersionThread.Name = "CheckVersionThread";
            // Also a foreground thread, like the settings loader.
            CheckVersionThread.Start();
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public void CloseLockSystem()
        {
            // IsEnabled is static, so this switches the lock off for every OperationCheck, not
            // just this control's instance.
            OperationCheck.IsEnabled = false;
        }
        /// <summary>
        /// 检查暂停锁定
        /// </summary>
        public void CheckPauseLock()
        {
            // Gives outside code the same pause check that each WM_PAINT triggers.
            ClinetLockOperation.CheckPause();
        }
        /// <summary>
        /// 开启或者关闭按钮
        /// </summary>
        public void SetMobleOperation(string[] vText)
        {
            // Only direct children whose type is exactly SideBar are scanned. A subclass of
            // SideBar would fail the GetType comparison and be left unchanged.
            foreach (Control ocr in this.Controls)
            {
                if (ocr.GetType() == typeof(DevComponents.DotNetBar.SideBar))
                {
                    // The exact type test above guarantees this cast is not null.
                    DevComponents.DotNetBar.SideBar OncSideBar = ocr as DevComponents.DotNetBar.SideBar;
                    // Panels also holds the hidden Audit and Warehouse panels, so their buttons
                    // are enabled or disabled as well, even though they stay out of view.
                    foreach (DevComponents.DotNetBar.SideBarPanelItem OnSidePanel in OncSideBar.Panels)
                    {
                        // The foreach cast requires every sub item of every panel to be a
                        // ButtonItem; any other item type throws InvalidCastException.
                        foreach (DevComponents.DotNetBar.ButtonItem OnButton in OnSidePanel.SubItems)
                        {

                            // Buttons are matched by their displayed Text. A name that appears
                            // twice in vText makes SingleOrDefault throw, and a null vText throws
                            // as well.
                            var vNe = (from dbs in vText where dbs == OnButton.Text select dbs).SingleOrDefault();
                            // Buttons whose text is absent from vText are disabled, so an empty
                            // array disables every entry. Buttons hidden in the designer are
                            // toggled too but stay invisible.
                            if (vNe != null)
                            {
                                OnButton.Enabled = true;
                            }
                            else
                            {
                                OnButton.Enabled = false;
                            }
                        }
                    }
                }
            }
        }
        private void BusinessButtonItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 窗体主线释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The lock checker is disposed whatever the value of disposing, unlike the designer
            // components above.
            ClinetLockOperation.Dispose();
            // base.Dispose runs last, after the designer components and the lock checker have been
            // released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code creates the ten panels, with the base panel expanded first, and hides the
        /// Audit and Warehouse panels along with several single buttons. SetMobleOperation matches
        /// buttons by the Text values set here. Changing a button's text therefore changes which
        /// permission name enables it, and two buttons with the same text would both follow one
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.OperationBar = new DevComponents.DotNetBar.SideBar();
            this.BasePanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.CompanyButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DepartmentButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PostButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PersonnelButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CustomerButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.NetWorkButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.LineButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CarButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.AuditPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.BusinessPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.PlanOrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PlanOrderDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.BusinessButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.StorageDetailsButton = new DevComponents.DotNetBar.ButtonItem();
            this.TailOrderButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DispatchPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.DispatchButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CarrierButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.CarriagePanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.CargoCarriageButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransTrackingButtonitem = new DevComponents.DotNetBar.ButtonItem();
            this.UseCarDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CarrierTransTackButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ArrivalPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.ArrivalDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SendCargoButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SignDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ArrivalCargoButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ArrivalNotesButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SigNodesDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.EverydayPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.OilCardDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ReceiptsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OperatorLeveButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.ParameButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.FinancePanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.NetWorkCostButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransClearButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.OrderClearButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.DailyCostButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.PayeeDetailsButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ObligationButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.GetPaymentButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SetPaymentButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.StatementButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.NIncomeButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.WarehousePanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.buttonItem32 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem37 = new DevComponents.DotNetBar.ButtonItem();
            this.AnalysisPanelItem = new DevComponents.DotNetBar.SideBarPanelItem();
            this.OrderAnalysisButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.TransAnalysisButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.IncomeAnalysisButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.ManageAnalysisButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.SuspendLayout();
            // 
            // OperationBar
            // 
            this.OperationBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.OperationBar.BorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.OperationBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationBar.ExpandedPanel = this.BasePanelItem;
            this.OperationBar.Location = new System.Drawing.Point(0, 0);
            this.OperationBar.Name = "OperationBar";
            this.OperationBar.Panels.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.BasePanelItem,
            this.AuditPanelItem,
            this.BusinessPanelItem,
            this.DispatchPanelItem,
            this.CarriagePanelItem,
            this.ArrivalPanelItem,
            this.EverydayPanelItem,
            this.FinancePanelItem,
            this.WarehousePanelItem,
            this.AnalysisPanelItem});
            this.OperationBar.Size = new System.Drawing.Size(236, 689);
            this.OperationBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OperationBar.TabIndex = 0;
            // 
            // BasePanelItem
            // 
            this.BasePanelItem.CanCustomize = false;
            this.BasePanelItem.FontBold = true;
            this.BasePanelItem.Name = "BasePanelItem";
            this.BasePanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CompanyButtonItem,
            this.DepartmentButtonItem,
            this.PostButtonItem,
            this.PersonnelButtonItem,
            this.CustomerButtonItem,
            this.NetWorkButtonItem,
            this.LineButtonItem,
            this.CarButtonItem,
            this.buttonItem5});
            this.BasePanelItem.Text = "基础管理";
            // 
            // CompanyButtonItem
            // 
            this.CompanyButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CompanyButtonItem.Image = global::LMS.Operation.Properties.Resources.house1;
            this.CompanyButtonItem.Name = "CompanyButtonItem";
            this.CompanyButtonItem.Text = "公司信息";
            // 
            // DepartmentButtonItem
            // 
            this.DepartmentButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DepartmentButtonItem.Image = global::LMS.Operation.Properties.Resources.Department;
            this.DepartmentButtonItem.Name = "DepartmentButtonItem";
            this.DepartmentButtonItem.Text = "部门信息";
            // 
            // PostButtonItem
            // 
            this.PostButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PostButtonItem.Image = global::LMS.Operation.Properties.Resources.group1;
            this.PostButtonItem.Name = "PostButtonItem";
            this.PostButtonItem.Text = "职位信息";
            // 
            // PersonnelButtonItem
            // 
            this.PersonnelButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PersonnelButtonItem.Image = global::LMS.Operation.Properties.Resources.report_user;
            this.PersonnelButtonItem.ImagePaddingVertical = 12;
            this.PersonnelButtonItem.Name = "PersonnelButtonItem";
            this.PersonnelButtonItem.Text = "人员管理";
            // 
            // CustomerButtonItem
            // 
            this.CustomerButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CustomerButtonItem.Image = global::LMS.Operation.Properties.Resources.status_online;
            this.CustomerButtonItem.Name = "CustomerButtonItem";
            this.CustomerButtonItem.Text = "客户管理";
            // 
            // NetWorkButtonItem
            // 
            this.NetWorkButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.NetWorkButtonItem.Image = global::LMS.Operation.Properties.Resources.bricks;
            this.NetWorkButtonItem.Name = "NetWorkButtonItem";
            this.NetWorkButtonItem.Text = "网点管理";
            // 
            // LineButtonItem
            // 
            this.LineButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.LineButtonItem.Image = global::LMS.Operation.Properties.Resources.chart_curve;
            this.LineButtonItem.Name = "LineButtonItem";
            this.LineButtonItem.Text = "线路管理";
            // 
            // CarButtonItem
            // 
            this.CarButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CarButtonItem.Image = global::LMS.Operation.Properties.Resources.lorry1;
            this.CarButtonItem.Name = "CarButtonItem";
            this.CarButtonItem.Text = "车辆管理";
            // 
            // buttonItem5
            // 
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Image = global::LMS.Operation.Properties.Resources.CarServer;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "车辆维修";
            this.buttonItem5.Visible = false;
            // 
            // AuditPanelItem
            // 
            this.AuditPanelItem.CanCustomize = false;
            this.AuditPanelItem.FontBold = true;
            this.AuditPanelItem.Name = "AuditPanelItem";
            this.AuditPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem3});
            this.AuditPanelItem.Text = "审核管理";
            this.AuditPanelItem.Visible = false;
            // 
            // buttonItem1
            // 
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "待审核申请";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "审核流程管理";
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "审核申请汇总";
            // 
            // BusinessPanelItem
            // 
            this.BusinessPanelItem.CanCustomize = false;
            this.BusinessPanelItem.FontBold = true;
            this.BusinessPanelItem.Name = "BusinessPanelItem";
            this.BusinessPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.PlanOrderButtonItem,
            this.OrderButtonItem,
            this.PlanOrderDetailsButtonItem,
            this.BusinessButtonItem,
            this.buttonItem4,
            this.StorageDetailsButton,
            this.TailOrderButtonItem});
            this.BusinessPanelItem.Text = "承运管理";
            // 
            // PlanOrderButtonItem
            // 
            this.PlanOrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PlanOrderButtonItem.Image = global::LMS.Operation.Properties.Resources.telephone;
            this.PlanOrderButtonItem.Name = "PlanOrderButtonItem";
            this.PlanOrderButtonItem.Text = "电话订单";
            // 
            // OrderButtonItem
            // 
            this.OrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OrderButtonItem.Image = global::LMS.Operation.Properties.Resources.script_add;
            this.OrderButtonItem.Name = "OrderButtonItem";
            this.OrderButtonItem.Text = "承运开单";
            // 
            // PlanOrderDetailsButtonItem
            // 
            this.PlanOrderDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PlanOrderDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.paste_plain;
            this.PlanOrderDetailsButtonItem.Name = "PlanOrderDetailsButtonItem";
            this.PlanOrderDetailsButtonItem.Text = "电话订单明细";
            // 
            // BusinessButtonItem
            // 
            this.BusinessButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.BusinessButtonItem.Image = global::LMS.Operation.Properties.Resources.OrderDetails;
            this.BusinessButtonItem.Name = "BusinessButtonItem";
            this.BusinessButtonItem.Text = "承运订单明细";
            this.BusinessButtonItem.Click += new System.EventHandler(this.BusinessButtonItem_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::LMS.Operation.Properties.Resources.statistics;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "短途接驳";
            this.buttonItem4.Visible = false;
            // 
            // StorageDetailsButton
            // 
            this.StorageDetailsButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.StorageDetailsButton.Image = global::LMS.Operation.Properties.Resources.WeatCargo;
            this.StorageDetailsButton.Name = "StorageDetailsButton";
            this.StorageDetailsButton.Text = "待发物流";
            // 
            // TailOrderButtonItem
            // 
            this.TailOrderButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TailOrderButtonItem.Image = global::LMS.Operation.Properties.Resources.statistics;
            this.TailOrderButtonItem.Name = "TailOrderButtonItem";
            this.TailOrderButtonItem.Text = "承运订单跟踪";
            // 
            // DispatchPanelItem
            // 
            this.DispatchPanelItem.CanCustomize = false;
            this.DispatchPanelItem.FontBold = true;
            this.DispatchPanelItem.Name = "DispatchPanelItem";
            this.DispatchPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.DispatchButtonItem,
            this.CarrierButtonItem,
            this.buttonItem9,
            this.buttonItem10,
            this.buttonItem13});
            this.DispatchPanelItem.Text = "调度管理";
            // 
            // DispatchButtonItem
            // 
            this.DispatchButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DispatchButtonItem.Image = global::LMS.Operation.Properties.Resources.TransPage;
            this.DispatchButtonItem.Name = "DispatchButtonItem";
            this.DispatchButtonItem.Text = "发运调度";
            // 
            // CarrierButtonItem
            // 
            this.CarrierButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CarrierButtonItem.Image = global::LMS.Operation.Properties.Resources.report_user;
            this.CarrierButtonItem.Name = "CarrierButtonItem";
            this.CarrierButtonItem.Text = "分供方管理";
            // 
            // buttonItem9
            // 
            this.buttonItem9.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem9.Image = global::LMS.Operation.Properties.Resources.CarrerBook;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "中转信息管理";
            this.buttonItem9.Visible = false;
            // 
            // buttonItem10
            // 
            this.buttonItem10.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem10.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "车队信息管理";
            this.buttonItem10.Visible = false;
            // 
            // buttonItem13
            // 
            this.buttonItem13.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "调度记录";
            this.buttonItem13.Visible = false;
            // 
            // CarriagePanelItem
            // 
            this.CarriagePanelItem.CanCustomize = false;
            this.CarriagePanelItem.FontBold = true;
            this.CarriagePanelItem.Name = "CarriagePanelItem";
            this.CarriagePanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.CargoCarriageButtonItem,
            this.TransTrackingButtonitem,
            this.UseCarDetailsButtonItem,
            this.CarrierTransTackButtonItem});
            this.CarriagePanelItem.Text = "发运管理";
            // 
            // CargoCarriageButtonItem
            // 
            this.CargoCarriageButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CargoCarriageButtonItem.Image = global::LMS.Operation.Properties.Resources.package_go;
            this.CargoCarriageButtonItem.Name = "CargoCarriageButtonItem";
            this.CargoCarriageButtonItem.Text = "发运配载";
            // 
            // TransTrackingButtonitem
            // 
            this.TransTrackingButtonitem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TransTrackingButtonitem.Image = global::LMS.Operation.Properties.Resources.OutCarDetails1;
            this.TransTrackingButtonitem.Name = "TransTrackingButtonitem";
            this.TransTrackingButtonitem.Text = "发运记录";
            // 
            // UseCarDetailsButtonItem
            // 
            this.UseCarDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.UseCarDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.CarOut;
            this.UseCarDetailsButtonItem.Name = "UseCarDetailsButtonItem";
            this.UseCarDetailsButtonItem.Text = "出车记录";
            this.UseCarDetailsButtonItem.Visible = false;
            // 
            // CarrierTransTackButtonItem
            // 
            this.CarrierTransTackButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CarrierTransTackButtonItem.Image = global::LMS.Operation.Properties.Resources.brick;
            this.CarrierTransTackButtonItem.Name = "CarrierTransTackButtonItem";
            this.CarrierTransTackButtonItem.Text = "中转跟踪";
            // 
            // ArrivalPanelItem
            // 
            this.ArrivalPanelItem.CanCustomize = false;
            this.ArrivalPanelItem.FontBold = true;
            this.ArrivalPanelItem.Name = "ArrivalPanelItem";
            this.ArrivalPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ArrivalDetailsButtonItem,
            this.SendCargoButtonItem,
            this.SignDetailsButtonItem,
            this.ArrivalCargoButtonItem,
            this.ArrivalNotesButtonItem,
            this.SigNodesDetailsButtonItem});
            this.ArrivalPanelItem.Text = "到货管理";
            // 
            // ArrivalDetailsButtonItem
            // 
            this.ArrivalDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ArrivalDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.Arrerpackage;
            this.ArrivalDetailsButtonItem.Name = "ArrivalDetailsButtonItem";
            this.ArrivalDetailsButtonItem.Text = "发运到货";
            // 
            // SendCargoButtonItem
            // 
            this.SendCargoButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SendCargoButtonItem.Image = global::LMS.Operation.Properties.Resources.SendPackage;
            this.SendCargoButtonItem.Name = "SendCargoButtonItem";
            this.SendCargoButtonItem.Text = "派送管理";
            // 
            // SignDetailsButtonItem
            // 
            this.SignDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SignDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.SignBox;
            this.SignDetailsButtonItem.Name = "SignDetailsButtonItem";
            this.SignDetailsButtonItem.Text = "自提管理";
            // 
            // ArrivalCargoButtonItem
            // 
            this.ArrivalCargoButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ArrivalCargoButtonItem.Image = global::LMS.Operation.Properties.Resources.package;
            this.ArrivalCargoButtonItem.Name = "ArrivalCargoButtonItem";
            this.ArrivalCargoButtonItem.Text = "到货库存";
            // 
            // ArrivalNotesButtonItem
            // 
            this.ArrivalNotesButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ArrivalNotesButtonItem.Image = global::LMS.Operation.Properties.Resources.ArrPackage;
            this.ArrivalNotesButtonItem.Name = "ArrivalNotesButtonItem";
            this.ArrivalNotesButtonItem.Text = "到货记录";
            // 
            // SigNodesDetailsButtonItem
            // 
            this.SigNodesDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SigNodesDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.SigDetails;
            this.SigNodesDetailsButtonItem.Name = "SigNodesDetailsButtonItem";
            this.SigNodesDetailsButtonItem.Text = "签收记录";
            // 
            // EverydayPanelItem
            // 
            this.EverydayPanelItem.CanCustomize = false;
            this.EverydayPanelItem.FontBold = true;
            this.EverydayPanelItem.Name = "EverydayPanelItem";
            this.EverydayPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.OilCardDetailsButtonItem,
            this.ReceiptsButtonItem,
            this.OperatorLeveButtonItem,
            this.buttonItem22,
            this.buttonItem7,
            this.buttonItem8,
            this.buttonItem21,
            this.ParameButtonItem});
            this.EverydayPanelItem.Text = "日常管理";
            // 
            // OilCardDetailsButtonItem
            // 
            this.OilCardDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OilCardDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.credit_card;
            this.OilCardDetailsButtonItem.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.OilCardDetailsButtonItem.Name = "OilCardDetailsButtonItem";
            this.OilCardDetailsButtonItem.Text = "油卡管理";
            // 
            // ReceiptsButtonItem
            // 
            this.ReceiptsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ReceiptsButtonItem.Image = global::LMS.Operation.Properties.Resources.page_paste;
            this.ReceiptsButtonItem.Name = "ReceiptsButtonItem";
            this.ReceiptsButtonItem.Text = "回单管理";
            // 
            // OperatorLeveButtonItem
            // 
            this.OperatorLeveButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OperatorLeveButtonItem.Image = global::LMS.Operation.Properties.Resources.server_key;
            this.OperatorLeveButtonItem.Name = "OperatorLeveButtonItem";
            this.OperatorLeveButtonItem.Text = "权限管理";
            // 
            // buttonItem22
            // 
            this.buttonItem22.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem22.Image = global::LMS.Operation.Properties.Resources.phone;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "短信发送";
            // 
            // buttonItem7
            // 
            this.buttonItem7.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem7.Image = global::LMS.Operation.Properties.Resources.comments;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "短信记录";
            // 
            // buttonItem8
            // 
            this.buttonItem8.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem8.Image = global::LMS.Operation.Properties.Resources.MessageConfig;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "短信模板";
            // 
            // buttonItem21
            // 
            this.buttonItem21.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem21.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "物流报损";
            this.buttonItem21.Visible = false;
            // 
            // ParameButtonItem
            // 
            this.ParameButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ParameButtonItem.Image = global::LMS.Operation.Properties.Resources.database_gear;
            this.ParameButtonItem.Name = "ParameButtonItem";
            this.ParameButtonItem.Text = "常用参数";
            // 
            // FinancePanelItem
            // 
            this.FinancePanelItem.CanCustomize = false;
            this.FinancePanelItem.FontBold = true;
            this.FinancePanelItem.Name = "FinancePanelItem";
            this.FinancePanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.NetWorkCostButtonItem,
            this.TransClearButtonItem,
            this.OrderClearButtonItem,
            this.DailyCostButtonItem,
            this.PayeeDetailsButtonItem,
            this.ObligationButtonItem,
            this.GetPaymentButtonItem,
            this.SetPaymentButtonItem,
            this.StatementButtonItem,
            this.NIncomeButtonItem});
            this.FinancePanelItem.Text = "财务管理";
            // 
            // NetWorkCostButtonItem
            // 
            this.NetWorkCostButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.NetWorkCostButtonItem.Image = global::LMS.Operation.Properties.Resources.money_yen;
            this.NetWorkCostButtonItem.Name = "NetWorkCostButtonItem";
            this.NetWorkCostButtonItem.Text = "网点帐目";
            // 
            // TransClearButtonItem
            // 
            this.TransClearButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TransClearButtonItem.Image = global::LMS.Operation.Properties.Resources.TransClar;
            this.TransClearButtonItem.Name = "TransClearButtonItem";
            this.TransClearButtonItem.Text = "发运结算";
            // 
            // OrderClearButtonItem
            // 
            this.OrderClearButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OrderClearButtonItem.Image = global::LMS.Operation.Properties.Resources.OrderClar;
            this.OrderClearButtonItem.Name = "OrderClearButtonItem";
            this.OrderClearButtonItem.Text = "承运结算";
            // 
            // DailyCostButtonItem
            // 
            this.DailyCostButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.DailyCostButtonItem.Image = global::LMS.Operation.Properties.Resources.DataCost;
            this.DailyCostButtonItem.Name = "DailyCostButtonItem";
            this.DailyCostButtonItem.Text = "日常费用管理";
            // 
            // PayeeDetailsButtonItem
            // 
            this.PayeeDetailsButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.PayeeDetailsButtonItem.Image = global::LMS.Operation.Properties.Resources.GetCoins;
            this.PayeeDetailsButtonItem.Name = "PayeeDetailsButtonItem";
            this.PayeeDetailsButtonItem.Text = "应收款管理";
            // 
            // ObligationButtonItem
            // 
            this.ObligationButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ObligationButtonItem.Image = global::LMS.Operation.Properties.Resources.PayCoins;
            this.ObligationButtonItem.Name = "ObligationButtonItem";
            this.ObligationButtonItem.Text = "应付款管理";
            // 
            // GetPaymentButtonItem
            // 
            this.GetPaymentButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.GetPaymentButtonItem.Image = global::LMS.Operation.Properties.Resources.GetCoinsBook;
            this.GetPaymentButtonItem.Name = "GetPaymentButtonItem";
            this.GetPaymentButtonItem.Text = "收款单管理";
            // 
            // SetPaymentButtonItem
            // 
            this.SetPaymentButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.SetPaymentButtonItem.Image = global::LMS.Operation.Properties.Resources.PayCoinsBook;
            this.SetPaymentButtonItem.Name = "SetPaymentButtonItem";
            this.SetPaymentButtonItem.Text = "付款单管理";
            // 
            // StatementButtonItem
            // 
            this.StatementButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.StatementButtonItem.Name = "StatementButtonItem";
            this.StatementButtonItem.Text = "客户对帐单";
            // 
            // NIncomeButtonItem
            // 
            this.NIncomeButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.NIncomeButtonItem.Name = "NIncomeButtonItem";
            this.NIncomeButtonItem.Text = "经营收支";
            // 
            // WarehousePanelItem
            // 
            this.WarehousePanelItem.CanCustomize = false;
            this.WarehousePanelItem.FontBold = true;
            this.WarehousePanelItem.Name = "WarehousePanelItem";
            this.WarehousePanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem32,
            this.buttonItem33,
            this.buttonItem34,
            this.buttonItem35,
            this.buttonItem36,
            this.buttonItem37});
            this.WarehousePanelItem.Text = "仓库管理";
            this.WarehousePanelItem.Visible = false;
            // 
            // buttonItem32
            // 
            this.buttonItem32.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem32.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem32.Name = "buttonItem32";
            this.buttonItem32.Text = "仓储入库";
            // 
            // buttonItem33
            // 
            this.buttonItem33.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem33.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "仓储出库";
            // 
            // buttonItem34
            // 
            this.buttonItem34.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem34.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "仓储合同";
            // 
            // buttonItem35
            // 
            this.buttonItem35.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem35.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "仓储设置";
            // 
            // buttonItem36
            // 
            this.buttonItem36.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem36.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "库存明细";
            // 
            // buttonItem37
            // 
            this.buttonItem37.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem37.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem37.Name = "buttonItem37";
            this.buttonItem37.Text = "仓储盘点";
            // 
            // AnalysisPanelItem
            // 
            this.AnalysisPanelItem.CanCustomize = false;
            this.AnalysisPanelItem.FontBold = true;
            this.AnalysisPanelItem.Name = "AnalysisPanelItem";
            this.AnalysisPanelItem.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.OrderAnalysisButtonItem,
            this.TransAnalysisButtonItem,
            this.IncomeAnalysisButtonItem,
            this.ManageAnalysisButtonItem});
            this.AnalysisPanelItem.Text = "业务分析";
            // 
            // OrderAnalysisButtonItem
            // 
            this.OrderAnalysisButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.OrderAnalysisButtonItem.Image = global::LMS.Operation.Properties.Resources.OrderScript;
            this.OrderAnalysisButtonItem.Name = "OrderAnalysisButtonItem";
            this.OrderAnalysisButtonItem.Text = "承运分析";
            // 
            // TransAnalysisButtonItem
            // 
            this.TransAnalysisButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.TransAnalysisButtonItem.Image = global::LMS.Operation.Properties.Resources.TransScript;
            this.TransAnalysisButtonItem.Name = "TransAnalysisButtonItem";
            this.TransAnalysisButtonItem.Text = "发运分析";
            // 
            // IncomeAnalysisButtonItem
            // 
            this.IncomeAnalysisButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.IncomeAnalysisButtonItem.Image = global::LMS.Operation.Properties.Resources.IncomeStript;
            this.IncomeAnalysisButtonItem.Name = "IncomeAnalysisButtonItem";
            this.IncomeAnalysisButtonItem.Text = "收支分析";
            // 
            // ManageAnalysisButtonItem
            // 
            this.ManageAnalysisButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.ManageAnalysisButtonItem.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.ManageAnalysisButtonItem.Name = "ManageAnalysisButtonItem";
            this.ManageAnalysisButtonItem.Text = "经营分析";
            // 
            // OperationControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OperationBar);
            this.Name = "OperationControls";
            this.Size = new System.Drawing.Size(236, 689);
            this.ResumeLayout(false);
        }
    }
}
