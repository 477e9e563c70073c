/*
 * Adds a permission group from a name and an optional description. Loading creates the form's data
 * session and writes one operation log, and the progress item spins until loading finishes, which
 * blocks the F5 and Esc shortcuts. Save checks the name, reads both text boxes on the UI thread
 * and then writes the group on a thread-pool thread. On success it sends an update notice over the
 * socket and closes with DialogResult.OK. On failure it shows the error and re-enables saving.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SockFrame;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildEveryday
{
    /// <summary>
    /// 添加权限组 (LMS_PersonnelGroup_Info)
    /// </summary>
    public partial class CreateGroupForm : ZenneZoForm
    {
        /// <summary>
        /// One data session per form: created the first time LoadDoWork runs and disposed in
        /// OnFormClosed.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// Cleared after the first log so that a repeated load does not write a second operation
        /// log.
        /// </summary>
        private bool CreateOperationLog = true;
        /// <summary>
        /// True when a save may start; Save clears it, and every failure path sets it back.
        /// </summary>
        private bool _isKeyDown = true;

        public CreateGroupForm()
        {
            InitializeComponent();
            this.KeyDown += new KeyEventHandler(CreateGroupForm_KeyDown);
            // 加载完成前不响应快捷键
            FormProgressItem.IsRunning = true;
        }

        private void CreateGroupForm_KeyDown(object sender, KeyEventArgs e)
        {
            // While the progress item spins (during load or a save in flight), F5 and Esc do
            // nothing.
            if (!FormProgressItem.IsRunning)
            {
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
        }

        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            // 重新加载时沿用同一数据会话
            if (MyClinetDBOperation == null)
            {
                MyClinetDBOperation = new ClinetDBOperation();
            }

            //创建日志
            if (CreateOperationLog)
            {
                MyClinetDBOperation.CreateOperationLog(DateTime.Now, OperationFrame.Operator, OperationFrame.OperatorID, OperationFrame.OperatorDepatID, OperationFrame.OperatiorPostID, OperationFrame.NetWorkName, OperationFrame.NetWorkID, this.Text, string.Empty);
                CreateOperationLog = false;
            }
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ShowMessageBox.ShowErrBox(e.Error.Message, "提示", MessageBoxButtons.OK);
            }
            // Saving is re-enabled even when loading ended with an error.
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
            // Cleared before validation, so a second F5 or click during this save is ignored.
            _isKeyDown = false;
            string CallBack = null;

            // A name of only spaces, e.g. "   ", trims to length 0, so it counts as empty and the
            // save stops without writing.
            if (GroupNameBox.Text.Trim().Length == 0)
            {
                GroupNameBox.WatermarkText = "请输入权限组名称!";
                GroupNameBox.WatermarkColor = System.Drawing.Color.Red;
                GroupNameBox.Focus();
                _isKeyDown = true;
                return;
            }

            // 控件值在界面线程读取
            string GroupNameValue = GroupNameBox.Text.Trim();
            string GroupDepictValue = GroupDepictBox.Text.Trim();

            FormProgressItem.IsRunning = true;
            ThreadPool.QueueUserWorkItem(CreateGroupThread =>
            {
                // A null result means success; any other value is the error text shown to the
                // user.
                CallBack = MyClinetDBOperation.CreatePersonnelGroupInfo(GroupNameValue, GroupDepictValue);

                //保存成功后，发送socket通知更新权限配置
                if (CallBack == null)
                {
                    new ClinetSocket().ConnectSocket(NetCommand.Updatedata, "UPDATE,OperatorLevelForm");
                    // Closing goes through BeginInvoke because this code runs on a pool thread,
                    // not the UI thread.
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
            // The null check and reset keep a second close from disposing the session twice.
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                MyClinetDBOperation = null;
            }
        }
    }
}
