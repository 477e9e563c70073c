// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): the preview control. RefreshReport renders its LocalReport
// (ReportPages.cs) and shows the pages one under the other in a scrolling panel; a failure shows its message instead.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl, ISupportInitialize
    {
        private readonly Panel pagesPanel;
        private readonly List<Bitmap> shown = new List<Bitmap>();

        public ReportViewer()
        {
            pagesPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DarkGray };
            Controls.Add(pagesPanel);
            LocalReport = new LocalReport();
        }

        /// <summary>The report shown; set its ReportPath, DataSources, parameters and SubreportProcessing, then call RefreshReport.</summary>
        public LocalReport LocalReport { get; private set; }
        /// <summary>Only Local is served.</summary>
        public ProcessingMode ProcessingMode { get; set; }
        /// <summary>Warnings of the last RefreshReport.</summary>
        public Warning[] Warnings { get; private set; } = new Warning[0];
        /// <summary>Number of pages shown by the last RefreshReport.</summary>
        public int PageCount { get { return shown.Count; } }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Renders the report and shows its pages.</summary>
        public void RefreshReport()
        {
            Clear();
            try
            {
                var warnings = new List<Warning>();
                shown.AddRange(LocalReport.RenderPages(new XElement("DeviceInfo"), false, warnings));
                Warnings = warnings.ToArray();
                int y = 10;
                pagesPanel.SuspendLayout();
                foreach (var page in shown)
                {
                    pagesPanel.Controls.Add(new PictureBox { Image = page, Size = page.Size, Location = new Point(10, y), BackColor = Color.White });
                    y += page.Height + 10;
                }
                pagesPanel.ResumeLayout();
            }
            catch (Exception ex)
            {
                pagesPanel.Controls.Add(new Label { Dock = DockStyle.Fill, Text = ex.Message, BackColor = Color.White, ForeColor = Color.DarkRed });
            }
        }

        /// <summary>Empties the viewer and gives it a new LocalReport.</summary>
        public void Reset()
        {
            Clear();
            LocalReport = new LocalReport();
        }

        private void Clear()
        {
            foreach (Control c in pagesPanel.Controls) c.Dispose();
            pagesPanel.Controls.Clear();
            foreach (var page in shown) page.Dispose();
            shown.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Clear();
            base.Dispose(disposing);
        }
    }
}
