/*
 * Lists this network's unpaid expense details for a chosen date range and lets the user turn the
 * selected rows into a payment document. A background load (LoadDoWork, then LoadWorkerCompleted)
 * fills FormSet. GeneralPageCheck then binds one page of that data, and the grid's
 * binding-complete handler shapes the columns and totals the page. FormProgressItem.IsRunning also
 * serves as a reentry guard, because the date handlers only reload while it is false. The page box
 * drives paging, and its change handler rebinds only once FormSet exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Operation.ChildFinance.Payment;
using LorvaBex.Code.vData;

namespace LMS.Operation.ChildFinance.Obligation
{
    /// <summary>
    /// 应付款管理: 本网点待付的费用, 选中后创建付款单 (应收款管理 PayeeDetailsForm 的对应窗体)
    /// </summary>
    public partial class ObligationDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// Holds the last loaded data and stays null until the first background load finishes,
        /// which the page-change handler checks.
        /// </summary>
        private DataSet FormSet;
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Set to false after the first load, so reloads triggered by date changes do not write
        /// another operation log entry.
        /// </summary>
        private Boolean CreateOperationLog = true;//是否开启创建日志

        public ObligationDetailsForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            ObligationDetailsGridControl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(ObligationDetailsGridControl_DataBindingComplete);

            // 先置为加载中, 设置日期时不触发重新加载
            FormProgressItem.IsRunning = true;
            // The default range is the last 30 days. Because the progress flag above is already
            // true, these two assignments do not start a reload through the ValueChanged handlers.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        private void ObligationDetailsGridControl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            switch (e.GridPanel.DataMember)
            {
                case "LMS_ExpenDetails_Info":
                    {
                        // Each column is hidden only if it is present, so a result set that lacks
                        // one of them does not throw. The same list is passed to SetPanelHeadValue
                        // below.
                        String[] vColumnName = { "ID", "SubjectType", "ExpenID", "IsAudit", "AuditID", "NetWorkID", "EditTime", "ClearTime", "CostID" };
                        for (Int32 i = 0; i < vColumnName.Length; i++)
                        {
                            if (e.GridPanel.Columns[vColumnName[i]] != null)
                            {
                                e.GridPanel.Columns[vColumnName[i]].Visible = false;
                            }
                        }
                        e.GridPanel.Columns["ExpenNo"].Width = 200;
                        e.GridPanel.Columns["ExpenType"].HeaderText = "结算类型";
                        e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);

                        // Totals ClearPay over the rows bound right now, which is only the current
                        // page when paging is active. A cell that does not parse as a decimal,
                        // such as an empty value, is skipped. For example, rows of 100, 25.5 and
                        // an empty cell give a footer total of 125.5.
                        Decimal ClearPaySum = 0;
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow vRow in e.GridPanel.Rows)
                        {
                            Decimal ClearPay = 0;
                            if (Decimal.TryParse(vRow["ClearPay"].Value.ToString(), out ClearPay))
                            {
                                ClearPaySum += ClearPay;
                            }
                        }
                        e.GridPanel.Footer.Text = String.Format("【合计待付款:<font color='red'><b>{0}</b></font>】", ClearPaySum);

                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, vColumnName);
                        break;
                    }
                default:
                    break;
            }

            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, new System.EventHandler(this.MenuStripClick));
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

            // Making the first row active gives the grid a current row after each rebind; an empty
            // result leaves no active row.
            if (e.GridPanel.Rows.Count > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow vRow = (DevComponents.DotNetBar.SuperGrid.GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(vRow);
            }
        }

        /// <summary>
        /// Toggles a column's visibility from the context menu, so each menu item's Name must equal
        /// a grid column name. The column layout is saved even when sender is not a menu item.
        /// </summary>
        public void MenuStripClick(Object sender, EventArgs e)
        {
            ToolStripMenuItem vsender = sender as ToolStripMenuItem;
            if (vsender != null)
            {
                vsender.Checked = !vsender.Checked;
                ObligationDetailsGridControl.PrimaryGrid.Columns[vsender.Name].Visible = vsender.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(ObligationDetailsGridControl.PrimaryGrid);
        }

        /// <summary>
        /// Runs on the background worker, so the progress flag is set through BeginInvoke on the UI
        /// thread.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));

            // A local set is filled and assigned to the field only at the end. Until then the
            // field keeps pointing to the previous complete set.
            DataSet FormSet = new DataSet();
            ClinetDBOperation vClinetDBOperation = new ClinetDBOperation();
            // 本网点在日期范围内待付的费用
            FormSet.Tables.Add(vClinetDBOperation.GetOrderGExpenDetails(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value, ClinetDBOperation.ClearEnabled.NPay));

            if (CreateOperationLog)
            {
                vClinetDBOperation.CreateOperationLog(
                    DateTime.Now,
                    OperationFrame.Operator,
                    OperationFrame.OperatorID,
                    OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID,
                    OperationFrame.NetWorkName,
                    OperationFrame.NetWorkID,
                    this.Text,
                    String.Empty
                    );
                CreateOperationLog = false;
            }
            this.FormSet = FormSet;
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The grid is rebound only on success, but the flag is cleared either way so that date
            // changes can start a new load.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }

            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Collects the DataRows behind the selected grid rows and opens the creation dialog in
        /// payment mode (the second argument is true). Nothing happens when no row is selected, and
        /// this grid is not reloaded after the dialog closes.
        /// </summary>
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            List<DataRow> vDataRow = new List<DataRow>();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow vRow in ObligationDetailsGridControl.PrimaryGrid.SelectedRows)
            {
                vDataRow.Add(((DataRowView)vRow.DataItem).Row);
            }

            if (vDataRow.Count > 0)
            {
                CreateGetPaymentForm vForm = new CreateGetPaymentForm(vDataRow.ToArray(), true);
                vForm.StartPosition = FormStartPosition.CenterScreen;
                vForm.ShowDialog();
                vForm.Dispose();
            }
        }

        #region 换页操作
        /// <summary>
        /// Clearing DataSource, DataMember and the columns before binding makes the grid rebuild
        /// its columns, so the binding-complete handler reapplies hiding, widths and the total.
        /// MaxPageCountBox.Value is the page index and ClinetConfigFrame.PageCount is the page
        /// size.
        /// </summary>
        private void GeneralPageCheck()
        {
            FormProgressItem.IsRunning = true;
            ObligationDetailsGridControl.BeginUpdate();
            ObligationDetailsGridControl.PrimaryGrid.DataSource = null;
            ObligationDetailsGridControl.PrimaryGrid.DataMember = null;
            ObligationDetailsGridControl.PrimaryGrid.Columns.Clear();
            DataTable SouceTable = DataPageOperation(FormSet.Tables["LMS_ExpenDetails_Info"], MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            ObligationDetailsGridControl.PrimaryGrid.DataSource = SouceTable;
            ObligationDetailsGridControl.PrimaryGrid.DataMember = "LMS_ExpenDetails_Info";
            ObligationDetailsGridControl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        /// <summary>
        /// Pages the table only when its row count exceeds MaxCount and otherwise returns the whole
        /// table. The requested index is clamped to the page count, so index 5 with 3 pages returns
        /// page 3.
        /// </summary>
        private DataTable DataPageOperation(DataTable vTable, Int32 PageIndex, Int32 MaxCount)
        {
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                Int32 MaxPageCount = DataTableOperation.GetPageCount(vTable.Rows.Count, MaxCount);
                MaxPageCountBox.MaxValue = MaxPageCount;
                PageIndex = Math.Min(PageIndex, MaxPageCount);
                PagePanex.Text = String.Format("共:{0}条数据 当前第:{1}页 共:{2}页", vTable.Rows.Count, MaxPageCountBox.Value, MaxPageCount);
                return DataTableOperation.GetPagedTable(vTable, PageIndex, MaxCount);
            }
            else
            {
                return vTable;
            }
        }
        #endregion

        /// <summary>
        /// The page buttons only move the page box; its ValueChanged handler does the rebinding.
        /// </summary>
        private void LastButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = MaxPageCountBox.MaxValue;
        }

        private void NextButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value += 1;
        }

        private void UpButtonX_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value -= 1;
        }

        private void FirstPageButton_Click(object sender, EventArgs e)
        {
            MaxPageCountBox.Value = 1;
        }

        /// <summary>
        /// Skips page changes that happen before the first load has produced data.
        /// </summary>
        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            if (FormSet != null)
            {
                GeneralPageCheck();
            }
        }

        /// <summary>
        /// Ignored while a load or rebind is running, which also covers the initial date
        /// assignments in the constructor.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        private void ETimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }

        #region 基类窗体权限控制
        /// <summary>
        /// Base-form permission hook: when creating is not allowed, the payment creation button is
        /// disabled.
        /// </summary>
        public override void CloseCreateOperation()
        {
            this.CreateButtonItem.Enabled = false;
        }
        #endregion
    }
}
