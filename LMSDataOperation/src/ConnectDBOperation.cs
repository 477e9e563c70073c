/*
 * Wraps a remote database service proxy so the client can run SQL through it. ConnectDB must run
 * first: it builds the IServiceDBOperation proxy from a URL over a TCP binding without security,
 * then logs the client in to get ClinetMD and set DBConnectStatus. Every later call passes that
 * ClinetMD value along with its SQL. Close and Dispose end the proxy.
 */
using System;
using System.Data;
using LorvaBex.Data.Operation.DBOperation;
using LMS.Frame;
using LMS.Frame.SockFrame;
using LMS.Frame.vService;
using LMS.Frame.TableFrame;
using LorvaBex.Service.Server;

namespace LMS.Data.Operation
{
    internal class ConnectDBOperation
    {
        /// <summary>
        /// Null until ConnectDB assigns it; every pass-through method below dereferences it.
        /// </summary>
        private IServiceDBOperation MyDBOperation;

        /// <summary>
        /// Holds the value returned by LoginClinet and is sent with every service call. It is not
        /// updated when the login attempt throws or is skipped.
        /// </summary>
        string ClinetMD { get; set; }

        public ClinetDBOperation.DBStatus DBConnectStatus { get; private set; }
        #region MyRegion

        public event EventHandler _NewUserEventHandler;
        public event EventHandler _OffLineUserEvent;
        public event EventHandler _NewMessageEvent;
        #endregion
        /// <summary>
        /// 获取MD值
        /// </summary>
        private void GetLogoMD()
        {
            // Login is attempted only when a proxy exists and the local host address is known. If
            // HostIPAddress returns null, neither ClinetMD nor DBConnectStatus changes. Any
            // exception from LoginClinet is caught and sets DBERR.
            if (MyDBOperation != null)
            {
                var tHost = ClinetSocket.HostIPAddress();
                if (tHost != null)
                {
                    try
                    {
                        ClinetMD = MyDBOperation.LoginClinet(System.Net.Dns.GetHostName(), tHost, ClinetSocket.Port);
                        DBConnectStatus = ClinetDBOperation.DBStatus.DBConnect;
                    }
                    catch
                    {
                        DBConnectStatus = ClinetDBOperation.DBStatus.DBERR;
                    }
                }
            }
        }

        #region 数据库IDBOperation的简易传递

        public void Close()
        {
            MyDBOperation.Close();
        }
        /// <summary>
        /// 与数据库连接
        /// </summary>
        /// <param name="value"></param>
        public void ConnectDB(string value)
        {
            // The binding is passed by the enum member's name. GetLogoMD runs right after, so a
            // login that throws is reported through DBConnectStatus rather than as an exception.
            MyDBOperation = ServerClient.CreateWCFServiceByURL<IServiceDBOperation>(value, vBinding.TCPNoSecurity.ToString()); ;
            GetLogoMD();
        }

        /// <summary>
        /// 执行SQL更新，返回影响的行数
        /// </summary>
        /// <param name="vSql"></param>
        /// <returns></returns>
        public int ExecuteScalar(string vSql)
        {
            return MyDBOperation.ExecuteScalar(vSql, ClinetMD);
        }

        /// <summary>
        /// 执行SQL更新，返回影响的行数
        /// </summary>
        /// <param name="vSql"></param>
        /// <returns></returns>
        public int ExecuteSql(string vSql)
        {
            return MyDBOperation.ExecuteSql(vSql, ClinetMD);
        }

        /// <summary>
        /// 批量执行多条语句，使用事务
        /// </summary>
        /// <param name="vSqlList"></param>
        /// <returns></returns>
        public string ExecuteSqlList(string[] vSqlList)
        {
            return MyDBOperation.ExecuteSqlList(vSqlList, ClinetMD);
        }

        /// <summary>
        /// 执行SQL查询，将查询结果更新到目前的数据集中DataSet
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public DataSet FillToDataSet(string value)
        {
            return MyDBOperation.FillToDataSet(value, ClinetMD);
        }
        public DataTable FillToDataTable(string value)
        {
            try
            {
                // Unlike FillToDataSet, this catches every exception and returns null. It also
                // returns null when the result has no tables, so callers must check for null. Only
                // the first table is returned, as a copy detached from the received DataSet.
                var tSet = MyDBOperation.FillToDataSet(value, ClinetMD);
                if (tSet.Tables.Count > 0)
                    return tSet.Tables[0].Copy();
                return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 执行SQL查询，根据Sql语句语句获取数据到所选的指定的DataSet和SubTableName表名
        /// </summary>
        /// <param name="vSql"></param>
        /// <returns></returns>
        public DataSet SelectToDataSet(string vSql, string SubTableName, DataSet vDataSet)
        {
            return MyDBOperation.SelectToDataSet(vSql, SubTableName, vDataSet, ClinetMD);
        }
        /// <summary>
        /// 执行参数化的SQL更新
        /// </summary>
        /// <param name="value"></param>
        /// <param name="Parameters"></param>
        /// <returns></returns>
        public int ExecuteParamerterSql(string value, SerSqlParameter[] Parameters)
        {
            return MyDBOperation.ExecuteParamerterSql(value, Parameters, ClinetMD);
        }
        public void Dispose()
        {
            // Calls Close and then Dispose on the same proxy.
            MyDBOperation.Close();
            MyDBOperation.Dispose();
        }

        #endregion
    }
}
