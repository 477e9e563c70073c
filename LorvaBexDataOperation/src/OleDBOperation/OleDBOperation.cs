/*
 * Implements IDBOperation over an OleDb connection to a file-based database whose path is wrapped
 * into a provider connection string. ConnectDB must run first; it creates and opens the shared
 * connection that every query, statement and transaction method then uses. Each call builds a
 * fresh command, and for the Fill methods a fresh adapter, storing them in fields so Dispose can
 * release the latest ones. The _transaction field records a pending transaction: ExecuteSqlList
 * and BegionTransaction set it, while commit, rollback and batch completion clear it. Failures are
 * mostly reported as null, -1 or a message string rather than thrown.
 */
using System;
using System.Data;
using LorvaBex.Data.Operation.DBOperation;
using System.Data.OleDb;

namespace LorvaBex.Data.Operation.OleDBOperation
{
    /// <summary>
    /// Access数据库操作
    /// </summary>
    public class OleDBOperation : IDBOperation, IDisposable
    {
        /// <summary>
        /// Holds only the data source part (the file path); the DBConnectStr getter adds the
        /// provider clause in front of it.
        /// </summary>
        string _dbConnectStr = String.Empty;
        private OleDbConnection _connection;
        /// <summary>
        /// Replaced on every query or statement call; only the most recent command and adapter are
        /// disposed in Dispose.
        /// </summary>
        private OleDbCommand _command;
        private OleDbDataAdapter _adapter;
        /// <summary>
        /// A non-null value marks a pending transaction; ExecuteSqlList refuses to start a batch
        /// while it is set.
        /// </summary>
        private OleDbTransaction _transaction;

        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public string DBConnectStr
        {
            // For example, after setting "data.mdb" the getter returns the fixed provider clause
            // followed by "Data Source=data.mdb".
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _dbConnectStr; }
            set { _dbConnectStr = value; }
        }

        /// <summary>
        /// 数据库是否已被打开
        /// </summary>
        bool IDBOperation.IsOpened
        {
            get
            {
                // Every state other than Closed, including Connecting, Executing and Broken, is
                // reported as opened.
                if (_connection.State == ConnectionState.Closed) return false;
                return true;
            }
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        void IDBOperation.ConnectDB()
        {
            // Builds a new connection object on each call from whatever path DBConnectStr already
            // holds; an Open failure propagates to the caller.
            _connection = new OleDbConnection(this.DBConnectStr);
            _connection.Open();
        }

        /// <summary>
        /// 连接数据库
        /// </summary>
        void IDBOperation.ConnectDB(string FilePath)
        {
            // Stores the path first so the getter wraps it before the connection is created.
            this.DBConnectStr = FilePath;
            _connection = new OleDbConnection(this.DBConnectStr);
            _connection.Open();
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        void IDBOperation.Open()
        {
            // Only reopens a connection that ConnectDB has already created; nothing happens when
            // none exists.
            if (_connection != null)
            {
                if (_connection.State == ConnectionState.Closed || _connection.State == ConnectionState.Connecting)
                {
                    _connection.Open();
                }
            }
        }
        /// <summary>
        /// 填充数据集
        /// </summary>
        /// <param name="value">查询语句</param>
        /// <param name="Pames">参数集</param>
        DataSet IDBOperation.FillToDataSet(string value, string Pames)
        {
            DataSet vDataSet;
            if (_connection != null)
            {
                // The connection only has to exist: Fill opens a closed connection itself and
                // closes it again afterwards.
                _adapter = new OleDbDataAdapter();
                _command = new OleDbCommand(value, _connection);
                _adapter.SelectCommand = _command;
                vDataSet = new DataSet();
                // Each result set becomes a new table named by the adapter ("Table", "Table1", and
                // so on).
                _adapter.Fill(vDataSet);
                return vDataSet;
            }
            return null;
        }

        /// <summary>
        /// 填充数据集
        /// </summary>
        /// <param name="value">查询语句</param>
        DataTable IDBOperation.FillToDataTable(string value)
        {
            DataTable vDataTable;
            if (_connection != null)
            {
                _adapter = new OleDbDataAdapter();
                _command = new OleDbCommand(value, _connection);
                _adapter.SelectCommand = _command;
                vDataTable = new DataTable();
                // Rows from the first result set are loaded into a new standalone table.
                _adapter.Fill(vDataTable);
                return vDataTable;
            }
            return null;
        }

        /// <summary>
        /// 根据vSql填充vDataTable，并返回DataSet
        /// </summary>
        DataSet IDBOperation.SelectToDataSet(string vSql, string SubTableName, DataSet vDataSet, string Parms)
        {
            DataSet ds;
            // Unlike the Fill methods, this requires the connection to be not Closed and returns
            // null otherwise.
            if (_connection != null && _connection.State != ConnectionState.Closed)
            {
                _adapter = new OleDbDataAdapter();
                _command = new OleDbCommand(vSql, _connection);
                _adapter.SelectCommand = _command;
                // Rows go into the caller's DataSet under SubTableName, creating that table if
                // absent; the same DataSet object is returned.
                _adapter.Fill(vDataSet, SubTableName);
                ds = vDataSet;
                return ds;
            }
            return null;
        }

        /// <summary>
        /// 执行SQL语句,并返回受影响行数
        /// </summary>
        int IDBOperation.ExecuteSql(string vSql, string Parms)
        {
            int RecordsAffected = 0;
            // -1 stands both for an unusable connection and, through the catch below, for any
            // failing statement.
            if (_connection == null || _connection.State == ConnectionState.Closed) return -1;
            _command = new OleDbCommand(vSql, _connection);
            try
            {
                RecordsAffected = _command.ExecuteNonQuery();
            }
            catch
            {
                RecordsAffected = -1;
            }
            return RecordsAffected;
        }
        /// <summary>
        /// 批量执行Sql
        /// </summary>
        /// <returns>没有返回则成功，否则为报错内容</returns>
        string IDBOperation.ExecuteSqlList(string[] vSqlList, string Parms)
        {
            string re;
            if (_connection == null)
            {
                // On success the method returns null; each guard below returns a message instead.
                return "请初始化数据库信息";
            }
            if (_connection.State == ConnectionState.Closed)
            {
                return "数据库未连接";
            }
            if (_transaction != null)
            {
                return "当前数据库有事务未提交,不能进行操作";
            }
            // All statements share one transaction, so if the second of three fails, the first is
            // rolled back and the third never runs.
            _transaction = _connection.BeginTransaction();
            try
            {
                for (int i = 0; i < vSqlList.Length; i++)
                {
                    _command = new OleDbCommand(vSqlList[i], _connection, _transaction);
                    _command.ExecuteNonQuery();
                }
                _transaction.Commit();
                // Cleared so IsInTransaction and later batches see no pending transaction.
                _transaction = null;
                re = null;
            }
            catch
            {
                _transaction.Rollback();
                _transaction = null;
                re = "批量提交数据出错";
            }
            return re;
        }

        /// <summary>
        /// Returns the identity value produced on this connection as an int. For example, an insert
        /// that assigns autonumber 42 yields 42. It returns -1 when the connection is unusable,
        /// when the result is null or DBNull, or when anything throws.
        /// </summary>
        int IDBOperation.ExecuteScalar(string vSql, string Parms)
        {
            int i;
            if (_connection == null || _connection.State == ConnectionState.Closed) return -1;
            // When vSql is null only the identity query runs; otherwise vSql runs first as its own
            // command, then the identity query runs and ExecuteScalar reads the first column of
            // the first row of its result.
            _command = new OleDbCommand("Select @@Identity", _connection);
            try
            {
                if (vSql != null)
                    new OleDbCommand(vSql, _connection).ExecuteNonQuery();
                object myValue = _command.ExecuteScalar();
                if (myValue == null)
                {
                    i = -1;
                }
                else if (myValue.Equals(DBNull.Value))
                {
                    i = -1;
                }
                else
                {
                    // A value outside the int range makes Convert throw, which the catch turns
                    // into -1.
                    i = Convert.ToInt32(myValue);
                }
            }
            catch
            {
                i = -1;
            }
            return i;
        }

        /// <summary>
        /// 创建事务
        /// </summary>
        IDbTransaction IDBOperation.BegionTransaction()
        {
            // The transaction created here is returned to the caller and stored in _transaction,
            // so CommitTransaction, RollBackTransaction, IsInTransaction and Close see it.
            if (_connection.State == ConnectionState.Open)
            {
                // A transaction is started only when the state is exactly Open; otherwise null is
                // returned and _transaction keeps its previous value.
                OleDbTransaction vOleDbTransaction;
                vOleDbTransaction = _connection.BeginTransaction();
                _transaction = vOleDbTransaction;
                return vOleDbTransaction;
            }
            return null;
        }

        /// <summary>
        /// 事务提交
        /// </summary>
        void IDBOperation.CommitTransaction()
        {
            if (_transaction != null)
            {
                try
                {
                    _transaction.Commit();
                }
                catch
                {
                    // A failed commit is followed by a rollback attempt; if that also throws, the
                    // exception propagates and _transaction stays set.
                    _transaction.Rollback();
                }
                _transaction = null;
            }
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        void IDBOperation.RollBackTransaction()
        {
            if (_transaction != null)
            {
                // If Rollback throws, the field is not cleared and the exception reaches the
                // caller.
                _transaction.Rollback();
                _transaction = null;
            }
        }

        /// <summary>
        /// 释放对象
        /// </summary>
        void IDisposable.Dispose()
        {
            // Nothing is released if ConnectDB never created a connection.
            if (_connection == null) return;
            if (_command != null) _command.Dispose();
            if (_adapter != null) _adapter.Dispose();
            _connection.Close();
            _connection.Dispose();
            // Forces a full garbage collection on every Dispose.
            GC.Collect();
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public OleDBOperation()
        {
            // The connection is not created here; ConnectDB creates it.
            _dbConnectStr = String.Empty;
        }

        /// <summary>
        /// 判断数据库有没开启事务
        /// </summary>
        bool IDBOperation.IsInTransaction
        {
            // True from BegionTransaction until commit or rollback, and during a running
            // ExecuteSqlList batch.
            get { return !(_transaction == null); }
        }

        /// <summary>
        /// 返回当前事务
        /// </summary>
        IDbTransaction IDBOperation.vDBTransaction
        {
            get { return _transaction; }
        }

        /// <summary>
        /// 关闭数据库
        /// </summary>
        void IDBOperation.Close()
        {
            if (_transaction != null)
            {
                try
                {
                    // Close commits a pending transaction rather than discarding it, and falls
                    // back to rollback only if the commit throws.
                    _transaction.Commit();
                }
                catch
                {
                    _transaction.Rollback();
                }
                _transaction.Dispose();
            }
            // Only closes the connection; the object remains, so IDBOperation.Open can reopen it.
            _connection.Close();
        }
    }
}
