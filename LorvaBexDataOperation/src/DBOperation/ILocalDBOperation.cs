/*
 * Extends the database contract with local table work: a BaseTables collection, filling several
 * tables at once, and creating, editing and removing rows, with each row call returning a string.
 * The asynchronous loads report back through an AsyncCallback. Edit and remove take condition
 * strings.
 */
using System;
using System.Data;

namespace LorvaBex.Data.Operation.DBOperation
{
    public interface ILocalDBOperation : IDBOperation, IDisposable
    {
        BaseTables Items { get; }

        DataSet FillToDataSet(params string[] value);

        void FillToDataTableAsnyc(string vTableName, AsyncCallback vCallBack);

        string CreateDataRow(string TableName, DataRow value);

        string CreateDataRowAsnyc(string TableName, DataRow value, AsyncCallback vCallBack);

        string CreateDataRow(string TableName, string[] values);

        string EditDataRow(string TableName, DataRow value, params string[] Condition);

        string RemoveDataRow(string TableName, DataRow value, params string[] Condition);

        void InitLoadTablesAnsyc(AsyncCallback vCallBack);
    }
}
