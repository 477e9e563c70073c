/*
 * Stores SMTP connection settings (host, port, user name and password) that the constructor sets
 * once, and exposes them to subclasses through protected properties, along with a CRLF line
 * terminator in Enter. Nothing here connects or sends mail. Each property accessor is marked so
 * the JIT will not inline it.
 */
using System.Runtime.CompilerServices;
namespace LorvaBex.Service.EMail {
    public class Mail {
        /// <summary>
        /// Set to "\r\n", the CRLF line ending; being readonly, it cannot change after the
        /// constructor runs.
        /// </summary>
        protected readonly string Enter;

        private string smtpHost;

        protected string SmtpHost
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.smtpHost;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.smtpHost = value;
            }
        }

        private int smtpPort;

        /// <summary>
        /// No range check is made, so any int, including zero or a negative value, is kept as
        /// given.
        /// </summary>
        protected int SmtpPort
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.smtpPort;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.smtpPort = value;
            }
        }

        private string userName;

        protected string UserName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.userName;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.userName = value;
            }
        }

        private string userPassword;

        protected string UserPassword
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.userPassword;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.userPassword = value;
            }
        }

        /// <summary>
        /// Copies each argument through its property setter without validation, so null or empty
        /// strings are stored unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Mail(string _smtphost, int _port, string _username, string _password)
        {
            this.Enter = "\r\n";
            this.SmtpHost = _smtphost;
            this.SmtpPort = _port;
            UserName = _username;
            UserPassword = _password;
        }
    }
}
