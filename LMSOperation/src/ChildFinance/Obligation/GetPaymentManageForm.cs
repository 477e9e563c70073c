/*
 * Shows receipt records for a date range in a SuperGrid, with each record's detail rows nested
 * under it by PayNo. LoadDoWork runs on the base form's background worker and builds a master
 * table and a detail table into FormSet. LoadWorkerCompleted then calls GeneralPageCheck, which
 * rebinds the grid to a copy of FormSet that holds only the current page of master rows. The page
 * buttons change MaxPageCountBox, and its ValueChanged handler repaginates from the cached FormSet
 * without going back to the database. The date pickers start a full reload, and the audit button
 * sends the selected rows to an audit-flow dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using DevComponents.DotNetBar.SuperGrid;
using LMS.Operation.Class;
using LMS.Frame.TableFrame;
using LMS.Operation.ChildAudit;
using LMS.Frame.SystemFrame;
using LMS.Data.Operation;
using LMS.Operation.ChildFinance.Payment;
using LorvaBex.Code.vData;

namespace LMS.Operation.ChildFinance.Obligation
{
    /// <summary>
    /// 收款管理窗体
    /// </summary>
    public class GetPaymentManageForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        /// <summary>
        /// 超级表格操作对象
        /// </summary>
        private LorvaBex.vControl.Operation.ISuperGridOperation MySuperGridOperation = new LorvaBex.vControl.Operation.SuperGridOperation();
        /// <summary>
        /// 超级表格右键菜单操作对象
        /// </summary>
        private LorvaBex.vControl.vControlsMenu.IvContextMenuStrip MyContextMeun = new LorvaBex.vControl.vControlsMenu.vContextMenuStrip();
        /// <summary>
        /// 窗体数据集
        /// </summary>
        private DataSet FormSet;
        /// <summary>
        /// 客户端数据库操作对象
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;
        /// <summary>
        /// 创建操作日志值
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// 收款管理窗体
        /// </summary>
        public GetPaymentManageForm()
        {
            InitializeComponent();
            // The caption is looked up from vTableFrame.OutFormSetting by the form's Name, so it
            // replaces the designer text "收款信息管理".
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            //注册数据关联事件
            GetPaymentGridControl.DataBindingComplete += new EventHandler<GridDataBindingCompleteEventArgs>(PaymentGridControl_DataBindingComplete);

            // IsRunning is set before the date pickers are assigned because their ValueChanged
            // handlers reload only while IsRunning is false; without this, each of the two
            // assignments below would start a load during construction.
            FormProgressItem.IsRunning = true;
            // Default range is the last 30 days up to now.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }
        /// <summary>
        /// Fires once per bound panel, both the master panel and each nested detail panel, so the
        /// switch on DataMember picks the layout for the table that was just bound.
        /// </summary>
        private void PaymentGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_Payment_Info":
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["PayType"].Visible = false;
                    e.GridPanel.Columns["AuditID"].Visible = false;
                    e.GridPanel.Columns["IsAudit"].HeaderText = "审核状态";
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["Remark"].Width = 600;
                    e.GridPanel.Columns["PayNo"].Width = 200;
                    // Only the master panel gets saved header values, restored column visibility
                    // and the context menu; the menu's clicks go to MenuStripClick.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutGetPayment);
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    this.MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(MenuStripClick));
                    break;
                case "LMS_PaymentDetails_Info":
                    // The same name array hides these detail columns and is also passed to
                    // SetPanelHeadValue below.
                    string[] MenuStripName = { "ID", "DocumID", "IsEnabled", "IsAudit", "AuditID", "CreateTime", "EditTime", "PayNo", "ClearTime", "SubjectType" };
                    for (int i = 0; i < MenuStripName.Length; i++)
                    {
                        e.GridPanel.Columns[MenuStripName[i]].Visible = false;
                    }
                    e.GridPanel.Columns["DocumNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutPaymentDetails, MenuStripName);
                    break;
            }
            // Runs for every panel, whichever case matched.
            this.MySuperGridOperation.CloseGridSelect(e.GridPanel);
            this.MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
            // When the panel has rows, the first one is made active; an empty panel is left with
            // no active row.
            if (e.GridPanel.Rows.Count > 0)
            {
                GridContainer MyGrid = e.GridPanel.Rows[0] as GridContainer;
                e.GridPanel.SetActiveRow(MyGrid);
            }
        }
        /// <summary>
        /// 菜单栏菜单点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            // Menu items are expected to carry the same Name as a master-grid column, because that
            // name indexes PrimaryGrid.Columns below.
            ToolStripMenuItem MyStrip = sender as ToolStripMenuItem;
            if (MyStrip != null)
            {
                // Flips the check state, and the column's visibility then follows it.
                if (MyStrip.Checked == false)
                {
                    MyStrip.Checked = true;
                }
                else
                {
                    MyStrip.Checked = false;
                }
                this.GetPaymentGridControl.PrimaryGrid.Columns[MyStrip.Name].Visible = MyStrip.Checked;
            }
            // The column layout is saved even when the sender is not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.GetPaymentGridControl.PrimaryGrid);
        }
       
        #region 异步数据加载操作

        /// <summary>
        /// 载入窗体数据工作组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // The progress item is a UI element, so it is set through BeginInvoke instead of
            // directly from the worker.
            BeginInvoke((Action)(() => { FormProgressItem.IsRunning = true; }));
            // The set is built in a local and assigned to the field only when complete, so
            // GeneralPageCheck never sees a half-filled set.
            DataSet FormSet = new DataSet();  //载入数据集
            this.MyClinetDBOperation = new LMS.Data.Operation.ClinetDBOperation();
            //载入付款单
            FormSet.Tables.Add(MyClinetDBOperation.GetPaymentTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value, ClinetDBOperation.ClearEnabled.Create));
            //载入真实收款明细
            FormSet.Tables.Add(MyClinetDBOperation.GetReplacePaymentDetailsTable(FormSet.Tables["LMS_Payment_Info"].Select()));
            //创建单据收款单主附从数据关系
            FormSet.Relations.Add("PaymentRelation", FormSet.Tables["LMS_Payment_Info"].Columns["PayNo"], FormSet.Tables["LMS_PaymentDetails_Info"].Columns["PayNo"],false);
            this.FormSet = FormSet;
            // The operation log is written once per form instance; later reloads from date changes
            // skip it.
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, String.Empty);
                CreateOperationLog = false;
            }
           
        }
        /// <summary>
        /// 载入窗体数据完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error the grid is not rebuilt and keeps its previous data, but the
            // progress item is still cleared.
            if (e.Error == null)
            {
                this.GeneralPageCheck();
            }
            FormProgressItem.IsRunning = false;
        }
        #endregion

        /// <summary>
        /// 提交收款复核
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void AuditGetPaymentButton_Click(object sender, EventArgs e)
        {
            // Every selected row must have IsAudit equal to "待审核". The first row that does not
            // shows a message and aborts the whole submission, so nothing is sent. With no rows
            // selected, the dialog still opens with an empty array.
            List<PaymentInfoMation> Payments = new List<PaymentInfoMation>();
            foreach (GridRow MyRow in GetPaymentGridControl.PrimaryGrid.SelectedRows)
            {
                if (Object.Equals(MyRow["IsAudit"].Value, "待审核"))
                {
                    PaymentInfoMation Payment = new PaymentInfoMation();
                    // These casts throw if ID is not an int or PayAmount is not a decimal.
                    Payment.PayID = (int)MyRow["ID"].Value;
                    Payment.PayNo = MyRow["PayNo"].Value.ToString();
                    Payment.PaySum = (decimal)MyRow["PayAmount"].Value;
                    Payments.Add(Payment);
                }
                else
                {
                    ShowMessageBox.ShowInfoBox("请选择待审核的收款单!", "提示", MessageBoxButtons.OK);
                    return;
                }
            }
            CreateAuditFlowForm MyForm  = new CreateAuditFlowForm(Payments.ToArray(),false);
            MyForm.StartPosition=FormStartPosition.CenterScreen;
            MyForm.ShowDialog();
            MyForm.Dispose();
        }
        /// <summary>
        /// 常规分页判断
        /// </summary>
        private void GeneralPageCheck()
        {
            // Rebinding is wrapped in BeginUpdate/EndUpdate, and the old source, member and
            // columns are cleared, so the columns are regenerated and DataBindingComplete
            // reapplies the layout.
            FormProgressItem.IsRunning = true;
            GetPaymentGridControl.BeginUpdate();
            GetPaymentGridControl.PrimaryGrid.DataSource = null;
            GetPaymentGridControl.PrimaryGrid.DataMember = null;
            GetPaymentGridControl.PrimaryGrid.Columns.Clear();
            // Tables are copied because a DataTable can belong to only one DataSet; adding
            // FormSet's own tables here would throw.
            DataSet NewFormSet = new DataSet();
            // Only the master table is paged. The detail table is copied whole, and the relation
            // shows each detail row under its master row when that row is on the current page.
            NewFormSet.Tables.Add(DataPageOperation(this.FormSet.Tables["LMS_Payment_Info"].Copy(), this.MaxPageCountBox.Value, LMS.Operation.Class.ClinetConfigFrame.PageCount));
            NewFormSet.Tables.Add(FormSet.Tables["LMS_PaymentDetails_Info"].Copy());
            // Relations are not carried by Table.Copy, so the PayNo relation is recreated on the
            // new set.
            NewFormSet.Relations.Add("PaymentRelation", NewFormSet.Tables["LMS_Payment_Info"].Columns["PayNo"], NewFormSet.Tables["LMS_PaymentDetails_Info"].Columns["PayNo"], false);
            this.GetPaymentGridControl.PrimaryGrid.DataSource = NewFormSet;
            // Setting DataMember after DataSource makes the master table the top-level panel.
            this.GetPaymentGridControl.PrimaryGrid.DataMember = "LMS_Payment_Info";
            GetPaymentGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }
        /// <summary>
        /// 数据分页操作
        /// </summary>
        /// <param name="PageIndex">当前第几页</param>
        /// <param name="MaxCount">每页行数</param>
        /// <returns></returns>
        private DataTable DataPageOperation(System.Data.DataTable vTable, int PageIndex, int MaxCount)
        {
            // When the table fits within MaxCount rows, it is returned unchanged.
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                int PageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // Capping the page box at the page count is what LastButtonX_Click relies on.
                this.MaxPageCountBox.MaxValue = PageCount;
                // A page past the end is clamped; for example, if GetPaymentPageCount returns 3
                // and the box holds 5, page 3 is taken.
                PageIndex = Math.Min(PageIndex, PageCount);
                // The label shows the box's Value, not the clamped PageIndex.
                this.PagePanex.Text = String.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, PageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            return vTable;
        }
        #region 分页操作
        /// <summary>
        /// 最后一页点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Jumps to MaxValue, which DataPageOperation set to the page count on the last rebind.
            this.MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }
        /// <summary>
        /// 下一页点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void NextButtonX_Click(object sender, EventArgs e)
        {
            // Each page button only changes the box; the repaging happens in
            // MaxPageCountBox_ValueChanged.
            MaxPageCountBox.Value = MaxPageCountBox.Value + 1;
        }
        /// <summary>
        /// 上一页点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void UpButtonX_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = MaxPageCountBox.Value - 1;
        }

        /// <summary>
        /// 首页点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            this.MaxPageCountBox.Value = 1;
        }
        /// <summary>
        /// 页总数修改事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            // FormSet is null until the first load finishes, so page changes before then do
            // nothing.
            if (this.FormSet != null)
            {
                this.GeneralPageCheck();
            }
        }
        #endregion
        /// <summary>
        /// 创建收款单按钮点击事件
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // Opens modally; the list is not reloaded after the dialog closes.
            CreateGetPaymentForm MyForm = new CreateGetPaymentForm();
            MyForm.StartPosition = FormStartPosition.CenterScreen;
            MyForm.ShowDialog();
            MyForm.Dispose();
        }
        /// <summary>
        /// 收款单(起)时间改变
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            // IsRunning serves as a busy flag, so a date change made while a load or rebind is in
            // progress does not start a second load.
            if (this.FormProgressItem.IsRunning == false)
            {
                base.RunLoadWork();
            }
        }
        /// <summary>
        /// 收款单(止)时间改变
        /// </summary>
        /// <param name="sender">传入参数</param>
        /// <param name="e">事件参数</param>
        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            // Same rule as the start date: reload only when nothing is running.
            if (this.FormProgressItem.IsRunning == false)
            {
                base.RunLoadWork();
            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds designer-created components; Dispose releases them along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem AuditGetPaymentButton;
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl GetPaymentGridControl;
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.ButtonItem CancelButtonItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.Editors.IntegerInput MaxPageCountBox;
        private DevComponents.DotNetBar.ButtonX UpButtonX;
        private DevComponents.DotNetBar.ButtonX FirstPageButton;
        private DevComponents.DotNetBar.ButtonX NextButtonX;
        private DevComponents.DotNetBar.ButtonX LastButtonX;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private System.Windows.Forms.DateTimePicker ETimeInput;
        private System.Windows.Forms.DateTimePicker STimeInput;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the date, page and audit handlers. PagePanex starts
        /// hidden, and MaxPageCountBox starts at 1 with a minimum of 1; its ValueChanged handler is
        /// attached after that initial value is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.AuditGetPaymentButton = new DevComponents.DotNetBar.ButtonItem();
            this.CancelButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.GetPaymentGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
            this.PagePanex = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MaxPageCountBox = new DevComponents.Editors.IntegerInput();
            this.UpButtonX = new DevComponents.DotNetBar.ButtonX();
            this.FirstPageButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButtonX = new DevComponents.DotNetBar.ButtonX();
            this.LastButtonX = new DevComponents.DotNetBar.ButtonX();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.controlContainerItem2 = new DevComponents.DotNetBar.ControlContainerItem();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.bar1.SuspendLayout();
            this.PagePanex.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).BeginInit();
            this.SuspendLayout();
            // 
            // CTitle
            // 
            this.CTitle.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.CTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.CTitle.Image = global::LMS.Operation.Properties.Resources.right;
            this.CTitle.Location = new System.Drawing.Point(0, 0);
            this.CTitle.Name = "CTitle";
            this.CTitle.Size = new System.Drawing.Size(1097, 58);
            this.CTitle.TabIndex = 0;
            this.CTitle.Text = "labelX1";
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Controls.Add(this.STimeInput);
            this.bar1.Controls.Add(this.ETimeInput);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.controlContainerItem3,
            this.labelItem3,
            this.controlContainerItem4,
            this.AuditGetPaymentButton,
            this.CancelButtonItem,
            this.buttonItem2,
            this.FormProgressItem});
            this.bar1.Location = new System.Drawing.Point(0, 58);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1097, 29);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 11;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 10;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "收款日期(起):";
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.STimeInput;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "收款日期(止):";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.ETimeInput;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // AuditGetPaymentButton
            // 
            this.AuditGetPaymentButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.AuditGetPaymentButton.Image = global::LMS.Operation.Properties.Resources.hourglass;
            this.AuditGetPaymentButton.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.AuditGetPaymentButton.Name = "AuditGetPaymentButton";
            this.AuditGetPaymentButton.Text = "审核收款单";
            this.AuditGetPaymentButton.Click += new System.EventHandler(this.AuditGetPaymentButton_Click);
            // 
            // CancelButtonItem
            // 
            this.CancelButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CancelButtonItem.Image = global::LMS.Operation.Properties.Resources.hourglass_delete;
            this.CancelButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CancelButtonItem.Name = "CancelButtonItem";
            this.CancelButtonItem.Text = "作废收款单";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Image = global::LMS.Operation.Properties.Resources.note_go;
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "导出到文件";
            // 
            // FormProgressItem
            // 
            this.FormProgressItem.Name = "FormProgressItem";
            // 
            // GetPaymentGridControl
            // 
            this.GetPaymentGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GetPaymentGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.GetPaymentGridControl.Location = new System.Drawing.Point(0, 87);
            this.GetPaymentGridControl.Name = "GetPaymentGridControl";
            this.GetPaymentGridControl.Size = new System.Drawing.Size(1097, 589);
            this.GetPaymentGridControl.TabIndex = 2;
            this.GetPaymentGridControl.Text = "superGridControl1";
            // 
            // PagePanex
            // 
            this.PagePanex.CanvasColor = System.Drawing.SystemColors.Control;
            this.PagePanex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PagePanex.Controls.Add(this.panel1);
            this.PagePanex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PagePanex.Location = new System.Drawing.Point(0, 676);
            this.PagePanex.Name = "PagePanex";
            this.PagePanex.Size = new System.Drawing.Size(1097, 36);
            this.PagePanex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PagePanex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.PagePanex.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.PagePanex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PagePanex.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.PagePanex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PagePanex.Style.GradientAngle = 90;
            this.PagePanex.TabIndex = 9;
            this.PagePanex.Text = "共:{0}条数据 当前第:{1}页 共:{2}页";
            this.PagePanex.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.MaxPageCountBox);
            this.panel1.Controls.Add(this.UpButtonX);
            this.panel1.Controls.Add(this.FirstPageButton);
            this.panel1.Controls.Add(this.NextButtonX);
            this.panel1.Controls.Add(this.LastButtonX);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 36);
            this.panel1.TabIndex = 0;
            // 
            // MaxPageCountBox
            // 
            this.MaxPageCountBox.BackgroundStyle.Class = "DateTimeInputBackground";
            this.MaxPageCountBox.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MaxPageCountBox.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.MaxPageCountBox.Location = new System.Drawing.Point(187, 8);
            this.MaxPageCountBox.MinValue = 1;
            this.MaxPageCountBox.Name = "MaxPageCountBox";
            this.MaxPageCountBox.Size = new System.Drawing.Size(29, 21);
            this.MaxPageCountBox.TabIndex = 1;
            this.MaxPageCountBox.Value = 1;
            this.MaxPageCountBox.ValueChanged += new System.EventHandler(this.MaxPageCountBox_ValueChanged);
            // 
            // UpButtonX
            // 
            this.UpButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.UpButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.UpButtonX.Location = new System.Drawing.Point(105, 8);
            this.UpButtonX.Name = "UpButtonX";
            this.UpButtonX.Size = new System.Drawing.Size(75, 21);
            this.UpButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UpButtonX.TabIndex = 0;
            this.UpButtonX.Text = "上一页";
            this.UpButtonX.Click += new System.EventHandler(this.UpButtonX_Click);
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.FirstPageButton.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.FirstPageButton.Location = new System.Drawing.Point(24, 8);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.Size = new System.Drawing.Size(75, 21);
            this.FirstPageButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FirstPageButton.TabIndex = 0;
            this.FirstPageButton.Text = "第一页";
            this.FirstPageButton.Click += new System.EventHandler(this.FirstPageButton_Click);
            // 
            // NextButtonX
            // 
            this.NextButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.NextButtonX.Location = new System.Drawing.Point(222, 8);
            this.NextButtonX.Name = "NextButtonX";
            this.NextButtonX.Size = new System.Drawing.Size(75, 21);
            this.NextButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.NextButtonX.TabIndex = 0;
            this.NextButtonX.Text = "下一页";
            this.NextButtonX.Click += new System.EventHandler(this.NextButtonX_Click);
            // 
            // LastButtonX
            // 
            this.LastButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.LastButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.LastButtonX.Location = new System.Drawing.Point(303, 8);
            this.LastButtonX.Name = "LastButtonX";
            this.LastButtonX.Size = new System.Drawing.Size(75, 21);
            this.LastButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LastButtonX.TabIndex = 0;
            this.LastButtonX.Text = "最后一页";
            this.LastButtonX.Click += new System.EventHandler(this.LastButtonX_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // GetPaymentManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 712);
            this.Controls.Add(this.GetPaymentGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "GetPaymentManageForm";
            this.Text = "收款信息管理";
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            this.PagePanex.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MaxPageCountBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
