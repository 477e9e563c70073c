/*
 * Lets a user record a tracking entry for one order row or for every order line under a transfer
 * row, or edit an existing entry by its ID. The constructor used sets the mode fields. The
 * background load then fetches the transfer's detail lines or the existing entry and logs the
 * form's opening once, and the completion step fills the inputs. Saving checks the inputs,
 * collects order IDs, and writes through ClinetDBOperation on a thread-pool thread. On success it
 * sends an update command over a socket, then closes the form or reloads it for another entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using LMS.Data.Operation;
using LMS.Operation.Class;
using System.Threading;

namespace LMS.Operation.ChildTransfer
{
    public partial class CreateCarrierTackForm : LorvaBex.vControl.Forms.ZenneZoForm
    {
        /// <summary>
        /// Read by the save worker after a successful write: true closes the form, false reloads
        /// it. Each load sets it back to true, so save-and-new affects only one save.
        /// </summary>
        bool CloseMode = true;
        bool TransMode; //trans 发运相关操作
        /// <summary>
        /// Cleared after the first load, so a reload after save-and-new does not log the opening
        /// again.
        /// </summary>
        bool CreateOperationLog = true; //创建操作日志
        /// <summary>
        /// Set only by the create constructor; it is null in edit mode.
        /// </summary>
        DataRow SelectRow;
        DataSet FormSet;

        LMS.Data.Operation.ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Zero unless the edit constructor ran; a positive value sends both load and save down the
        /// edit path.
        /// </summary>
        int TackID;
        /// <summary>
        /// Stays null when no entry comes back for TackID, which leaves the inputs blank.
        /// </summary>
        DataRow TackRow;

        public CreateCarrierTackForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateCarrierTackForm_KeyDown);
        }

        /// <summary>
        /// 创建跟踪记录
        /// </summary>
        public CreateCarrierTackForm(DataRow TackRow, bool _Trans = false)
            : this()
        {
            SelectRow = TackRow;
            TransMode = _Trans;
            // Transfer mode shows the carrier name and hides save-and-new, so the form closes
            // after a transfer's entry is saved.
            if (_Trans)
            {
                TackTypeLabel.Text = "发运信息";
                TackNameLabel.Text = "分供方名称:";
                OrderORTrans.Text = SelectRow["CarrierName"].ToString();
                SaveCreatebuttonItem.Visible = false; //隐藏保存并新增
            }
            else
            {
                OrderORTrans.Text = SelectRow["OrderNo"].ToString();
            }
        }
        /// <summary>
        /// 编辑跟踪记录
        /// </summary>
        public CreateCarrierTackForm(int _TackID)
            : this()
        {
            // No SelectRow is set here, so the header shows "-" until the loaded entry supplies
            // its OrderNo.
            this.TackID = _TackID;
            this.Text = "修改发运记录";
            SaveCreatebuttonItem.Visible = false;

        }
        /// <summary>
        /// 快捷按键
        /// </summary>
        void CreateCarrierTackForm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    SaveButtonItem_Click(null, null);
                    break;
                case Keys.F6:
                    // F6 is ignored while save-and-new is hidden, which is the case in both
                    // transfer and edit modes.
                    if (SaveCreatebuttonItem.Visible == true)
                    {
                        SaveCreatebuttonItem_Click(null, null);
                    }
                    break;
                case Keys.Escape:
                    CloseButtonItem_Click(null, null);
                    break;
            }
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            CloseMode = true;
            MyClinetDBOperation = new ClinetDBOperation();
            if (TransMode)
            {
                FormSet = new DataSet();
                // The one transfer row is wrapped in an array. The returned table must be named
                // LMS_TransferDetails_Info, because the save step looks it up by that name.
                FormSet.Tables.Add(MyClinetDBOperation.GetTransDetailsTable(new DataRow[] { SelectRow })); 
            }

            if (TackID > 0)
            {
                DataTable CarrierTackTable = MyClinetDBOperation.GetTransIDLog(TackID);
                if (CarrierTackTable.Rows.Count > 0)
                {
                    TackRow = CarrierTackTable.Rows[0];
                }
            }
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(System.DateTime.Now, LMS.Frame.SystemFrame.OperationFrame.Operator, LMS.Frame.SystemFrame.OperationFrame.OperatorID,
          LMS.Frame.SystemFrame.OperationFrame.OperatorDepatID, LMS.Frame.SystemFrame.OperationFrame.OperatiorPostID, LMS.Frame.SystemFrame.OperationFrame.NetWorkName, LMS.Frame.SystemFrame.OperationFrame.NetWorkID, this.Text, "");
                CreateOperationLog = false;
            }
        }
        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // These inputs are reset on every completed load, so save-and-new starts from a
                // blank message; an edit then overwrites them.
                TackTimeInput.Value = System.DateTime.Now;
                TackMessageBox.Text = string.Empty;
                if (TackRow != null)
                {
                    OrderORTrans.Text = TackRow["OrderNo"].ToString();
                    TackMessageBox.Text = TackRow["TransLog"].ToString();
                    TackTimeInput.Value = (DateTime)TackRow["TransTime"];
                    // The stored flag is inverted here. For example, TransLogType 1 turns the
                    // switch off, and saving it unchanged passes Tacktype true, which keeps the
                    // stored type.
                    TackSwitchButton.Value = !Convert.ToBoolean(TackRow["TransLogType"]);
                }
            }
        }


        private void SaveButtonItem_Click(object sender, EventArgs e){
            Dictionary<int, string> vSelectDict = new Dictionary<int, string>();
            string CallBack = null;
            System.DateTime TackTime = System.DateTime.Now;
            string TackMessage = null;
            // The switch is on for 查询信息 (TransLogType 0) and off for 系统信息 (1), as the load shows it.
            bool Tacktype = !TackSwitchButton.Value;
            // A failed check returns before any work is queued, so nothing is written.
            if (TackTimeInput.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入跟踪时间!", "提示", MessageBoxButtons.OK);
                return;
            }
            TackTime = TackTimeInput.Value;
            if (TackMessageBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入跟踪信息!", "提示", MessageBoxButtons.OK);
                return;
            }
            TackMessage = TackMessageBox.Text.Trim();

            if (TransMode)
            {
                // Every order line of the transfer gets the same message and time. Dictionary.Add
                // throws if two lines share an OrderID.
                foreach (DataRow dr in FormSet.Tables["LMS_TransferDetails_Info"].Rows)
                {
                    vSelectDict.Add((int)dr["OrderID"], dr["OrderNo"].ToString());
                }
            }
            else if (SelectRow != null)
            {
                // In edit mode the dictionary stays empty; the edit call does not take it.
                vSelectDict.Add((int)SelectRow["ID"], SelectRow["OrderNo"].ToString());
            }
            ThreadPool.QueueUserWorkItem((CreateTackThread) =>
                {
                    // The edit constructor sets TackID, and its entry is updated in place.
                    CallBack = TackID > 0 ? MyClinetDBOperation.EditTransLog(TackID, TackMessage, TackTime, Tacktype) : MyClinetDBOperation.CreateTransLogs(vSelectDict, TackMessage, TackTime, Tacktype);
                    // A null result means success; any other string is error text shown to the
                    // user.
                    if (CallBack == null)
                    {
                        LMS.Frame.SockFrame.ClinetSocket MyClinetSocket = new LMS.Frame.SockFrame.ClinetSocket();
                        MyClinetSocket.ConnectSocket(LMS.Frame.SockFrame.NetCommand.Module, "UPDATE,TransTrackingForm,TailOrderDetailsForm,CarrierTransTackForm"); 
                        if (CloseMode)
                        {
                            // BeginInvoke moves the close or reload from the pool thread back to
                            // the form's thread.
                            this.BeginInvoke(new Action(() => { this.Close(); }));
                        }
                        else
                        {
                            this.BeginInvoke(new Action(() => { RunLoadWork(); }));
                        }
                    }
                    else
                    {
                        ShowMessageBox.ShowInfoBox(CallBack, "提示", MessageBoxButtons.OK);
                    }
                });

          
        }
        private void SaveCreatebuttonItem_Click(object sender, EventArgs e)
        {
            // Set before calling the shared save, so a successful save reloads the form instead of
            // closing it.
            CloseMode = false;
            SaveButtonItem_Click(null, null);
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
