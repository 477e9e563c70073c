// Stands in for the vendor's update and error-report server (IServerFrame, called by 009 InfoMationOperation):
// SoftBug stores each report as a file in the bug folder; GetNewVersion answers the version of the update folder
// (the highest assembly version among its .exe/.dll files, 0.0.0.0 when it holds none) with the MD5 of each file;
// GetVersionFile streams a file of that version; GetReportValue/GetSoftReport do the same for the folder's Reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Xml;
using LMS.Operation.ServerOperation;

namespace OutsideServices
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, AddressFilterMode = AddressFilterMode.Any, IncludeExceptionDetailInFaults = true)]
    public class ServerFrame : IServerFrame
    {
        public static string UpdateDir, BugDir;

        public void SoftBug(string _GUID, SoftInfoMation SoftInfoMation, BugInfoMation BugValue)
        {
            string name = string.Format("{0:yyyyMMdd-HHmmss-fff}_{1}.xml", DateTime.Now, SafeName(_GUID));
            using (XmlWriter writer = XmlWriter.Create(Path.Combine(BugDir, name), new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("SoftBug");
                writer.WriteAttributeString("GUID", _GUID);
                writer.WriteAttributeString("Time", DateTime.Now.ToString("s"));
                new DataContractSerializer(typeof(SoftInfoMation)).WriteObject(writer, SoftInfoMation);
                new DataContractSerializer(typeof(BugInfoMation)).WriteObject(writer, BugValue);
                writer.WriteEndElement();
            }
        }

        public VersionInfoMation GetNewVersion(string _GUID)
        {
            Version version = new Version(0, 0, 0, 0);
            foreach (string file in Directory.GetFiles(UpdateDir).Where(f => f.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)))
            {
                try
                {
                    Version fileVersion = AssemblyName.GetAssemblyName(file).Version;
                    if (fileVersion > version) version = fileVersion;
                }
                catch (BadImageFormatException) { }
            }
            var md = new Dictionary<string, string>();
            foreach (string file in Directory.GetFiles(UpdateDir))
                md[Path.GetFileName(file)] = MD5Of(file);
            return new VersionInfoMation { VersionValue = version.ToString(), Version = version.ToString(), VersionMD = md };
        }

        public Stream GetVersionFile(string _GUID, string VersionValue, string VersionFile, string _VersionMD)
        {
            if (VersionValue != GetNewVersion(_GUID).VersionValue)
                throw new FaultException("没有版本 " + VersionValue);
            return OpenChecked(UpdateDir, VersionFile, _VersionMD);
        }

        public ReportInfoMation[] GetReportValue(string _VersionGUID)
        {
            string dir = Path.Combine(UpdateDir, "Reports");
            if (!Directory.Exists(dir)) return new ReportInfoMation[0];
            return Directory.GetFiles(dir).Select(f => new ReportInfoMation { ReportName = Path.GetFileName(f), MD5 = MD5Of(f) }).ToArray();
        }

        public Stream GetSoftReport(string _VersionGUID, string ReportMD)
        {
            ReportInfoMation report = GetReportValue(_VersionGUID).FirstOrDefault(r => r.MD5 == ReportMD);
            if (report == null) throw new FaultException("没有报表 " + ReportMD);
            return OpenChecked(Path.Combine(UpdateDir, "Reports"), report.ReportName, ReportMD);
        }

        /// <summary>
        /// 文件夹中(不含子文件夹)名称与效验码都相符的文件
        /// </summary>
        private static Stream OpenChecked(string dir, string name, string md5)
        {
            string path = Path.Combine(dir, Path.GetFileName(name ?? string.Empty));
            if (!File.Exists(path) || MD5Of(path) != md5)
                throw new FaultException("没有文件 " + name);
            return new MemoryStream(File.ReadAllBytes(path));
        }

        private static string MD5Of(string file)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(file))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty);
        }

        private static string SafeName(string value)
        {
            string name = value ?? "none";
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name.Length > 64 ? name.Substring(0, 64) : name;
        }
    }
}
