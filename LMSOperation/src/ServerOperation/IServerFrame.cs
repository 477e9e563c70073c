using System;
using System.ServiceModel;
using System.IO;

namespace LMS.Operation.ServerOperation
{
    /// <summary>
    /// 服务端界面接口
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(ConfigurationName = "ServerOperation.IServerFrame", SessionMode = SessionMode.Required)]
    public interface IServerFrame
    {
        /// <summary>
        /// 提交软件异常错误信息
        /// </summary>
        /// <param name="_GUID">软件版本GUID</param>
        /// <param name="SoftInfoMation">软件信息</param>
        /// <param name="BugValue">异常信息</param>
        [OperationContract(Action = "http://tempuri.org/IServerFrame/SoftBug", ReplyAction = "http://tempuri.org/IServerFrame/SoftBugResponse")]
        void SoftBug(string _GUID, SoftInfoMation SoftInfoMation, BugInfoMation BugValue);

        /// <summary>
        /// 获取最新的程序包版本
        /// </summary>
        /// <returns></returns>
        [OperationContract(Action = "http://tempuri.org/IServerFrame/GetNewVersion", ReplyAction = "http://tempuri.org/IServerFrame/GetNewVersionResponse")]
        VersionInfoMation GetNewVersion(string _GUID);

        /// <summary>
        /// 获取局部程序包文件
        /// </summary>
        /// <param name="VersionValue">需要获取文件的版本号</param>
        /// <param name="VersionFile">需要获取的文件名称</param>
        /// <param name="_VersionMD">效验码</param>
        /// <returns>流信息</returns>
        [OperationContract(Action = "http://tempuri.org/IServerFrame/GetVersionFile", ReplyAction = "http://tempuri.org/IServerFrame/GetVersionFileResponse")]
        Stream GetVersionFile(string _GUID, string VersionValue, string VersionFile, string _VersionMD);

        /// <summary>
        /// 获取软件报表信息
        /// </summary>
        /// <param name="_VersionGUID">软件的GUID</param>
        /// <returns>报表信息</returns>
        [OperationContract(Action = "http://tempuri.org/IServerFrame/GetReportValue", ReplyAction = "http://tempuri.org/IServerFrame/GetReportValueResponse")]
        ReportInfoMation[] GetReportValue(string _VersionGUID);

        /// <summary>
        /// 获取软件报表信息
        /// </summary>
        /// <param name="ReportMD">报表标题编号</param>
        /// <returns>报表信息</returns>
        [OperationContract(Action = "http://tempuri.org/IServerFrame/GetSoftReport", ReplyAction = "http://tempuri.org/IServerFrame/GetSoftReportResponse")]
        Stream GetSoftReport(string _VersionGUID, string ReportMD);
    }
}
