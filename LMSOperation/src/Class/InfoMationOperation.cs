/*
 * Reports errors to a remote service, and checks for, downloads and verifies client updates,
 * reaching the service through a WCF proxy built for a net.tcp endpoint. Error text is wrapped in
 * BugInfoMation records tagged "OperationErr" or "UserBug" and sent one by one through SoftBug
 * along with company details. The version check asks the service for its newest version and
 * rebuilds the local pack folder. It writes each listed file into that folder through
 * GetPackFilePath, then hashes every file there with MD5 and deletes the folder if any hash is
 * unknown. The first report overload and the version check swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using LorvaBex.Code;
using LMS.Operation.ServerOperation;
using LMS.Frame;
using LMS.Frame.SystemFrame;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using LorvaBex.Service.Server;
using LMS.Frame.SockFrame;

namespace LMS.Operation.Class
{
    //CreatePerpose:用于统计系统错误信息
    internal class InfoMationOperation
    {
        public void OperationClinet(string FormGUID)
        {
            try
            {
                DataTable vTable = new DataTable();
                if (vTable.Rows.Count > 0)
                {
                    string vTemValue = ConvertTo.ConvertToJson(vTable);
                    int SizeNum = 0;
                    if (vTemValue.Length > int.MaxValue)
                    {
                        if (vTemValue.Length % int.MaxValue > 0)
                        {
                            SizeNum = vTemValue.Length / int.MaxValue + 1;
                        }
                        else
                        {
                            SizeNum = vTemValue.Length / int.MaxValue;
                        }
                    }
                    // With SizeNum at 0 the loop below runs once: x = 0 takes the x == SizeNum
                    // branch and vGetLen becomes the whole length, so the JSON goes out as a
                    // single record.
                    List<BugInfoMation> ListBugInfo = new List<BugInfoMation>(SizeNum);
                    for (int x = 0; x <= SizeNum; x++)
                    {
                        int vGetLen = int.MaxValue;
                        if (x == SizeNum)
                        {
                            vGetLen = vTemValue.Length - x * int.MaxValue;
                        }
                        ListBugInfo.Add(new BugInfoMation()
                        {
                            MobleValue = "OperationErr",
                            OtherValue = vTemValue.Substring(x * int.MaxValue, vGetLen)
                        });
                    }

                    SoftInfoMation vSoftInfoMation = new SoftInfoMation();
                    vSoftInfoMation.CompanyAddress = vCompanyFrame.CompanyAddress;
                    vSoftInfoMation.CompanyMail = vCompanyFrame.CompanyEmail;
                    vSoftInfoMation.CompanyName = vCompanyFrame.CompanyName;
                    vSoftInfoMation.CompanyTell = vCompanyFrame.CompanyMobile;

                    IServerFrame MysServer = ServerClient.CreateWCFServiceByURL<IServerFrame>("net.tcp://updates.example:65333/ServerFrame", vBinding.tcp.ToString());
                    foreach (BugInfoMation item in ListBugInfo)
                    {
                        MysServer.SoftBug(FormGUID, vSoftInfoMation, item);
                    }
                }
            }
            catch { }
        }
        public void CheckClinetVersion(string FormGUID)
        {
            try
            {
                // Any exception in the request, the download or the hashing ends this method
                // silently through the catch below, leaving the pack folder in whatever state it
                // had reached.
                IServerFrame MysServer = ServerClient.CreateWCFServiceByURL<IServerFrame>("net.tcp://updates.example:65333/ServerFrame", vBinding.tcp.ToString());
                VersionInfoMation NewVersion = MysServer.GetNewVersion(FormGUID);

                // The server's version is stored in VersionFrame.VersionNumber before the
                // comparison, so it changes even when no download follows; the local version is
                // read from VersionFrame.NVersionNumber.
                VersionFrame.VersionNumber = NewVersion.VersionValue;
                Version OldVersion = new System.Version(VersionFrame.NVersionNumber);
                Version MNewVersion = new System.Version(VersionFrame.VersionNumber);
                // The update starts when any single component of the server version is larger than
                // the same component locally; both strings must parse as System.Version, or the
                // constructor throws into the catch.
                if ((MNewVersion.Revision > OldVersion.Revision) || MNewVersion.Minor > OldVersion.Minor ||
                    MNewVersion.Major > OldVersion.Major || MNewVersion.Build > OldVersion.Build)
                {
                    // VersionMD maps file names (keys, used for paths and download requests) to
                    // expected hashes (values, matched in the MD5 check).
                    if (NewVersion.VersionMD != null)
                    {
                        ClinetSocket vMySocket = new ClinetSocket();
                        // Sends a notice that the new version was found and will be downloaded
                        // automatically, before any file is fetched.
                        vMySocket.ConnectSocket(NetCommand.HINTMESSAGE, string.Format("HINTMESSAGE,软件更新,发现{0}版本 系统将自动下载!", VersionFrame.VersionNumber));

                        // The folder is emptied first because the MD5 loop hashes every file in
                        // it, so a leftover from an earlier pack would be checked too.
                        if (Directory.Exists(vSystemFrame.PackPath))
                        {
                            Directory.Delete(vSystemFrame.PackPath, true);
                        }
                        Directory.CreateDirectory(vSystemFrame.PackPath);
                        foreach (var item in NewVersion.VersionMD)
                        {
                            // Empty names and names that resolve outside the pack folder come back
                            // null and are skipped without a download.
                            string vPackFile = GetPackFilePath(vSystemFrame.PackPath, item.Key);
                            if (vPackFile == null)
                            {
                                continue;
                            }
                            Stream ws = MysServer.GetVersionFile(FormGUID, VersionFrame.VersionNumber, item.Key, item.Value);
                            using (FileStream mss = new FileStream(vPackFile, FileMode.Create, FileAccess.Write))
                            {
                                // The service stream is copied in 8192-byte blocks until Read
                                // returns 0; FileMode.Create overwrites any file of the same name.
                                byte[] vBuffer = new byte[8192];
                                int vRead;
                                while ((vRead = ws.Read(vBuffer, 0, vBuffer.Length)) > 0)
                                {
                                    mss.Write(vBuffer, 0, vRead);
                                }
                            }
                            ws.Close();
                        }

                        //MD5 验证

                        DirectoryInfo CDir = new DirectoryInfo(vSystemFrame.PackPath);
                        // One MD5 instance is reused for every file, and ComputeHash reads each
                        // file stream to its end.
                        MD5 my5 = new MD5CryptoServiceProvider();
                        byte[] data;
                        foreach (FileInfo NewMD5File in CDir.GetFiles())
                        {
                            data = null;
                            using (FileStream fs = new FileStream(NewMD5File.FullName, FileMode.Open, FileAccess.Read))
                            {
                                data = my5.ComputeHash(fs);
                            }
                            StringBuilder sb = new StringBuilder();
 
                            for (int i = 0; i < data.Length; i++)
                            {
                                // Each byte becomes two lowercase hex digits, e.g. 0x0F gives
                                // "0f"; the check below upper-cases the string, so VersionMD
                                // values must be uppercase hex to match. If two values equal the
                                // same hash, SingleOrDefault throws and the catch leaves the pack
                                // in place.
                                sb.Append(data[i].ToString("x2"));
                            }
                            // A file whose hash is not among the version's drops the whole pack.
                            if ((from dbs in NewVersion.VersionMD.Values where dbs == sb.ToString().ToUpper() select dbs).SingleOrDefault<string>() == null)
                            {
                                // Stopping at the first mismatch also removes files not yet
                                // checked, so no partial pack remains.
                                Directory.Delete(vSystemFrame.PackPath, true);
                                return;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the full path for FileName inside PackPath, or null when the name is empty or
        /// would lead outside it.
        /// </summary>
        private static string GetPackFilePath(string PackPath, string FileName)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                return null;
            }
            string vRoot = Path.GetFullPath(PackPath);
            // A trailing separator keeps a sibling such as "C:\packs2" from passing the prefix
            // test for "C:\packs".
            if (!vRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                vRoot += Path.DirectorySeparatorChar;
            }
            // FileName is appended without adding a separator, so PackPath is expected to end in
            // one; GetFullPath resolves "..", so "..\x.dll" under "C:\pack\" becomes "C:\x.dll"
            // and fails the prefix test.
            string vFullPath = Path.GetFullPath(PackPath + FileName);
            // The length test rejects a name that resolves to the folder itself; the prefix
            // comparison ignores case.
            if (!vFullPath.StartsWith(vRoot, StringComparison.OrdinalIgnoreCase) || vFullPath.Length == vRoot.Length)
            {
                return null;
            }
            return vFullPath;
        }
        /// <summary>
        /// Sends a caller-supplied error text as "UserBug" records with the given company name and
        /// email and an empty address and phone. This overload has no catch, so a null ErrMessage
        /// or a service failure reaches the caller.
        /// </summary>
        public void OperationClinet(string FormGUID, string ErrMessage, string _CompanyName, string _CompanyEmail)
        {
            SoftInfoMation vSoftInfoMation = new SoftInfoMation();
            vSoftInfoMation.CompanyAddress = string.Empty;
            vSoftInfoMation.CompanyMail = _CompanyEmail;
            vSoftInfoMation.CompanyName = _CompanyName;
            vSoftInfoMation.CompanyTell = string.Empty;

            int SizeNum = 0;
            if (ErrMessage.Length > int.MaxValue)
            {
                if (ErrMessage.Length % int.MaxValue > 0)
                {
                    SizeNum = ErrMessage.Length / int.MaxValue + 1;
                }
                else
                {
                    SizeNum = ErrMessage.Length / int.MaxValue;
                }
            }
            // As in the other overload, SizeNum stays 0, so the loop adds one record holding the
            // whole message; an empty message still yields one record with an empty OtherValue.
            List<BugInfoMation> ListBugInfo = new List<BugInfoMation>(SizeNum);
            for (int x = 0; x <= SizeNum; x++)
            {
                int vGetLen = int.MaxValue;
                if (x == SizeNum)
                {
                    vGetLen = ErrMessage.Length - x * int.MaxValue;
                }
                ListBugInfo.Add(new BugInfoMation()
                {
                    MobleValue = "UserBug",
                    OtherValue = ErrMessage.Substring(x * int.MaxValue, vGetLen)
                });
            }

            IServerFrame MysServer = ServerClient.CreateWCFServiceByURL<IServerFrame>("net.tcp://updates.example:65333/ServerFrame", vBinding.tcp.ToString());
            foreach (BugInfoMation item in ListBugInfo)
            {
                // Records are sent in list order through a single proxy created for this call.
                MysServer.SoftBug(FormGUID, vSoftInfoMation, item);
            }
        }
    }
}
