/*
 * Wraps one SqlConnection and at most one pending SqlTransaction per instance to run SQL text and
 * stored procedures against SQL Server, returning affected-row counts, identity values, DataTables
 * or DataSets. The connection string lives in static fields, so ConnectDB(value), the
 * ConnectionString setter or the configuration entry read by the getter apply to every instance,
 * and each instance copies it into its own connection when Open runs. Every execute and fill
 * method builds its command through a Command overload, which attaches the current transaction, so
 * work between BegionTransaction and CommitTransaction or RollBackTransaction runs inside it.
 * ExecuteNonQuery calls need the connection opened first, while the adapter-based fills can open a
 * closed connection themselves. Close rolls back any pending transaction, and Dispose closes and
 * releases the connection.
 */
using System;
using System.Collections.Generic;
using LorvaBex.Data.Operation.DBOperation;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Configuration;

namespace LorvaBex.Data.Operation.SqlOperation
{
    /// <summary>
    /// SqlDBOperation的介绍
    /// 数据库操作类，对SqlServer数据库的基础操作类
    /// 大部分的具体数据库操作类都继承该类
    /// 如果继承了该类，那么不能定义第二套访问数据库方法，
    /// 只能wrap该类中的方法
    /// 如果需要其他访问方式或是其他对应数据库的类，
    /// 如OracleDBOperation，SqlUsableDBOperation，ExcelDBOperation
    /// 应该另外定义新的类继承IDBOperation接口（或是继承ISqlServerOperation接口）
    /// </summary>
    public class SqlDBOperation : ISqlDBOperation, IDisposable
    {
        /// <summary>
        /// 外部调用的，并使用SqlConnection类型的变量
        /// 主要用于需要对数据库进行一些高级操作
        /// </summary>
        protected SqlConnection _conn;
        /// <summary>
        /// 表示Sql数据库对应的数据连接字符串的键名
        /// </summary>
        private const string RealConnStrName = "ConnectionString";

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        static string _rlConnStr;

        /// <summary> 
        /// 数据库类型（SqlServer,MySql,Oracle...） 
        /// </summary> 
        static string ProvideName;

        /// <summary>
        /// 数据库连接设置
        /// </summary>
        static ConnectionStringSettings connSettings;
        
        /// <summary>
        /// 数据适配器对象
        /// </summary>
        protected SqlDataAdapter DataAdapter;

        /// <summary>
        /// 数据库连接是否已打开
        /// </summary>
        protected bool _isOpend;

        /// <summary>
        /// 事务对象
        /// </summary>
        SqlTransaction trans = null;
        /// <summary>   
        /// 事务对象Get方法   
        /// <para>注意：是否开启事务请参考IsInTransaction属性，注意是否应该处理该事务，处理前提条件是IsInTransaction属性为True，并且IsOpened为True</para>
        /// </summary>   
        public IDbTransaction vDBTransaction
        {
            get
            {
                // Null whenever no transaction is pending, because CommitTransaction,
                // RollBackTransaction, Close and ExecuteSqlList all set the field back to null
                // once they finish one.
                return trans;
            }
        }
        /// <summary>   
        /// 开启事务   
        /// </summary>    
        public IDbTransaction BegionTransaction()
        {
            // _isOpend is only refreshed by Open and by reading IsOpened, so it can lag behind the
            // real connection state. When it is false nothing starts and the current field is
            // returned, which is null unless a transaction is already pending.
            if (_isOpend)
                trans = _conn.BeginTransaction() as SqlTransaction;

            return trans;
        }

        /// <summary>   
        /// 事务提交   
        /// </summary>   
        public void CommitTransaction()
        {
            // With no pending transaction this does nothing, so a second call is a no-op. The
            // field is cleared only after Commit returns, so if Commit throws the transaction
            // stays set for RollBackTransaction or Close.
            if (trans != null)
            {
                trans.Commit();
                trans = null;
            }
        }

        /// <summary>   
        /// 事务回滚   
        /// </summary>   
        public void RollBackTransaction()
        {
            if (trans != null)
            {
                // If Rollback throws, the field stays set and Close will try the rollback again
                // before disposing it.
                trans.Rollback();
                trans = null;
            }
        }

        /// <summary>
        /// 指示当前数据库是否执行事务中
        /// </summary>
        public bool IsInTransaction
        {
            get { return trans != null; }
        }

        

        /// <summary>
        /// 构造方法
        /// </summary>
        public SqlDBOperation()
        {
            // The connection starts without a connection string; Open or ConnectDB(value) supplies
            // one.
            _conn = new SqlConnection();
        }

        #region 方法
        /// <summary>
        /// 返回SqlServerDBOperation对应的SqlConnection
        /// </summary>
        /// <returns>SqlConnection</returns>
        public SqlConnection GetDBOperation()
        {
            // Hands out the live connection itself, so closing it or changing its string from
            // outside affects this instance.
            return _conn;
        }

        /// <summary>
        /// 初始化一个中间Command，用于执行数据库操作
        /// 把Command参数中的参数赋值
        /// 供内部使用
        /// </summary>
        /// <param name="sql">sql语句或是存储过程的名称</param>
        /// <param name="isStoreProcedure">是否是存储过程</param>
        /// <param name="dbParams">参数列表</param>
        /// <returns>SqlCommand</returns>
        protected SqlCommand Command(String sql, Boolean isStoreProcedure = false, params DbParameter[] dbParams)
        {
            // Each call builds a new command on the shared connection. Attaching trans is what
            // puts the statement inside a transaction started by BegionTransaction or
            // ExecuteSqlList; with trans null it runs outside any transaction.
            SqlCommand comm= new SqlCommand();
            comm.Connection = _conn;
            if (trans != null)
                comm.Transaction = trans;

            if (isStoreProcedure)
                comm.CommandType = CommandType.StoredProcedure;
            
            comm.CommandText = sql;
            // A null or empty array leaves the command without parameters. Passed parameters must
            // be SqlParameter objects not already held by another SqlCommand's collection, since
            // AddRange adds them as they are.
            if (dbParams != null)
            {
                if (dbParams.Length > 0)
                    comm.Parameters.AddRange(dbParams);
            }

            return comm;
        }

        /// <summary>
        /// 重载初始化Command命令方法
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="isStoreProcedure"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        protected SqlCommand Command(String sql, Boolean isStoreProcedure = false, params Object[] vals)
        {
            SqlCommand comm = new SqlCommand();
            comm.Connection = _conn;
            if (trans != null)
                comm.Transaction = trans;

            comm.CommandText = sql;

            if (isStoreProcedure)
                comm.CommandType = CommandType.StoredProcedure;

            // Values become positional parameters named @p0, @p1, ... in array order, so the SQL
            // must use those names. Example: ExecuteSql("UPDATE T SET a=@p0 WHERE id=@p1", 5,
            // null) binds @p0 = 5 and @p1 = DBNull.Value, because a null element is swapped for
            // DBNull.Value. For stored procedures the same @pN names are sent, and SQL Server
            // matches them by name.
            if (vals != null)
            {
                if (vals.Length > 0)
                {
                    for (int i = 0; i < vals.Length; i++)
                    {
                        comm.Parameters.Add(Param("@p" + i, vals[i] ?? DBNull.Value));
                    }
                }                
            }
            return comm;
        }

        /// <summary>
        /// 用于内部
        /// </summary>
        /// <param name="pName"></param>
        /// <param name="Val"></param>
        /// <returns></returns>
        public SqlParameter Param(String pName, Object val)
        {
            // Only name and value are set; SqlParameter infers the database type from the value.
            SqlParameter p = new SqlParameter();
            p.ParameterName = pName;
            p.Value = val;
            return p;
        }
        #endregion

        #region 实现IDBOperation方法
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string ConnectionString
        {
            #region get
            get
            {
                // A non-empty static string wins; otherwise the configuration entry named by
                // RealConnStrName is looked up and kept in connSettings once found, so later reads
                // reuse that cached entry.
                if (string.IsNullOrEmpty(_rlConnStr))
                {
                    if (connSettings == null)
                        connSettings = ConfigurationManager.ConnectionStrings[RealConnStrName];
                    if (connSettings != null)
                        _rlConnStr = connSettings.ConnectionString;
                }
                // Reached when neither source gives a value; Open catches this and just leaves
                // _isOpend false.
                if (string.IsNullOrEmpty(_rlConnStr))
                    throw new Exception("数据库连接字符串为空，不能创建数据库连接。");
                return _rlConnStr;
            }
            #endregion

            #region set
            set
            {
                // An equal value is skipped, so an open connection is left alone; a new value
                // updates the shared static string and this instance's connection, which
                // SqlConnection refuses while that connection is open. Other instances take the
                // new value at their next Open.
                if (!String.Equals(_rlConnStr, value))
                {
                    _rlConnStr = value;
                    this._conn.ConnectionString = _rlConnStr;
                }
            }
            #endregion
        }

        /// <summary>
        /// 执行具有sql字符串和可变变量数组的SQL查询语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        public int ExecuteSql(string sql, DbParameter[] dbParams)
        {
            // ExecuteNonQuery requires an open connection and returns the rows affected, or -1 for
            // statements such as DDL that report no row count.
            SqlCommand comm = Command(sql, false, dbParams);
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行具有sql字符串和可变变量数组的SQL查询语句
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        public int ExecuteSql(string sql, params object[] vals)
        {
            SqlCommand comm = Command(sql, false, vals);
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行一个不带参数的sql并返回一个DataTable结果集
        /// </summary>
        /// <param name="tbl"></param>
        /// <param name="sql"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        public DataTable FillToDataTable(DataTable tbl, string sql, params object[] vals)
        {
            // With a null tbl a new table is filled; otherwise the query's rows are added to the
            // given table, keeping its existing columns and adding missing ones. The adapter opens
            // a closed connection for the fill and closes it again, while an already open
            // connection stays open.
            SqlCommand comm = Command(sql, false, vals);
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = comm;
            if (tbl == null)
                tbl = new DataTable();
            DataAdapter.Fill(tbl);
            DataAdapter.Dispose();
            return tbl;
        }

        /// <summary>
        /// 使用sql语句查询并返回DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        public DataTable FillToDataTable(string sql, params Object[] vals)
        {
            // Always fills a fresh table, so the result holds only this query's rows and schema.
            DataTable tbl = new DataTable();
            DataAdapter = new SqlDataAdapter();
            SqlCommand comm = Command(sql,false, vals);
            DataAdapter.SelectCommand = comm;
            DataAdapter.Fill(tbl);
            DataAdapter.Dispose();
            return tbl;
        }

        /// <summary>
        /// 使用sql语句查询并返回DataTable
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="dbParams"></param>
        /// <returns></returns>
        public DataTable FillToDataTable(string sql, DbParameter[] dbParams)
        {
            DataTable tbl = new DataTable();
            DataAdapter = new SqlDataAdapter();
            SqlCommand comm = Command(sql, false,dbParams);
            DataAdapter.SelectCommand = comm;
            DataAdapter.Fill(tbl);
            DataAdapter.Dispose();
            return tbl;
        }

        

        /// <summary>
        /// 执行一个带有自定义参数的存储过程
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="dbParams"></param>
        /// <returns></returns>
        public int ExecSP(String spName, DbParameter[] dbParams)
        {
            // Output and return-value SqlParameters in dbParams receive their values once
            // ExecuteNonQuery returns.
            SqlCommand comm = Command(spName, true, dbParams);
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行一个带有自定义参数的存储过程
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="vals"></param>
        /// <returns></returns>
        public int ExecSP(String spName, params Object[] vals)
        {
            // The values are bound as @p0, @p1, ... by Command, so this only suits procedures
            // whose parameters carry those names.
            SqlCommand comm = Command(spName, true, vals);
            return comm.ExecuteNonQuery();
        }

        /// <summary>
        /// 执行存储过程并返回DataTable
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="tbl"></param>
        /// <param name="dbParams"></param>
        /// <returns></returns>
        public DataTable GetSpTable(String spName, DataTable tbl, params DbParameter[] dbParams)
        {
            // Fill into a DataTable keeps only the procedure's first result set.
            if (tbl == null)
                tbl = new DataTable();
            DataAdapter = new SqlDataAdapter();
            SqlCommand comm = Command(spName, true, dbParams);
            DataAdapter.SelectCommand = comm;
            DataAdapter.Fill(tbl);
            DataAdapter.Dispose();
            return tbl;
        }

        /// <summary>
        /// 执行存储过程并返回DataSet
        /// </summary>
        /// <param name="spName"></param>
        /// <param name="dbParams"></param>
        /// <returns></returns>
        public DataSet GetSpDataSet(String spName, params DbParameter[] dbParams)
        {
            // Each result set becomes its own table, named Table, Table1, Table2 and so on in the
            // order the procedure returns them.
            DataSet ds = new DataSet();
            DataAdapter = new SqlDataAdapter();
            SqlCommand comm = Command(spName, true, dbParams);
            DataAdapter.SelectCommand = comm;
            DataAdapter.Fill(ds);
            DataAdapter.Dispose();
            return ds;
        }

        /// <summary>
        /// 判断数据库连接处于打开状态
        /// </summary>
        public bool IsOpened
        {
            get
            {
                // Recomputed from the connection on every read, which also corrects the flag used
                // by BegionTransaction; Executing and Fetching count as open.
                _isOpend = _conn != null && (_conn.State == ConnectionState.Open || _conn.State == ConnectionState.Executing || _conn.State == ConnectionState.Fetching);
                return _isOpend;
            }
        }


        /// <summary>
        /// 自动检测连接字符串并初始化数据库的
        /// </summary>
        public void ConnectDB()
        {
            // Clears the static string, so the next ConnectionString read, as in Open, goes back
            // to connSettings or the configuration entry.
            String vVal = "";
            if (_rlConnStr != vVal)
            {
                _rlConnStr = vVal;
            }
        }

        /// <summary>
        /// 初始化连接数据库
        /// </summary>
        /// <param name="value"></param>
        public void ConnectDB(String value)
        {
            // On the first call ProvideName is still null, so the else branch assigns
            // unconditionally; afterwards the value is assigned only when it differs, so resending
            // the current string leaves an open connection untouched. ProvideName is static, so
            // one instance's call sets this path for all.
            if (ProvideName == "System.Data.SqlClient")
            {
                if (!(String.Equals(_rlConnStr, value)))
                {
                    _rlConnStr = value;
                    _conn.ConnectionString = value;
                }
            }
            else
            {
                _rlConnStr = value;
                _conn.ConnectionString = value;
            }
            ProvideName = "System.Data.SqlClient";
        }

        /// <summary>
        /// 数据库打开
        /// </summary>
        public void Open()
        {
            try
            {
                // A broken connection must be closed before it can reopen; it is then Closed and
                // the next check opens it.
                if (_conn.State == ConnectionState.Broken)
                    _conn.Close();
                if (_conn.State == ConnectionState.Closed)
                {
                    // Open reads the ConnectionString property, which uses the static field.
                    // That field is set by ConnectDB(value), by the property setter, or by the
                    // property getter loading it from configuration. It is shared by every
                    // instance in the process.
                    _conn.ConnectionString = ConnectionString;
                    _conn.Open();
                    _isOpend = true;
                }
            }
            catch
            {
                // Every failure, including an empty connection string or a refused login, is
                // swallowed here; it shows only as IsOpened being false.
                _isOpend = false;
            }
        }

        /// <summary>
        /// 如果语句执行结果与SELECT相似，请调用该函数，以取得一个数据集。
        /// </summary>
        /// <param name="value">SQL语句</param>
        /// <param name="Pamse">绑定的数据参数</param>
        /// <returns>数据集</returns>
        public DataSet FillToDataSet(String value, String Pamse = "")
        {
            // The cast selects the DbParameter[] overload of Command, which adds no parameters;
            // each result set of value becomes a table in the returned set.
            SqlCommand comm = Command(value,false,(DbParameter[])null);
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = comm;
            DataSet ds = new DataSet();
            DataAdapter.Fill(ds);
            DataAdapter.Dispose();  
            return ds;
        }

        /// <summary>
        /// 把数据读取到数据集中
        /// </summary>
        /// <param name="vSql">SQL语句</param>
        /// <param name="SubTableName">子表名</param>
        /// <param name="vDataSet">数据集</param>
        /// <param name="Parms">绑定数据库参数</param>
        /// <returns>数据集</returns>
        public DataSet SelectToDataSet(string vSql, string SubTableName, DataSet vDataSet,string Parms = "")
        {
            
            SqlCommand comm = Command(vSql,false, (DbParameter[])null);
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = comm;
            // A null vDataSet is replaced by a new one; otherwise the first result set goes into
            // the given set's table named Table, added to any rows it already holds.
            if (vDataSet == null)
                vDataSet = new DataSet();
            DataAdapter.Fill(vDataSet);
            DataAdapter.Dispose();
            return vDataSet;
        }

        /// <summary>
        /// 返回数据集
        /// </summary>
        /// <param name="value">SQL执行语句</param>
        /// <returns>数据集</returns>
        public DataTable FillToDataTable(String value)
        {
            // A call with only a SQL string binds here, because C# prefers this exact one-argument
            // form over the params overloads.
            SqlCommand comm = Command(value, false, (DbParameter[])null);
            DataAdapter = new SqlDataAdapter();
            DataAdapter.SelectCommand = comm;
            DataTable tbl = new DataTable();
            DataAdapter.Fill(tbl);

            DataAdapter.Dispose();
            return tbl;
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        /// <param name="vSql">SQL执行语句</param>
        /// <returns>受影响的行数，出错时返回0</returns>
        public int ExecuteSql(String vSql, String Parms = "")
        {
            // Any exception yields 0, which looks the same as a statement that changed no rows.
            int v = 0;
            try
            {
                SqlCommand comm = Command(vSql, false, (DbParameter[])null);
                v = comm.ExecuteNonQuery();
            }
            catch
            {
                return 0;
            }
            return v;
        }

        /// <summary>
        /// 批量提交数据
        /// </summary>
        /// <param name="vSqlList">数组</param>
        /// <param name="Parms">SQL语句</param>
        /// <returns>String</returns>
        public String ExecuteSqlList(string[] vSqlList, string Parms = "")
        {
            // Returns null on success and a message string otherwise. Checks run in order: a
            // connection object, a connection not Closed, then no pending transaction.
            if (_conn != null)
            {
                if (_conn.State != ConnectionState.Closed)
                {
                    if (IsInTransaction)
                        return "当前数据库有事务未提交,不能进行操作";
                    // Keeping the new transaction in trans makes Command attach it to every
                    // statement below, so either all are committed or none are kept.
                    this.trans = (SqlTransaction)_conn.BeginTransaction();
                    try
                    {
                        // Stops at the first failing statement and the catch rolls back earlier
                        // ones. An empty array commits an empty transaction and returns null; a
                        // null array throws inside the try and returns the error message.
                        for (int i = 0; i < vSqlList.Length; i++)
                        {
                            DbCommand comm = Command(vSqlList[i], false, (DbParameter[])null);
                            comm.ExecuteNonQuery();
                        }
                        trans.Commit();
                        trans = null;
                    }
                    catch
                    {
                        trans.Rollback();
                        trans = null;
                        return "批量提交数据出错";
                    }
                    return null;
                }
                else
                {
                    return "数据库未连接";
                }
            }
            else
            {
                return "请初始化数据库信息";
            }
        }

        /// <summary>
        /// 用于插入记录后取得最后插入的ID值
        /// </summary>
        /// <param name="vSql">SQL语句</param>
        /// <param name="Parms">绑定的数据库参数</param>
        /// <returns>int</returns>
        public int ExecuteScalar(String vSql, String Parms = "")
        {
            // The identity query joins the same batch so scope_identity() sees an INSERT in vSql;
            // with null vSql only the identity query runs. Example: "INSERT INTO T(name)
            // VALUES('a')" creating identity 42 returns 42. If vSql itself returns rows,
            // ExecuteScalar reads the first column of that first result set instead.
            if (vSql != null)
            {
                vSql = vSql + ";" + "SELECT CAST(scope_identity() AS int)";
            }
            else
            {
                vSql = "SELECT CAST(scope_identity() AS int)";
            }

            SqlCommand comm = Command(vSql, false, (DbParameter[])null);
            try
            {
                object V = comm.ExecuteScalar();
                // When no identity row was inserted in the batch, scope_identity() gives NULL and
                // -1 is returned; SQL errors and failed conversions also give -1, so -1 does not
                // tell these cases apart.
                if ((V != null) && !(object.Equals(V, System.DBNull.Value)))
                {
                    return Convert.ToInt32(V);
                }
                else
                {
                    return -1;
                }

            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 关闭数据库
        /// </summary>
        public void Close()
        {
            try
            {
                // A pending transaction is rolled back, not committed, so closing without
                // CommitTransaction discards its work.
                if (trans != null)
                {
                    trans.Rollback();
                    trans.Dispose();
                    trans = null;
                }
                _conn.Close();
            }
            catch
            {
                // If rollback or close threw, the transaction is still disposed and closing is
                // tried again; an exception from this second Close is not caught.
                if (trans != null)
                {
                    trans.Dispose();
                    trans = null;
                }
                _conn.Close();
            }
        }

        /// <summary>
        /// 释放数据库连接
        /// </summary>
        public void Dispose()
        {
            if (_conn == null)
                return;
            // Closing first rolls back any pending transaction through Close; the connection is
            // then disposed whenever it is not null.
            if (_conn.State != ConnectionState.Closed)
                Close();
            _conn.Dispose();
        }



        #endregion

    }
}
