/*
 * Shows the current network's receipt detail records for a date range and lets the user create or
 * cancel deliveries for them. Loading runs in two steps: LoadDoWork queries the table and adds two
 * button columns, then LoadWorkerCompleted binds it to the grid. Binding raises
 * DataBindingComplete, which sets up columns, filters, menus and the active row. Both buttons act
 * only on selected rows whose IsEnabled status matches, and a date change reloads unless a load is
 * already running. MyClinetDBOperation is created in LoadDoWork, so a load must run before a
 * cancel.
 */
using LMS.Operation.Class;
using LMS.Operation.Class.ChildControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LMS.Data.Operation;
using System.Dynamic;
using LMS.Frame.TableFrame;
using LMS.Frame.SystemFrame;
using LorvaBex.vControl.Operation;
using static LorvaBex.vControl.vControlsMenu.vContextMenuStrip;
using static LMS.Frame.TableFrame.vTableFrame;
using LorvaBex.vControl.vControlsMenu;
using static LMS.Frame.SystemFrame.OperationFrame;
using LorvaBex.vControl.Forms;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

namespace LMS.Operation.ChildArrival
{
    /// <summary>
    /// 回单管理
    /// </summary>
    public partial class ReceiptsDetailsForm : ZenneZoForm
    {
        /// <summary>
        /// Rebuilt on every load. LoadWorkerCompleted binds its "LMS_ReceiptDetails_Info" table by
        /// name.
        /// </summary>
        private DataSet FormSet;//回单管理表

        /// <summary>
        /// Assigned in LoadDoWork and used again by DeleteButtonItem_Click, so it stays null until
        /// the first load has run.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        private ISuperGridOperation vGridOperation = new SuperGridOperation();


        /// <summary>
        /// Column show/hide clicks from this menu are routed to MenuStripClick.
        /// </summary>
        private IvContextMenuStrip MyContextMeun = new vContextMenuStrip();//创建右击菜单

        /// <summary>
        /// Cleared after the first load, so the operation log is written once per form instance
        /// rather than on every reload.
        /// </summary>
        bool CreateOperationLog = true;
        /// <summary>
        /// 回单管理
        /// </summary>
        public ReceiptsDetailsForm()
        {
            InitializeComponent();
            // The caption is looked up by form Name and reused as the header label and as the
            // operation log text.
            this.Text = vTableFrame.OutFormSetting[this.Name];
            FormHeadOperation.SetHeadLabelX(CTitle, this.Text);
            ReceiptsGridControl.DataBindingComplete += ReceiptsGridControl_DataBindingComplete;
            // Set before the pickers are assigned, so the ValueChanged events they raise see a
            // running load and do not call RunLoadWork.
            FormProgressItem.IsRunning = true;
            // The default range is the 30 days ending now; for example, opened on the 31st, the
            // range starts on the 1st.
            STimeInput.Value = DateTime.Now.AddDays(-30);
            ETimeInput.Value = DateTime.Now;
        }
        //表绑定完成后
        private void ReceiptsGridControl_DataBindingComplete(object sender, GridDataBindingCompleteEventArgs e)
        {
            PanelHeadOperation.SetPanelHeadLabel(e.GridPanel);
            PanelHeadOperation.SetPanelFilter(e.GridPanel, ImageVisibility.Auto);
            vGridOperation.EnableGridFiltering(e.GridPanel);
            PanelHeadOperation.ClosePanelFilter(e.GridPanel);
            // Only the receipt table gets per-column setup; any other DataMember gets only the
            // shared filter, menu and style steps.
            switch (e.GridPanel.DataMember)
            {
                case "LMS_ReceiptDetails_Info":
                    // The ID columns are only hidden; DeleteButtonItem_Click still reads
                    // row["ID"].
                    e.GridPanel.Columns["ID"].Visible = false;
                    e.GridPanel.Columns["OrderID"].Visible = false;
                    e.GridPanel.Columns["TransID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkID"].Visible = false;
                    e.GridPanel.Columns["SendNetWorkID"].Visible = false;
                    e.GridPanel.Columns["NetWorkID"].Visible = false;
                    e.GridPanel.Columns["DestNetWorkName"].HeaderText = "签收网点";
                    e.GridPanel.Columns["SendNetWorkName"].HeaderText = "配送网点";
                    e.GridPanel.Columns["NetWorkName"].HeaderText = "所在网点";
                    e.GridPanel.Columns["BackReceipt"].HeaderText = "回单返回";
                    // These are the two string columns added in LoadDoWork, drawn with custom
                    // editor controls. SignReceipt's editor is also given the
                    // CreateSignReceiptForm type.
                    e.GridPanel.Columns["BackReceipt"].EditorType = typeof(BackReceiptControl);
                    e.GridPanel.Columns["SignReceipt"].HeaderText = "回单签收";
                    e.GridPanel.Columns["SignReceipt"].EditorType = typeof(SignReceiptControl);
                    e.GridPanel.Columns["SignReceipt"].EditorParams = new object[] { typeof(CreateSignReceiptForm) };
                    e.GridPanel.Columns["OrderNo"].Width = 200;
                    PanelHeadOperation.SetPanelHeadValue(e.GridPanel, vTableFrame.OutReceiptDetails);
                    break;
            }
            // Applies the saved column visibility before the context menu is built from the
            // columns.
            MenuStripOperation.LoadMenuStripHead(e.GridPanel);//根据配置加载菜单
            MyContextMeun.CreateGridContextMenu(e.GridPanel, MenuStripClick);//加载菜单
            vGridOperation.CloseGridSelect(e.GridPanel);
            vGridOperation.SetSuperGridColumnStyle(e.GridPanel);//表居中
            //加载第一行
            if (e.GridPanel.Rows.Count > 0)
            {
                // Activates the first row after each bind; an empty table leaves no active row.
                GridRow ActiveRow = (GridRow)e.GridPanel.Rows[0];
                e.GridPanel.SetActiveRow(ActiveRow);
            }
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MenuStripClick(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem MenuItem)
            {
                if (!MenuItem.Checked)
                {
                    MenuItem.Checked = true;
                }
                else
                {
                    MenuItem.Checked = false;
                }
                // The column's visibility follows the toggled check state, and the state is then
                // saved. The save also runs when the sender is not a menu item.
                ReceiptsGridControl.PrimaryGrid.Columns[MenuItem.Name].Visible = MenuItem.Checked;
            }
            MenuStripOperation.SaveMenuStripHead(ReceiptsGridControl.PrimaryGrid);
        }

        //初始化窗体
        //do事件
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // This runs as the DoWork handler, so the progress item is updated through BeginInvoke
            // instead of being touched directly.
            this.BeginInvoke(new Action(() =>
            {
                FormProgressItem.IsRunning = true;
            }));
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            //将记录存入表集
            FormSet.Tables.Add(MyClinetDBOperation.GetReceiptOrdersTable(OperationFrame.NetWorkID, STimeInput.Value, ETimeInput.Value));
            //添加按钮列
            DataColumn ckownShipment = new DataColumn();
            ckownShipment.ColumnName = "BackReceipt";
            ckownShipment.DataType = typeof(string);
            // The default value fills every existing row, so each row shows "返单" or "签单" as its
            // button text.
            ckownShipment.DefaultValue = "返单";

            DataColumn ckownSign = new DataColumn();
            ckownSign.ColumnName = "SignReceipt";
            ckownSign.DataType = typeof(string);
            ckownSign.DefaultValue = "签单";

            FormSet.Tables["LMS_ReceiptDetails_Info"].Columns.Add(ckownShipment);
            FormSet.Tables["LMS_ReceiptDetails_Info"].Columns.Add(ckownSign);
            FormSet.Tables["LMS_ReceiptDetails_Info"].Columns["BackReceipt"].SetOrdinal(0);
            // Moving BackReceipt to 0 and then SignReceipt to 0 leaves the order SignReceipt,
            // BackReceipt, then the queried columns.
            FormSet.Tables["LMS_ReceiptDetails_Info"].Columns["SignReceipt"].SetOrdinal(0);

            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, Operator, OperatorID, OperatorDepatID, OperatiorPostID, NetWorkName, NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }
        //表加载完成
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error the grid keeps its previous data, but the spinner still stops, so a later
            // date change can reload.
            if (e.Error == null)
            {
                ReceiptsGridControl.PrimaryGrid.DataSource = FormSet.Tables["LMS_ReceiptDetails_Info"];
                ReceiptsGridControl.PrimaryGrid.DataMember = "LMS_ReceiptDetails_Info";
            }
            FormProgressItem.IsRunning = false;
        }
   


        /*
         按钮事件
         */
        //添加配送信息按钮
        private void CreateButtonItem_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (GridRow row in ReceiptsGridControl.PrimaryGrid.SelectedRows)
            {
                if (row != null)
                {
                    // Only selected rows whose status reads "待签" are collected; other rows are
                    // skipped without notice.
                    if (String.Equals(row["IsEnabled"].Value.ToString(), "待签"))
                    {
                        rows.Add(((DataRowView)row.DataItem).Row);
                    }
                }
            }
            if (rows.Count > 0)
            {
                // The dialog gets a copy of the rows under the same table name, with the two
                // button columns removed so it sees only data columns.
                DataTable table = rows.CopyToDataTable<DataRow>();
                table.TableName = "LMS_ReceiptDetails_Info";
                table.Columns.Remove("SignReceipt");
                table.Columns.Remove("BackReceipt");
                CreateReceiptsForm MyForm = new CreateReceiptsForm(table);
                MyForm.StartPosition = FormStartPosition.CenterScreen;
                // The dialog is modal. The grid is not reloaded after it closes.
                MyForm.ShowDialog();
                MyForm.Dispose();
            }
        }
        //取消配送信息按钮
        private void DeleteButtonItem_Click(object sender, EventArgs e)
        {
            string Error = null;
            List<int> IDS = new List<int>();
            foreach (GridRow row in ReceiptsGridControl.PrimaryGrid.SelectedRows)
            {
                if (row != null)
                {
                    // Only "待配送" rows are cancelled, and the prompt shows the filtered count; for
                    // example, 5 selected rows with 2 pending asks about 2.
                    if (String.Equals(row["IsEnabled"].Value.ToString(), "待配送"))
                    {
                        IDS.Add((int)row["ID"].Value);
                    }
                }
            }
            if (IDS.Count > 0)
            {
                DialogResult result = ShowMessageBox.ShowInfoBox($"您确定取消{IDS.Count}张订单的回单配载信息吗?", "已配送订单无法取消", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // A null return means success and triggers a reload; any other string is shown
                    // to the user as the error.
                    Error = MyClinetDBOperation.CancelReceipt(IDS.ToArray());
                    if (Error == null)
                    {
                        RunLoadWork();
                    }
                    else
                    {
                        ShowMessageBox.ShowInfoBox(Error, "提示", MessageBoxButtons.OK);
                    }    
                }
            }
        }

        /// <summary>
        /// Both pickers share this handler. A change made during a load is ignored here, but the
        /// next load reads the current picker values.
        /// </summary>
        private void STimeInput_ValueChanged(object sender, EventArgs e)
        {
            if (!FormProgressItem.IsRunning)
            {
                RunLoadWork();
            }
        }
    }
}
