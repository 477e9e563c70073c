/*
 * Loads payment records and their detail lines for a date range in a background DoWork handler,
 * caches both tables in FormSet, and shows them in a master-detail grid whose master table is
 * paged locally. LoadDoWork fills the cache; LoadWorkerCompleted then calls GeneralPageCheck,
 * which binds a page copy plus a relation; DataBindingComplete then fires per panel to hide, size
 * and title columns. The page buttons only move the MaxPageCountBox spinner, whose ValueChanged
 * rebuilds from the cache without querying. The date pickers start a fresh load instead.
 * FormProgressItem.IsRunning doubles as the busy flag those date handlers check. The audit button
 * collects pending selected rows into a modal audit dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using share = LMS.Operation.Class.ShowMessageBox;
using LorvaBex.Code.vData;
using LMS.Operation.Class;
using LMS.Frame.SystemFrame;
using LMS.Frame.TableFrame;
using LorvaBex.vControl.vControlsMenu;
using LorvaBex.vControl.Operation;
using System.Windows.Forms;
using LMS.Data.Operation;

namespace LMS.Operation.ChildFinance.Obligation
{
    /// <summary>
    /// 付款信息管理窗口
    /// </summary>
    public class SetPaymentManageForm : LorvaBex.vControl.Forms.LorvaBexSoftForm
    {
        #region 生成子窗口类字段

        /// <summary>
        /// Holds the two tables LMS_Payment_Info and LMS_PaymentDetails_Info from the last
        /// successful load. It stays null until LoadDoWork first finishes, and GeneralPageCheck
        /// only ever binds copies of it.
        /// </summary>
        private System.Data.DataSet FormSet;

        #endregion

        #region 生成类实例化操作

        /// <summary>
        /// A fresh instance is created on every load, so nothing carries over between queries.
        /// </summary>
        private LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;
        private ISuperGridOperation MySuperGridOperation = new SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// True until the first load has written its operation log entry.
        /// </summary>
        private bool CreateOperationLog = true;

        #endregion

        #region 生成构造函数

        /// <summary>
        /// The title is looked up in vTableFrame.OutFormSetting by the form's Name, replacing the
        /// designer text, and is then shown in the header label.
        /// </summary>
        public SetPaymentManageForm() {
            this.InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);
            this.SetPaymentGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(this.PaymentGridControl_DataBindingComplete);
            // Kept running while the constructor sets both date pickers, so their ValueChanged
            // handlers skip RunLoadWork. The flag is cleared only at the end of GeneralPageCheck
            // after the first load completes.
            this.FormProgressItem.IsRunning = true;
            // Both pickers keep the current time of day, so the range spans exactly 30 days back
            // from now.
            this.STimeInput.Value = System.DateTime.Now.AddDays(-30);
            this.ETimeInput.Value = System.DateTime.Now;
        }

        #endregion

        #region 生成DataGridView操作

        /// <summary>
        /// Runs once for the master panel and once for the detail panel after each rebind from
        /// GeneralPageCheck. Both panels share the head label and styling steps, and only the
        /// switch differs per panel.
        /// </summary>
        private void PaymentGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e) {
            #region 单据头显示字段

            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

            #endregion
            #region 处理各个表头的列显示
            // DataMember tells the master panel apart from the related detail panel. Each binding
            // raises this event once per panel.
            switch (e.GridPanel.DataMember) { 
                case "LMS_Payment_Info":
                    // ID, PayType, AuditID and EditTime stay in the data for code such as the
                    // audit click, but are not shown.
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["PayType"].Visible = false;
                    e.GridPanel.Columns["AuditID"].Visible = false;
                    e.GridPanel.Columns["IsAudit"].HeaderText = "审核状态";
                    e.GridPanel.Columns["EditTime"].Visible = false;
                    e.GridPanel.Columns["Remark"].Width = 600;
                    e.GridPanel.Columns["PayNo"].Width = 200;

                    // Only the master panel gets the header values, the saved header menu and a
                    // context menu whose clicks go to MenuStripClick.
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutSetPayment);
                    MenuStripOperation.LoadMenuStripHead(e.GridPanel);
                    MyContextMeun.CreateGridContextMenu(e.GridPanel, new EventHandler(this.MenuStripClick));
                    break;

                case "LMS_PaymentDetails_Info":
                    // The same list is passed to SetPanelHeadValue alongside the hidden columns.
                    string[] PIList = new string[] { "ID", "DocumID", "IsEnabled", "IsAudit", "AuditID", "CreateTime", "EditTime", "PayNo", "ClearTime", "SubjectType" }; 
                    foreach(string item in PIList){
                        e.GridPanel.Columns[item].Visible = false;                    
                    }
                    e.GridPanel.Columns["DocumNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutPaymentDetails, PIList);
                    break;
            }
            #endregion
            #region 设置表格样式并选中首行
            // Styling runs after the per-panel column changes, so it also covers the widths set
            // above.
            MySuperGridOperation.CloseGridSelect(e.GridPanel);
            MySuperGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

            if (e.GridPanel.Rows.Count > 0) {
                // Selects the first row so a detail panel or the current row is active after each
                // rebind.
                DevComponents.DotNetBar.SuperGrid.GridContainer g = (DevComponents.DotNetBar.SuperGrid.GridContainer)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(g);
            }
            #endregion
        }

        /// <summary>
        /// Flips the clicked item's check mark and mirrors it onto the column of the same name. For
        /// example, unchecking an item named Remark hides the Remark column, and the new layout is
        /// then saved.
        /// </summary>
        public void MenuStripClick(object sender, EventArgs e) {
            ToolStripMenuItem MyStripItem = sender as ToolStripMenuItem;
            if (MyStripItem != null) {
                // Equivalent to negating Checked.
                if (!MyStripItem.Checked) {
                    MyStripItem.Checked = true;
                } else {
                    MyStripItem.Checked = false;
                }
                // The menu item name must match a column name in the primary grid.
                this.SetPaymentGridControl.PrimaryGrid.Columns[MyStripItem.Name].Visible = MyStripItem.Checked;
            }
            // Saves the header layout even when the sender is not a menu item.
            MenuStripOperation.SaveMenuStripHead(this.SetPaymentGridControl.PrimaryGrid);
        }

        #endregion


        #region 重写加载后台进程

        /// <summary>
        /// Builds a local DataSet and assigns the field only at the end. If either query throws,
        /// FormSet keeps its previous tables and LoadWorkerCompleted shows the error.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e) {
            System.Data.DataSet FormSet = new System.Data.DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            // The table must be named LMS_Payment_Info, since the next line and GeneralPageCheck
            // look it up by that name.
            FormSet.Tables.Add(MyClinetDBOperation.GetPaymentTable(OperationFrame.NetWorkID, this.STimeInput.Value, this.ETimeInput.Value, ClinetDBOperation.ClearEnabled.All));
            // Details are fetched for every payment row in the date range, not just the visible
            // page.
            FormSet.Tables.Add(MyClinetDBOperation.GetReplacePaymentDetailsTable(FormSet.Tables["LMS_Payment_Info"].Select()));
            // Only the first load of this form instance writes an audit entry. Reloads from date
            // changes do not log again.
            if (CreateOperationLog) {
                MyClinetDBOperation.CreateOperationLog(System.DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                // The flag is cleared only after the log call returns, so a failed log call is
                // retried on the next load.
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }

        /// <summary>
        /// 重写后台进程完成后界面处理函数
        /// </summary>
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // After a failed load the grid keeps its previous contents and the progress item is
            // stopped.
            if (e.Error == null) {
                // GeneralPageCheck ends by clearing IsRunning, which re-enables the date pickers'
                // reload.
                this.GeneralPageCheck();
            } else {
                this.FormProgressItem.IsRunning = false;
                share.ShowInfoBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
        }

        #endregion


        #region 广播用户审核事件

        private void CreateAuditButtonItem_Click(object sender, EventArgs e) {
            List<ChildAudit.PaymentInfoMation> PList = new List<ChildAudit.PaymentInfoMation>();
            ChildAudit.PaymentInfoMation MyAuditInfoMation;
            // Only master-grid selections are scanned; selected detail rows are not part of
            // PrimaryGrid.SelectedRows.
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow RItem in SetPaymentGridControl.PrimaryGrid.SelectedRows) {
                // A single selected row that is not pending aborts the whole action with a
                // message, so nothing is sent. With no selection the audit form still opens, with
                // an empty array.
                if (object.Equals(RItem["IsAudit"].Value, "待审核")) {
                    MyAuditInfoMation = new ChildAudit.PaymentInfoMation();
                    // These casts assume the cells hold boxed int and decimal. A DBNull or other
                    // type throws here.
                    MyAuditInfoMation.PayID = (int)RItem["ID"].Value;
                    MyAuditInfoMation.PayNo = RItem["PayNo"].Value.ToString();
                    MyAuditInfoMation.PaySum = (decimal)RItem["PayAmount"].Value;
                    // PayType is filled from the Remark cell's text.
                    MyAuditInfoMation.PayType = RItem["Remark"].Value.ToString();
                    PList.Add(MyAuditInfoMation);
                }
                else
                {
                    share.ShowInfoBox("请选择待审核的付款单!", "提示", MessageBoxButtons.OK);
                    return;
                }

            }
            // The dialog is modal and is disposed when it closes. The grid is not reloaded
            // afterwards.
            using (ChildAudit.CreateAuditFlowForm MyForm = new LMS.Operation.ChildAudit.CreateAuditFlowForm(PList.ToArray(), true))
            {
                MyForm.StartPosition = FormStartPosition.CenterScreen;
                MyForm.ShowDialog();
            }

        }
        #endregion

        #region 广播分页操作事件

        private void GeneralPageCheck() {
            // Marks the form busy for the rebuild, so date changes fired meanwhile do not start a
            // load.
            this.FormProgressItem.IsRunning = true;
            // BeginUpdate and EndUpdate bracket the unbind and rebind, so the grid repaints once.
            this.SetPaymentGridControl.BeginUpdate();
            // Unbind and drop the columns before rebinding so the grid rebuilds them.
            // DataBindingComplete then reapplies the column visibility, widths and headers for
            // each panel.
            this.SetPaymentGridControl.PrimaryGrid.DataSource = null;
            this.SetPaymentGridControl.PrimaryGrid.DataMember = null;
            this.SetPaymentGridControl.PrimaryGrid.Columns.Clear();
            System.Data.DataSet MyDataSet = new System.Data.DataSet();
            // Copies are bound so paging never trims FormSet. The spinner's value is the 1-based
            // page index.
            MyDataSet.Tables.Add(this.DataPageOperation(this.FormSet.Tables["LMS_Payment_Info"].Copy(), this.MaxPageCountBox.Value, Class.ClinetConfigFrame.PageCount));
            MyDataSet.Tables.Add(this.FormSet.Tables["LMS_PaymentDetails_Info"].Copy());
            // The relation is built without constraints because the detail table is not paged.
            // Detail rows whose PayNo is not on the current page would otherwise break the foreign
            // key.
            MyDataSet.Relations.Add("PaymentRelation", MyDataSet.Tables["LMS_Payment_Info"].Columns["PayNo"], MyDataSet.Tables["LMS_PaymentDetails_Info"].Columns["PayNo"], false);
            // DataSource is set before DataMember, and the binding raises DataBindingComplete for
            // the master and detail panels.
            SetPaymentGridControl.PrimaryGrid.DataSource = MyDataSet;
            SetPaymentGridControl.PrimaryGrid.DataMember = "LMS_Payment_Info";
            this.SetPaymentGridControl.EndUpdate();
            // This is the point where the busy flag set in the constructor is finally cleared.
            this.FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// 数据表分页操作
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, int PageIndex, int MaxCount) {
            // Paging starts only when the row count exceeds MaxCount. At or below it the table is
            // returned whole and the pager is left as it was.
            if (vTable.Rows.Count > MaxCount) {
                this.PagePanex.Visible = true;
                int MaxPageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                // The spinner's MaxValue caps the Next and Last buttons. Its designer MinValue of
                // 1 caps Previous.
                this.MaxPageCountBox.MaxValue = MaxPageCount;
                // Clamps a stale page index, for example after a narrower date range yields fewer
                // pages.
                PageIndex = Math.Min(PageIndex, MaxPageCount);
                // The page shown is the spinner value, which is the same value passed in as
                // PageIndex.
                this.PagePanex.Text = string.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, this.MaxPageCountBox.Value, MaxPageCount);
                vTable = DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
                return vTable;
            } else {
                return vTable;
            }
        }

        /// <summary>
        /// Each page button only changes the spinner, and the rebuild happens in
        /// MaxPageCountBox_ValueChanged.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e) {
            this.MaxPageCountBox.Value = this.MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e) {
            // Unlike Last, this steps from the current value, relying on the spinner's bounds.
            this.MaxPageCountBox.Value += 1;

        }

        private void UpButtonX_Click(object sender, EventArgs e) {
            this.MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e) {
            // Matches the spinner's MinValue of 1, which is the first page.
            this.MaxPageCountBox.Value = 1;
        }

        /// <summary>
        /// Any page change rebuilds the grid from the cached FormSet without querying again.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e) {
            this.GeneralPageCheck();
        }

        #endregion

        #region 广播数据表大小变更事件

        private void STimeInput_ValueChanged(object sender, EventArgs e) {
            // Date edits during a load or the initial setup are ignored. Otherwise a new
            // background load starts with the current range.
            if (!this.FormProgressItem.IsRunning) {
                this.RunLoadWork();
            }
        }

        /// <summary>
        /// Same rule as the start date, so changing either end of the range reloads.
        /// </summary>
        private void ETimeInput_ValueChanged(object sender, EventArgs e) {
            if (!this.FormProgressItem.IsRunning) {
                this.RunLoadWork();
            }
        }

        #endregion 

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX CTitle;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem CreateAuditButtonItem;
        /// <summary>
        /// Master-detail grid; its PrimaryGrid is rebound from scratch on every page change or
        /// load.
        /// </summary>
        private DevComponents.DotNetBar.SuperGrid.SuperGridControl SetPaymentGridControl;
        private DevComponents.DotNetBar.ButtonItem CancelButtonItem;
        /// <summary>
        /// Besides showing progress, its IsRunning value gates the date pickers' reloads.
        /// </summary>
        private DevComponents.DotNetBar.CircularProgressItem FormProgressItem;
        private DevComponents.DotNetBar.PanelEx PagePanex;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds the 1-based current page. MinValue is 1, and MaxValue is set by DataPageOperation
        /// to the page count.
        /// </summary>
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
        /// Disposes the designer container first, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date pickers get their ValueChanged handlers here, so the constructor's later Value
        /// assignments raise them. The spinner's Value is set to 1 before its handler is attached,
        /// so no rebuild runs before FormSet exists.
        /// </summary>
        private void InitializeComponent() {
            this.CTitle = new DevComponents.DotNetBar.LabelX();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.STimeInput = new System.Windows.Forms.DateTimePicker();
            this.ETimeInput = new System.Windows.Forms.DateTimePicker();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem3 = new DevComponents.DotNetBar.ControlContainerItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem4 = new DevComponents.DotNetBar.ControlContainerItem();
            this.CreateAuditButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.CancelButtonItem = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.FormProgressItem = new DevComponents.DotNetBar.CircularProgressItem();
            this.SetPaymentGridControl = new DevComponents.DotNetBar.SuperGrid.SuperGridControl();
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
            this.CreateAuditButtonItem,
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
            // STimeInput
            // 
            this.STimeInput.Location = new System.Drawing.Point(83, 3);
            this.STimeInput.Name = "STimeInput";
            this.STimeInput.Size = new System.Drawing.Size(130, 23);
            this.STimeInput.TabIndex = 11;
            this.STimeInput.ValueChanged += new System.EventHandler(this.STimeInput_ValueChanged);
            // 
            // ETimeInput
            // 
            this.ETimeInput.Location = new System.Drawing.Point(297, 3);
            this.ETimeInput.Name = "ETimeInput";
            this.ETimeInput.Size = new System.Drawing.Size(130, 23);
            this.ETimeInput.TabIndex = 12;
            this.ETimeInput.ValueChanged += new System.EventHandler(this.ETimeInput_ValueChanged);
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "付款日期(起):";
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
            this.labelItem3.Text = "付款日期(止):";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.ETimeInput;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // CreateAuditButtonItem
            // 
            this.CreateAuditButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CreateAuditButtonItem.Image = global::LMS.Operation.Properties.Resources.hourglass;
            this.CreateAuditButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CreateAuditButtonItem.Name = "CreateAuditButtonItem";
            this.CreateAuditButtonItem.Text = "审核付款单";
            this.CreateAuditButtonItem.Click += new System.EventHandler(this.CreateAuditButtonItem_Click);
            // 
            // CancelButtonItem
            // 
            this.CancelButtonItem.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.CancelButtonItem.Image = global::LMS.Operation.Properties.Resources.hourglass_delete;
            this.CancelButtonItem.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.CancelButtonItem.Name = "CancelButtonItem";
            this.CancelButtonItem.Text = "作废付款单";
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
            // SetPaymentGridControl
            // 
            this.SetPaymentGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SetPaymentGridControl.FilterExprColors.SysFunction = System.Drawing.Color.DarkRed;
            this.SetPaymentGridControl.Location = new System.Drawing.Point(0, 87);
            this.SetPaymentGridControl.Name = "SetPaymentGridControl";
            this.SetPaymentGridControl.Size = new System.Drawing.Size(1097, 589);
            this.SetPaymentGridControl.TabIndex = 2;
            this.SetPaymentGridControl.Text = "superGridControl1";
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
            this.PagePanex.TabIndex = 10;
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
            // SetPaymentManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 712);
            this.Controls.Add(this.SetPaymentGridControl);
            this.Controls.Add(this.PagePanex);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.CTitle);
            this.DoubleBuffered = true;
            this.Name = "SetPaymentManageForm";
            this.Text = "付款信息管理";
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
