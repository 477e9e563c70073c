/*
 * Stores four client settings (start mode, close mode, page count and lock minutes) as DES-encoded
 * text under fixed keys in the local config, and reads them back. LoadConfigOperation places close
 * mode, page count and lock time into the ClinetConfigFrame statics, where OperationCheck reads
 * LockTime. LoacConfigOperation returns all four through out parameters. Both methods fall back to
 * defaults of false, false, 100 and 0 when a key is missing.
 */
using System;
using LorvaBex.Code.Encrypt;
using LorvaBex.Code.vConfig;
using System.Net;
using LMS.Frame;

namespace LMS.Operation.Class
{
    /// <summary>
    /// 系统配置文件操作
    /// </summary>
    public abstract class SystemConfigOperation
    {

        /// <summary>
        /// These keys are shared by the save method and both load methods, so renaming one makes
        /// earlier saved values unreachable.
        /// </summary>
        private const string OnStartSystem = "ONSTARTSYSTEM";
        private const string OnPageCount = "ONPAGECOUNT";
        private const string OnCloseMode = "ONCLOSEMODE";
        private const string OnEnabledClock = "ONENABLEDCLOCK";

        public static void SaveConfigOperation(bool StartMode, bool CloseMode, int PageCount, int LockValue)
        {
            ConfigOperation configOperation = new ConfigOperation();
            // Each value is stored as its ToString text; a bool becomes "True" or "False", which
            // bool.Parse reads back on load.
            configOperation.SaveLocalConfig(OnStartSystem, new DES().DESEncode(StartMode.ToString()));
            configOperation.SaveLocalConfig(OnCloseMode, new DES().DESEncode(CloseMode.ToString()));

            configOperation.SaveLocalConfig(OnPageCount, new DES().DESEncode(PageCount.ToString()));
            configOperation.SaveLocalConfig(OnEnabledClock, new DES().DESEncode(LockValue.ToString()));
        }

        /// <summary>
        /// 读取设置文件
        /// </summary>
        public static void LoadConfigOperation()
        {
            ConfigOperation configOperation = new ConfigOperation();

            // The start-mode key is not read here; only LoacConfigOperation returns it.
            string LocalConfigCloseMode = configOperation.LoadLocalConfig(OnCloseMode);
            string LocalConfigPageMode = configOperation.LoadLocalConfig(OnPageCount);
            string LocalConfigClockMode = configOperation.LoadLocalConfig(OnEnabledClock);
            // If any of the three keys is missing, all three settings take their defaults. A value
            // that decodes to text which does not parse throws FormatException, which is not
            // caught.
            if (LocalConfigCloseMode == null || LocalConfigPageMode == null || LocalConfigClockMode == null)
            {
                ClinetConfigFrame.CloseFormMode = false;
                ClinetConfigFrame.LockTime = 0;
                // AutoSaveCargo is never set by this class and keeps its own value.
                ClinetConfigFrame.PageCount = 100;
                return;
            }
            ClinetConfigFrame.CloseFormMode = bool.Parse(new DES().DESDecode(LocalConfigCloseMode));
            ClinetConfigFrame.LockTime = int.Parse(new DES().DESDecode(LocalConfigClockMode));
            ClinetConfigFrame.PageCount = int.Parse(new DES().DESDecode(LocalConfigPageMode));
        }


        /// <summary>
        /// 读取配置文件
        /// </summary>
        /// <returns>
        /// StartMode:自动开启  CloseMode:关闭方式  PageCount:每页显示数量  LockValue:锁定时间
        /// </returns>
        public static void LoacConfigOperation(out bool StartMode, out bool CloseMode, out int PageCount, out int LockValue)
        {
            ConfigOperation configOperation = new ConfigOperation();

            string LocalConfigStart;
            string LocalConfigCloseMode;
            string LocalConfigPageMode;
            string LocalConfigClockMode;
            LocalConfigStart = configOperation.LoadLocalConfig(OnStartSystem);
            LocalConfigCloseMode = configOperation.LoadLocalConfig(OnCloseMode);
            LocalConfigPageMode = configOperation.LoadLocalConfig(OnPageCount);
            LocalConfigClockMode = configOperation.LoadLocalConfig(OnEnabledClock);
            // Here a missing start key also triggers the defaults. They are encoded and then
            // decoded again, so one parse path handles both stored and default values.
            if (LocalConfigStart == null || LocalConfigCloseMode == null || LocalConfigPageMode == null || LocalConfigClockMode == null)
            {
                LocalConfigStart = new DES().DESEncode(bool.FalseString);
                LocalConfigCloseMode = new DES().DESEncode(bool.FalseString);
                LocalConfigPageMode = new DES().DESEncode("100");
                LocalConfigClockMode = new DES().DESEncode("0");
            }
            StartMode = bool.Parse(new DES().DESDecode(LocalConfigStart));
            CloseMode = bool.Parse(new DES().DESDecode(LocalConfigCloseMode));
            // A LockValue of 0 means OperationCheck.Start does not start the lock timer.
            LockValue = int.Parse(new DES().DESDecode(LocalConfigClockMode));
            PageCount = int.Parse(new DES().DESDecode(LocalConfigPageMode));
        }

        /// <summary>
        /// 载入Logo到缓存
        /// </summary>
        /// <param name="LogoName"></param>
        public static void LoadLogoConfig(string LogoName)
        {
            Cookie MyCookie = new Cookie();
            MyCookie.Name = "LogoName";
            MyCookie.Value = LogoName;
            MyCookie.Expires = DateTime.Now.AddDays(30);
            CookieContainer MyCookieContainer = new CookieContainer();

            MyCookieContainer.Add(MyCookie);
        }



    }
}
