/*
 * Holds database or service connection settings, builds a connection string from them, and saves
 * that string encrypted in the current user's registry under the LorvaBexSoft node. The
 * constructor used decides the kind. An address and port give a net.tcp service endpoint. A server
 * name gives a SQL Server-style string. A file path alone gives a Jet OLE DB string, which
 * includes credentials only when both are non-blank.
 */
using System;
using Microsoft.Win32;
using LorvaBex.Code.vRegistry;
using System.Windows.Forms;
using LorvaBex.Code.Encrypt;

namespace LMS.Operation.Class
{
    public class DBConnectOperation
    {
        public const string SoftNode = "LorvaBexSoft";
        public const string SoftPath = "LMS_Path";
        public const string SoftConnect = "LMSBaseConnect";
        public const string ServiceConnect = "LMSServerConnect";
        public const string SoftVersion = "LMS_Version";

        /// <summary>
        /// 数据库链接地址
        /// </summary>
        public string _BaseConnect { get; private set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string _OpUser { get; private set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string _OpPassword { get; private set; }
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string _ServerName { get; private set; }
        /// <summary>
        /// The checks run in order: service address, then server name, then Jet. For example,
        /// server S, database D, user U and password P give "Data Source=S;Initial Catalog=D;User
        /// ID=U;Password=P;".
        /// </summary>
        public string DBConnectStr
        {
            get
            {
                if (_ServiceAddress != null)
                {
                    return string.Format("net.tcp://{0}:{1}/ServiceDBOperation", _ServiceAddress, _ServicePort);
                }
                if (_ServerName != null)
                {
                    return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};", _ServerName, _BaseConnect, _OpUser, _OpPassword);
                }
                // User and password must not be null here because Trim is called on them; the
                // three-argument constructor stores them as given.
                if (_OpUser.Trim().Length > 0 && _OpPassword.Trim().Length > 0)
                {
                    return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};User Id={1}; Password={2}", _BaseConnect, _OpUser, _OpPassword);
                }
                return string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};", _BaseConnect);
            }
        }

        /// <summary>
        /// 服务器链接地址
        /// </summary>
        public string _ServiceAddress
        {
            get;
            private set;
        }
        /// <summary>
        /// 服务器链接端口
        /// </summary>
        public string _ServicePort
        {
            get;
            private set;
        }
        public DBConnectOperation(string BaseConnect, string User, string Password)
        {
            this._BaseConnect = BaseConnect;
            this._OpUser = User;
            this._OpPassword = Password;
        }
        /// <summary>
        /// The bool parameter is not read.
        /// </summary>
        public DBConnectOperation(string ServerName, string BaseConnect, string User, string Password, bool value = false)
            : this(BaseConnect, User, Password)
        {
            this._ServerName = ServerName;
        }
        /// <summary>
        /// Only the service fields are set, so DBConnectStr returns the net.tcp form.
        /// </summary>
        public DBConnectOperation(string ServiceAddress, string ServicePort)
        {
            _ServiceAddress = ServiceAddress;
            _ServicePort = ServicePort;
        }

        /// <summary>
        /// 将链接加密并保存至注册表中
        /// </summary>
        /// <returns></returns>
        public bool SaveRegedit()
        {
            DecryptEncrypt MyEncr = new DecryptEncrypt();
            IRegistryOperation RegOpt = new LorvaBex.Code.vRegistry.RegistryOperation(Microsoft.Win32.RegistryHive.CurrentUser);
            // A non-null database path takes precedence and writes the LMSBaseConnect value. With
            // the service constructor that path is null, so the LMSServerConnect branch runs
            // instead. Both branches also record the install directory and the product version.
            if (_BaseConnect != null)
            {
                RegOpt.CreateRegistryInfo(SoftNode, SoftPath, System.AppDomain.CurrentDomain.BaseDirectory);
                RegOpt.CreateRegistryInfo(SoftNode, SoftVersion, System.Windows.Forms.Application.ProductVersion);
                RegOpt.CreateRegistryInfo(SoftNode, SoftConnect, MyEncr.Encrypto(DBConnectStr));
                return true;
            }
            if (_ServiceAddress != null && _ServicePort != null)
            {
                RegOpt.CreateRegistryInfo(SoftNode, SoftPath, System.AppDomain.CurrentDomain.BaseDirectory);
                RegOpt.CreateRegistryInfo(SoftNode, SoftVersion, System.Windows.Forms.Application.ProductVersion);
                RegOpt.CreateRegistryInfo(SoftNode, ServiceConnect, MyEncr.Encrypto(DBConnectStr));
                return true;
            }
            // Returns false when neither a database path nor both a service address and port are
            // set.
            return false;
        }
    }
}
