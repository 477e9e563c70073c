/*
 * Registers a vehicle going out on use. The form loads the current network point's standby cars on
 * a background worker and binds them to the car list when loading finishes. Save checks the inputs
 * on the UI thread, copies the control values, and sends the insert to the thread pool. On success
 * it broadcasts a refresh notice and closes with OK. Keyboard shortcuts are gated by
 * FormProgressItem.IsRunning and repeat saves by _isKeyDown, and the data object is reused across
 * reloads and disposed on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildBase.ChildCar
{
    /// <summary>
    /// 创建车辆使用记录 (出车登记, LMS_CarUseLog_Info): 只能选本网点待命中的车辆, 保存后车辆变为使用中
    /// </summary>
    public partial class CreateUseCarForm : ZenneZoForm
    {
        /// <summary>
        /// Rebuilt on every load and read by LoadWorkerCompleted through the table name
        /// "LMS_Cars_Info".
        /// </summary>
        private DataSet FormSet;
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first log entry, so a reload of the same form writes no second entry.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// Save clears this on entry and sets it back on each validation failure, on a save error,
        /// and when loading completes; while it is false, Save clicks and F5 do nothing.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateUseCarForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateUseCarForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        private void CreateUseCarForm_KeyDown(object sender, KeyEventArgs e)
        {
            // IsRunning is true from construction until loading completes and again during a save,
            // so F5 and Esc are ignored during both.
            if (!FormProgressItem.IsRunning)
            {
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        // Passing null is harmless because neither handler reads its arguments.
                        SaveButtonItem_Click(null, null);
                        break;
                    case Keys.Escape:
                        CloseButtonItem_Click(null, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it only fills FormSet and calls the data object; controls
        /// are bound in LoadWorkerCompleted.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            FormSet = new DataSet();
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            // 本网点待命中的车辆
            FormSet.Tables.Add(MyClinetDBOperation.GetCarTable(OperationFrame.NetWorkID, ClinetDBOperation.CarStatus.Standby));

            //创建日志 (读取数据完成后再写)
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LicenseNumberIDBox.DataSource = FormSet.Tables["LMS_Cars_Info"];
                LicenseNumberIDBox.DisplayMember = "LicenseNumber";
                LicenseNumberIDBox.ValueMember = "ID";
                // No car is preselected, so SelectedValue stays null and Save refuses to continue
                // until the user picks one.
                LicenseNumberIDBox.SelectedIndex = -1;
                if (FormSet.Tables["LMS_Cars_Info"].Rows.Count == 0)
                {
                    LicenseNumberIDBox.WatermarkText = "当前网点没有待命车辆";
                }

                UseTimeBox.Value = DateTime.Now;
                // Defaults to one day after departure, e.g. out now and back at the same time
                // tomorrow, which passes the time check in Save.
                BackTimeBox.Value = DateTime.Now.AddDays(1);
            }
            else
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Reset on both success and error so the user can still save or close after a failed
            // load.
            _isKeyDown = true;
            FormProgressItem.IsRunning = false;
        }

        private void SaveButtonItem_Click(object sender, EventArgs e)
        {
            //防止重复提交
            if (_isKeyDown)
            {
                Save();
            }
        }

        private void Save()
        {
            // Cleared before validation so a second F5 during a save is ignored.
            _isKeyDown = false;
            string CallBack = null;

            if (LicenseNumberIDBox.SelectedValue == null)
            {
                ShowMessageBox.ShowErrBox("请选择出车车辆!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }
            if (DriveNameBox.Text.Trim().Length == 0)
            {
                DriveNameBox.WatermarkText = "请输入驾驶员姓名!";
                DriveNameBox.WatermarkColor = System.Drawing.Color.Red;
                DriveNameBox.Focus();
                _isKeyDown = true;
                return;
            }
            // Only a strictly earlier return time is rejected; equal times pass.
            if (BackTimeBox.Value < UseTimeBox.Value)
            {
                ShowMessageBox.ShowErrBox("返回时间不能早于出车时间!", "提示", MessageBoxButtons.OK);
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            int LicenseNumberIDValue = (int)LicenseNumberIDBox.SelectedValue;
            string DriveNameValue = DriveNameBox.Text.Trim();
            string DriverPhoneValue = DriverPhoneBox.Text.Trim();
            string DrivePIDValue = DrivePIDBox.Text.Trim();
            DateTime UseTimeValue = UseTimeBox.Value;
            DateTime BackTimeValue = BackTimeBox.Value;
            string StartAddrValue = StartAddrBox.Text.Trim();
            string DestAddrValue = DestAddrBox.Text.Trim();
            decimal StartMilesValue = Convert.ToDecimal(StartMilesBox.Value);
            string RemarkValue = RemarkBox.Text.Trim();

            // Set before queueing so the shortcuts stay blocked until the worker reports back.
            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CreateUseCarThread =>
            {
                // 出车登记不走审核 (IsAudit=0, AuditID=0)
                CallBack = MyClinetDBOperation.CreateCarUseInfo(LicenseNumberIDValue, DriveNameValue, DriverPhoneValue, DrivePIDValue, UseTimeValue, BackTimeValue, StartAddrValue, DestAddrValue, StartMilesValue, RemarkValue, OperationFrame.NetWorkID, 0, 0);

                //保存成功后，发送socket通知更新出车记录和车辆列表
                if (CallBack == null)
                {
                    // Sent only when CallBack is null, which the code treats as a successful
                    // insert; the payload names the forms to refresh.
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,CarUseDetailsForm,CarDetailsForm");
                    // Marshals closing onto the UI thread, because this code runs on a pool
                    // thread.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }));
                }
                else
                {
                    ShowMessageBox.ShowErrBox(CallBack, "提示", MessageBoxButtons.OK);
                    _isKeyDown = true;
                    // Only the progress flag is reset here, so the form stays open with its inputs
                    // for another try.
                    this.BeginInvoke(new Action(() => { FormProgressItem.IsRunning = false; }));
                }
            });
        }

        private void CloseButtonItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Setting the field to null means a later LoadDoWork would create a new data object
            // instead of using the disposed one.
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
