/*
 * Loads an RDLC report definition from the Reports folder under the application base directory and
 * binds one DataTable as its main data source. It also collects report parameters and sub-report
 * tables, then either opens a preview dialog or renders the report to in-memory EMF pages and
 * sends them to the default printer. InitReport must run first, because it creates the parameter
 * list and sets ReportPath. When the file is missing, ReportPath stays null, so ShowReport and
 * PrintReport then do nothing. SubReport pairs a table with optional parameter values, and these
 * are applied on every sub-report processing event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace LMS.Reports.Class {
    internal class ReportOperation : IDisposable {
        #region 变量
        /// <summary>
        /// 报表位置
        /// </summary>
        protected const string ReportDir = @"Reports\";
        #region 报表常量
        protected string LOGOIMAGE = "LogoImage";
        protected string COMPANYNAME = "CompanyName";
        protected string COMPANYPHONE = "CompanyPhone";
        protected string COMPANYADDRESS = "CompanyAddress";

        protected string LOGOIMAGEFILE= "LogoImage.jpg";

        #endregion
        /// <summary>
        /// 应用程序目录
        /// </summary>
        protected string AppPath {
            get{ return AppDomain.CurrentDomain.BaseDirectory; }
        }
        /// <summary>
        /// Requests EMF output on an 8.5 by 11 inch page with 0.25 inch margins, so each rendered
        /// page is a metafile that vPrintDoc_PrintPage can load with Metafile.
        /// </summary>
        private string DeviceInfo = "<DeviceInfo>" +
                               "  <OutputFormat>EMF</OutputFormat>" +
                               "  <PageWidth>8.5in</PageWidth>" +
                               "  <PageHeight>11in</PageHeight>" +
                               "  <MarginTop>0.25in</MarginTop>" +
                               "  <MarginLeft>0.25in</MarginLeft>" +
                               "  <MarginRight>0.25in</MarginRight>" +
                               "  <MarginBottom>0.25in</MarginBottom>" +
                               "</DeviceInfo>";
        #endregion
        #region 打印变量
        protected ViewReportForm MyViewReportForm;
        protected List<SubReport> SubReportList = new List<SubReport>();
        //打印流,打印时候使用
        private List<Stream> PrintStream = new List<Stream>();
        #endregion
        #region 打印内容
        /// <summary>
        /// 报表数据
        /// </summary>
        private DataTable ReportData;
        /// <summary>
        /// 报表打印
        /// </summary>
        protected ReportObject ReportObj { get; set; }
        /// <summary>
        /// 报表地址
        /// </summary>
        protected string ReportPath { get; set; }
        private List<ReportParameter> vParamete { get; set; }
        #endregion
        #region 初始化报表信息
        /// <summary>
        /// 初始化报表信息
        /// </summary>
        /// <param name="RdlcData">报表数据源</param>
        /// <param name="vObj">报表位置</param>
        public Boolean InitReport(DataTable RdlcData, ReportObject vObj, params string[] ChildReport) {
            // The table takes the report object's name, which PrintReport also uses as the data
            // source name. For example, an object named X binds table X and loads Reports\X.rdlc
            // under the base directory.
            RdlcData.TableName = vObj.ToString();
            ReportData = RdlcData;
            ReportObj = vObj;
            vParamete = new List<ReportParameter>();
            ReportPath = AppPath + ReportDir + vObj.ToString() + ".rdlc";

            // On a missing file the user gets a message and ReportPath becomes null, which turns
            // the later show and print calls into no-ops.
            if (!File.Exists(ReportPath)) {
                MessageBox.Show("报表文件不存在!");
                ReportPath = null;
                return false;
            }

            return true;
        }
        /// <summary>
        /// 初始化报表参数
        /// </summary>
        /// <param name="_Paramete"></param>
        protected void InitReportParamete(IDictionary<string, string> _Paramete) {
            ReportParameter vRouterPrintReportParameter;
            // Each pair becomes one single-value ReportParameter appended to the list. Keys are
            // not merged, so a repeated key is added again.
            foreach (KeyValuePair<string, string> _Para in _Paramete) {
                vRouterPrintReportParameter = new ReportParameter(_Para.Key, _Para.Value);
                vParamete.Add(vRouterPrintReportParameter);
            }
        }
        /// <summary>
        /// 添加子报表
        /// </summary>
        /// <param name="vTable">数据</param>
        /// <param name="value">其他参数</param>
        protected void AddSubReport(DataTable vTable, IDictionary<string, string> value) {
            SubReportList.Add(new SubReport(vTable, value));
        }
        #endregion
        #region 操作（预览 打印）
        /// <summary>
        /// Every entry in SubReportList is applied on each sub-report event. Its parameter values
        /// overwrite the first value of the event parameter with the same key, and its table is
        /// added as a data source named after the table's TableName.
        /// </summary>
        private void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e) {
            foreach (SubReport _Report in SubReportList) {
                if (_Report.SubParameters != null) {
                    foreach (KeyValuePair<string, string> _KeyValue in _Report.SubParameters) {
                        e.Parameters[_KeyValue.Key].Values[0] = _KeyValue.Value;
                    }
                }
                e.DataSources.Add(new ReportDataSource(_Report.vTable.TableName, _Report.vTable));
            }
        }
        /// <summary>
        /// 显示报表
        /// </summary>
        protected void ShowReport() {
            if (ReportPath != null) {
                // The form is kept in MyViewReportForm so Dispose can release it. ShowDialog
                // blocks until the preview is closed.
                MyViewReportForm = new ViewReportForm(ReportObj, ReportPath, ReportData, LocalReport_SubreportProcessing, vParamete.ToArray());
                MyViewReportForm.ShowDialog();
            }
        }
        /// <summary>
        /// 打印报表
        /// </summary>
        protected void PrintReport() {
            if (ReportPath != null) {
                // Printing builds its own LocalReport rather than reusing the preview form, wiring
                // the same data, sub-report handler and parameters. EnableExternalImages lets the
                // definition reference images outside the report.
                LocalReport vPrintLocalReport = new LocalReport();
                vPrintLocalReport.ReportPath = ReportPath;
                vPrintLocalReport.DataSources.Add(new ReportDataSource(ReportObj.ToString(), ReportData));
                vPrintLocalReport.EnableExternalImages = true;
                vPrintLocalReport.SubreportProcessing += LocalReport_SubreportProcessing;
                foreach (var Item in vParamete) {
                    vPrintLocalReport.SetParameters(Item);
                }
                vPrintLocalReport.Refresh();
                Warning[] _Warnings;
                // Render calls CreateStream for each page it produces, so PrintStream ends up
                // holding one EMF stream per page before printing starts.
                vPrintLocalReport.Render("Image", DeviceInfo, CreateStream, out _Warnings);
                PrintReportStream();
            }
        }
        /// <summary>
        /// Each call hands back a new MemoryStream and records it in PrintStream. The order of the
        /// list is the order in which pages are later printed.
        /// </summary>
        private Stream CreateStream(string name, string FileNameExtension, Encoding encoding, string mimeType, bool willseek) {
            Stream _Stream = new MemoryStream();
            PrintStream.Add(_Stream);
            return _Stream;
        }
        //用于链接打印流中的数据
        private int PrintIndex;
        
        /// <summary>
        /// 打印报表流
        /// </summary>
        private void PrintReportStream() {
            // If rendering produced no pages, nothing is sent to the printer.
            if (PrintStream == null || PrintStream.Count == 0) {
                return;
            }
            PrintDocument vPrintDoc = new PrintDocument();
            // An invalid default printer shows a message and abandons the print before any page
            // event runs.
            if (!vPrintDoc.PrinterSettings.IsValid) {
                MessageBox.Show("打印机不用,请检查打印机!");
                return;
            }
            vPrintDoc.PrintPage += vPrintDoc_PrintPage;
            vPrintDoc.Print();
        }
        /// <summary>
        /// Draws one stored page per event. It rewinds the stream, loads it as a Metafile, draws it
        /// at the top-left corner, closes it, then advances PrintIndex. With three streams, the
        /// pages use indexes 0, 1 and 2; after the third, PrintIndex is 3 and HasMorePages becomes
        /// false.
        /// </summary>
        private void vPrintDoc_PrintPage(object sender, PrintPageEventArgs ev) {
            PrintStream[PrintIndex].Position = 0;
            Metafile _Metafile = new Metafile(PrintStream[PrintIndex]);
            
            //设置纸张方向
            ev.PageSettings.Landscape = false;
            ev.Graphics.DrawImage(_Metafile, 0, 0);
            PrintStream[PrintIndex].Close();
            PrintIndex++;
            ev.HasMorePages = (PrintIndex < PrintStream.Count);
        }
        #endregion

        /// <summary>
        /// Only the preview form is released here, and only if ShowReport created it.
        /// </summary>
        public void Dispose() {
            if (MyViewReportForm != null) {
                MyViewReportForm.Dispose();
            }
        }
    }

    /// <summary>
    /// Holds a sub-report table and an optional parameter dictionary. When the dictionary is null,
    /// only the data source is added during sub-report processing.
    /// </summary>
    internal class SubReport {
        public DataTable vTable { get; private set; }

        public IDictionary<string, string> SubParameters { get; private set; }
        public SubReport(DataTable _Table, IDictionary<string, string> _value) {
            vTable = _Table;
            SubParameters = _value;
        }
    }
}
