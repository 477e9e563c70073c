/*
 * Resolves the application's working folders beneath the current app domain's base directory. Each
 * static property creates its folder if it is missing, then returns the path with a trailing
 * backslash. Callers can therefore do file work with any returned path without checking that it
 * exists first. ClearTmp removes the Tmp folder and all its contents.
 */
using System;
using System.IO;

namespace LMS.Frame
{
    /// <summary>
    /// 配置系统文件目录；(Create All The File Directory ;)
    /// </summary>
    public abstract class vSystemFrame
    {
        /// <summary>
        /// FullName;
        /// </summary>
        public static string AppPath { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// App_Data
        /// </summary>
        public static string BasePath
        {
            get
            {
                // The path is built by plain concatenation with no separator added, so it relies
                // on AppPath ending in one. For example, C:\App\ plus App_Data\ gives
                // C:\App\App_Data\. The existence check runs on every read. CreateDirectory does
                // nothing if the folder appears between the check and the call.
                if (!Directory.Exists(AppPath + @"App_Data\"))
                {
                    Directory.CreateDirectory(AppPath + @"App_Data\");
                }
                return AppPath + @"App_Data\";
            }
        }

        /// <summary>
        /// App_Document
        /// </summary>
        public static string AppDocument
        {
            get
            {
                // The folder created and returned here is Document, not the name in the summary.
                if (!Directory.Exists(AppPath + @"Document\"))
                {
                    Directory.CreateDirectory(AppPath + @"Document\");
                }
                return AppPath + @"Document\";
            }
        }

        /// <summary>
        /// App_Dll
        /// </summary>
        public static string DllPath
        {
            get
            {
                // The folder created and returned here is Maps.
                if (!Directory.Exists(AppPath + @"Maps\"))
                {
                    Directory.CreateDirectory(AppPath + @"Maps\");
                }
                return AppPath + @"Maps\";
            }
        }

        /// <summary>
        /// App_Drive
        /// </summary>
        public static string DrivePath
        {
            get
            {
                if (!Directory.Exists(AppPath + @"Drives\"))
                {
                    Directory.CreateDirectory(AppPath + @"Drives\");
                }
                return AppPath + @"Drives\";
            }
        }

        /// <summary>
        /// App_Report
        /// </summary>
        public static string ReportPath
        {
            get
            {
                if (!Directory.Exists(AppPath + @"Report\"))
                {
                    Directory.CreateDirectory(AppPath + @"Report\");
                }
                return AppPath + @"Report\";
            }
        }

        /// <summary>
        /// App_Tmp
        /// </summary>
        public static string TmpPath
        {
            get
            {
                if (!Directory.Exists(AppPath + @"Tmp\"))
                {
                    Directory.CreateDirectory(AppPath + @"Tmp\");
                }
                return AppPath + @"Tmp\";
            }
        }

        /// <summary>
        /// App_Scripts
        /// </summary>
        public static string WEBPath
        {
            get
            {
                if (!Directory.Exists(AppPath + @"Scripts\"))
                {
                    Directory.CreateDirectory(AppPath + @"Scripts\");
                }
                return AppPath + @"Scripts\";
            }
        }

        /// <summary>
        /// App_Pack
        /// </summary>
        public static string PackPath
        {
            get
            {
                // The folder created and returned here is Plugins.
                if (!Directory.Exists(AppPath + @"Plugins\"))
                {
                    Directory.CreateDirectory(AppPath + @"Plugins\");
                }
                return AppPath + @"Plugins\";
            }
        }

        /// <summary>
        /// Clear Temporary File;
        /// </summary>
        public static void ClearTmp()
        {
            // Reading TmpPath first recreates Tmp if it is absent, so the recursive delete has a
            // folder to remove. Afterwards Tmp stays gone until the next TmpPath read creates it
            // again. A file that is open or locked inside it makes Directory.Delete throw.
            Directory.Delete(TmpPath, true);
        }
    }
}
