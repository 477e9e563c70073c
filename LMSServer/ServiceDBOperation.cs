/*
 * A per-session WCF data service that wraps one database operation object. LoginClinet opens the
 * connection, issues a random key and records the client in a static map shared by all sessions.
 * Every contract call after that goes through Run, which checks the key, reopens the connection
 * and turns other exceptions into FaultException. Dispose removes the client from the map and
 * releases the database object, so LoginClinet must come before any other contract call.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.ServiceModel;
using LMS.Frame.TableFrame;
using LMS.Frame.vService;
using LorvaBex.Data.Operation.SqlOperation;

namespace LMS.Server
{
    /// <summary>
    /// Mono 6.8 的 WCF 在服务类只实现一条契约链、且链中的契约继承 IDisposable（IDBOperation : IDisposable）时，
    /// 把 IDisposable 当成该链的末端契约反复展开，new ServiceHost 栈溢出。服务类再实现一个无关的空契约即可避开；
    /// 它没有终结点，客户端看不到。
    /// </summary>
    [ServiceContract]
    public interface IMonoContractGuard
    {
    }

    /// <summary>
    /// 数据服务：每个客户端会话一个实例，各自一个数据库连接，所有操作交给SqlDBOperation。
    /// LoginClinet返回的密钥(ClinetMD)须随每次调用传回，不符则拒绝。
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, IncludeExceptionDetailInFaults = true)]
    public class ServiceDBOperation : IServiceDBOperation, IMonoContractGuard
    {
        /// <summary>
        /// 在线客户端：密钥 → 主机名,IP,端口
        /// </summary>
        public static readonly ConcurrentDictionary<string, string> Clinets = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// 本会话的数据库操作
        /// </summary>
        private readonly SqlDBOperation MyDBOperation = new SqlDBOperation();

        /// <summary>
        /// Holds the key issued by LoginClinet for this session. It is null before login and again
        /// after Dispose.
        /// </summary>
        public string vClientKey { get; set; }

        /// <summary>
        /// 登录：登记客户端，打开数据库连接，返回本会话的密钥
        /// </summary>
        public string LoginClinet(string HostName, string HostIPaddress, int vPort)
        {
            // The connection is opened before any key is issued, so a failed login leaves no entry
            // in Clinets and no key on the instance.
            MyDBOperation.ConnectDB(MyDBOperation.ConnectionString);
            MyDBOperation.Open();
            if (!MyDBOperation.IsOpened)
                throw new FaultException("数据库连接失败");
            // The "N" format gives 32 hex digits with no hyphens, so a valid key is never an empty
            // string.
            vClientKey = Guid.NewGuid().ToString("N");
            Clinets[vClientKey] = string.Format("{0},{1},{2}", HostName, HostIPaddress, vPort);
            Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} 客户端登录 {1}", DateTime.Now, Clinets[vClientKey]);
            return vClientKey;
        }

        /// <summary>
        /// 校验密钥后执行；数据库错误以FaultException返回，会话保持可用
        /// </summary>
        private T Run<T>(string ClinetMD, Func<T> vOperation)
        {
            // Before login the key is null, so every call is refused. The comparison is exact
            // string equality.
            if (vClientKey == null || ClinetMD != vClientKey)
                throw new FaultException("客户端密钥无效，请重新登录");
            try
            {
                // 连接断开或被关闭后重新打开
                MyDBOperation.Open();
                // Open runs on every call, so a connection left closed by Close is reopened here.
                return vOperation();
            }
            catch (FaultException)
            {
                // Key faults and faults thrown by the operation itself pass through unchanged
                // instead of being wrapped a second time.
                throw;
            }
            catch (Exception ex)
            {
                // Only the message text reaches the client. The original exception type and stack
                // are not sent.
                throw new FaultException(ex.Message);
            }
        }

        /// <summary>
        /// Here Parms is the session key. Its default empty string never matches an issued key, so
        /// a call that leaves it out is always refused.
        /// </summary>
        public DataSet FillToDataSet(string value, string Parms = "")
        {
            return Run(Parms, () => MyDBOperation.FillToDataSet(value));
        }

        public DataSet SelectToDataSet(string vSql, string SubTableName, DataSet vDataSet, string Parms = "")
        {
            return Run(Parms, () => MyDBOperation.SelectToDataSet(vSql, SubTableName, vDataSet));
        }

        public int ExecuteSql(string vSql, string Parms = "")
        {
            return Run(Parms, () => MyDBOperation.ExecuteSql(vSql, ""));
        }

        public string ExecuteSqlList(string[] vSqlList, string Parms = "")
        {
            return Run(Parms, () => MyDBOperation.ExecuteSqlList(vSqlList));
        }

        public int ExecuteScalar(string vSql, string Parms = "")
        {
            return Run(Parms, () => MyDBOperation.ExecuteScalar(vSql));
        }

        public int ExecuteParamerterSql(string value, SerSqlParameter[] vParamer, string ClinetMD)
        {
            return Run(ClinetMD, () => MyDBOperation.ExecuteSql(value, ToDbParameters(vParamer)));
        }

        public DataSet ExecSpDataSet(string value, SerSqlParameter[] vParamer, string ClinetMD)
        {
            return Run(ClinetMD, () => MyDBOperation.GetSpDataSet(value, ToDbParameters(vParamer)));
        }

        /// <summary>
        /// 将经WCF传来的参数还原为 SqlParameter (null 视为无参数)
        /// </summary>
        static DbParameter[] ToDbParameters(SerSqlParameter[] vParamer)
        {
            // A null array becomes an empty one. Each element is converted by ToSqlParameter and
            // upcast to DbParameter.
            return (vParamer ?? new SerSqlParameter[0]).Select(p => (DbParameter)p.ToSqlParameter()).ToArray();
        }

        /// <summary>
        /// 关闭本会话的数据库连接
        /// </summary>
        public void Close()
        {
            // Only the connection is closed here. The key stays valid, and the next contract call
            // reopens the connection through Run.
            MyDBOperation.Close();
        }

        /// <summary>
        /// 结束会话：注销客户端并释放数据库连接（会话结束时WCF也会调用）
        /// </summary>
        public void Dispose()
        {
            string vClinet;
            // The null check is needed because ConcurrentDictionary rejects null keys. TryRemove
            // makes a repeated Dispose harmless for the map.
            if (vClientKey != null && Clinets.TryRemove(vClientKey, out vClinet))
                Console.WriteLine("{0:yyyy-MM-dd HH:mm:ss} 客户端退出 {1}", DateTime.Now, vClinet);
            // Clearing the key makes any later contract call on this instance fail the check in
            // Run.
            vClientKey = null;
            MyDBOperation.Dispose();
        }

        #region 本地成员（不在服务契约中）
        /// <summary>
        /// These members call MyDBOperation directly, without the key check or fault conversion
        /// done by Run.
        /// </summary>
        public bool IsOpened { get { return MyDBOperation.IsOpened; } }
        public bool IsInTransaction { get { return MyDBOperation.IsInTransaction; } }
        public IDbTransaction vDBTransaction { get { return MyDBOperation.vDBTransaction; } }
        public void ConnectDB() { MyDBOperation.ConnectDB(); }
        public void ConnectDB(string value) { MyDBOperation.ConnectDB(value); }
        public void Open() { MyDBOperation.Open(); }
        public DataTable FillToDataTable(string value) { return MyDBOperation.FillToDataTable(value); }
        public IDbTransaction BegionTransaction() { return MyDBOperation.BegionTransaction(); }
        public void CommitTransaction() { MyDBOperation.CommitTransaction(); }
        public void RollBackTransaction() { MyDBOperation.RollBackTransaction(); }
        #endregion
    }
}
