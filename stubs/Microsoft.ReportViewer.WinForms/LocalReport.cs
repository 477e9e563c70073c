// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): LocalReport, a plain renderer. It does not interpret RDLC
// layout; from the .rdlc it reads the title (first literal text box), the parameters' prompts, the data sets' fields
// and the subreports, and lays out the title, the parameters and a table per data source on pages (ReportPages.cs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>Path of the .rdlc file (backslashes count as directory separators).</summary>
        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        /// <summary>Lets a parameter that names an image file (path or file:// URI) show as that image.</summary>
        public bool EnableExternalImages { get; set; }
        /// <summary>Name of the report; defaults to the .rdlc file name.</summary>
        public string DisplayName { get; set; }

        /// <summary>Raised once per subreport of the .rdlc while rendering.</summary>
        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Sets (replaces) the values of a parameter.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            parameters.RemoveAll(p => string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
            parameters.Add(parameter);
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (var p in parameters) SetParameters(p);
        }

        /// <summary>The parameters the .rdlc declares and those set, with their current values.</summary>
        public ReportParameterInfoCollection GetParameters()
        {
            return new ReportParameterInfoCollection(ParameterInfos(LoadDefinition()));
        }

        /// <summary>Nothing is kept between renders, so there is nothing to refresh.</summary>
        public void Refresh()
        {
        }

        /// <summary>
        /// Renders the report page by page, each page into a stream from createStream. format must be "Image";
        /// deviceInfo's OutputFormat chooses EMF (the default, vector records Mono's Metafile can play back), PNG,
        /// BMP, JPEG, GIF or TIFF, and PageWidth/PageHeight/Margin* the page (else the .rdlc's, else Letter).
        /// Each stream is left positioned at its end.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // Only the Image renderer exists in this stub. ReportViewer's LocalReport also renders
            // other formats, such as PDF, Excel and Word.
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("This report renderer only renders \"Image\", not \"" + format + "\".");
            XElement info = string.IsNullOrWhiteSpace(deviceInfo) ? new XElement("DeviceInfo") : XElement.Parse(deviceInfo);
            // With no OutputFormat given, this stub writes EMF, while ReportViewer's Image
            // renderer defaults to TIFF.
            string output = ((string)info.Elements().FirstOrDefault(e => e.Name.LocalName == "OutputFormat") ?? "EMF").Trim().ToUpperInvariant();
            var list = new List<Warning>();
            var pages = RenderPages(info, output == "EMF", list);
            string name = ReportName();
            for (int i = 0; i < pages.Count; i++)
            {
                using (var page = pages[i])
                {
                    string ext = output == "EMF" ? "emf" : output == "JPEG" ? "jpg" : output.ToLowerInvariant();
                    // Here every page gets its own stream, TIFF included. ReportViewer writes all
                    // pages of a TIFF into one multi-page stream.
                    var stream = createStream(i == 0 ? name : name + "_" + (i + 1), ext, null, output == "EMF" ? "image/emf" : "image/" + ext, true);
                    switch (output)
                    {
                        case "EMF": EmfWriter.Write(page, stream); break;
                        case "PNG": page.Save(stream, ImageFormat.Png); break;
                        case "BMP": page.Save(stream, ImageFormat.Bmp); break;
                        case "JPEG": page.Save(stream, ImageFormat.Jpeg); break;
                        case "GIF": page.Save(stream, ImageFormat.Gif); break;
                        case "TIFF": page.Save(stream, ImageFormat.Tiff); break;
                        default: throw new NotSupportedException("Unknown OutputFormat \"" + output + "\".");
                    }
                }
            }
            warnings = list.ToArray();
        }

        /// <summary>The pages as pictures at 96 dpi (for the viewer and Render).</summary>
        internal List<Bitmap> RenderPages(XElement deviceInfo, bool sharpText, List<Warning> warnings)
        {
            var definition = LoadDefinition();
            var settings = PageSettings.From(definition, deviceInfo);
            var pages = new ReportPages(settings, sharpText);
            string reportDir = Path.GetDirectoryName(Path.GetFullPath(LocalPath(ReportPath)));

            pages.Title(Title(definition) ?? ReportName());
            foreach (var p in ParameterInfos(definition))
                pages.Parameter(p.Prompt ?? p.Name, string.Join(", ", p.Values), EnableExternalImages ? ImageFile(p.Values.FirstOrDefault(), reportDir) : null);

            var dataSets = DataSets(definition);
            foreach (var set in dataSets)
                if (DataSources[set.Key] == null) warnings.Add(new Warning("rsMissingDataSource", "No data source was given for the data set '" + set.Key + "'."));
            foreach (var source in DataSources)
                if (dataSets.Count == 0 || dataSets.ContainsKey(source.Name))
                    pages.Table(source, dataSets.ContainsKey(source.Name) ? dataSets[source.Name] : null);

            foreach (var sub in definition.Descendants().Where(e => e.Name.LocalName == "Subreport"))
            {
                string subName = Child(sub, "ReportName") ?? (string)sub.Attribute("Name");
                var subDefinition = Load(Path.Combine(reportDir, subName + ".rdlc"));
                var subSets = DataSets(subDefinition);
                var values = new List<ReportParameterInfo>();
                foreach (var p in Children(sub, "Parameters").SelectMany(e => e.Elements()).Where(e => e.Name.LocalName == "Parameter"))
                    values.Add(new ReportParameterInfo((string)p.Attribute("Name"), null, new[] { Evaluate(Child(p, "Value")) }));
                foreach (var p in ParameterInfos(subDefinition, false))
                    if (!values.Any(v => string.Equals(v.Name, p.Name, StringComparison.OrdinalIgnoreCase))) values.Add(p);
                var args = new SubreportProcessingEventArgs(subName, new ReportParameterInfoCollection(values), subSets.Keys.ToList());
                // Here the event fires once per Subreport element in the definition. ReportViewer
                // raises it for each instance it processes, for example once per row of a table
                // that holds the subreport.
                SubreportProcessing?.Invoke(this, args);

                pages.Subtitle(Title(subDefinition) ?? subName);
                foreach (var p in args.Parameters)
                    pages.Parameter(p.Prompt ?? p.Name, string.Join(", ", p.Values), null);
                foreach (var source in args.DataSources)
                    if (subSets.Count == 0 || subSets.ContainsKey(source.Name))
                        pages.Table(source, subSets.ContainsKey(source.Name) ? subSets[source.Name] : null);
            }
            return pages.Finish();
        }

        private string ReportName()
        {
            return !string.IsNullOrEmpty(DisplayName) ? DisplayName : Path.GetFileNameWithoutExtension(LocalPath(ReportPath ?? "Report"));
        }

        private XElement LoadDefinition()
        {
            // Only ReportPath is read here. ReportViewer can also take the definition from
            // ReportEmbeddedResource or LoadReportDefinition.
            if (string.IsNullOrEmpty(ReportPath)) throw new InvalidOperationException("The report definition has not been specified (ReportPath).");
            string path = LocalPath(ReportPath);
            if (!File.Exists(path)) throw new FileNotFoundException("The report definition was not found.", path);
            return XDocument.Load(path).Root;
        }

        private static XElement Load(string path)
        {
            return File.Exists(path) ? XDocument.Load(path).Root : new XElement("Report");
        }

        private static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>Declared parameters (prompt and default value) merged with the values set, in declaration order, then the rest set.</summary>
        private List<ReportParameterInfo> ParameterInfos(XElement definition, bool withSet = true)
        {
            var list = new List<ReportParameterInfo>();
            foreach (var p in definition.Descendants().Where(e => e.Name.LocalName == "ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                var set = withSet ? parameters.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)) : null;
                var defaults = p.Elements().Where(e => e.Name.LocalName == "DefaultValue").Descendants().Where(e => e.Name.LocalName == "Value").Select(e => Evaluate(e.Value));
                list.Add(new ReportParameterInfo(name, Child(p, "Prompt"), set != null ? set.Values : defaults));
            }
            if (withSet)
                foreach (var set in parameters)
                    if (!list.Any(x => string.Equals(x.Name, set.Name, StringComparison.OrdinalIgnoreCase)))
                        list.Add(new ReportParameterInfo(set.Name, null, set.Values));
            return list;
        }

        /// <summary>Data set name → its fields (name, data field), in file order.</summary>
        private static Dictionary<string, List<KeyValuePair<string, string>>> DataSets(XElement definition)
        {
            var sets = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
            foreach (var set in definition.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                var fields = set.Descendants().Where(e => e.Name.LocalName == "Field")
                    .Select(f => new KeyValuePair<string, string>((string)f.Attribute("Name"), Child(f, "DataField") ?? (string)f.Attribute("Name"))).ToList();
                sets[(string)set.Attribute("Name") ?? ""] = fields;
            }
            return sets;
        }

        /// <summary>The first text box whose text is literal (not an expression).</summary>
        private static string Title(XElement definition)
        {
            foreach (var box in definition.Descendants().Where(e => e.Name.LocalName == "Textbox"))
            {
                string text = string.Concat(box.Descendants().Where(e => e.Name.LocalName == "Value").Select(e => e.Value)).Trim();
                if (text.Length > 0 && !text.StartsWith("=")) return text;
            }
            return null;
        }

        /// <summary>A literal as it stands; =Parameters!X.Value gives X's value; other expressions give "".</summary>
        private string Evaluate(string value)
        {
            // ReportViewer evaluates full Visual Basic expressions. This stub resolves only a bare
            // parameter reference and gives an empty string for any other expression.
            if (value == null) return "";
            if (!value.StartsWith("=")) return value;
            var m = System.Text.RegularExpressions.Regex.Match(value, @"^=\s*Parameters!(\w+)\.Value\s*$");
            if (m.Success)
            {
                var p = parameters.FirstOrDefault(x => string.Equals(x.Name, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                if (p != null && p.Values.Count > 0) return p.Values[0];
            }
            return "";
        }

        private static string ImageFile(string value, string reportDir)
        {
            if (string.IsNullOrEmpty(value)) return null;
            string path = value;
            Uri uri;
            if (Uri.TryCreate(value, UriKind.Absolute, out uri) && uri.IsFile) path = uri.LocalPath;
            path = LocalPath(path);
            string ext = Path.GetExtension(path).ToLowerInvariant();
            if (ext != ".jpg" && ext != ".jpeg" && ext != ".png" && ext != ".bmp" && ext != ".gif") return null;
            if (!Path.IsPathRooted(path)) path = Path.Combine(reportDir, path);
            return File.Exists(path) ? path : null;
        }

        private static string Child(XElement e, string name)
        {
            var c = e.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            return c == null ? null : c.Value;
        }

        private static IEnumerable<XElement> Children(XElement e, string name)
        {
            return e.Elements().Where(x => x.Name.LocalName == name);
        }
    }

    /// <summary>Page size and margins in pixels at 96 dpi.</summary>
    internal class PageSettings
    {
        public int Width, Height, Left, Top, Right, Bottom;

        public static PageSettings From(XElement definition, XElement deviceInfo)
        {
            Func<string, string, string, double> size = (deviceName, rdlcName, fallback) =>
            {
                var d = deviceInfo.Elements().FirstOrDefault(e => e.Name.LocalName == deviceName);
                var r = definition.Descendants().FirstOrDefault(e => e.Name.LocalName == rdlcName);
                return Pixels(d != null ? d.Value : r != null ? r.Value : fallback);
            };
            return new PageSettings
            {
                Width = (int)size("PageWidth", "PageWidth", "8.5in"),
                Height = (int)size("PageHeight", "PageHeight", "11in"),
                Left = (int)size("MarginLeft", "LeftMargin", "0.25in"),
                Top = (int)size("MarginTop", "TopMargin", "0.25in"),
                Right = (int)size("MarginRight", "RightMargin", "0.25in"),
                Bottom = (int)size("MarginBottom", "BottomMargin", "0.25in"),
            };
        }

        /// <summary>"8.5in", "21cm", "210mm", "72pt" in pixels at 96 dpi.</summary>
        private static double Pixels(string text)
        {
            text = text.Trim().ToLowerInvariant();
            string unit = text.Length > 2 ? text.Substring(text.Length - 2) : "";
            double n;
            if (!double.TryParse(unit.All(char.IsLetter) ? text.Substring(0, text.Length - 2) : text, NumberStyles.Float, CultureInfo.InvariantCulture, out n))
                throw new FormatException("Not a size: " + text);
            switch (unit)
            {
                case "cm": return n / 2.54 * 96;
                case "mm": return n / 25.4 * 96;
                case "pt": return n / 72 * 96;
                case "pc": return n / 6 * 96;
                case "in": return n * 96;
                default: return n;
            }
        }
    }
}
