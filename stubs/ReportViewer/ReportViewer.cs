// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which is not served here.
// It renders no report layout: RefreshReport opens the embedded .rdlc as the real control does
// and shows, as plain text, the report's name, its parameters and, for each data source, the
// rows with the fields its DataSet in the layout declares; or an error when the layout is
// missing, a parameter set is not declared in it, or a data source is not one of its DataSets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox output = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(output);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public ServerReport ServerReport { get; } = new ServerReport();

        /// <summary>The text the last RefreshReport showed.</summary>
        public string ReportText => output.Text;

        public void RefreshReport()
        {
            var text = new StringBuilder();
            text.AppendLine("Raport: " + LocalReport.ReportEmbeddedResource);
            XElement layout = LocalReport.OpenLayout();
            var elements = layout?.Descendants().ToList();
            // Each DataSet of the layout by name, with the DataField of each of its fields by the field's name.
            var dataSets = elements?.Where(e => e.Name.LocalName == "DataSet").ToDictionary(
                d => (string)d.Attribute("Name"),
                d => d.Descendants().Where(e => e.Name.LocalName == "Field").Select(f =>
                    new KeyValuePair<string, string>((string)f.Attribute("Name"), (string)f.Elements().FirstOrDefault(e => e.Name.LocalName == "DataField"))).ToList());
            var declared = elements?.Where(e => e.Name.LocalName == "ReportParameter").Select(e => (string)e.Attribute("Name")).ToList();
            string error = layout == null ? "definitia raportului nu se afla in resursele programului"
                : LocalReport.Parameters.Where(p => !declared.Contains(p.Name)).Select(p => "parametrul " + p.Name + " nu este declarat in raport").FirstOrDefault()
                ?? LocalReport.DataSources.Where(d => !dataSets.ContainsKey(d.Name)).Select(d => "sursa de date " + d.Name + " nu este un DataSet al raportului").FirstOrDefault();
            if (error != null)
            {
                text.AppendLine("Eroare: " + error);
                output.Text = text.ToString();
                return;
            }

            foreach (var parameter in LocalReport.Parameters)
                text.AppendLine(parameter.Name + " = " + string.Join(", ", parameter.Values));
            foreach (var source in LocalReport.DataSources)
            {
                text.AppendLine();
                text.AppendLine("Sursa de date: " + source.Name);
                var list = source.Value as IList ?? (source.Value as IListSource)?.GetList();
                if (list == null)
                    continue;
                var properties = ListBindingHelper.GetListItemProperties(source.Value);
                var fields = dataSets[source.Name];
                text.AppendLine(string.Join("\t", fields.Select(f => f.Key)));
                // A field whose DataField the rows do not have shows #Error, as in the real control.
                foreach (var item in list)
                    text.AppendLine(string.Join("\t", fields.Select(f => properties.Find(f.Value, false) is PropertyDescriptor p ? Convert.ToString(p.GetValue(item)) : "#Error")));
            }
            output.Text = text.ToString();
        }
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;

        private Assembly resourceAssembly;

        /// <summary>
        /// Read from the assembly that names it. Another layout starts with no parameter values,
        /// as in the real control.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get => reportEmbeddedResource;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (value != reportEmbeddedResource)
                    Parameters.Clear();
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        internal List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        /// <summary>A parameter set again replaces its earlier value.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
        }

        /// <summary>The report definition, or null when the assembly embeds no layout of that name.</summary>
        internal XElement OpenLayout()
        {
            using (var stream = reportEmbeddedResource == null ? null : resourceAssembly.GetManifestResourceStream(reportEmbeddedResource))
                return stream == null ? null : XDocument.Load(stream).Root;
        }
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public List<string> Values { get; } = new List<string>();
    }
}
