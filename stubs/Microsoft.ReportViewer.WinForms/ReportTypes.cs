// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): the data source, parameter, warning and event types that
// LocalReport takes and raises.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>Called once per rendered page; the page is written to the stream returned.</summary>
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public enum ProcessingMode { Local = 0, Remote = 1 }

    /// <summary>A named table of data; the name matches a data set of the report.</summary>
    public class ReportDataSource
    {
        public ReportDataSource() { }

        public ReportDataSource(string name, System.Data.DataTable value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        /// <summary>The data: a DataTable (or a DataView).</summary>
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        /// <summary>The data source of the given name, or null.</summary>
        public ReportDataSource this[string name]
        {
            get
            {
                foreach (var source in this)
                    if (string.Equals(source.Name, name, StringComparison.OrdinalIgnoreCase)) return source;
                return null;
            }
        }
    }

    /// <summary>A parameter value given to a report.</summary>
    public class ReportParameter
    {
        public ReportParameter() { }

        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public ReportParameter(string name, string[] values)
        {
            Name = name;
            Values.AddRange(values);
        }

        public string Name { get; set; }
        public List<string> Values { get; } = new List<string>();
    }

    /// <summary>A parameter of a (sub)report with its current values (at least one).</summary>
    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string prompt, IEnumerable<string> values)
        {
            Name = name;
            Prompt = prompt;
            Values = new List<string>(values);
            if (Values.Count == 0) Values.Add("");
        }

        public string Name { get; }
        public string Prompt { get; }
        public IList<string> Values { get; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list) { }

        /// <summary>The parameter of the given name; an unknown name throws KeyNotFoundException.</summary>
        public ReportParameterInfo this[string name]
        {
            get
            {
                foreach (var p in this)
                    if (string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)) return p;
                throw new KeyNotFoundException("The subreport has no parameter '" + name + "'.");
            }
        }
    }

    /// <summary>Raised for each subreport of a report: the handler sets its parameter values and adds its data.</summary>
    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, ReportParameterInfoCollection parameters, IList<string> dataSourceNames)
        {
            ReportPath = reportPath;
            Parameters = parameters;
            DataSourceNames = dataSourceNames;
        }

        /// <summary>The subreport's name as the report names it.</summary>
        public string ReportPath { get; }
        public ReportParameterInfoCollection Parameters { get; }
        /// <summary>Names of the data sets the subreport's .rdlc declares (empty when it has none or is missing).</summary>
        public IList<string> DataSourceNames { get; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    /// <summary>A problem met while rendering that did not stop it.</summary>
    public class Warning
    {
        internal Warning(string code, string message)
        {
            Code = code;
            Message = message;
        }

        public string Code { get; }
        public string Message { get; }

        public override string ToString() { return Code + ": " + Message; }
    }
}
