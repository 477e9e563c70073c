// Stand-in for dotnetCHARTING.WinForms (chart library): the Chart control, which draws its series with
// System.Drawing (ChartRenderer.cs) on screen and, through its FileManager, into an image file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace dotnetCHARTING.WinForms
{
    /// <summary>A chart control: title, axes, legend and the series of its SeriesCollection.</summary>
    public class Chart : Control, ISupportInitialize
    {
        private string title = "";
        private ChartType type = ChartType.Combo;
        internal Series TopSeries;

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Series = new Series { Owner = this };
            SeriesCollection = new SeriesCollection { Owner = this };
            FileManager = new FileManager(this);
            NoDataLabel.Text = "No Data";
            Size = new Size(400, 300);
        }

        /// <summary>Chart title, drawn at the top with TitleBox.Label's font and colour.</summary>
        public string Title { get { return title; } set { title = value ?? ""; Invalidate(); } }
        /// <summary>Combo and Vertical draw vertical bars, Horizontal and ComboHorizontal bars across, Pie a pie.</summary>
        public ChartType Type { get { return type; } set { type = value; Invalidate(); } }
        /// <summary>The series being set up; SeriesCollection.Add() adds it. Its indexer gives the chart's series.</summary>
        public Series Series { get; }
        /// <summary>Settings that series without their own take (Type, DefaultElement.ShowValue, Transparency).</summary>
        public Series DefaultSeries { get; } = new Series();
        public SeriesCollection SeriesCollection { get; }
        public FileManager FileManager { get; }
        public ChartArea ChartArea { get; } = new ChartArea();
        public Axis XAxis { get { return ChartArea.XAxis; } }
        public Axis YAxis { get { return ChartArea.YAxis; } }
        public LegendBox LegendBox { get { return ChartArea.LegendBox; } }
        public Box TitleBox { get { return ChartArea.TitleBox; } }
        /// <summary>Background of the whole chart.</summary>
        public Background Background { get; } = new Background();
        /// <summary>Series colours in order; null uses the built-in colours.</summary>
        public Color[] Palette { get; set; }
        /// <summary>Text shown when no series has a value.</summary>
        public Label NoDataLabel { get; } = new Label();
        /// <summary>Directory of the saved images when SaveImage is given no directory.</summary>
        public string TempDirectory { get; set; }
        public string LegendTitle { get; set; }
        public Annotation Box { get; set; }
        public object DataGrid { get; set; }
        public bool Debug { get; set; }
        public Element DefaultElement { get; } = new Element();
        public Shadow DefaultShadow { get; } = new Shadow();
        public bool Hidden { get; set; }
        public bool LegacyMode { get; set; }
        public bool ShadingEffect { get; set; }
        public DateTime StartDateOfYear { get; set; }
        public bool Use3D { get; set; }
        public bool UseJavaScript { get; set; }
        public View3D View3D { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ChartRenderer.Draw(this, e.Graphics, ClientRectangle);
        }

        /// <summary>The chart drawn at its Width x Height.</summary>
        internal Bitmap DrawImage()
        {
            var bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1));
            using (var g = Graphics.FromImage(bmp))
                ChartRenderer.Draw(this, g, new Rectangle(0, 0, bmp.Width, bmp.Height));
            return bmp;
        }
    }

    /// <summary>Writes the drawn chart to image files and removes them again.</summary>
    public class FileManager
    {
        private readonly Chart chart;
        private readonly List<string> saved = new List<string>();

        internal FileManager(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>File name (without directory) used when SaveImage is given a directory.</summary>
        public string FileName { get; set; }
        /// <summary>Directory used when SaveImage is given no path; else the chart's TempDirectory.</summary>
        public string TempDirectory { get; set; }
        /// <summary>Full path of the last image saved.</summary>
        public string LastFileUrl { get; private set; }

        /// <summary>
        /// Draws the chart at its Width x Height and saves it. A path naming a directory (existing, or ending in a
        /// separator) saves FileName (or "chart") inside it; a name without extension gets ".png"; the extension
        /// chooses the format (png, jpg, gif, bmp). Backslashes count as directory separators.
        /// </summary>
        public void SaveImage(string path)
        {
            if (string.IsNullOrEmpty(path)) path = TempDirectory ?? chart.TempDirectory ?? Path.GetTempPath();
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (Directory.Exists(path) || path.EndsWith(Path.DirectorySeparatorChar.ToString()))
                path = Path.Combine(path, string.IsNullOrEmpty(FileName) ? "chart" : FileName);
            if (Path.GetExtension(path).Length == 0) path += ".png";
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var bmp = chart.DrawImage())
                bmp.Save(path, FormatOf(path));
            LastFileUrl = Path.GetFullPath(path);
            saved.Remove(LastFileUrl);
            saved.Add(LastFileUrl);
        }

        /// <summary>Deletes the images this manager saved before the last one.</summary>
        public void PerformCleanup()
        {
            foreach (var file in saved.ToArray())
                if (file != LastFileUrl) RemoveImage(file);
        }

        /// <summary>Deletes an image file (a missing file is no error).</summary>
        public void RemoveImage(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            if (File.Exists(path)) File.Delete(path);
            saved.Remove(path);
        }

        private static ImageFormat FormatOf(string path)
        {
            switch (Path.GetExtension(path).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".gif": return ImageFormat.Gif;
                case ".bmp": return ImageFormat.Bmp;
                default: return ImageFormat.Png;
            }
        }
    }
}
