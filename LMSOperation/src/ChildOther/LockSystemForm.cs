/*
 * Blocks the program until the logged-on operator enters their password again, or lets them quit.
 * The constructor hooks FormClosing so that a user close is cancelled until UnLock is true. The
 * background load creates the data session once and writes one operation log entry. Unlock encodes
 * the password with DES and checks it with the work number on a thread-pool thread, using the same
 * session. It then returns to the UI thread to close with OK or show an error, and the session is
 * disposed after the form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.Code.Encrypt;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;

namespace LMS.Operation.ChildOther
{
    /// <summary>
    /// 系统锁定: 输入当前登录人员的密码解锁 (与登录相同的校验), 或退出系统
    /// </summary>
    public partial class LockSystemForm : ZenneZoForm
    {
        private ClinetDBOperation MyClinetDBOperation;

        /// <summary>
        /// 已解锁, 允许关闭窗体
        /// </summary>
        private bool UnLock = false;
        /// <summary>
        /// Stays true only until the first load writes its log entry, so a reload does not log
        /// again.
        /// </summary>
        private bool CreateOperationLog = true;

        public LockSystemForm()
        {
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(LockSystemForm_FormClosing);
            this.UserLabel.Text = string.Format("当前用户: <b>{0}</b>  登录帐号: <b>{1}</b>", OperationFrame.Operator, OperationFrame.WorkNo);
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
            this.PasswordBox.Focus();
        }

        /// <summary>
        /// 未解锁时不能关闭 (退出系统除外)
        /// </summary>
        private void LockSystemForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called from code also reports UserClosing, so the unlock path must set
            // UnLock before it calls Close.
            if (!UnLock && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void UnLockButton_Click(object sender, EventArgs e)
        {
            // An empty or all-space password stops here, before any database call, and the hint
            // shows in red as watermark text.
            if (this.PasswordBox.Text.Trim().Length == 0)
            {
                this.PasswordBox.WatermarkText = "请输入登录密码!";
                this.PasswordBox.WatermarkColor = System.Drawing.Color.Red;
                return;
            }

            // 密码按登录时的方式加密后校验
            string WorkNo = OperationFrame.WorkNo;
            string Password = new DES().DESEncode(this.PasswordBox.Text.Trim());
            this.UnLockButton.Enabled = false;
            this.FormProgress.IsRunning = true;

            ThreadPool.QueueUserWorkItem(UnLockThread =>
            {
                DataRow LogoUserRow = null;
                try
                {
                    if (MyClinetDBOperation == null)
                    {
                        MyClinetDBOperation = new ClinetDBOperation();
                    }
                    // A null row means no match. An exception also leaves it null, so the failure
                    // branch below re-enables the button.
                    LogoUserRow = MyClinetDBOperation.OnLogoUser(WorkNo, Password);
                }
                catch (Exception err)
                {
                    ShowMessageBox.ShowErrBox(err.Message, "提示", MessageBoxButtons.OK);
                }

                // BeginInvoke runs the rest on the UI thread, which owns the controls and the
                // Close call.
                this.BeginInvoke(new Action(() =>
                {
                    this.FormProgress.IsRunning = false;
                    if (LogoUserRow != null)
                    {
                        // Set before Close so the FormClosing guard lets this close through.
                        UnLock = true;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        this.UnLockButton.Enabled = true;
                        this.PasswordBox.Text = string.Empty;
                        this.PasswordBox.WatermarkColor = System.Drawing.Color.Red;
                        this.PasswordBox.WatermarkText = "密码不正确!";
                        this.PasswordBox.Focus();
                    }
                }));
            });
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Application.ExitThread();
            // Application.Exit closes forms with the ApplicationExitCall reason, which the
            // FormClosing guard does not cancel.
            Application.Exit();
        }

        /// <summary>
        /// 关闭窗体时释放本窗体的数据操作对象, 窗体对象仍被引用时其会话也可回收 (服务器的会话数有限)
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (MyClinetDBOperation != null)
            {
                MyClinetDBOperation.Dispose();
                // Clearing the field lets a later load or unlock create a new session.
                MyClinetDBOperation = null;
            }
        }
    }
}
