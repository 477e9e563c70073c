using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using LorvaBex.Code;
using LorvaBex.Code.API;
using LorvaBex.Code.vNet;
using LorvaBex.vControl.Forms;
using LorvaBex.vControl.ToolBarOperation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;

namespace LMS
{
    public class MainForm : Office2007RibbonForm, IParentFormFrame, IWeatherFormFrame, IDisposable
    {
        private const int WM_PAINT = 0x000F;

        private LMS.Operation.ChildOperation.OperationControls vOperation;
        private LMS.Operation.ChildOther.LoginForm MyLogoForm;
        private LMS.Operation.Class.OperatorCheckLevel MyOperatorCheckLevel;
        private LMS.Class.ClinetBackSocket MyClinetBackSocket;
        private LMS.Class.HostInfoMation MyHostInfoMation;
        private LMS.Operation.ChildBase.CompanyInfoMation MyCompanyInfoMation;
        private LMS.Operation.ChildBase.ChildDepartment.DepartmentDetailesForm MyDepartmentDetailesForm;
        private LMS.Operation.ChildOther.StartForm MyStartForm;
        private LMS.Operation.ChildBase.ChildPost.PostDetailsForm MyPostDetailsForm;
        private LMS.Operation.ChildBase.ChildPersonnel.PersonnelDetailForm MyPersonnelDetailForm;
        private LMS.Operation.ChildBase.ChildNetWork.NetWorkDetailForm MyNetWorkDetailForm;
        private LMS.Operation.ChildBase.ChildCustomer.CustomerDetailsForm MyCustomerDetailsForm;
        private LMS.Operation.ChildBase.ChildLine.ManageLineForm MyManageLineForm;
        private LMS.Operation.ChildBase.ChildCar.CarDetailsForm MyCarInfoMation;
        private LMS.Operation.ChildBusiness.ChildPlanOrder.CreatePlanOrderForm MyCreatePlanOrderForm;
        private LMS.Operation.ChildBusiness.ChildBusinessDocuments.CreateOrderForm MyCreateOrderForm;
        private LMS.Operation.ChildTransfer.TransfeOperationForm MyTransfeOperationFrom;
        private LMS.Operation.ChildDispatch.CarrierDetailsForm MyCarrierDetailsForm;
        private LMS.Operation.ChildTransfer.TransTrackingForm MyTransTrackingForm;
        private LMS.Operation.ChildWorkflow.TransportationWrokflow MyTransportationWrokflow;
        private LMS.Operation.ChildBusiness.ChildPlanOrder.PlanOrderDetailsForm MyPlanOrderDetailsForm;
        private LMS.Operation.ChildBusiness.ChildBusinessDocuments.OrderDetailForm MyOrderDetailform;
        private LMS.Operation.ChildBusiness.ChildWaitLogistics.StorageDetailsForm MyStorageDetailsForm;
        private LMS.Operation.ChildBusiness.ChildDispatch.DispatchDetailForm MyDispatchDetailForm;
        private LMS.Operation.ChildArrival.ArrivalOperationForm MyArrivalOperationForm;
        private LMS.Operation.ChildBusiness.ChildWaitLogistics.ArrivalStorageForm MyArrivalStorageForm;
        private LMS.Operation.ChildSign.SendDetailsForm MySendDetailsForm;
        private LMS.Operation.ChildSign.SignDetailsForm MySignDetailsForm;
        private LMS.Operation.ChildFinance.OrderClearingForm MyOrderClearingForm;
        private LMS.Operation.ChildFinance.TransClearingForm MyTransClearingForm;
        private LMS.Operation.ChildAnalysis.OrderAnalysisForm MyOrderAnalysisForm;
        private LMS.Operation.ChildAnalysis.TransAnalysisForm MyTransAnalysisForm;
        private LMS.Operation.ChildAnalysis.IncomeAnalysisForm MyIncomeAnalysisForm;
        private LMS.Operation.ChildAnalysis.ManageAnalysisForm MyManageAnalysisForm;
        private LMS.Operation.ChildBase.ChildCar.CarUseDetailsForm MyCarUseDetailsForm;
        private LMS.Operation.ChildBusiness.ChildOrder.TailOrderDetailsForm MyTailOrderDetailsForm;
        private LMS.Operation.ChildArrival.ReceiptsDetailsForm MyReceiptsDetailsForm;
        private LMS.Operation.ChildArrival.ArrivalDetailsForm MyArrivalDetailsForm;
        private LMS.Operation.ChildFinance.NetWorkCostDetailsForm MyNetWorkCostDetailsForm;
        private LMS.Operation.ChildFinance.Obligation.PayeeDetailsForm MyPayeeDetailsForm;
        private LMS.Operation.ChildTransfer.CarrierTransTackForm MyCarrierTransTackForm;
        private LMS.Operation.ChildFinance.Obligation.ObligationDetailsForm MyObligationDetailsForm;
        private LMS.Operation.ChildFinance.Obligation.GetPaymentManageForm MyGetPaymentManageForm;
        private LMS.Operation.ChildFinance.Obligation.SetPaymentManageForm MySetPaymentManageForm;
        private LMS.Operation.ChildOilCard.OilCardDetailsForm MyOilCardDetailsForm;
        private LMS.Operation.ChildFinance.OrderStatementForm MyOrderStatementForm;
        private LMS.Operation.ChildFinance.NetWorkIncomeForm MyNetWorkIncomeForm;
        private LMS.Operation.ChildOther.OperatorLevelForm MyOperatorLevelForm;
        private LMS.Operation.ChildFinance.DailyCostDetailsForm MyDailyCostDetailsForm;
        private LMS.Operation.ChildSign.SignNotesDetailsForm MySignNotesDetailsForm;
        private LMS.Operation.ChildOther.ChildParame.ParameDetailsForm MyParameDetailsForm;
        private LMS.Class.ClinetMessageItem MyClinetMessageItem;
        private bool FormCloseMode;

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbonControl1;
        private Office2007StartButton office2007StartButton1;
        private ItemContainer itemContainer1;
        private ItemContainer itemContainer2;
        private ItemContainer itemContainer3;
        private ButtonItem ConvertUserButtonItem;
        private ButtonItem buttonItem3;
        private ButtonItem ConfigButtonItem;
        private ButtonItem buttonItem7;
        private GalleryContainer AnnouncementContainer;
        private LabelItem AnnouncementLabel;
        private ButtonItem AnnouncementButton1;
        private ItemContainer itemContainer4;
        private ButtonItem CloseButtonItem;
        private StyleManager styleManager1;
        private PanelEx panelEx1;
        private Bar bar1;
        private DockSite dockSite2;
        private DockSite dockSite1;
        private DockSite dockSite3;
        private DockSite dockSite4;
        private DockSite dockSite5;
        private DockSite dockSite6;
        private DockSite dockSite7;
        private DockSite dockSite8;
        private DotNetBarManager OperationBarManager;
        private TabStrip vTabStrip;
        private ButtonItem TransWrokFlowButtonItem;
        private ButtonItem StartButtonItem;
        private ButtonItem CloseFormButtonItem;
        private LabelItem label77;
        private ButtonItem WeatherLabel;
        private ButtonItem ChangeButtonItem;
        private LabelItem WorkTime;
        private ButtonItem MessageButtonItem;
        private ButtonItem ClinetMessageButtonitem;
        private LabelX labelX1;
        private TextBoxX OrderNoBox;
        private LabelX labelX2;
        private LabelX labelX4;
        private LabelX labelX3;
        private LabelItem LoginUser;
        private LabelItem labelItem1;
        private LabelItem LoginNetWork;
        private ButtonItem SetingButtonItem;
        private ButtonItem LockButtonItem;
        private NotifyIcon FormNotify;
        private ButtonItem AboutButtonItem;

        public event InitMainFormDelegate InitMainEvent;

        private string FormGUID = "C1C158F0-2974-47BA-BE0D-3B8E119309D9";

        public MainForm()
        {
            InitializeComponent();
            this.FormClosed += MainForm_FormClosed;
            this.Shown += MainForm_Shown;
            FormNotify.Text = "物流管理系统2015 - 示例软件";
            FormNotify.Click += FormNotify_Click;
            this.FormClosing += MainForm_FormClosing;
            FormNotify.Visible = false;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LMS.Operation.Class.ClinetConfigFrame.CloseFormMode)
            {
                e.Cancel = true;
                Hide();
                FormNotify.Visible = true;
                FormNotify.BalloonTipText = "已最小化到托盘";
                FormNotify.BalloonTipTitle = "物流管理系统2015";
                FormNotify.ShowBalloonTip(1000);
                vOperation.CloseLockSystem();
                FormCloseMode = true;
            }
        }

        private void FormNotify_Click(object sender, EventArgs e)
        {
            if (FormCloseMode)
            {
                Visible = true;
                WindowState = FormWindowState.Maximized;
                Activate();
                FormNotify.Visible = false;
                LMS.Operation.ChildOther.LockSystemForm lockForm = new LMS.Operation.ChildOther.LockSystemForm();
                lockForm.StartPosition = FormStartPosition.CenterScreen;
                lockForm.ShowDialog();
                lockForm.Dispose();
                LMS.Operation.Class.ClinetConfigFrame.CloseFormMode = true;
                FormCloseMode = false;
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            ShowChildForm(ref MyStartForm, true);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Hide();
            if (MyClinetBackSocket != null)
            {
                MyClinetBackSocket.Dispose();
            }
            if (MyHostInfoMation != null)
            {
                MyHostInfoMation.Dispose();
            }
            try
            {
                Application.ExitThread();
                Application.Exit();
            }
            catch
            {
            }
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_PAINT && vOperation != null)
            {
                vOperation.CheckPauseLock();
            }
            base.WndProc(ref m);
        }

        public void InitMainForm()
        {
            InitMainEvent("正在加载数据信息");
            bar1.Refresh();
            MyClinetMessageItem = new LMS.Class.ClinetMessageItem();
            if (!InitMainEvent("CHECK"))
            {
                Application.ExitThread();
                Application.Exit();
                return;
            }
            InitMainEvent("HIDE");
            MyLogoForm = new LMS.Operation.ChildOther.LoginForm();
            MyLogoForm.StartPosition = FormStartPosition.CenterScreen;
            MyLogoForm.ShowDialog();
            if (OperationFrame.Operator == null)
            {
                InitMainEvent("ERROR");
            }
            InitOperatorControl();
            MyOperatorCheckLevel = new LMS.Operation.Class.OperatorCheckLevel();
            MyOperatorCheckLevel.SetOperatorMobleLevel(vOperation);
            if (OperationFrame.NetWorkID > 0)
            {
                LoginUser.Text = string.Format("【{0}】", OperationFrame.Operator);
                LoginNetWork.Text = string.Format("【{0}】", OperationFrame.NetWorkName);
            }
            else
            {
                LoginUser.Text = string.Format("【<b>{0}</b>】", OperationFrame.Operator);
            }
            bar1.Refresh();
            vOperation.InitCompanyInfo();
            if (MyClinetBackSocket == null)
            {
                MyClinetBackSocket = new LMS.Class.ClinetBackSocket(this);
                MyClinetBackSocket.Start();
            }
            if (MyHostInfoMation == null)
            {
                MyHostInfoMation = new LMS.Class.HostInfoMation(this);
                MyHostInfoMation.Start();
            }
            InitMainEvent("CLOSE");
        }

        private void InitOperatorControl()
        {
            OperationBarManager.Bars.Clear();
            if (vOperation != null)
            {
                vOperation.Dispose();
                vOperation = null;
            }
            vOperation = new LMS.Operation.ChildOperation.OperationControls(FormGUID);
            if (MyOperatorCheckLevel != null)
            {
                MyOperatorCheckLevel.SetOperatorMobleLevel(vOperation);
            }
            vOperation.BringToFront();
            CreateToolBar toolBar = new CreateToolBar();
            toolBar.AddTooBar("系统导航", vOperation, OperationBarManager, UControlStartPostion.Left, false);

            vOperation.CompanyButtonItem.Click += CompanyButtonItem_Click;
            vOperation.DepartmentButtonItem.Click += DepartmentButtonItem_Click;
            vOperation.PostButtonItem.Click += PostButtonItem_Click;
            vOperation.PersonnelButtonItem.Click += PersonnelButtonItem_Click;
            vOperation.NetWorkButtonItem.Click += NetWorkButtonItem_Click;
            vOperation.CustomerButtonItem.Click += CustomerButtonItem_Click;
            vOperation.OrderButtonItem.Click += OrderButtonItem_Click;
            vOperation.LineButtonItem.Click += LineButtonItem_Click;
            vOperation.CarButtonItem.Click += CarButtonItem_Click;
            vOperation.CargoCarriageButtonItem.Click += CargoCarriageButtonItem_Click;
            vOperation.CarrierButtonItem.Click += SubSuppliButtonItem_Click;
            vOperation.TransTrackingButtonitem.Click += TransTrackingButtonitem_Click;
            vOperation.PlanOrderButtonItem.Click += PlanOrderButtonItem_Click;
            vOperation.PlanOrderDetailsButtonItem.Click += PlanDetailsButtonItem_Click;
            vOperation.BusinessButtonItem.Click += BusinessButtonItem_Click;
            vOperation.StorageDetailsButton.Click += StorageDetailsButton_Click;
            vOperation.ArrivalDetailsButtonItem.Click += ArrivalDetailsButtonItem_Click;
            vOperation.ArrivalCargoButtonItem.Click += ArrivalCargoButtonItem_Click;
            vOperation.SendCargoButtonItem.Click += SendCargoButtonItem_Click;
            vOperation.SignDetailsButtonItem.Click += SignDetailsButtonItem_Click;
            vOperation.OrderClearButtonItem.Click += OrderClearButtonItem_Click;
            vOperation.TransClearButtonItem.Click += TransClearButtonItem_Click;
            vOperation.OrderAnalysisButtonItem.Click += OrderAnalysisButtonItem_Click;
            vOperation.TransAnalysisButtonItem.Click += TransAnalysisButtonItem_Click;
            vOperation.IncomeAnalysisButtonItem.Click += IncomeAnalysisButtonItem_Click;
            vOperation.ManageAnalysisButtonItem.Click += ManageAnalysisButtonItem_Click;
            vOperation.DispatchButtonItem.Click += DispatchButtonItem_Click;
            vOperation.UseCarDetailsButtonItem.Click += UseCarDetailsButtonItem_Click;
            vOperation.TailOrderButtonItem.Click += TailOrderButtonItem_Click;
            vOperation.ReceiptsButtonItem.Click += ReceiptsButtonItem_Click;
            vOperation.ArrivalNotesButtonItem.Click += ArrivalNotesButtonItem_Click;
            vOperation.NetWorkCostButtonItem.Click += NetWorkCostButtonItem_Click;
            vOperation.PayeeDetailsButtonItem.Click += PayeeDetailsButtonItem_Click;
            vOperation.CarrierTransTackButtonItem.Click += CarrierTransTackButtonItem_Click;
            vOperation.ObligationButtonItem.Click += ObligationButtonItem_Click;
            vOperation.GetPaymentButtonItem.Click += PaymentButtonItem_Click;
            vOperation.SetPaymentButtonItem.Click += SetPaymentButtonItem_Click;
            vOperation.StatementButtonItem.Click += StatementButtonItem_Click;
            vOperation.OilCardDetailsButtonItem.Click += OilCardDetailsButtonItem_Click;
            vOperation.NIncomeButtonItem.Click += NIncomeButtonItem_Click;
            vOperation.OperatorLeveButtonItem.Click += OperatorLeveButtonItem_Click;
            vOperation.DailyCostButtonItem.Click += DailyCostButtonItem_Click;
            vOperation.SigNodesDetailsButtonItem.Click += SigNodesDetailsButtonItem_Click;
            vOperation.ParameButtonItem.Click += ParameButtonItem_Click;
        }

        // Shows an existing child window, or creates and shows a new one when none is open.
        private void ShowChildForm<T>(ref T form, bool childForm) where T : ZenneZoForm, new()
        {
            if (form != null && !form.IsDisposed)
            {
                form.Show();
                form.Activate();
                return;
            }
            form = new T();
            InitForm(form, childForm);
            form.Show();
        }

        private void ParameButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyParameDetailsForm, true);
        }

        private void SigNodesDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MySignNotesDetailsForm, true);
        }

        private void DailyCostButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyDailyCostDetailsForm, true);
        }

        private void OperatorLeveButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOperatorLevelForm, true);
        }

        private void NIncomeButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyNetWorkIncomeForm, true);
        }

        private void OilCardDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOilCardDetailsForm, true);
        }

        private void StatementButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOrderStatementForm, true);
        }

        private void SetPaymentButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MySetPaymentManageForm, true);
        }

        private void PaymentButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyGetPaymentManageForm, true);
        }

        private void ObligationButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyObligationDetailsForm, true);
        }

        private void CarrierTransTackButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCarrierTransTackForm, true);
        }

        private void PayeeDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyPayeeDetailsForm, true);
        }

        private void NetWorkCostButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyNetWorkCostDetailsForm, true);
        }

        private void ArrivalNotesButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyArrivalDetailsForm, true);
        }

        private void ReceiptsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyReceiptsDetailsForm, true);
        }

        private void TailOrderButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTailOrderDetailsForm, true);
        }

        private void UseCarDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCarUseDetailsForm, true);
        }

        private void DispatchButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyDispatchDetailForm, true);
        }

        private void OrderAnalysisButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOrderAnalysisForm, true);
        }

        private void TransAnalysisButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTransAnalysisForm, true);
        }

        private void IncomeAnalysisButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyIncomeAnalysisForm, true);
        }

        private void ManageAnalysisButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyManageAnalysisForm, true);
        }

        private void TransClearButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTransClearingForm, true);
        }

        private void OrderClearButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOrderClearingForm, true);
        }

        private void SignDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MySignDetailsForm, true);
        }

        private void SendCargoButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MySendDetailsForm, true);
        }

        private void ArrivalCargoButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyArrivalStorageForm, true);
        }

        private void ArrivalDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyArrivalOperationForm, true);
        }

        private void StorageDetailsButton_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyStorageDetailsForm, true);
        }

        private void BusinessButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyOrderDetailform, true);
        }

        private void PlanDetailsButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyPlanOrderDetailsForm, true);
        }

        private void PlanOrderButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCreatePlanOrderForm, false);
        }

        private void TransTrackingButtonitem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTransTrackingForm, true);
        }

        private void SubSuppliButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCarrierDetailsForm, true);
        }

        private void CargoCarriageButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTransfeOperationFrom, true);
        }

        private void CarButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCarInfoMation, true);
        }

        private void LineButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyManageLineForm, true);
        }

        private void OrderButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCreateOrderForm, false);
        }

        private void CustomerButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyCustomerDetailsForm, true);
        }

        private void NetWorkButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyNetWorkDetailForm, true);
        }

        private void PersonnelButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyPersonnelDetailForm, true);
        }

        private void PostButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyPostDetailsForm, true);
        }

        private void DepartmentButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyDepartmentDetailesForm, true);
        }

        private void CompanyButtonItem_Click(object sender, EventArgs e)
        {
            MyCompanyInfoMation = new LMS.Operation.ChildBase.CompanyInfoMation();
            InitForm(MyCompanyInfoMation, false);
            MyCompanyInfoMation.ShowDialog();
            MyCompanyInfoMation.Dispose();
        }

        private void InitForm(ZenneZoForm vForm, bool ChildForm = true)
        {
            if (ChildForm)
            {
                vForm.MdiParent = this;
                vForm.WindowState = FormWindowState.Maximized;
            }
            else
            {
                vForm.MaximizeBox = false;
                vForm.MinimizeBox = false;
                vForm.StartPosition = FormStartPosition.CenterScreen;
                vForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            }
            if (!string.Equals(OperationFrame.Operator, "系统管理员"))
            {
                try
                {
                    MyOperatorCheckLevel.CheckLevel(vForm);
                }
                catch
                {
                }
            }
            GC.Collect();
        }

        public void SendChildUpdateMessage(string[] FormName)
        {
            foreach (string vStr in FormName)
            {
                if (string.Equals(vStr, "OperationControls"))
                {
                    BeginInvoke(new Action(() =>
                    {
                        IWMessage message = new WMessage();
                        message.SendFormMessage(vOperation.Handle, MessageFormat.UpdateForm);
                    }));
                }
                Form childForm = MdiChildren.Where(form => form.Name == vStr).SingleOrDefault();
                if (childForm != null)
                {
                    BeginInvoke(new Action(() =>
                    {
                        IWMessage message = new WMessage();
                        message.SendFormMessage(childForm.Handle, MessageFormat.UpdateForm);
                    }));
                }
            }
        }

        private void CloseFormButtonItem_Click(object sender, EventArgs e)
        {
            foreach (Form form in MdiChildren)
            {
                form.Close();
            }
        }

        private void AnnounButton_Click(object sender, EventArgs e)
        {
        }

        public void ActionChildFormMessage(string FormName, params object[] value)
        {
            Form childForm = MdiChildren.Where(form => form.Name == FormName).SingleOrDefault();
            if (childForm != null)
            {
                BeginInvoke(new Action(() => childForm.Activate()));
                return;
            }
            Assembly operationAssembly = AppDomain.CurrentDomain.GetAssemblies()
                .Where(assembly => assembly.FullName.IndexOf("LMS.Operation") > -1)
                .SingleOrDefault();
            if (operationAssembly == null)
            {
                return;
            }
            Type selectType = operationAssembly.GetTypes().Where(type => type.Name == FormName).SingleOrDefault();
            if (selectType == null)
            {
                return;
            }
            BeginInvoke(new Action(() =>
            {
                object instance;
                if (value.Length > 0)
                {
                    instance = Activator.CreateInstance(selectType, value);
                }
                else
                {
                    instance = Activator.CreateInstance(selectType);
                }
                if (instance != null)
                {
                    ZenneZoForm form = instance as ZenneZoForm;
                    if (form.Name == "LockSystemForm")
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;
                        form.ShowDialog();
                        return;
                    }
                    if (form.Name == "CreateOrderForm")
                    {
                        InitForm(form, false);
                    }
                    else
                    {
                        InitForm(form, true);
                    }
                    form.Show();
                }
            }));
        }

        public void CloseChildFormMessage(string FormName)
        {
            Form childForm = MdiChildren.Where(form => form.Name == FormName).SingleOrDefault();
            if (childForm != null)
            {
                BeginInvoke(new Action(() => childForm.Close()));
            }
        }

        public void RestartFormMessage(string vKey)
        {
            if (string.Equals(vKey, FormGUID))
            {
                BeginInvoke(new Action(() =>
                {
                    CloseFormButtonItem_Click(null, null);
                    InitMainForm();
                    MainForm_Shown(null, null);
                }));
            }
        }

        public void CreateAnnouncementValue(string Title, string Announcement)
        {
            BeginInvoke(new Action(() =>
            {
                if (AnnouncementContainer.SubItems.Count > 10)
                {
                    AnnouncementContainer.SubItems.Remove(0);
                }
                ButtonItem announcementItem = new ButtonItem();
                announcementItem.Text = Title;
                announcementItem.Tag = Announcement;
                announcementItem.Click += AnnounButton_Click;
                AnnouncementContainer.SubItems.Add(announcementItem);
            }));
        }

        public void ClinetMessageValue(string HostName, string HostIP, string HostMessage)
        {
            var baseOperator = LMS.Data.Operation.ClinetDBOperation.BaseOperator;
        }

        public void SetWeatherInfoMationFrame(IWeatherInfoMation value)
        {
            try
            {
                string weather = ConvertTo.ConvertToUChine(value.Weather);
                Image WeatherImage = null;
                if (weather.IndexOf("晴") > -1)
                {
                    WeatherImage = LMS.Properties.Resources.weather;
                }
                if (weather.IndexOf("小雨") > -1)
                {
                    WeatherImage = LMS.Properties.Resources.weather_rain;
                }
                if (weather.IndexOf("雷阵雨") > -1 || weather.IndexOf("阵雨") > -1)
                {
                    WeatherImage = LMS.Properties.Resources.weather_lightning;
                }
                if (weather.IndexOf("多云") > -1 || weather.IndexOf("阴") > -1)
                {
                    WeatherImage = LMS.Properties.Resources.weather_clouds;
                }
                BeginInvoke(new Action(() =>
                {
                    WeatherLabel.Text = string.Format("{3}:气温<font color='red'>{0}</font>度 最高气温<font color='red'>{1}</font>最低气温<font color='red'>{2}</font>",
                        value.Temp,
                        ConvertTo.ConvertToUChine(value.H_Tmp),
                        ConvertTo.ConvertToUChine(value.L_Tmp),
                        ConvertTo.ConvertToUChine(value.City));
                    WeatherLabel.Image = WeatherImage;
                }));
            }
            catch
            {
            }
        }

        private void ClinetMessageButtonitem_Click(object sender, EventArgs e)
        {
            new LMS.ChildForm.ClinetMessageForm { StartPosition = FormStartPosition.CenterScreen }.Show();
        }

        public void HintMessageValue(string Title, string Value)
        {
            try
            {
                BeginInvoke(new Action(() =>
                {
                    Rectangle workingArea = Screen.GetWorkingArea(this);
                    if (workingArea != Rectangle.Empty)
                    {
                        LMS.Operation.ChildOther.ChildHint.HintForm hintForm = new LMS.Operation.ChildOther.ChildHint.HintForm(Title, Value);
                        hintForm.Location = new Point(workingArea.Right - hintForm.Width, workingArea.Bottom - hintForm.Height);
                        hintForm.AutoClose = true;
                        hintForm.AutoCloseTimeOut = 5;
                        hintForm.AlertAnimation = eAlertAnimation.BottomToTop;
                        hintForm.AlertAnimationDuration = 300;
                        hintForm.Show(false);
                    }
                }));
            }
            catch (Exception)
            {
            }
        }

        private void TransWrokFlowButtonItem_Click(object sender, EventArgs e)
        {
            ShowChildForm(ref MyTransportationWrokflow, true);
        }

        private void ConvertUserButtonItem_Click(object sender, EventArgs e)
        {
            ClinetSocket socket = new ClinetSocket();
            socket.ConnectSocket(NetCommand.Message, "RESTART," + FormGUID);
        }

        private void OrderNoBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (OrderNoBox.Text.Trim().Length == 0)
                {
                    ClinetSocket hintSocket = new ClinetSocket();
                    hintSocket.ConnectSocket(NetCommand.Message, "HINTMESSAGE,快速查询,请输入承运单号!!");
                    return;
                }
                ClinetSocket socket = new ClinetSocket();
                socket.ConnectSocket(NetCommand.Message, "ACTION,CreateOrderForm," + OrderNoBox.Text.Trim());
            }
        }

        private void CompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("iexplore.exe", "http://www.ZenneZo.example");
        }

        private void SystemOperationButtonItem_Click(object sender, EventArgs e)
        {
            InitOperatorControl();
        }

        private void ConfigButtonItem_Click(object sender, EventArgs e)
        {
            LMS.ChildForm.ClinetConfigForm configForm = new LMS.ChildForm.ClinetConfigForm();
            configForm.StartPosition = FormStartPosition.CenterScreen;
            configForm.ShowDialog();
            configForm.Dispose();
        }

        private void ChangeButtonItem_Click(object sender, EventArgs e)
        {
            LMS.ChildForm.ChangePasswordForm passwordForm = new LMS.ChildForm.ChangePasswordForm();
            passwordForm.StartPosition = FormStartPosition.CenterScreen;
            passwordForm.ShowDialog();
            passwordForm.Dispose();
        }

        private void CheckVersionButtonItem_Click(object sender, EventArgs e)
        {
            new System.Threading.Thread(() => new LMS.Operation.Class.InfoMationOperation().CheckClinetVersion(FormGUID)) { Name = "CheckVersionThread" }.Start();
        }

        private void LockButtonItem_Click(object sender, EventArgs e)
        {
            LMS.Operation.ChildOther.LockSystemForm lockForm = new LMS.Operation.ChildOther.LockSystemForm();
            lockForm.StartPosition = FormStartPosition.CenterScreen;
            lockForm.ShowDialog();
            lockForm.Dispose();
        }

        private void AboutButtonItem_Click(object sender, EventArgs e)
        {
            LMS.ChildForm.AboutForm aboutForm = new LMS.ChildForm.AboutForm();
            aboutForm.StartPosition = FormStartPosition.CenterScreen;
            aboutForm.ShowDialog();
            aboutForm.Dispose();
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
            Application.Exit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ribbonControl1 = new RibbonControl();
            this.office2007StartButton1 = new Office2007StartButton();
            this.itemContainer1 = new ItemContainer();
            this.itemContainer2 = new ItemContainer();
            this.itemContainer3 = new ItemContainer();
            this.ChangeButtonItem = new ButtonItem();
            this.ConvertUserButtonItem = new ButtonItem();
            this.ConfigButtonItem = new ButtonItem();
            this.buttonItem3 = new ButtonItem();
            this.AboutButtonItem = new ButtonItem();
            this.ClinetMessageButtonitem = new ButtonItem();
            this.buttonItem7 = new ButtonItem();
            this.AnnouncementContainer = new GalleryContainer();
            this.AnnouncementLabel = new LabelItem();
            this.AnnouncementButton1 = new ButtonItem();
            this.itemContainer4 = new ItemContainer();
            this.CloseButtonItem = new ButtonItem();
            this.LockButtonItem = new ButtonItem();
            this.styleManager1 = new StyleManager(this.components);
            this.panelEx1 = new PanelEx();
            this.OrderNoBox = new TextBoxX();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX4 = new LabelX();
            this.labelX3 = new LabelX();
            this.bar1 = new Bar();
            this.label77 = new LabelItem();
            this.LoginUser = new LabelItem();
            this.labelItem1 = new LabelItem();
            this.LoginNetWork = new LabelItem();
            this.StartButtonItem = new ButtonItem();
            this.TransWrokFlowButtonItem = new ButtonItem();
            this.CloseFormButtonItem = new ButtonItem();
            this.WeatherLabel = new ButtonItem();
            this.WorkTime = new LabelItem();
            this.MessageButtonItem = new ButtonItem();
            this.OperationBarManager = new DotNetBarManager(this.components);
            this.dockSite4 = new DockSite();
            this.dockSite1 = new DockSite();
            this.dockSite2 = new DockSite();
            this.dockSite8 = new DockSite();
            this.dockSite5 = new DockSite();
            this.dockSite6 = new DockSite();
            this.dockSite7 = new DockSite();
            this.dockSite3 = new DockSite();
            this.vTabStrip = new TabStrip();
            this.SetingButtonItem = new ButtonItem();
            this.FormNotify = new NotifyIcon(this.components);
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = eCornerType.Square;
            this.ribbonControl1.CaptionVisible = true;
            this.ribbonControl1.Dock = DockStyle.Top;
            this.ribbonControl1.KeyTipsFont = new Font("Tahoma", 7F);
            this.ribbonControl1.Location = new Point(5, 1);
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ribbonControl1.QuickToolbarItems.AddRange(new BaseItem[] {
                this.office2007StartButton1,
                this.LockButtonItem});
            this.ribbonControl1.Size = new Size(990, 53);
            this.ribbonControl1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.TabGroupHeight = 14;
            this.ribbonControl1.TabIndex = 0;
            this.ribbonControl1.Text = "ribbonControl1";
            // 
            // office2007StartButton1
            // 
            this.office2007StartButton1.AutoExpandOnClick = true;
            this.office2007StartButton1.CanCustomize = false;
            this.office2007StartButton1.HotTrackingStyle = eHotTrackingStyle.Image;
            this.office2007StartButton1.Image = LMS.Properties.Resources._57773;
            this.office2007StartButton1.ImageFixedSize = new Size(26, 26);
            this.office2007StartButton1.ImagePaddingHorizontal = 2;
            this.office2007StartButton1.ImagePaddingVertical = 2;
            this.office2007StartButton1.Name = "office2007StartButton1";
            this.office2007StartButton1.Shape = new RoundRectangleShapeDescriptor(2);
            this.office2007StartButton1.ShowSubItems = false;
            this.office2007StartButton1.SubItems.AddRange(new BaseItem[] {
                this.itemContainer1});
            this.office2007StartButton1.Text = "&File";
            // 
            // itemContainer1
            // 
            this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
            this.itemContainer1.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemContainer1.LayoutOrientation = eOrientation.Vertical;
            this.itemContainer1.Name = "itemContainer1";
            this.itemContainer1.SubItems.AddRange(new BaseItem[] {
                this.itemContainer2,
                this.itemContainer4});
            // 
            // itemContainer2
            // 
            this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
            this.itemContainer2.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemContainer2.ItemSpacing = 0;
            this.itemContainer2.Name = "itemContainer2";
            this.itemContainer2.SubItems.AddRange(new BaseItem[] {
                this.itemContainer3,
                this.AnnouncementContainer});
            // 
            // itemContainer3
            // 
            this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
            this.itemContainer3.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemContainer3.LayoutOrientation = eOrientation.Vertical;
            this.itemContainer3.MinimumSize = new Size(120, 0);
            this.itemContainer3.Name = "itemContainer3";
            this.itemContainer3.SubItems.AddRange(new BaseItem[] {
                this.ChangeButtonItem,
                this.ConvertUserButtonItem,
                this.ConfigButtonItem,
                this.buttonItem3,
                this.AboutButtonItem,
                this.ClinetMessageButtonitem,
                this.buttonItem7});
            // 
            // ChangeButtonItem
            // 
            this.ChangeButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.ChangeButtonItem.Image = LMS.Properties.Resources.key;
            this.ChangeButtonItem.Name = "ChangeButtonItem";
            this.ChangeButtonItem.Text = "更改密码";
            this.ChangeButtonItem.Click += new EventHandler(this.ChangeButtonItem_Click);
            // 
            // ConvertUserButtonItem
            // 
            this.ConvertUserButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.ConvertUserButtonItem.Image = LMS.Properties.Resources.user;
            this.ConvertUserButtonItem.Name = "ConvertUserButtonItem";
            this.ConvertUserButtonItem.SubItemsExpandWidth = 24;
            this.ConvertUserButtonItem.Text = "切换用户";
            this.ConvertUserButtonItem.Click += new EventHandler(this.ConvertUserButtonItem_Click);
            // 
            // ConfigButtonItem
            // 
            this.ConfigButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.ConfigButtonItem.Image = LMS.Properties.Resources.Gnome_Preferences_System_32;
            this.ConfigButtonItem.Name = "ConfigButtonItem";
            this.ConfigButtonItem.SubItemsExpandWidth = 24;
            this.ConfigButtonItem.Text = "本地配置";
            this.ConfigButtonItem.Click += new EventHandler(this.ConfigButtonItem_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = eButtonStyle.ImageAndText;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 24;
            this.buttonItem3.Text = "操作记录";
            this.buttonItem3.Visible = false;
            // 
            // AboutButtonItem
            // 
            this.AboutButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.AboutButtonItem.Image = LMS.Properties.Resources.help;
            this.AboutButtonItem.Name = "AboutButtonItem";
            this.AboutButtonItem.Text = "关于示例软件";
            this.AboutButtonItem.Click += new EventHandler(this.AboutButtonItem_Click);
            // 
            // ClinetMessageButtonitem
            // 
            this.ClinetMessageButtonitem.Name = "ClinetMessageButtonitem";
            this.ClinetMessageButtonitem.Text = "即时通讯";
            this.ClinetMessageButtonitem.Visible = false;
            this.ClinetMessageButtonitem.Click += new EventHandler(this.ClinetMessageButtonitem_Click);
            // 
            // buttonItem7
            // 
            this.buttonItem7.BeginGroup = true;
            this.buttonItem7.ButtonStyle = eButtonStyle.ImageAndText;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.SubItemsExpandWidth = 24;
            this.buttonItem7.Text = "检查更新";
            this.buttonItem7.Click += new EventHandler(this.CheckVersionButtonItem_Click);
            // 
            // AnnouncementContainer
            // 
            this.AnnouncementContainer.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
            this.AnnouncementContainer.BackgroundStyle.CornerType = eCornerType.Square;
            this.AnnouncementContainer.EnableGalleryPopup = false;
            this.AnnouncementContainer.LayoutOrientation = eOrientation.Vertical;
            this.AnnouncementContainer.MinimumSize = new Size(180, 240);
            this.AnnouncementContainer.MultiLine = false;
            this.AnnouncementContainer.Name = "AnnouncementContainer";
            this.AnnouncementContainer.PopupUsesStandardScrollbars = false;
            this.AnnouncementContainer.SubItems.AddRange(new BaseItem[] {
                this.AnnouncementLabel,
                this.AnnouncementButton1});
            // 
            // AnnouncementLabel
            // 
            this.AnnouncementLabel.BorderSide = eBorderSide.Bottom;
            this.AnnouncementLabel.BorderType = eBorderType.Etched;
            this.AnnouncementLabel.CanCustomize = false;
            this.AnnouncementLabel.ForeColor = SystemColors.ControlText;
            this.AnnouncementLabel.Name = "AnnouncementLabel";
            this.AnnouncementLabel.PaddingBottom = 2;
            this.AnnouncementLabel.PaddingTop = 2;
            this.AnnouncementLabel.Stretch = true;
            this.AnnouncementLabel.Text = "企业公告";
            // 
            // AnnouncementButton1
            // 
            this.AnnouncementButton1.Name = "AnnouncementButton1";
            this.AnnouncementButton1.Text = "1.物流管理系统使用说明";
            // 
            // itemContainer4
            // 
            this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
            this.itemContainer4.BackgroundStyle.CornerType = eCornerType.Square;
            this.itemContainer4.HorizontalItemAlignment = eHorizontalItemsAlignment.Right;
            this.itemContainer4.Name = "itemContainer4";
            this.itemContainer4.SubItems.AddRange(new BaseItem[] {
                this.CloseButtonItem});
            // 
            // CloseButtonItem
            // 
            this.CloseButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.CloseButtonItem.ColorTable = eButtonColor.OrangeWithBackground;
            this.CloseButtonItem.Image = LMS.Properties.Resources.door_out1;
            this.CloseButtonItem.Name = "CloseButtonItem";
            this.CloseButtonItem.SubItemsExpandWidth = 24;
            this.CloseButtonItem.Text = "退出";
            this.CloseButtonItem.Click += new EventHandler(this.CloseButtonItem_Click);
            // 
            // LockButtonItem
            // 
            this.LockButtonItem.Name = "LockButtonItem";
            this.LockButtonItem.Text = "锁定系统";
            this.LockButtonItem.Click += new EventHandler(this.LockButtonItem_Click);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = eStyle.Office2007Blue;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(Color.White, Color.FromArgb(255, 163, 26));
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.OrderNoBox);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(5, 54);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(990, 88);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // OrderNoBox
            // 
            this.OrderNoBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OrderNoBox.Border.Class = "TextBoxBorder";
            this.OrderNoBox.Border.CornerType = eCornerType.Square;
            this.OrderNoBox.Location = new Point(821, 53);
            this.OrderNoBox.Name = "OrderNoBox";
            this.OrderNoBox.Size = new Size(157, 21);
            this.OrderNoBox.TabIndex = 1;
            this.OrderNoBox.WatermarkText = "承运单号";
            this.OrderNoBox.KeyDown += new KeyEventHandler(this.OrderNoBox_KeyDown);
            // 
            // labelX1
            // 
            this.labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(755, 53);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(60, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "快速查单:";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("微软雅黑", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = SystemColors.ControlText;
            this.labelX2.Location = new Point(6, 21);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(281, 57);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "ZENNEZO";
            this.labelX2.TextAlignment = StringAlignment.Center;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.Location = new Point(293, 50);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(274, 28);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "示例软件";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Font = new Font("微软雅黑", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new Point(293, 21);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(43, 28);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "LMS";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = DockStyle.Bottom;
            this.bar1.Font = new Font("微软雅黑", 9F);
            this.bar1.Items.AddRange(new BaseItem[] {
                this.label77,
                this.LoginUser,
                this.labelItem1,
                this.LoginNetWork,
                this.StartButtonItem,
                this.TransWrokFlowButtonItem,
                this.CloseFormButtonItem,
                this.WeatherLabel,
                this.WorkTime,
                this.MessageButtonItem});
            this.bar1.Location = new Point(5, 654);
            this.bar1.Name = "bar1";
            this.bar1.Size = new Size(990, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 8;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // label77
            // 
            this.label77.Name = "label77";
            this.label77.Text = "当前登录人员:";
            // 
            // LoginUser
            // 
            this.LoginUser.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.LoginUser.Name = "LoginUser";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "当前网点:";
            // 
            // LoginNetWork
            // 
            this.LoginNetWork.Font = new Font("微软雅黑", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.LoginNetWork.Name = "LoginNetWork";
            // 
            // StartButtonItem
            // 
            this.StartButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.StartButtonItem.ImageFixedSize = new Size(16, 16);
            this.StartButtonItem.Name = "StartButtonItem";
            this.StartButtonItem.Text = "起始页";
            this.StartButtonItem.Click += new EventHandler(this.MainForm_Shown);
            // 
            // TransWrokFlowButtonItem
            // 
            this.TransWrokFlowButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.TransWrokFlowButtonItem.Name = "TransWrokFlowButtonItem";
            this.TransWrokFlowButtonItem.Text = "发运流程";
            this.TransWrokFlowButtonItem.Click += new EventHandler(this.TransWrokFlowButtonItem_Click);
            // 
            // CloseFormButtonItem
            // 
            this.CloseFormButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
            this.CloseFormButtonItem.Name = "CloseFormButtonItem";
            this.CloseFormButtonItem.Text = "关闭所有窗体";
            this.CloseFormButtonItem.Click += new EventHandler(this.CloseFormButtonItem_Click);
            // 
            // WeatherLabel
            // 
            this.WeatherLabel.ButtonStyle = eButtonStyle.ImageAndText;
            this.WeatherLabel.ImageFixedSize = new Size(16, 16);
            this.WeatherLabel.Name = "WeatherLabel";
            // 
            // WorkTime
            // 
            this.WorkTime.Name = "WorkTime";
            // 
            // MessageButtonItem
            // 
            this.MessageButtonItem.Name = "MessageButtonItem";
            // 
            // OperationBarManager
            // 
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.F1);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlC);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlA);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlV);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlX);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlZ);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.CtrlY);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.Del);
            this.OperationBarManager.AutoDispatchShortcuts.Add(eShortcut.Ins);
            this.OperationBarManager.BottomDockSite = this.dockSite4;
            this.OperationBarManager.EnableFullSizeDock = false;
            this.OperationBarManager.LeftDockSite = this.dockSite1;
            this.OperationBarManager.ParentForm = this;
            this.OperationBarManager.RightDockSite = this.dockSite2;
            this.OperationBarManager.Style = eDotNetBarStyle.StyleManagerControlled;
            this.OperationBarManager.ToolbarBottomDockSite = this.dockSite8;
            this.OperationBarManager.ToolbarLeftDockSite = this.dockSite5;
            this.OperationBarManager.ToolbarRightDockSite = this.dockSite6;
            this.OperationBarManager.ToolbarTopDockSite = this.dockSite7;
            this.OperationBarManager.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = AccessibleRole.Window;
            this.dockSite4.Dock = DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DocumentDockContainer();
            this.dockSite4.Location = new Point(5, 681);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new Size(990, 0);
            this.dockSite4.TabIndex = 13;
            this.dockSite4.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = AccessibleRole.Window;
            this.dockSite1.Dock = DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DocumentDockContainer();
            this.dockSite1.Location = new Point(5, 142);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new Size(0, 512);
            this.dockSite1.TabIndex = 10;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = AccessibleRole.Window;
            this.dockSite2.Dock = DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DocumentDockContainer();
            this.dockSite2.Location = new Point(995, 142);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new Size(0, 512);
            this.dockSite2.TabIndex = 11;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = AccessibleRole.Window;
            this.dockSite8.Dock = DockStyle.Bottom;
            this.dockSite8.Location = new Point(5, 681);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new Size(990, 0);
            this.dockSite8.TabIndex = 17;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = AccessibleRole.Window;
            this.dockSite5.Dock = DockStyle.Left;
            this.dockSite5.Location = new Point(5, 1);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new Size(0, 680);
            this.dockSite5.TabIndex = 14;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = AccessibleRole.Window;
            this.dockSite6.Dock = DockStyle.Right;
            this.dockSite6.Location = new Point(995, 1);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new Size(0, 680);
            this.dockSite6.TabIndex = 15;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = AccessibleRole.Window;
            this.dockSite7.Dock = DockStyle.Top;
            this.dockSite7.Location = new Point(5, 1);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new Size(990, 0);
            this.dockSite7.TabIndex = 16;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = AccessibleRole.Window;
            this.dockSite3.Dock = DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DocumentDockContainer();
            this.dockSite3.Location = new Point(5, 1);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new Size(990, 0);
            this.dockSite3.TabIndex = 12;
            this.dockSite3.TabStop = false;
            // 
            // vTabStrip
            // 
            this.vTabStrip.AntiAlias = true;
            this.vTabStrip.AutoSelectAttachedControl = true;
            this.vTabStrip.CanReorderTabs = true;
            this.vTabStrip.CloseButtonOnTabsVisible = true;
            this.vTabStrip.CloseButtonVisible = false;
            this.vTabStrip.Dock = DockStyle.Top;
            this.vTabStrip.Location = new Point(5, 142);
            this.vTabStrip.MdiForm = this;
            this.vTabStrip.MdiTabbedDocuments = true;
            this.vTabStrip.Name = "vTabStrip";
            this.vTabStrip.SelectedTab = null;
            this.vTabStrip.SelectedTabFont = new Font("宋体", 9F, FontStyle.Bold);
            this.vTabStrip.Size = new Size(990, 26);
            this.vTabStrip.Style = eTabStripStyle.Office2007Document;
            this.vTabStrip.TabIndex = 21;
            this.vTabStrip.TabLayoutType = eTabLayoutType.MultilineNoNavigationBox;
            this.vTabStrip.Text = "tabStrip1";
            // 
            // SetingButtonItem
            // 
            this.SetingButtonItem.Name = "SetingButtonItem";
            this.SetingButtonItem.Text = "<b>系统设置</b>";
            // 
            // FormNotify
            // 
            this.FormNotify.Icon = ((Icon)(resources.GetObject("FormNotify.Icon")));
            this.FormNotify.Visible = true;
            // 
            // MainForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1000, 683);
            this.Controls.Add(this.vTabStrip);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "物流管理系统2015";
            this.WindowState = FormWindowState.Maximized;
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        public delegate bool InitMainFormDelegate(string value);
    }
}
