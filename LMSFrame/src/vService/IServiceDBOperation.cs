using System;
using LorvaBex.Data.Operation.DBOperation;
using System.Data.Common;
using System.ServiceModel;
using System.Data;
using LMS.Frame.vService;
using LMS.Frame.TableFrame;

namespace LMS.Frame.vService
{
    /// <summary>
    /// Required sessions need a session-capable binding. vClientKey has no [OperationContract], so
    /// clients cannot reach it through the service.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IServiceDBOperation : IDBOperation, IDisposable
    {
        /// <summary>
        /// vClinetKey；Client Requet Service PassWord ； must Set This Value ； Otherwise Failed !!!
        /// </summary>
        string vClientKey { get; set; }

        /// <summary>
        /// Login DB Server
        /// </summary>
        /// <param name="HostName"></param>
        /// <param name="HostIPaddress"></param>
        /// <param name="vPort"></param>
        /// <returns></returns>
        [OperationContract]
        string LoginClinet(string HostName, string HostIPaddress,int vPort);

        /// <summary>
        /// Execute A DataAdapter Result DataSet
        /// </summary>
        /// <param name="value"></param>
        /// <param name="vParamer"></param>
        /// <param name="ClinetMD"></param>
        /// <returns></returns>
        [OperationContract]
        DataSet ExecSpDataSet(string value, SerSqlParameter[] vParamer,string ClinetMD);

        /// <summary>
        /// Execute Paramerter Sql Command;
        /// </summary>
        /// <param name="value">SQL Value</param>
        /// <param name="vParamer">Input Paramter</param>
        /// <param name="ClinetMD"></param>
        /// <returns></returns>
        [OperationContract]
        int ExecuteParamerterSql(string value, SerSqlParameter[] vParamer, string ClinetMD);

        /// <summary>
        /// Making Dispose an operation lets a client end its session remotely. This one signature
        /// also serves IDisposable.Dispose.
        /// </summary>
        [OperationContract]
        void Dispose();
    }
}
