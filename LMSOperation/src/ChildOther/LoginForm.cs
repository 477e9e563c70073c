/*
 * Handles sign-in on a background thread so the window stays responsive. A click checks both
 * boxes, DES-encodes the password and starts a worker thread. The worker looks up the user and
 * their network, then either fills the static OperationFrame globals and closes the form, or posts
 * a UI reset through BeginInvoke. The OnLogo flag links the click handler to FormClosed: it lets a
 * close after a successful login pass without exiting the application.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.SuperGrid;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LorvaBex.vControl.Forms;
using LMS.Operation.Class;
using LorvaBex.Code.Encrypt;

namespace LMS.Operation.ChildOther
{
    public partial class LoginForm : LorvaBexSoftForm
    {
        /// <summary>
        /// Created again on the worker thread for every login attempt, so it only ever holds the
        /// most recent attempt's query object.
        /// </summary>
        ClinetDBOperation MyLogoUser;
        /// <summary>
        /// Static, so the failed-attempt count carries over to every LoginForm instance in the
        /// process rather than resetting with each new form.
        /// </summary>
        static int OnLogoCount = 0;
        /// <summary>
        /// True while a login is in flight or has succeeded. FormClosed reads it to tell a close
        /// after success apart from the user dismissing the window.
        /// </summary>
        bool OnLogo = false;
        
        /// <summary>
        /// 系统登录窗体
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 获取登录用户名
        /// </summary>
        public string LogoUserName { get; set; }

        /// <summary>
        /// 获取登录密码
        /// </summary>
        public string LogoPassword { get; set; }


        /// <summary>
        /// 登录按钮单击
        /// </summary>
        private void LogonButton_Click(object sender, EventArgs e)
        {
            // Disabled at once so a second click or Enter press cannot start a second worker
            // thread. Each early return below re-enables it.
            this.LogonButton.Enabled = false;

            if (this.LogoUserBox.Text.Trim().Length > 0)
            {
                LogoUserName = this.LogoUserBox.Text.Trim();
            }
            else
            {
                this.LogoUserBox.WatermarkText = "请输入用户名!";
                this.LogoUserBox.WatermarkColor=System.Drawing.Color.Red;
                this.LogonButton.Enabled = true;
                return;
            }

            if (this.PassworkBox.Text.Trim().Length > 0)
            {
                // Only the DES-encoded text is kept in LogoPassword, and that is what gets
                // compared through OnLogoUser.
                LogoPassword = new  DES().DESEncode(this.PassworkBox.Text.Trim());
            }
            else
            {
                this.PassworkBox.WatermarkText = "请输入登录密码";
                this.PassworkBox.WatermarkColor = System.Drawing.Color.Red;
                this.LogonButton.Enabled = true;
                return;
            }

            this.FormProgress.IsRunning = true;
            // Set before the thread starts, so a Close posted by the worker does not trigger
            // Application.Exit in FormClosed.
            OnLogo = true;

            //开启新的线程处理登录认证
            new Thread(new ThreadStart(() =>
            {
                string NetWorkName= string.Empty;
                //实例化数据查询操作
                MyLogoUser = new ClinetDBOperation();

                //查询登录用户判断是否合法
                DataRow LogoUserRow= MyLogoUser.OnLogoUser(this.LogoUserName, this.LogoPassword);
                
                if (LogoUserRow != null)
                {
                    //查询网点名称
                    DataTable NetWorkRow = MyLogoUser.GetNetWorkTable((int)LogoUserRow["NetWorkID"]);

                    // The network name is read only when exactly one row comes back. With zero or
                    // several rows, NetWorkName stays empty and login carries on.
                    if (NetWorkRow.Rows.Count == 1)
                    {
                        // An IsEnabled value of 0 or less blocks login. The reset is posted to the
                        // UI thread because the worker must not touch controls directly.
                        if ((int)NetWorkRow.Rows[0]["IsEnabled"] <= 0)
                        {
                            ShowMessageBox.ShowInfoBox("当前登录人员网点已停用,请与管理员联系!", "提示", MessageBoxButtons.OK);
                            this.BeginInvoke(new Action(() => { this.LogonButton.Enabled = true; this.FormProgress.IsRunning = false; OnLogo = false; }));
                            return;
                        }
                        NetWorkName = NetWorkRow.Rows[0]["NetWorkName"].ToString();
                    }

                    //提取用户状态
                    ClinetDBOperation.EnabledStatus EnStatu = (ClinetDBOperation.EnabledStatus)System.Enum.Parse(typeof(ClinetDBOperation.EnabledStatus), LogoUserRow["UserStatus"].ToString());

                    //设置系统框架信息
                    OperationFrame.PersonnelType = (int)LogoUserRow["PersonnelType"];
                    // These two globals are written before the status check, so they keep the
                    // values of a disabled or departed user even though that login is refused.
                    OperationFrame.GroupID = (int)LogoUserRow["GroupID"];

                    //判断用户状态是否可用
                    switch (EnStatu)
                    {
                        // Both blocked statuses show the same message and reset the UI. Any other
                        // status falls through to the personnel-type switch.
                        case ClinetDBOperation.EnabledStatus.禁用:
                            ShowMessageBox.ShowErrBox("当前人员未启用,请与管理员联系!", "提示", MessageBoxButtons.OK);
                            this.BeginInvoke(new Action(() => { this.LogonButton.Enabled = true; this.FormProgress.IsRunning = false; OnLogo = false; }));
                            return;
                        case ClinetDBOperation.EnabledStatus.离职:
                            ShowMessageBox.ShowErrBox("当前人员未启用,请与管理员联系!", "提示", MessageBoxButtons.OK);
                            this.BeginInvoke(new Action(() => { this.LogonButton.Enabled = true; this.FormProgress.IsRunning = false; OnLogo = false; }));
                            return;
                    }

                    //配置全局变量
                    switch ((int)LogoUserRow["PersonnelType"])
                    {
                        case (int)ClinetDBOperation.PersonnelType.业务员:
                            OperationFrame.Operator = LogoUserRow["UserName"].ToString();
                            OperationFrame.OperatorID = (int)LogoUserRow["ID"];
                            OperationFrame.OperatiorPostID = (int)LogoUserRow["PostID"];
                            OperationFrame.WorkNo= LogoUserRow["WorkNo"].ToString();
                            OperationFrame.OperatorDepatID = (int)LogoUserRow["DepartmentID"];
                            OperationFrame.NetWorkID = (int)LogoUserRow["NetWorkID"];
                            OperationFrame.NetWorkName = NetWorkName ;
                            OperationFrame.CompanyName = string.Empty;
                            break;
                        // Administrators get zeroed operator, department, company and network IDs,
                        // and their row ID goes into LogoID instead of OperatorID.
                        case (int)ClinetDBOperation.PersonnelType.系统管理员:
                            OperationFrame.Operator = "系统管理员";
                            OperationFrame.LogoID = (int)LogoUserRow["ID"];
                            OperationFrame.WorkNo = LogoUserRow["WorkNo"].ToString();
                            OperationFrame.OperatorID = 0;
                            OperationFrame.OperatiorPostID = 0;
                            OperationFrame.OperatorDepatID = 0;
                            OperationFrame.CompanyID = 0;
                            OperationFrame.NetWorkID = 0;
                            OperationFrame.CompanyName = string.Empty;
                            OperationFrame.NetWorkName = NetWorkName;
                            break;
                        // An unrecognised personnel type ends the whole application instead of
                        // returning to the form.
                        default:
                            MessageBox.Show("当前帐户不存在或未配置操作权限,请与管理员联系!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            Application.ExitThread();
                            Application.Exit();
                            break;
                    }

                    // Reached only after globals are set. OnLogo is still true here, so closing
                    // the form leaves the application running.
                    this.BeginInvoke(new Action(() => { this.Close(); }));
                }
                else
                {
                    // Wrong credentials clear the password box, show the reason as red watermark
                    // text and add one to the failure counter.
                    this.BeginInvoke(new Action(() =>
                    {
                        this.FormProgress.IsRunning = false;
                        this.LogonButton.Enabled = true;
                        OnLogo = false;
                        this.PassworkBox.Text = string.Empty;
                        this.PassworkBox.WatermarkColor = System.Drawing.Color.Red;
                        this.PassworkBox.WatermarkText = "用户不存在或用户名或密码不正确!";
                        OnLogoCount++;
                    }
                        ));
                }
                // Runs on the worker right after the reset is posted. Once the static counter is
                // above 3, the application exits.
                if (OnLogoCount > 3)
                {
                    Application.Exit();
                }
            }))                                                                                    { Name = "LogoThread", Priority = ThreadPriority.AboveNormal }.Start();
        }


        /// <summary>
        /// 退出按钮单击
        /// </summary>
        private void ExitButtonItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }


        /// <summary>
        /// 窗体关闭
        /// </summary>
        private void LoginForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A close with no login in flight, such as the title-bar X, ends the application just
            // like the exit button does.
            if (!OnLogo)
            {
                Application.Exit();
            }
        }
    }
}
