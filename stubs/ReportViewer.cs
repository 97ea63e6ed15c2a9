// Stand-in for Microsoft's ReportViewer, which no registry here serves: it checks parameters against
// the report definition and shows their values as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value) { Name = name; Value = value; }
        public string Name { get; }
        public string Value { get; }
    }

    public class LocalReport
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // This stub reads the definition only from ReportPath joined to the application folder
            // and ignores ReportEmbeddedResource, unlike the real LocalReport, which can load
            // either.
            var declared = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ReportPath))
                .Descendants().Where(e => e.Name.LocalName == "ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
            foreach (var parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException("The report does not declare the parameter " + parameter.Name);
                Values[parameter.Name] = parameter.Value;
            }
        }
    }

    public class ReportViewer : TextBox
    {
        public ReportViewer() { Multiline = true; ReadOnly = true; }
        public LocalReport LocalReport { get; } = new LocalReport();
        /// <summary>
        /// This stub writes one line per set parameter as plain text, instead of rendering the
        /// report as the real viewer does.
        /// </summary>
        public void RefreshReport() => Text = string.Join(Environment.NewLine, LocalReport.Values.Select(v => v.Key + ": " + v.Value));
    }
}
