/*
 * Shows the expense-detail rows still awaiting collection for the current network within a date
 * range, one page at a time, in a SuperGrid. LoadDoWork fetches the data on a background worker
 * into FormSet. LoadWorkerCompleted then calls GeneralPageCheck, which slices FormSet to the page
 * in MaxPageCountBox and rebinds the grid. The grid's DataBindingComplete handler hides columns,
 * totals ClearPay in the footer and attaches the column menu. The paging buttons only change
 * MaxPageCountBox, and its ValueChanged event rebinds the grid. FormProgressItem.IsRunning also
 * serves as a busy flag that stops date changes from starting a second load while one is running.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LorvaBex.vControl.Operation;
using LorvaBex.vControl.vControlsMenu;
using LMS.Data.Operation;
using LMS.Frame;
using DevComponents.DotNetBar;
using LMS.Operation.ChildFinance.Payment;
using LorvaBex.Code.vData;

namespace LMS.Operation.ChildFinance.Obligation
{
    public partial class PayeeDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// Holds the last loaded data. GeneralPageCheck reads its "LMS_ExpenDetails_Info" table, so
        /// the table returned by GetOrderGExpenDetails must carry that name.
        /// </summary>
        private DataSet FormSet;
        private ISuperGridOperation vGridOperation = new SuperGridOperation();
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();
        /// <summary>
        /// Limits the operation log to the first load only. LoadDoWork clears this flag after
        /// writing the entry, so later date-driven reloads write no log.
        /// </summary>
        private Boolean CreateOperationLog = true;//是否开启创建日志

        public PayeeDetailsForm()
        {
            InitializeComponent();
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);

            PayeeDetailsGridContrl.DataBindingComplete += new EventHandler<DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs>(PayeeDetailsGridContrl_DataBindingComplete);

            // Set before the date values are assigned, so the ValueChanged handlers fired by those
            // assignments see a running load and do not call RunLoadWork.
            FormProgressItem.IsRunning = true;
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }

        private void PayeeDetailsGridContrl_DataBindingComplete(object sender, DevComponents.DotNetBar.SuperGrid.GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            String DataMemberName = e.GridPanel.DataMember;

            switch (DataMemberName)
            {                    
                case "LMS_ExpenDetails_Info":
                    {
                        // The same array is later passed to SetPanelHeadValue together with the
                        // header table.
                        String[] vColumnName = { "ID", "SubjectType", "ExpenID", "IsAudit", "AuditID", "NetWorkID", "EditTime", "ClearTime", "CostID" };
                        for (Int32 i = 0; i < vColumnName.Length; i++)
                        {
                            e.GridPanel.Columns[vColumnName[i]].Visible = false;
                        }

                        e.GridPanel.Columns["ExpenNo"].Width = 200;
                        e.GridPanel.Columns["ExpenType"].HeaderText = "结算类型";
                        e.GridPanel.Columns["CreateTime"].EditorType = typeof(WorkDayLabelXControl);

                        // Sums ClearPay over the rows of the bound page only. Rows whose value
                        // does not parse are skipped, so 100.50, 20 and a non-numeric cell give a
                        // footer total of 120.50.
                        Decimal ClearPaySum = 0;
                        foreach (DevComponents.DotNetBar.SuperGrid.GridRow vRow in e.GridPanel.Rows)
                        {
                            Decimal ClearPay = 0;
                            if (Decimal.TryParse(vRow["ClearPay"].Value.ToString(), out ClearPay))
                            {
                                ClearPaySum += ClearPay;
                            }
                        }
                        e.GridPanel.Footer.Text = String.Format("【合计待收款:<font color='red'><b>{0}</b></font>】", ClearPaySum); //输出金额栏目合计

                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutOrderExpenDetails, vColumnName);
                        break;
                    }
                default: 
                    break;
            }

            MenuStripOperation.LoadMenuStripHead(e.GridPanel);
            MyContextMeun.CreateGridContextMenu(e.GridPanel, new System.EventHandler(this.MenuStripClick));
            vGridOperation.CloseGridSelect(e.GridPanel);//关闭选择器
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

            //设置默认行
            if (e.GridPanel.Rows.Count > 0)
            {
                DevComponents.DotNetBar.SuperGrid.GridRow vRow = (DevComponents.DotNetBar.SuperGrid.GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(vRow);
            } 
        }

        /// <summary>
        /// Each menu item's Name must match a column name. Clicking flips the item's check mark and
        /// sets that column's visibility to match, and then the layout is saved even when the
        /// sender is not a menu item.
        /// </summary>
        public void MenuStripClick(Object sender, EventArgs e)
        {
            ToolStripMenuItem vsender = sender as ToolStripMenuItem;
            if (vsender != null)
            {
                if (!vsender.Checked)
                {
                    vsender.Checked = true;
                }
                else
                {
                    vsender.Checked = false;
                }

                PayeeDetailsGridContrl.PrimaryGrid.Columns[vsender.Name].Visible = vsender.Checked; //显示对应列
            }

            MenuStripOperation.SaveMenuStripHead(PayeeDetailsGridContrl.PrimaryGrid);
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // LoadDoWork runs off the UI thread, so the progress item is updated through
            // BeginInvoke.
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true; 
            }));

            DataSet vSet = new DataSet();
            ClinetDBOperation vClinetDBOperation = new ClinetDBOperation();
            // Loads rows in any of three clear states (NoClear, WaitClear or PartlyClear) for the
            // operator's network, within the range set by the two date pickers.
            vSet.Tables.Add(vClinetDBOperation.GetOrderGExpenDetails(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value, ClinetDBOperation.ClearEnabled.NoClear, ClinetDBOperation.ClearEnabled.WaitClear, ClinetDBOperation.ClearEnabled.PartlyClear));
            FormSet = vSet;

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
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If the load failed, the grid keeps its previous rows. The progress item is stopped
            // in either case, which lets date changes trigger loads again.
            if (e.Error == null)
            {
                GeneralPageCheck();
            }

            FormProgressItem.IsRunning = false;
        }

        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            // Collects the DataRows behind the selected grid rows. Nothing opens when no rows are
            // selected.
            List<DataRow> vDataRow = new List<DataRow>();
            foreach (DevComponents.DotNetBar.SuperGrid.GridRow vRow in PayeeDetailsGridContrl.PrimaryGrid.SelectedRows)
            {
                vDataRow.Add(((DataRowView)vRow.DataItem).Row);
            }

            if (vDataRow.Count > 0)
            {
                // The payment form is shown modally and disposed. This grid is not reloaded
                // afterwards.
                CreateGetPaymentForm vForm = new CreateGetPaymentForm(vDataRow.ToArray());
                vForm.StartPosition = FormStartPosition.CenterScreen;
                vForm.ShowDialog();
                vForm.Dispose();
            }
        }

        #region 换页操作
        private void GeneralPageCheck()
        {
            FormProgressItem.IsRunning = true;
            // The old source, member and columns are cleared before rebinding, so
            // DataBindingComplete runs again and reapplies the column setup to the new page.
            PayeeDetailsGridContrl.BeginUpdate();
            PayeeDetailsGridContrl.PrimaryGrid.DataSource = null;
            PayeeDetailsGridContrl.PrimaryGrid.DataMember = null;
            PayeeDetailsGridContrl.PrimaryGrid.Columns.Clear();
            // The page number comes from MaxPageCountBox, and the page size comes from
            // ClinetConfigFrame.PageCount.
            DataTable SouceTable = DataPageOperation(FormSet.Tables["LMS_ExpenDetails_Info"], MaxPageCountBox.Value, ClinetConfigFrame.PageCount);
            PayeeDetailsGridContrl.PrimaryGrid.DataSource = SouceTable;
            PayeeDetailsGridContrl.PrimaryGrid.DataMember = "LMS_ExpenDetails_Info";
            PayeeDetailsGridContrl.EndUpdate();
            FormProgressItem.IsRunning = false;
        }

        private DataTable DataPageOperation(DataTable vTable, Int32 PageIndex, Int32 MaxCount)
        {
            // When the table fits on one page, it is returned whole and the pager is left as it
            // is.
            if (vTable.Rows.Count > MaxCount)
            {
                this.PagePanex.Visible = true;
                // MaxValue bounds the page box, and the requested page is clamped to the last
                // page. This keeps a page number left over from a larger result within range after
                // the data shrinks.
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

        private void LastButtonX_Click(object sender, EventArgs e)
        {
            // Each paging button only sets MaxPageCountBox.Value. The box's MinValue of 1 and the
            // MaxValue set in DataPageOperation bound that value, and ValueChanged then rebinds
            // the grid.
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

        private void MaxPageCountBox_ValueChanged(object sender, EventArgs e)
        {
            GeneralPageCheck();
        }

        /// <summary>
        /// Both date pickers reload the data only when no load is in progress, which IsRunning
        /// shows.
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
    }
}
