/*
 * Declares the WCF service contract for a database access object, covering connecting, opening and
 * closing, queries that fill a DataSet or DataTable, running SQL, and transaction control. Only
 * the six members marked OperationContract are service operations. The properties, connect, open,
 * fill-to-table and transaction members are reachable only through the interface itself. Disposal
 * goes through IDisposable.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ServiceModel;


namespace LorvaBex.Data.Operation.DBOperation
{
    [ServiceContract]
    public interface IDBOperation : IDisposable
    {
        bool IsOpened { get; }
        bool IsInTransaction { get; }
        IDbTransaction vDBTransaction { get; }
        void ConnectDB();
        void ConnectDB(string value);
        void Open();

        [OperationContract()]
        void Close();

        /// <summary>
        /// IsOneWay = false makes the caller wait for the reply, which carries the returned value.
        /// </summary>
        [OperationContract(IsOneWay = false)]
        DataSet FillToDataSet(string value, string Parms = "");

        DataTable FillToDataTable(string value);

        [OperationContract(IsOneWay = false)]
        /// <summary>
        /// 将方法取得的数据导入DataSet 中
        /// </summary>
        DataSet SelectToDataSet(string vSql, string SubTableName, DataSet vDataSet, string Parms = "");

        [OperationContract(IsOneWay = false)]
        int ExecuteSql(string vSql, string Parms = "");

        [OperationContract(IsOneWay = false)]
        string ExecuteSqlList(string[] vSqlList, string Parms = "");


        [OperationContract(IsOneWay = false)]
        int ExecuteScalar(string vSql, string Parms = "");

        IDbTransaction BegionTransaction();

        void CommitTransaction();

        void RollBackTransaction();


    }
}
