/*
 * Renders the waybill preview that DocumentsReports.ShowOrder opens and checks what it shows.
 * OrderPreview runs in a second AppDomain built by the test, where it sets the company settings
 * and an order with sixty cargo lines, starts a timer, then calls the modal ShowOrder. The timer's
 * tick finds the open ViewReportForm, renders its report to PNG pages, reads its parameters and
 * closes it, which lets ShowOrder return. The barcode is then decoded from the first page, and the
 * test reads the results from OrderPreview's public fields through the cross-domain proxy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using LMS.Frame.SystemFrame;
using LMS.Reports.Class;
using LorvaBex.Code.vBarCode;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace LMS.Tests.Reports
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel with one another.
    /// </summary>
    [Collection("WinForms")]
    public class DocumentsReportsTests
    {
        /// <summary>
        /// Runs in a domain whose base directory ends with a separator, as a program's does (ReportOperation appends
        /// Reports\ to it; the test runner's own domain lacks the separator).
        /// </summary>
        public class OrderPreview : MarshalByRefObject
        {
            /// <summary>
            /// If the template is missing, Run returns early and leaves 0 and null here, so the
            /// test then fails on the page count.
            /// </summary>
            public int Pages, Warnings;
            public string CompanyName, CompanyPhone, CompanyAddress, LogoFile, Barcode;

            public void Run()
            {
                // Without the template ReportOperation would stop on a message box.
                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + @"Reports\OrderReport.rdlc")) return;
                vCompanyFrame.CompanyName = "顺达物流";
                vCompanyFrame.CompanyMobile = "010-88886666";
                vCompanyFrame.CompanyAddress = "北京市朝阳区";
                DataTable order = new DataTable();
                order.Columns.Add("ID", typeof(int));
                order.Columns.Add("OrderNo");
                order.Columns.Add("ReceiverName");
                order.Columns.Add("TotalPrice", typeof(decimal));
                // ID 7 matches the OrderID of every detail row below.
                order.Rows.Add(7, "201408030001", "李四", 120m);
                DataTable details = new DataTable();
                details.Columns.Add("OrderID", typeof(int));
                details.Columns.Add("CargoName");
                details.Columns.Add("CargoCount", typeof(int));
                for (int i = 1; i <= 60; i++)
                    details.Rows.Add(7, "货物" + i, i);
                Image barcode = new Barcode().Encode(TYPE.CODE128, "201408030001", Color.Black, Color.White, 256, 67);

                // The preview is modal: once it is up, render what it holds to PNG pages, then close it.
                var pages = new List<MemoryStream>();
                // A WinForms timer ticks on this thread's message loop, which the modal preview
                // keeps running, so the tick fires while ShowOrder blocks.
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        ViewReportForm form = Application.OpenForms.OfType<ViewReportForm>().FirstOrDefault();
                        if (form == null) return;
                        // Stopped before rendering, so no later tick handles the same form again.
                        timer.Stop();
                        try
                        {
                            LocalReport report = form.MyReportViewer.LocalReport;
                            Warning[] warnings;
                            // The callback hands the renderer a new stream for each page, and
                            // pages keeps them in order.
                            report.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>",
                                (name, ext, encoding, mime, seek) => { var page = new MemoryStream(); pages.Add(page); return page; }, out warnings);
                            Warnings = warnings.Length;
                            var parameters = report.GetParameters();
                            CompanyName = parameters["CompanyName"].Values[0];
                            CompanyPhone = parameters["CompanyPhone"].Values[0];
                            CompanyAddress = parameters["CompanyAddress"].Values[0];
                            // The logo parameter holds a URI; LocalPath turns it into a file path
                            // for File.Exists.
                            LogoFile = new Uri(parameters["LogoImage"].Values[0]).LocalPath;
                        }
                        finally { form.Close(); }
                    };
                    timer.Start();
                    DocumentsReports.ShowOrder(order, details, barcode);
                }
                Pages = pages.Count;
                // The reader looks only for CODE_128 and tries harder; if nothing decodes, ?.
                // leaves Barcode null.
                if (Pages > 0)
                    using (var first = new Bitmap(pages[0]))
                        Barcode = new ZXing.BarcodeReader { Options = { TryHarder = true, PossibleFormats = new[] { ZXing.BarcodeFormat.CODE_128 } } }.Decode(first)?.Text;
            }
        }

        [Fact]
        public void OrderPreviewRendersTheOrderItsDetailRowsBarcodeAndCompany()
        {
            // The waybill as CreateOrderForm prints it: the order row, its cargo lines, the order number's barcode.
            AppDomain domain = AppDomain.CreateDomain("Reports", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar });
            try
            {
                // The domain's base directory is the current one with trailing separators trimmed
                // and exactly one appended. The returned object is a proxy, so Run executes in
                // that domain.
                var preview = (OrderPreview)domain.CreateInstanceAndUnwrap(typeof(OrderPreview).Assembly.FullName, typeof(OrderPreview).FullName);
                preview.Run();

                Assert.Equal(0, preview.Warnings);
                // Sixty cargo lines do not fit one page.
                Assert.True(preview.Pages >= 2, "pages: " + preview.Pages);
                Assert.Equal("201408030001", preview.Barcode);
                Assert.Equal("顺达物流", preview.CompanyName);
                Assert.Equal("010-88886666", preview.CompanyPhone);
                Assert.Equal("北京市朝阳区", preview.CompanyAddress);
                Assert.True(File.Exists(preview.LogoFile));
            }
            finally { AppDomain.Unload(domain); }
        }
    }
}
