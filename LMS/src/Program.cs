/*
 * Starts the client: it takes the data-service connection string either from the registry,
 * decrypted, or from the setup wizard, then builds the main form and answers its init events
 * through a handler. On "CHECK", the handler connects and loads the permission, module, province
 * and city tables into the static ClinetDBTable fields. The static ClinetDBOperation.DBConnectStr
 * must be set before that check runs. The main message loop starts only when the check succeeded
 * and OperationFrame.Operator has been filled in; otherwise Main just returns.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using LorvaBex.Code.Encrypt;
using LMS.Data.Operation;
using LMS.Frame.SystemFrame;
using LMS.Operation.Class;
using LMS.Operation.ChildOther;

namespace LMS
{
    static class Program
    {
        /// <summary>
        /// 客户端入口: 未保存服务端连接时先运行初始化向导(CreateBaseConnect),
        /// 然后创建主窗体, 由 InitMainForm 检查连接并登录.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A null result means no key, or a missing or empty value. Startup then goes through
            // the wizard; otherwise the decrypted string is used directly.
            string vConnect = LoadServerConnect();
            if (vConnect == null)
            {
                CreateBaseConnect vBaseConnect = new CreateBaseConnect();
                vBaseConnect.StartPosition = FormStartPosition.CenterScreen;
                Application.Run(vBaseConnect);
                // 向导未完成(关闭或取消)时退出; 完成时向导已设置 ClinetDBOperation.DBConnectStr
                if (vBaseConnect.CallBackStr == "ERR")
                {
                    return;
                }
            }
            else
            {
                ClinetDBOperation.DBConnectStr = vConnect;
            }

            // Captured by the handler below, so the result of the "CHECK" branch is still visible
            // here after InitMainForm returns.
            bool vConnected = false;
            MainForm vMainForm = new MainForm();
            // Subscribed before InitMainForm is called, so the form's requests reach this handler.
            vMainForm.InitMainEvent += delegate(string value)
            {
                switch (value)
                {
                    case "CHECK":
                        vConnected = CheckServerConnect();
                        return vConnected;
                    case "ERROR":
                        // 登录窗口关闭而无登录用户
                        Environment.Exit(0);
                        // Environment.Exit does not return; this return only closes the switch
                        // section for the compiler.
                        return false;
                    default:
                        // 加载提示, HIDE/CLOSE: 无启动画面, 无需处理
                        return true;
                }
            };
            vMainForm.InitMainForm();
            // If either condition fails, Main returns without running the main form.
            if (vConnected && OperationFrame.Operator != null)
            {
                LMS.ChildForm.ClinetMessageForm.StartReceive();
                Application.Run(vMainForm);
                // 退出: Mono 在 Main 结束后仍等待天气轮询 (HostInfoMation 每小时一次) 的线程, 进程不结束
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 读取初始化向导保存的服务端地址 (DBConnectOperation.SaveRegedit 加密写入注册表), 未保存时为null
        /// </summary>
        private static string LoadServerConnect()
        {
            // OpenSubKey gives null for an absent key; using accepts null, so no separate check is
            // needed before disposal.
            using (RegistryKey vKey = Registry.CurrentUser.OpenSubKey(DBConnectOperation.SoftNode))
            {
                string vValue = vKey == null ? null : vKey.GetValue(DBConnectOperation.ServiceConnect) as string;
                if (string.IsNullOrEmpty(vValue))
                {
                    return null;
                }
                return new DecryptEncrypt().Decrypto(vValue);
            }
        }

        /// <summary>
        /// 连接数据服务端, 载入权限与省市表 (同初始化向导)
        /// </summary>
        private static bool CheckServerConnect()
        {
            try
            {
                // Any status other than DBConnect, or an exception during construction or the four
                // loads, falls through to the error message below.
                using (ClinetDBOperation MyClinetDBOperation = new ClinetDBOperation())
                {
                    if (ClinetDBOperation.DBConnectStatus == ClinetDBOperation.DBStatus.DBConnect)
                    {
                        // The tables go into static fields, so later forms read them without
                        // another round trip.
                        ClinetDBTable.OperationLevelTable = MyClinetDBOperation.GetGroupLevelTable();
                        ClinetDBTable.OperationModuleTable = MyClinetDBOperation.GetModuleRTTable();
                        ClinetDBTable.ProvinceTable = MyClinetDBOperation.GetProvinceTable();
                        ClinetDBTable.CityTable = MyClinetDBOperation.GetCityTable();
                        return true;
                    }
                }
            }
            catch
            {
            }
            // The connection string is shown so the user can see which address failed.
            MessageBox.Show("服务端连接错误!请检查服务端是否开启\r\n" + ClinetDBOperation.DBConnectStr, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
