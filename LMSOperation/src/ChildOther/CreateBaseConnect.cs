/*
 * A setup wizard form that takes a server address and port, checks the connection on a worker
 * thread, and then routes the user either to an administrator-account page or straight to the
 * finish page. The Next handler maps the current page to a step. From the server page it starts an
 * asynchronous call to CheckServerConnect, whose callback saves the connection, starts background
 * loads of shared lookup tables and marshals page changes back to the UI thread. ClinetDBConnect
 * and the static ClinetDBOperation.DBConnectStr carry the chosen connection between these steps.
 * Closing through Finish clears CallBackStr, so a caller can tell finishing apart from other ways
 * of closing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;
using LorvaBex.Code;
using LorvaBex.vControl.Forms;
using LMS.Data.Operation;
using LMS.Operation.Class;


namespace LMS.Operation.ChildOther
{
    /// <summary>
    /// 软件连接服务端数据库初始配置程序
    /// </summary>
    public partial class CreateBaseConnect : ZenneZoForm
    {
        /// <summary>
        /// Replaced by each connection check and admin step; the first background loader thread in
        /// CheckConnectServerCallBack reads this field, not a local instance.
        /// </summary>
        private ClinetDBOperation MyClinetDBOperation;//数据库连接对象
        /// <summary>
        /// Reassigned by CheckServerConnect and CheckDBConnect and read later by the callbacks,
        /// CreateSystemAdmini and CheckSystemAdmini, so it holds whichever connection was built
        /// last.
        /// </summary>
        private DBConnectOperation ClinetDBConnect;//连接操作对象

        private event CheckDBConnectDelegate CheckDBConnectEvent;

        /// <summary>
        /// 回调值
        /// </summary>
        public string CallBackStr = "ERR";

        public CreateBaseConnect()
        {
            InitializeComponent();
            // The designer wires only Finish and Cancel, so Next is hooked here after the controls
            // exist.
            WizardButtonItem.NextButtonClick += WizardButtonItem_NextButtonClick;
           
        }

        void WizardButtonItem_NextButtonClick(object sender, CancelEventArgs e)
        {
            // The selected page's designer Name must match a SetupPageInfo member exactly, or
            // Enum.Parse throws.
            SetupPageInfo pageinfo = (SetupPageInfo)Enum.Parse(typeof(SetupPageInfo), WizardButtonItem.SelectedPage.Name);
            switch (pageinfo)
            {
                case SetupPageInfo.BaseConfiguration:
                    // The event is not cancelled, so the wizard moves on to CheckDBPage while the
                    // check runs; the callback later jumps to page 1, 3 or 4.
                    CheckDataBaseConfiguration();//检查配置
                    break;
                case SetupPageInfo.CheckDBPage:
                    break;
                case SetupPageInfo.AdminiUserPage:
                    if (CreateSystemAdmini())
                    {

                    }
                    else
                    {
                        // Cancelling keeps the wizard on the admin page until the account is
                        // created.
                        e.Cancel = true;
                    }
                    break;
                case SetupPageInfo.EndPage:
                    break;
            }
        }

        /// <summary>
        /// Override of the base form's load hook; it only attaches tooltips to the two server
        /// inputs.
        /// </summary>
        protected override void LoadDoWork(object sender, DoWorkEventArgs e)
        {
            base.SetSuperTooltip(ServiceIpAddress, "这里输入服务端", "服务端名称", null, null, null);
            base.SetSuperTooltip(ServicePort, "这里输入服务端口号", "服务端端口", null, null, null);
        }

        protected override void LoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void CheckDataBaseConfiguration()
        {
            if (ServiceIpAddress.Text.Trim().Length == 0)
            {
                ConnectErr.Text = "请输入服务端IP地址";
            }


            if (ServicePort.Text.Trim().Length == 0)
            {
                ConnectErr.Text = "请输入服务端端口";
            }

            // The delegate itself is passed as the async state so the callback can retrieve it and
            // call EndInvoke.
            CheckConnectServer AsyVar = new CheckConnectServer(CheckServerConnect);//连接服务端对象
            // The port is sent as the integer input's Value converted to text, not the raw box
            // text.
            AsyVar.BeginInvoke(ServiceIpAddress.Text.Trim(), ServicePort.Value.ToString(), CheckConnectServerCallBack, AsyVar);//检查服务数据库地址
            // The spinner is stopped by the success callback's UI-thread action.
            CheckProgress.IsRunning = true;
        }

        /// <summary>
        /// Signature for running CheckDBConnect asynchronously with CheckDBConnectCallBack as its
        /// completion handler.
        /// </summary>
        private delegate bool CheckDBConnectDelegate(string ServerName, string BaseName, string LogoUser, string LogoPassword);
        /// <summary>
        /// 检查数据库是否存在
        /// </summary>
        /// <param name="ServerName">服务端名称</param>
        /// <param name="BaseName">数据库名称</param>
        /// <param name="LogoUser">登录帐户</param>
        /// <param name="LogoPassword">登录密码</param>
        /// <returns>是否已经包含数据库</returns>
        private bool CheckDBConnect(string ServerName, string BaseName, string LogoUser, string LogoPassword)
        {

            // The first connection targets the master database, because sysdatabases is queried
            // from there.
            ClinetDBConnect = new DBConnectOperation(ServerName, "master", LogoUser, LogoPassword, false);
            SqlConnection ClondConn = new SqlConnection();

            ClondConn.ConnectionString = ClinetDBConnect.DBConnectStr;

            // ClinetDBConnect is then replaced by a connection to BaseName, which
            // CheckDBConnectCallBack copies into the shared connection string on success.
            ClinetDBConnect = new DBConnectOperation(ServerName, BaseName, LogoUser, LogoPassword, false);
            string CheckBaseInfo = "select * From dbo.sysdatabases where name=@BaseName";
            ClondConn.Open();
            SqlCommand CheckCommand = new SqlCommand(CheckBaseInfo, ClondConn);
            // A null BaseName is sent as an empty string, which matches no database, so the method
            // returns false.
            CheckCommand.Parameters.AddWithValue("@BaseName", (object)BaseName ?? string.Empty);
            SqlDataAdapter MyMyCheckCommandSD = new SqlDataAdapter(CheckCommand);
            DataTable DT = new DataTable();
            MyMyCheckCommandSD.Fill(DT);
            // Any matching row means the named database exists; for example, one match gives a row
            // count of 1 and a result of true.
            if (DT.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        private delegate bool CheckConnectServer(string HostAddress, string HostPort);

        /// <summary>
        /// Runs on a worker thread through CheckConnectServer; any exception while building the
        /// connection or the operation object becomes false.
        /// </summary>
        private bool CheckServerConnect(string HostAddress, string HostPort)
        {
            try
            {
                ClinetDBConnect = new DBConnectOperation(HostAddress, HostPort);
                // The shared static connection string is assigned before the ClinetDBOperation
                // instance is created.
                ClinetDBOperation.DBConnectStr = ClinetDBConnect.DBConnectStr;
                MyClinetDBOperation = new ClinetDBOperation();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs on the worker thread that completes the asynchronous call, so every control change
        /// below goes through the form's BeginInvoke.
        /// </summary>
        private void CheckConnectServerCallBack(IAsyncResult e)
        {
            if (e.IsCompleted)
            {
                CheckConnectServer CDBSQS = e.AsyncState as CheckConnectServer;
                try
                {
                    if (CDBSQS.EndInvoke(e))
                    {
                        // This call sits inside the try block, so an exception here also sends the
                        // user back to the server page.
                        ClinetDBConnect.SaveRegedit();

                        // The two loader threads run independently of the page change below, and
                        // exceptions raised inside them are not caught by this try block.
                        new Thread(new ThreadStart(delegate
                        {
                            ClinetDBTable.OperationLevelTable = MyClinetDBOperation.GetGroupLevelTable();
                            ClinetDBTable.OperationModuleTable = MyClinetDBOperation.GetModuleRTTable();
                        }))
                        { Priority = ThreadPriority.Highest, Name = "GetMobleThread" }.Start();
                        new Thread(new ThreadStart(delegate
                        {
                            // This local instance shadows the form field, so the province and city
                            // loads do not share the object used by the other thread.
                            ClinetDBOperation MyClinetDBOperation = new ClinetDBOperation();
                            ClinetDBTable.ProvinceTable = MyClinetDBOperation.GetProvinceTable();
                            ClinetDBTable.CityTable = MyClinetDBOperation.GetCityTable();
                        }))
                        { Priority = ThreadPriority.Highest, Name = "GetProvinceThread" }.Start();


                        BeginInvoke(new Action(delegate
                                 {

                                     CheckProgress.IsRunning = false;
                                     // CheckSystemAdmini ends the application if the admin check
                                     // throws.
                                     bool err = CheckSystemAdmini();
                                     if (err)
                                     {
                                         // Indexes follow the page order in the designer: 0 main,
                                         // 1 server, 2 checking, 3 admin account, 4 finish. A true
                                         // result skips the admin page.
                                         WizardButtonItem.SelectedPageIndex = 4;
                                     }
                                     else
                                     {
                                         WizardButtonItem.SelectedPageIndex = 3;
                                     }
                                 }));
                    }
                    else
                    {
                        // Turns a false result into the shared failure path in the catch block.
                        throw new Exception();
                    }
                }
                catch
                {
                    BeginInvoke(new Action(delegate
                    {
                        ConnectErr.Text = "连接数据库失败,请确认登录信息!";
                        // Returns the user to the server configuration page with the error text
                        // shown.
                        WizardButtonItem.SelectedPageIndex = 1;
                    }));
                }
            }
        }

        /// <summary>
        /// Companion callback for CheckDBConnectDelegate. Unlike the server callback, it copies
        /// ClinetDBConnect's string into the shared setting before saving and starts no loader
        /// threads.
        /// </summary>
        private void CheckDBConnectCallBack(IAsyncResult e)
        {
            if (e.IsCompleted)
            {
                CheckDBConnectDelegate CDBSQS = e.AsyncState as CheckDBConnectDelegate;
                try
                {

                    if (CDBSQS.EndInvoke(e))
                    {
                        ClinetDBOperation.DBConnectStr = ClinetDBConnect.DBConnectStr;
                        ClinetDBConnect.SaveRegedit();
                        BeginInvoke(new Action(delegate
                                 {

                                     CheckProgress.IsRunning = false;
                                     bool err = CheckSystemAdmini();
                                     if (err)
                                     {
                                         WizardButtonItem.SelectedPageIndex = 4;
                                     }
                                     else
                                     {
                                         WizardButtonItem.SelectedPageIndex = 3;
                                     }
                                 }));
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                catch
                {
                    BeginInvoke(new Action(delegate
                    {
                        ConnectErr.Text = "连接数据库失败,请确认登录信息!";
                        WizardButtonItem.SelectedPageIndex = 1;
                    }));
                }
            }
        }


        /// <summary>
        /// 创建系统管理员
        /// </summary>
        private bool CreateSystemAdmini()
        {
            // Each empty field shows a prompt and returns false, which makes the Next handler
            // cancel the page change.
            if (this.UserNameBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入管理员姓名", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this.UserPasswordBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请输入登录密码姓名", "提示", MessageBoxButtons.OK);
                return false;
            }
            if (this.vUserPasswordBox.Text.Trim().Length == 0)
            {
                ShowMessageBox.ShowInfoBox("请确认登录密码姓名", "提示", MessageBoxButtons.OK);
                return false;
            }
            // The passwords are compared after trimming, so values that differ only by surrounding
            // spaces count as equal.
            if (!this.UserPasswordBox.Text.Trim().Equals(vUserPasswordBox.Text.Trim()))
            {
                ShowMessageBox.ShowInfoBox("登录密码不一致", "提示", MessageBoxButtons.OK);
                return false;
            }
            // The shared connection string is refreshed from ClinetDBConnect before the operation
            // object is rebuilt.
            ClinetDBOperation.DBConnectStr = ClinetDBConnect.DBConnectStr;
            string Msg = string.Empty;
            MyClinetDBOperation = new ClinetDBOperation();

            // The trimmed user name is passed for both of the first two arguments, and the trimmed
            // password is passed as well.
            Msg = MyClinetDBOperation.CreatePersonnelInfo(UserNameBox.Text.Trim(),
                UserNameBox.Text.Trim(),
                string.Empty, string.Empty, string.Empty, string.Empty
                , string.Empty, 0, 0, string.Empty, 0, 0, DateTime.Now, this.UserPasswordBox.Text.Trim(), 0, 2, string.Empty, 1);
            // A null message counts as success; any non-null message counts as failure and keeps
            // the wizard on page 3.
            if (Msg != null)
            {
                ShowMessageBox.ShowErrBox("管理员帐户创建失败!请重新启动软件或与客服联系!", "提示", MessageBoxButtons.OK);
                WizardButtonItem.SelectedPageIndex = 3;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 检查系统管理员
        /// </summary>
        private bool CheckSystemAdmini()
        {
            // Called on the UI thread from the callbacks; its result picks the finish page (true)
            // or the admin page (false).
            try
            {
                ClinetDBOperation.DBConnectStr = ClinetDBConnect.DBConnectStr;
                MyClinetDBOperation = new ClinetDBOperation();
                return MyClinetDBOperation.CheckAdminUser();

            }
            catch
            {
                // Any failure is treated as fatal: an error is shown and the application is ended
                // instead of returning to the wizard.
                ShowMessageBox.ShowErrBox("服务端连接错误!请检查服务端是否开启", "提示", MessageBoxButtons.OK);
                Application.ExitThread();
                Application.Exit();
                return false;
            }


        }
       
        /// <summary>
        /// Member names must equal the wizard page Names for Enum.Parse, and their order matches
        /// the page indexes used in the callbacks.
        /// </summary>
        private enum SetupPageInfo
        {
            MainPage,
            BaseConfiguration,
            CheckDBPage,
            AdminiUserPage,
            EndPage
        }

        private void WizardButtonItem_FinishButtonClick(object sender, CancelEventArgs e)
        {
            // Replaces the initial "ERR" so a caller can tell that the wizard was finished.
            CallBackStr = string.Empty;
            Close();
        }

        private void WizardButtonItem_CancelButtonClick(object sender, CancelEventArgs e)
        {
        }


    }
}
