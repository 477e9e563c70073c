/*
 * Shows one local .rdlc report filling a maximized window. The constructor loads the definition,
 * binds the single main table under the enum member's name, attaches the caller's subreport
 * handler and sets the parameters. Rendering waits until the form's Load event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace LMS.Reports.Class {
    /// <summary>
    /// 报表预览
    /// </summary>
    public partial class ViewReportForm : Form {
        /// <summary>
        /// 预览报表
        /// </summary>
        /// <param name="vObj">报表(数据源名称)</param>
        /// <param name="ReportPath">.rdlc 位置</param>
        /// <param name="ReportData">报表数据</param>
        /// <param name="SubreportProcessing">子报表数据</param>
        /// <param name="vParamete">报表参数</param>
        public ViewReportForm(ReportObject vObj, string ReportPath, DataTable ReportData, SubreportProcessingEventHandler SubreportProcessing, params ReportParameter[] vParamete) {
            InitializeComponent();
            MyReportViewer.LocalReport.ReportPath = ReportPath;
            // The .rdlc's data set must be named exactly like the enum member, for example
            // OrderReport.
            MyReportViewer.LocalReport.DataSources.Add(new ReportDataSource(vObj.ToString(), ReportData));
            MyReportViewer.LocalReport.EnableExternalImages = true;
            MyReportViewer.LocalReport.SubreportProcessing += SubreportProcessing;
            MyReportViewer.LocalReport.SetParameters(vParamete);
        }

        private void ViewReportForm_Load(object sender, EventArgs e) {
            // Rendering happens here, after every setting from the constructor is in place.
            MyReportViewer.RefreshReport();
        }
    }
}
