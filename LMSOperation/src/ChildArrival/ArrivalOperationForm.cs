/*
 * Lets a network point pick shipped cargo and receipts that have reached it and confirm their
 * arrival. A background load fills FormSet with the transfers for OperationFrame.NetWorkID between
 * the two pickers' dates, adds their receipt details, and creates empty tables with the same
 * columns, SelectTable and SelectReceipt, to hold what the user picks. The upper grid shows
 * transfers, cargo details or receipts from FormSet, chosen by the upper tab strip; the lower grid
 * shows the picked cargo or receipts, chosen by the lower tab strip. Double-clicking a row in
 * either grid moves it between the two sides. Saving sends the picked cargo, its distinct transfer
 * IDs and the picked receipt IDs to the server on a pool thread, and on success sends an update
 * command over a socket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using LorvaBex.vControl.Forms;
using LorvaBex.vControl.Operation;

using DevComponents.DotNetBar.SuperGrid;

using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Data.Operation;
using LMS.Frame.TableFrame;

namespace LMS.Operation.ChildArrival
{
    /// <summary>
    /// 发运到货窗口
    /// </summary>
    public partial class ArrivalOperationForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Holds LMS_Transfer_Info, LMS_TransferDetails_Info and LMS_ReceiptDetails_Info. Each load
        /// builds it anew, and SelectTable and SelectReceipt are rebuilt with it, so changing the
        /// date range drops all earlier picks.
        /// </summary>
        private DataSet FormSet;

        /// <summary>
        /// Cargo rows picked for arrival. It is a column-only clone of the details table, renamed
        /// LMS_ArrivalTransDetails_Info, so the grid handlers can tell it apart from its source by
        /// DataMember.
        /// </summary>
        private DataTable SelectTable;

        /// <summary>
        /// Receipt rows picked for arrival, cloned from LMS_ReceiptDetails_Info and renamed
        /// LMS_ArrivalReceiptDetails_Info in the same way.
        /// </summary>
        private DataTable SelectReceipt;

        private GridRow ExpandRow;

        /// <summary>
        /// Created in LoadDoWork and reused later by the save worker.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation vGridOperation = new SuperGridOperation();

        /// <summary>
        /// Cleared after the first load writes an operation log, so reloads started from the date
        /// pickers do not log again.
        /// </summary>
        private bool CreateOperationLog = true;

        #region 窗口事件
        /// <summary>
        /// 窗口初始化类
        /// </summary>
        public ArrivalOperationForm()
        {
            InitializeComponent();
       
            // The title is looked up by the form's Name in the form settings, then shown in the
            // header label.
            this.Text=vTableFrame.OutFormSetting[this.Name];

            FormHeadOperation.SetHeadLabelX(this.CTitle, this.Text);

            this.ArrivalTransDetailsGridControl.DataBindingComplete += ArrivalDetailsGridGridControl_DataBindingComplete;

            this.ArrivalTransGridControl.DataBindingComplete += ArrivalTransGridControl_DataBindingComplete;

            // One double-click handler serves both grids; it tells them apart by the clicked
            // panel's DataMember.
            this.ArrivalTransGridControl.CellDoubleClick += ArrivalTransGridControl_CellDoubleClick;

            this.ArrivalTransDetailsGridControl.CellDoubleClick += ArrivalTransGridControl_CellDoubleClick;

            // Set before the pickers get their values. Assigning Value raises ValueChanged, and
            // STimeInput_ValueChanged reloads only while the progress item is not running, so the
            // two assignments below start no extra load.
            this.FormProgressItem.IsRunning = true;

            // The default range is the last 30 days. For example, a form opened at 10:00 searches
            // from 10:00 thirty days earlier up to the current time.
            this.STimeInput.Value = DateTime.Now.AddDays(-30);

            this.ETimeInput.Value = DateTime.Now;
           

        }

        /// <summary>
        /// Moves the double-clicked row between a FormSet table and its pick table, then rebinds
        /// both grids so they show the changed tables.
        /// </summary>
        private void ArrivalTransGridControl_CellDoubleClick(object sender, GridCellDoubleClickEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

            vGridOperation.EnableGridFiltering(e.GridPanel);

            vGridOperation.CloseGridFiltering(e.GridPanel);

            GridRow TableRow = e.GridCell.GridRow;

            DataRow ArrivalRow = null;
            // The panel's DataMember sets the direction. Rows in the two FormSet detail tables
            // move into the pick tables, and rows in the two pick tables move back. Any other
            // panel, such as the transfer list, moves nothing but still rebinds both grids.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_TransferDetails_Info":

                      ArrivalRow = (TableRow.DataItem as DataRowView).Row;

                        // ImportRow copies the row's values into the target table first; only
                        // after that is the original row removed from its source table.
                        this.SelectTable.ImportRow(ArrivalRow);

                    this.FormSet.Tables["LMS_TransferDetails_Info"].Rows.Remove(ArrivalRow);   
                    
                    break;

                case "LMS_ArrivalTransDetails_Info":

                    ArrivalRow = (TableRow.DataItem as DataRowView).Row;

                    this.FormSet.Tables["LMS_TransferDetails_Info"].ImportRow(ArrivalRow);

                    this.SelectTable.Rows.Remove(ArrivalRow);  
                    
                    break;
                case "LMS_ArrivalReceiptDetails_Info":

                    ArrivalRow = (TableRow.DataItem as DataRowView).Row;

                    this.FormSet.Tables["LMS_ReceiptDetails_Info"].ImportRow(ArrivalRow);

                    this.SelectReceipt.Rows.Remove(ArrivalRow);  
                    
                    break;
                case "LMS_ReceiptDetails_Info":

                    ArrivalRow = (TableRow.DataItem as DataRowView).Row;

                    this.SelectReceipt.ImportRow(ArrivalRow);

                    this.FormSet.Tables["LMS_ReceiptDetails_Info"].Rows.Remove(ArrivalRow);  
                    
                    break;
                default:
                    break;
            }

            // The upper grid's rebind is queued with BeginInvoke, so it runs after this handler
            // returns. The lower grid is rebound at once on the next line.
            this.BeginInvoke(new Action(() =>
            {
                this.TransDetailsTabStrip_SelectedTabChanged(null, null);
            }));

           // Null arguments are enough here because both tab handlers read only their strip's
           // SelectedTab.
           this.ArrivalTabStrip_SelectedTabChanged(null, null);

            vGridOperation.CloseGridSelect(e.GridPanel);

            vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);
        }

        /// <summary>
        /// Formats the lower grid after each bind: it hides ID columns, renames headers, widens
        /// columns, applies header settings from vTableFrame and activates the first row.
        /// </summary>
        private void ArrivalDetailsGridGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {

                // Columns hidden on the picked-receipt panel. The same list is also passed to
                // SetPanelHeadValue together with the receipt header settings.
                string[] DisplayColumn = new string[] { "ID", "OrderID", "TransID", "ReceiptCount", "WReceiptCount",
                    "RReceiptCount", "IsEnabled","ReceOperator","NetWorkID","DestNetWorkID","SendNetWorkID"};

                // These case names match the TableName values that LoadDoWork gives the pick
                // tables.
                switch (e.GridPanel.DataMember)
                {
                    case "LMS_ArrivalTransDetails_Info":

                        PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

                        e.GridPanel.Columns["ArrivalStatus"].Visible = false;

                        e.GridPanel.Columns["SendNetWorkID"].Visible = false;

                        e.GridPanel.Columns["NetWorkID"].Visible = false;

                        e.GridPanel.Columns["DetailsID"].Visible = false;

                        e.GridPanel.Columns["DestNetWorkName"].HeaderText = "到货网点";

                        e.GridPanel.Columns["SendNetWorkName"].HeaderText = "发货网点";

                        e.GridPanel.Columns["DestNetWorkID"].Visible = false;

                        e.GridPanel.Columns["SendNetWorkID"].Visible = false;

                        e.GridPanel.Columns["CargoName"].Width = 160;

                        e.GridPanel.Columns["OrderNo"].Width = 160;

                        e.GridPanel.Columns["ID"].Visible = false;

                        e.GridPanel.Columns["TransID"].Visible = false;

                        e.GridPanel.Columns["OrderID"].Visible = false;

                        //货物明细
                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransferDetails);

                        break;
                    case "LMS_ArrivalReceiptDetails_Info":


                        foreach (var display in DisplayColumn)
                        {
                            e.GridPanel.Columns[display].Visible = false;

                        }
                        e.GridPanel.Columns["OrderNo"].Width = 200;

                        //单据显示
                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiptDetails, DisplayColumn);

                        e.GridPanel.Columns["BReceiptCount"].HeaderText = "单据数量";
                       
                        break;

                    default:
                        break;
                }


                vGridOperation.CloseGridSelect(e.GridPanel);

                vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

                // After a rebind the first row, if there is one, becomes the active row; an empty
                // table leaves no active row.
                if (e.GridPanel.Rows.Count > 0)
                {
                    GridRow GridRow = (GridRow)(object)e.GridPanel.Rows[0];

                    e.GridPanel.SetActiveRow(GridRow);
                }
        }

        /// <summary>
        /// Formats the upper grid after each bind. Cargo details, the transfer list and receipt
        /// details each get their own hidden columns, headers and vTableFrame header settings.
        /// </summary>
        private void ArrivalTransGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {

                string[] DisplayColumn = new string[] { "ID", "OrderID", "TransID", "ReceiptCount", "WReceiptCount",
                    "RReceiptCount", "IsEnabled","ReceOperator","NetWorkID","DestNetWorkID","SendNetWorkID"};

                PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);

                vGridOperation.EnableGridFiltering(e.GridPanel);

                PanelHeadOperation.ClosePanelFilter(e.GridPanel);

                switch (e.GridPanel.DataMember)
                {
                    case "LMS_TransferDetails_Info":

                        e.GridPanel.Columns["SendNetWorkID"].Visible = false;

                        e.GridPanel.Columns["NetWorkID"].Visible = false;

                        e.GridPanel.Columns["DetailsID"].Visible = false;

                        e.GridPanel.Columns["CargoName"].Width = 200;

                        e.GridPanel.Columns["ArrivalStatus"].Visible = false;

                        e.GridPanel.Columns["DestNetWorkName"].HeaderText = "到货网点";

                        e.GridPanel.Columns["SendNetWorkName"].HeaderText = "发货网点";

                        e.GridPanel.Columns["DestNetWorkID"].Visible = false;

                        e.GridPanel.Columns["OrderNo"].Width = 160;

                        e.GridPanel.Columns["ID"].Visible = false;

                        e.GridPanel.Columns["TransID"].Visible = false;

                        e.GridPanel.Columns["OrderID"].Visible = false;

                        //货物明细
                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransferDetails);

                        break;
                    // Transfer list: TransTime uses WorkDayLabelXControl as its cell editor, and
                    // the ID columns for car, carrier, driver, line and parent transfer are
                    // hidden.
                    case "LMS_Transfer_Info":

                        e.GridPanel.Columns["TransKM"].HeaderText = "行驶公里";

                        e.GridPanel.Columns["ID"].HeaderText = "编号";

                        e.GridPanel.Columns["TransNo"].Width = 230;

                        e.GridPanel.Columns["CarID"].Visible = false;

                        e.GridPanel.Columns["CarrierID"].Visible = false;

                        e.GridPanel.Columns["ParentTransID"].Visible = false;

                        e.GridPanel.Columns["DriverID"].Visible = false;

                        e.GridPanel.Columns["LineID"].Visible = false;

                        e.GridPanel.Columns["TransTime"].EditorType = typeof(WorkDayLabelXControl);

                        e.GridPanel.Columns["LineName"].HeaderText = "行驶线路";

                        e.GridPanel.Columns["DestNetWorkID"].HeaderText = "到货网点";

                        e.GridPanel.Columns["CreateTime"].Visible = false;

                        e.GridPanel.Columns["EditTime"].Visible = false;
                        //当前单据显示
                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutTransfer);

                        break;
                    // Uses the same hidden list as the lower grid's receipt panel, so receipts
                    // look the same whether picked or not.
                    case "LMS_ReceiptDetails_Info":

                        foreach (var display in DisplayColumn)
                        {
                            e.GridPanel.Columns[display].Visible = false;

                        }
                        e.GridPanel.Columns["OrderNo"].Width = 200;

                        //单据显示
                        PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiptDetails, DisplayColumn);

                        e.GridPanel.Columns["BReceiptCount"].HeaderText = "单据数量";
                        break;

                    default:
                        break;
                }

                vGridOperation.CloseGridSelect(e.GridPanel);

                vGridOperation.SetSuperGridColumnStyle(e.GridPanel, DevComponents.DotNetBar.SuperGrid.Style.Alignment.MiddleCenter);

               

                if (e.GridPanel.Rows.Count > 0)
                {
                    GridRow GridRow = (GridRow)(object)e.GridPanel.Rows[0];

                    e.GridPanel.SetActiveRow(GridRow);

                }
           
        }  
        #endregion
        #region 窗口代码
        /// <summary>
        /// 窗口加载执行方法
        /// </summary>
       
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This method runs off the UI thread, so the progress item is switched on through
            // BeginInvoke.
            this.BeginInvoke(new Action(() =>
            {
                this.FormProgressItem.IsRunning = true;
            }));
            
            MyClinetDBOperation = new ClinetDBOperation();

            // Loads the transfers and their cargo details for this network between the start and
            // end picker values.
            this.FormSet = MyClinetDBOperation.DestTransTable(OperationFrame.NetWorkID, this.STimeInput.Value, this.ETimeInput.Value);

            // Receipt details are fetched for every transfer row just loaded and added to the same
            // DataSet.
            this.FormSet.Tables.Add(MyClinetDBOperation.GetReceiptDetails(FormSet.Tables["LMS_Transfer_Info"].Select(), OperationFrame.NetWorkID));

            // Clone copies the table's columns and constraints but no rows, so each load starts
            // with empty pick tables.
            this.SelectTable = this.FormSet.Tables["LMS_TransferDetails_Info"].Clone();

            this.SelectTable.TableName = "LMS_ArrivalTransDetails_Info";

            this.SelectReceipt = this.FormSet.Tables["LMS_ReceiptDetails_Info"].Clone();

            this.SelectReceipt.TableName = "LMS_ArrivalReceiptDetails_Info";

            // The relation is added only when receipts exist. Passing false creates no foreign-key
            // constraint, so a receipt whose TransID matches no loaded transfer does not fail.
            if (this.FormSet.Tables["LMS_ReceiptDetails_Info"].Rows.Count > 0)
            {
                this.FormSet.Relations.Add("ReceiptRelation", this.FormSet.Tables["LMS_Transfer_Info"].Columns["ID"], this.FormSet.Tables["LMS_ReceiptDetails_Info"].Columns["TransID"], false);
            }

            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID,
                                      OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID,
                                      OperationFrame.NetWorkName, OperationFrame.NetWorkID,
                                      this.Text, string.Empty);

                this.CreateOperationLog = false;

            }

                   
        }

        /// <summary>
        /// 窗口加载执行完毕方法
        /// </summary>
       
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
  
                // If the load failed, the grids are not rebound and only the progress item stops.
                if (e.Error == null)
                {
                    this.ArrivalTransGridControl.PrimaryGrid.DataSource = this.FormSet;

                    this.ArrivalTransGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";

                    this.ArrivalTabStrip_SelectedTabChanged(null, null);

                }

                // Stopping the progress item also lets the date pickers trigger reloads again.
                this.FormProgressItem.IsRunning = false;
           
        }
        #endregion

        #region TransDetailsTabStrip
        /// <summary>
        /// Rebinds the upper grid to the table for the selected upper tab. The tab strip calls it,
        /// and so does each double-click.
        /// </summary>
        private void TransDetailsTabStrip_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {

            if (this.FormSet.Tables["LMS_TransferDetails_Info"] != null)
            {
                  this.ArrivalTransGridControl.BeginUpdate();

                    this.ArrivalTransGridControl.PrimaryGrid.DataSource = null;

                    // Clearing the columns lets the grid build columns for the new table instead
                    // of keeping the previous table's columns.
                    this.ArrivalTransGridControl.PrimaryGrid.Columns.Clear();

                    switch (this.TransDetailsTabStrip.SelectedTab.Name)
                    {
                        case "TransDetailsTabItem": //货物明细

                            this.StowageButtonItem.Visible = false;

                            this.ArrivalTransGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_TransferDetails_Info"];

                            this.ArrivalTransGridControl.PrimaryGrid.DataMember = "LMS_TransferDetails_Info";

                            break;
                        case "TransTabItem": //发运明细

                            // Stowage is offered only on the transfer list, because it needs an
                            // active transfer row with TransType and ID cells.
                            this.StowageButtonItem.Visible=true;

                            // The whole DataSet is bound here instead of one table, so the
                            // relation added in LoadDoWork stays within the grid's data source.
                            this.ArrivalTransGridControl.PrimaryGrid.DataSource = this.FormSet;

                            this.ArrivalTransGridControl.PrimaryGrid.DataMember = "LMS_Transfer_Info";

                            break;

                        // This case leaves StowageButtonItem's visibility as the previous tab set
                        // it.
                        case "TransReceiptTabItem": //单据明细

                            this.ArrivalTransGridControl.PrimaryGrid.DataSource = this.FormSet.Tables["LMS_ReceiptDetails_Info"];

                            this.ArrivalTransGridControl.PrimaryGrid.DataMember = "LMS_ReceiptDetails_Info";

                            break;
                        default:
                            break;
                    }
  

                this.ArrivalTransGridControl.EndUpdate();

                this.TransbarOperation.Refresh();
            }
        }

        #endregion

        #region SaveButtonItem
        /// <summary>
        /// 保存到货
        /// </summary>
        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            this.FormProgressItem.IsRunning = true;

            string CallBack = null;

            // Collects the IDs of all picked receipts on the UI thread before the worker starts.
            // The cast requires the ID column to hold int values.
            int[] ReceiptID = this.SelectReceipt.Select().Select(dbs => (int)dbs["ID"]).ToArray<int>();

            // With no picked cargo nothing is saved, even if receipts were picked.
            if (this.SelectTable.Rows.Count == 0)
            {
                FormProgressItem.IsRunning = false;
                return;
            }   
           
            // The button stays disabled until the worker posts back, so a second click cannot
            // queue a second save.
            this.SaveButtonItem.Enabled = false;

            ThreadPool.QueueUserWorkItem(new WaitCallback((ArrivalCargoThread) =>
            {

                // The worker reshapes a copy, so SelectTable keeps its own name and columns while
                // it is still bound to the lower grid.
                DataTable SelectTableCopy = this.SelectTable.Copy();

                // Gives the distinct TransID values. For example, picked rows with TransIDs 5, 5
                // and 7 produce two rows, 5 and 7.
                DataTable group = SelectTableCopy.DefaultView.ToTable(true, new string[] { "TransID" });

                // The copy takes the source table's name and loses the two network-name columns
                // before it is sent.
                SelectTableCopy.TableName = "LMS_TransferDetails_Info";

                SelectTableCopy.Columns.Remove("DestNetWorkName");

                SelectTableCopy.Columns.Remove("SendNetWorkName");

               // A null return means success; any other string is the message shown to the user.
               CallBack= MyClinetDBOperation.EnabledArrivalOperation(group.Select(), SelectTableCopy, ReceiptID,
                 OperationFrame.NetWorkID);


                if (CallBack == null)
                {
                    ClinetSocket vSocket = new ClinetSocket();

                    // On success, an Updatedata command naming this form and two other forms is
                    // sent.
                    vSocket.ConnectSocket(NetCommand.Updatedata, "UPDATE,ArrivalOperationForm,TransfeOperationForm,ArrivalStorageForm");

                    
                    this.BeginInvoke(new Action(() =>
                    {

                        this.FormProgressItem.IsRunning = false;

                        SaveButtonItem.Enabled = true;

                    }));
                                    
                }
                else
                {
                    // On failure the message is shown from the worker thread, and then the UI
                    // state is restored through BeginInvoke, as in the success branch.
                    ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    this.BeginInvoke(new Action(() =>
                    {

                        this.FormProgressItem.IsRunning = false;

                        SaveButtonItem.Enabled = true;
                    }));


                }
            }));
        }

        /// <summary>
        /// Opens CreateTransferForm for the active transfer when its TransType is 专线; any other
        /// type gets a message instead. The button is disabled while this runs.
        /// </summary>
        private void StowageButtonItem_Click(object sender, EventArgs e)
        {
            this.StowageButtonItem.Enabled = false;

            // The exact-type comparison rejects any active row whose type is not GridRow itself,
            // including subclasses.
            if (this.ArrivalTransGridControl.PrimaryGrid.ActiveRow != null && this.ArrivalTransGridControl.PrimaryGrid.ActiveRow.GetType() == typeof(GridRow))
            {
                GridRow TransferGridRow = this.ArrivalTransGridControl.PrimaryGrid.ActiveRow as GridRow;

                if (TransferGridRow != null)
                {
                    // The ID cell is cast to int and passed to the new form.
                    if (string.Equals( "专线",TransferGridRow["TransType"].Value.ToString()))
                    {
                        int TransID = (int)TransferGridRow["ID"].Value;

                        ChildTransfer.CreateTransferForm TransferForm = new ChildTransfer.CreateTransferForm(TransID);

                        TransferForm.StartPosition = FormStartPosition.CenterScreen;

                        // ShowDialog blocks until the dialog closes; the form is then disposed and
                        // the button is enabled again.
                        TransferForm.ShowDialog();

                        TransferForm.Dispose();
                    }
                    else
                    {
                        ShowMessageBox.ShowInfoBox("非专线车辆不能进行二次配载!", "提示", MessageBoxButtons.OK);
                    }
                }
            }

            this.StowageButtonItem.Enabled = true;
        }
        #endregion

        #region ArrivalTabStrip
        /// <summary>
        /// Rebinds the lower grid to SelectTable or SelectReceipt according to the lower tab; the
        /// DataBindingComplete handler then formats it.
        /// </summary>
        private void ArrivalTabStrip_SelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {
           
                this.ArrivalTransDetailsGridControl.BeginUpdate();

                // The source, member and columns are all cleared before the new table is bound, so
                // no column from the other pick table remains.
                this.ArrivalTransDetailsGridControl.PrimaryGrid.DataSource=null;

                this.ArrivalTransDetailsGridControl.PrimaryGrid.DataMember = null;

                this.ArrivalTransDetailsGridControl.PrimaryGrid.Columns.Clear();

                switch (this.ArrivalTabStrip.SelectedTab.Name)
                {
                    case "CargoTabItem": //到货库存

                        // The DataMember equals the table's own name set in LoadDoWork, which is
                        // what the binding and double-click handlers switch on.
                        this.ArrivalTransDetailsGridControl.PrimaryGrid.DataSource = this.SelectTable;

                        this.ArrivalTransDetailsGridControl.PrimaryGrid.DataMember = "LMS_ArrivalTransDetails_Info";

                    
                        break;
                    case "ReceiptTabItem": //到货单据

                        this.ArrivalTransDetailsGridControl.PrimaryGrid.DataSource = this.SelectReceipt;

                        this.ArrivalTransDetailsGridControl.PrimaryGrid.DataMember = "LMS_ArrivalReceiptDetails_Info";

                       
                        break;
                    default:
                        break;
                }
                this.ArrivalTransDetailsGridControl.EndUpdate();
          
        }

        #endregion

        #region 点击事件刷新数据

        /// <summary>
        /// Both pickers share this handler. A change made while the progress item is running is
        /// ignored. A change made after a load has finished starts the base form's load again,
        /// which rebuilds all tables and drops the current picks.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {

            if (!this.FormProgressItem.IsRunning)
            {
                base.RunLoadWork();
            }
        }
        #endregion
      
    }
}
