/*
 * Sets a destination network for a set of selected orders and saves it on a thread-pool thread.
 * The constructor stores the order IDs and shows their count. LoadDoWork fills FormSet with the
 * enabled networks and, when there are IDs, the matching orders; LoadWorkerCompleted turns these
 * into the order-number text and the combo box choices. Saving checks that there are orders and a
 * selected network, then calls CrateDispatchDestNetWork once for all IDs. On success it sends a
 * socket update naming the dispatch, storage, transfer and order detail forms, then closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBusiness.ChildDispatch
{
    /// <summary>
    /// 到货网点配置: 为选中的订单及其在本网点的库存设定到货网点
    /// </summary>
    public partial class ConfigDestNetWork : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 选中的订单ID
        /// </summary>
        private int[] OrderID;

        /// <summary>
        /// Tables are looked up by name in LoadWorkerCompleted; the order table is absent when no
        /// IDs were passed.
        /// </summary>
        private DataSet FormSet;

        private ClinetDBOperation MyClinetDBOperation;

        private bool CreateOperationLog = true;

        /// <param name="_OrderID">调度表中选中的订单ID</param>
        public ConfigDestNetWork(int[] _OrderID)
        {
            InitializeComponent();
            this.OrderID = _OrderID;
            // The count shows at once; the order numbers appear only after loading.
            this.OrderCountLabel.Text = _OrderID.Length.ToString();
            this.KeyDown += new KeyEventHandler(ConfigDestNetWork_KeyDown);
        }

        private void ConfigDestNetWork_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // F5 passes through the Enabled check in SaveButtonItem_Click, so it cannot
                    // start a second save while one is running.
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            MyClinetDBOperation = new ClinetDBOperation();
            FormSet.Tables.Add(MyClinetDBOperation.GetNetWorkEnabled());
            // The order query is skipped for an empty selection, which leaves OrderNoLabel at "-".
            if (OrderID.Length > 0)
            {
                FormSet.Tables.Add(MyClinetDBOperation.GetOrderIDTable(OrderID));
            }
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID,
                    OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
                return;
            }
            if (FormSet.Tables.Contains("LMS_Order_Info"))
            {
                // Joins every order number with ", ", so three orders show as "A1, A2, A3".
                OrderNoLabel.Text = string.Join(", ", FormSet.Tables["LMS_Order_Info"].Select().Select(x => x["OrderNo"].ToString()));
            }
            // 本网点不能作为到货网点
            DataRow[] NetWorkRows = FormSet.Tables["LMS_NetWork_Info"].Select("ID<>" + OperationFrame.NetWorkID);
            // With no other network, the combo box stays unbound. SelectedValue then stays null,
            // and saving reports that no network was chosen.
            if (NetWorkRows.Length > 0)
            {
                // CopyToDataTable throws on an empty row set, which the length check above
                // prevents.
                DataTable NetWorkTable = NetWorkRows.CopyToDataTable();
                NetWorkTable.TableName = "LMS_NetWork_Info";
                DestNetWorkBox.DataSource = NetWorkTable;
                DestNetWorkBox.DisplayMember = "NetWorkName";
                DestNetWorkBox.ValueMember = "ID";
                // Starts with nothing selected, so the user must pick a network explicitly.
                DestNetWorkBox.SelectedIndex = -1;
            }
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            if (!SaveButtonItem.Enabled)
            {
                return;
            }
            if (OrderID.Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请选择需要配置的订单!", "提示", MessageBoxButtons.OK);
                return;
            }
            if (DestNetWorkBox.SelectedValue == null)
            {
                ShowMessageBox.ShowInfoBox("请选择到货网点!", "提示", MessageBoxButtons.OK);
                return;
            }
            int DestNetWorkID = (int)DestNetWorkBox.SelectedValue;
            // Disabled before queueing, so clicks and F5 are ignored until the save finishes or
            // fails.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((ConfigThread) =>
            {
                // A null result means success; any other string is the message shown to the user.
                string CallBack = MyClinetDBOperation.CrateDispatchDestNetWork(OrderID, DestNetWorkID, OperationFrame.Operator, OperationFrame.NetWorkID);
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    MyClinetSocket.ConnectSocket(NetCommand.UPDATECONTROLL, "UPDATE,DispatchDetailForm,StorageDetailsForm,TransfeOperationForm,OrderDetailForm");
                    // Runs on a pool thread, so the form is touched only through BeginInvoke.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
