/*
 * Moves part of one stock line onto the currently selected transport vehicle and leaves the rest
 * in stock. LoadDoWork re-reads the stock row and the vehicle row from the database, and
 * LoadWorkerCompleted shows them and limits the piece count to a valid split. ShowSplitValue
 * reprices both shares each time the count changes. SaveButtonItem_Click sends the load request on
 * a thread-pool thread; on success it broadcasts a refresh and closes the form, and on failure it
 * re-enables saving and shows the returned message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildTransfer
{
    /// <summary>
    /// 部份装车: 将一条库存的部分货物装载到当前选中的发运车辆, 其余留在库存中
    /// </summary>
    public partial class TransSplitForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// 发运配载库存表中选中的行
        /// </summary>
        private DataRow SelectRow;

        /// <summary>
        /// 重新读取的库存行 (数量以数据库为准)
        /// </summary>
        private DataRow StorageRow;

        /// <summary>
        /// 当前选中的发运车辆
        /// </summary>
        private DataRow TransRow;

        /// <summary>
        /// Created in LoadDoWork and reused by the save worker, so saving depends on the load
        /// having run first.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first log entry, so the operation log is written once per form
        /// instance even if LoadDoWork runs again.
        /// </summary>
        private bool CreateOperationLog = true;

        /// <param name="vRow">库存行 (LMS_TStorage_Info)</param>
        public TransSplitForm(DataRow vRow)
        {
            InitializeComponent();
            this.SelectRow = vRow;
            this.OrderNoLabel.Text = vRow["OrderNo"].ToString();
            this.CargoNameLabel.Text = vRow["CargoName"].ToString();
            this.KeyDown += new KeyEventHandler(TransSplitForm_KeyDown);
        }

        private void TransSplitForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 routes through SaveButtonItem_Click, whose own guard checks
            // SaveButtonItem.Enabled, so the shortcut is blocked whenever the button is.
            switch (e.KeyCode)
            {
                case Keys.F5:
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            MyClinetDBOperation = new ClinetDBOperation();
            // 表格中的数量可能已被其他客户端改变, 按库存ID重新读取
            DataTable StorageTable = MyClinetDBOperation.GetStorageInfo((int)SelectRow["ID"]);
            // Only an exact single match is kept; zero or several rows give null, which
            // LoadWorkerCompleted reports before disabling save.
            StorageRow = StorageTable.Rows.Count == 1 ? StorageTable.Rows[0] : null;
            DataTable TransTable = MyClinetDBOperation.GetTransTable(OperationFrame.NowSelectTransID);
            TransRow = TransTable.Rows.Count == 1 ? TransTable.Rows[0] : null;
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
            if (StorageRow == null || TransRow == null)
            {
                // When both rows are missing, the stock message is the one shown.
                ShowMessageBox.ShowInfoBox(StorageRow == null ? "当前库存信息不存在!" : "当前发运车辆信息不存在!", "提示", MessageBoxButtons.OK);
                SaveButtonItem.Enabled = false;
                return;
            }
            TransNoLabel.Text = string.Format("{0} 【{1}】", TransRow["TransNo"], TransRow["LicenseNumber"]);
            int Count = (int)StorageRow["CargoCount"];
            StorageCountLabel.Text = Count.ToString();
            // 整行装载由"装车操作"完成, 拆分至少留下一件
            if (Count < 2)
            {
                SplitCountBox.Enabled = false;
                SaveButtonItem.Enabled = false;
                SplitValueLabel.Text = "库存数量不足以拆分, 请使用装车操作!";
                return;
            }
            // The range keeps at least one piece on the vehicle and one in stock: with 7 pieces
            // the range is 1 to 6, and the default is 7 / 2 = 3 by integer division.
            SplitCountBox.MinValue = 1;
            SplitCountBox.MaxValue = Count - 1;
            SplitCountBox.Value = Count / 2;
            ShowSplitValue();
        }

        /// <summary>
        /// 按件数分摊重量, 立方与运费 (与库存拆分的计算相同)
        /// </summary>
        private SplitCargo GetSplitCargo(int CargoCount)
        {
            int Count = (int)StorageRow["CargoCount"];
            SplitCargo vSplit = new SplitCargo();
            vSplit.CargoCount = CargoCount;
            // Each total is divided by the stock count before it is multiplied. For example, 100
            // kg over 3 pieces gives 33.33 for a load of 1 and 66.67 for the remaining 2 when
            // formatted with 0.##.
            vSplit.CargoWeight = (decimal)StorageRow["CargoWeight"] / Count * CargoCount;
            vSplit.CargoCube = (decimal)StorageRow["CargoCube"] / Count * CargoCount;
            vSplit.TransPrice = (decimal)StorageRow["TotalTransPrice"] / Count * CargoCount;
            return vSplit;
        }

        private void ShowSplitValue()
        {
            // Value-change events can arrive before the load has filled StorageRow.
            if (StorageRow == null)
            {
                return;
            }
            SplitCargo LoadCargo = GetSplitCargo(SplitCountBox.Value);
            // The remaining share is priced through the same per-piece formula, using the stock
            // count minus the chosen count.
            SplitCargo LeftCargo = GetSplitCargo((int)StorageRow["CargoCount"] - SplitCountBox.Value);
            SplitValueLabel.Text = string.Format("装车:【{0}件 {1:0.##}公斤 {2:0.##}立方 运费{3:0.##}】<br/>留库:【{4}件 {5:0.##}公斤 {6:0.##}立方 运费{7:0.##}】",
                LoadCargo.CargoCount, LoadCargo.CargoWeight, LoadCargo.CargoCube, LoadCargo.TransPrice,
                LeftCargo.CargoCount, LeftCargo.CargoWeight, LeftCargo.CargoCube, LeftCargo.TransPrice);
        }

        private void SplitCountBox_ValueChanged(object sender, EventArgs e)
        {
            ShowSplitValue();
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            // The F5 shortcut reaches this method even while the button is disabled, so the
            // Enabled check repeats the button's own state.
            if (StorageRow == null || TransRow == null || !SaveButtonItem.Enabled)
            {
                return;
            }
            int CargoCount = SplitCountBox.Value;
            // Rechecks the split rule against the stored count: at least one piece is loaded and
            // at least one stays in stock.
            if (CargoCount < 1 || CargoCount >= (int)StorageRow["CargoCount"])
            {
                ShowMessageBox.ShowInfoBox("请输入正确的装车件数!", "提示", MessageBoxButtons.OK);
                return;
            }
            // The IDs and the count are copied into locals, so the worker closure uses these
            // values instead of reading the rows or the control from the pool thread.
            int TransID = (int)TransRow["ID"];
            int StorageID = (int)StorageRow["ID"];
            // Prevents a second submit while the request runs; only the failure path turns the
            // button back on.
            SaveButtonItem.Enabled = false;
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem((SplitThread) =>
            {
                string CallBack = MyClinetDBOperation.CargoLoading(TransID, StorageID, CargoCount, OperationFrame.NetWorkID);
                // A null return means the load succeeded; any other string is error text for the
                // user.
                if (CallBack == null)
                {
                    ClinetSocket MyClinetSocket = new ClinetSocket();
                    // After a successful load, sends a refresh command naming the views whose data
                    // the load changed.
                    MyClinetSocket.ConnectSocket(NetCommand.BackAllView, "UPDATE,TransfeOperationForm,OrderDetailForm,TailOrderDetailsForm,StorageDetailsForm,DispatchDetailForm");
                    // This runs on a pool thread, so closing the form is marshalled back to the UI
                    // thread.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    // Progress, the button and the message box are all UI state, so they are
                    // updated together through BeginInvoke.
                    this.BeginInvoke(new Action(() =>
                    {
                        FormProgressItem.IsRunning = false;
                        SaveButtonItem.Enabled = true;
                        ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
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
