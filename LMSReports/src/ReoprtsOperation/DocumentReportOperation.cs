/*
 * Builds document-style reports whose header carries the company logo, name, phone and address,
 * and offers print and preview on top of ReportOperation. CompanyParamete produces the header
 * parameters. SaveImage turns an image into a temporary PNG and returns its file URI for use as an
 * external image parameter. AddSubReport renames a copy of a table so its name matches the
 * subreport. The subclasses shown call InitReport first, then AddSubReport and InitReportParamete
 * only if it succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using LMS.Frame.SystemFrame;
using LMS.Reports.Class;

namespace LMS.Reports.ReoprtsOperation {
    /// <summary>
    /// 单据报表: 报表头为公司标志、名称、电话、地址; 预览或打印
    /// </summary>
    internal abstract class DocumentReportOperation : ReportOperation {
        /// <summary>
        /// 打印
        /// </summary>
        public void Print() {
            PrintReport();
        }
        /// <summary>
        /// 预览
        /// </summary>
        public new void ShowReport() {
            base.ShowReport();
        }
        /// <summary>
        /// 公司参数: 标志为公司的 LOGO(没有时为 Reports\LogoImage.jpg), 其余取自公司信息
        /// </summary>
        protected Dictionary<string, string> CompanyParamete() {
            string _LogoFile = AppPath + ReportDir + LOGOIMAGEFILE;
            // The company's own logo bytes go to a fixed temp file name, overwriting any earlier
            // one; with no bytes the default file under AppPath plus ReportDir is used.
            if (vCompanyFrame.LogoImage != null && vCompanyFrame.LogoImage.Length > 0) {
                _LogoFile = Path.Combine(Path.GetTempPath(), LOGOIMAGEFILE);
                File.WriteAllBytes(_LogoFile, vCompanyFrame.LogoImage);
            }
            Dictionary<string, string> _Paramete = new Dictionary<string, string>();
            _Paramete.Add(LOGOIMAGE, ImageUri(_LogoFile));
            // Null company fields become empty strings, so no header parameter value is null.
            _Paramete.Add(COMPANYNAME, vCompanyFrame.CompanyName ?? string.Empty);
            _Paramete.Add(COMPANYPHONE, vCompanyFrame.CompanyMobile ?? string.Empty);
            _Paramete.Add(COMPANYADDRESS, vCompanyFrame.CompanyAddress ?? string.Empty);
            return _Paramete;
        }
        /// <summary>
        /// 图像存为临时文件, 返回其地址(外部图像参数); 没有图像时为空
        /// </summary>
        protected string SaveImage(Image _Image, string _FileName) {
            if (_Image == null) {
                return string.Empty;
            }
            string _File = Path.Combine(Path.GetTempPath(), _FileName);
            // The image is drawn into a new Bitmap and always saved as PNG, whatever extension
            // _FileName has; an existing temp file with that name is overwritten.
            using (Bitmap _Copy = new Bitmap(_Image)) {
                _Copy.Save(_File, ImageFormat.Png);
            }
            return ImageUri(_File);
        }
        private static string ImageUri(string _File) {
            return new Uri(Path.GetFullPath(_File.Replace('\\', Path.DirectorySeparatorChar))).AbsoluteUri;
        }
        /// <summary>
        /// 子报表: 数据表的副本, 以子报表名为表名(子报表数据集名)
        /// </summary>
        protected void AddSubReport(DataTable _Table, ReportObject _SubReport) {
            // Works on a copy so the caller's table keeps its own name; the copy is named after
            // the report object's ToString and passed to the other AddSubReport overload.
            DataTable _Copy = _Table.Copy();
            _Copy.TableName = _SubReport.ToString();
            AddSubReport(_Copy, null);
        }
    }
}
