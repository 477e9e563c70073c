using System;
using System.Data;
using System.Data.Common;

namespace LorvaBex.Data.Operation.DBOperation
{
    public interface ISqlDBOperation : IDBOperation, IDisposable
    {
        #region sql
        int ExecuteSql(string sql, DbParameter[] dbParams);

        /// <summary>
        /// With params object[], a DbParameter[] argument binds to the DbParameter[] overload, not
        /// here.
        /// </summary>
        int ExecuteSql(string sql, params object[] vals);

        DataTable FillToDataTable(DataTable tbl, string sql, params object[] vals);

        DataTable FillToDataTable(string sql, params object[] vals);

        DataTable FillToDataTable(string sql, DbParameter[] dbParams);
        #endregion


        #region 存储过程
        int ExecSP(string spName, DbParameter[] dbParams);

        int ExecSP(string spName, params object[] vals);

        /// <summary>
        /// Since dbParams is params after the optional tbl, passing parameters positionally
        /// requires supplying tbl, possibly null.
        /// </summary>
        DataTable GetSpTable(string spName, DataTable tbl = null, params DbParameter[] dbParams);

        DataSet GetSpDataSet(string spName, params DbParameter[] dbParams);
        #endregion


    }
}
