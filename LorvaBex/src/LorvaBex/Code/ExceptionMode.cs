/*
 * Records an error by appending one timestamped line to a debug text file in the application's
 * base directory and, when a back message is given, also mails the details over SMTP. Both
 * constructors do all of this at construction time: they read the mail credentials from app
 * settings, call InitializeInstance, write the log line, and then call SetErr, which builds the
 * mail body with RunPlatName's operating system label. Send failures are swallowed, so mailing
 * never makes construction fail, though opening the log file still can.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Runtime.CompilerServices;

namespace LorvaBex.Code
{
    public partial class ExceptionMode
    {
        /// <summary>
        /// Appended straight to AppDomain.CurrentDomain.BaseDirectory, so the name carries its own
        /// leading backslash.
        /// </summary>
        public const string DebugFile = "\\Debug.txt";
        public const string OnDebugFile = "\\OnDebug.txt";

        /// <summary>
        /// Loaded from the ErrorMailUser and ErrorMailPassword app settings in each constructor and
        /// used only as the SMTP credentials in SetErr.
        /// </summary>
        private string mailUser;
        private string mailPassword;
        public ExceptionMode(string Source, string vErr, string _CompanyName=null, string _Vesion=null, string _BackMessage=null)
        {
            mailUser = ConfigurationManager.AppSettings["ErrorMailUser"];
            mailPassword = ConfigurationManager.AppSettings["ErrorMailPassword"];
            InitializeInstance(this);

            string message = Source;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + DebugFile;
            // FileMode.Append creates the file when it is missing and otherwise writes at its end,
            // so earlier entries are kept.
            FileStream stream = new FileStream(logPath, FileMode.Append, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream);
            try
            {
                message = DateTime.Now + "->错误! 模块名称:" + message;
                string detail = String.Empty;
                detail = detail + String.Format(">>错误内容{0}\\r\\n;", vErr);
                message = message + detail;
                writer.WriteLine(message);
            }
            finally
            {
                if (writer != null) writer.Dispose();
            }
            stream.Dispose();

            // Mail goes out only when _BackMessage is non-null; company name and version may still
            // be null and then show up empty in the body.
            if (_BackMessage != null)
            {
                SetErr(_CompanyName, _Vesion, vErr, _BackMessage);
            }
        }
        public ExceptionMode(Exception vErr, string _CompanyName = null, string _Vesion = null, string _BackMessage = null)
        {
            mailUser = ConfigurationManager.AppSettings["ErrorMailUser"];
            mailPassword = ConfigurationManager.AppSettings["ErrorMailPassword"];
            InitializeInstance(this);

            // The exception's Source serves as the module name and its Message as the error text,
            // so this line has the same shape as the one the string overload writes.
            string message = vErr.Source;
            string logPath = AppDomain.CurrentDomain.BaseDirectory + DebugFile;
            FileStream stream = new FileStream(logPath, FileMode.Append, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream);
            try
            {
                message = DateTime.Now + "->错误! 模块名称:" + message;
                string detail = String.Empty;
                detail = detail + String.Format(">>错误内容{0}\\r\\n;", vErr.Message);
                message = message + detail;
                writer.WriteLine(message);
            }
            finally
            {
                if (writer != null) writer.Dispose();
            }
            stream.Dispose();

            if (_BackMessage != null)
            {
                SetErr(_CompanyName, _Vesion, vErr.Message, _BackMessage);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetErr(string companyName, string version, string errorMessage, string backMessage)
        {
            MailAddress from, to;
            MailMessage mail;
            SmtpClient client;

            from = new MailAddress("bug@reports.example", companyName);
            to = new MailAddress("server@reports.example", "Company");
            mail = new MailMessage(from, to);
            mail.Subject = "软件错误信息提交";
            mail.Body = String.Format(
                "使用平台:{0} 软件版本号{1} 错误显示信息{2} 内部错误信息{3}",
                RunPlatName(),
                version,
                errorMessage,
                backMessage);
            mail.BodyEncoding = System.Text.Encoding.GetEncoding("GB2312");
            mail.Priority = MailPriority.High;
            client = new SmtpClient("smtp.ym.163.com", 25);
            client.Credentials = new System.Net.NetworkCredential(mailUser, mailPassword);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            // Any send failure, such as a rejected login or an unreachable server, is caught and
            // dropped, so the caller gets no sign that the mail was not delivered.
            try
            {
                client.Send(mail);
            }
            catch
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string RunPlatName()
        {
            string platName;
            Version version;

            // Only Major.Minor is checked: 6.1, 5.1, 6.0 and 5.0 get names, and anything else,
            // such as 10.0 or 6.2, falls through to the unknown label.
            version = Environment.OSVersion.Version;
            if (version.Major == 6 && version.Minor == 1)
            {
                platName = "Win 7";
            }
            else if (version.Major == 5 && version.Minor == 1)
            {
                platName = "Win XP";
            }
            else if (version.Major == 6 && version.Minor == 0)
            {
                platName = "Win Vista";
            }
            else if (version.Major == 5 && version.Minor == 0)
            {
                platName = "Win 2000";
            }
            else
                platName = "未知";
            return platName;
        }
    }
}
