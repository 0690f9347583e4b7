// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which is not served here.
// It renders no report layout: RefreshReport shows, as plain text, the report's name, its
// parameters and the rows of each data source it was given.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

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
            foreach (var parameter in LocalReport.Parameters)
                text.AppendLine(parameter.Name + " = " + string.Join(", ", parameter.Values));
            foreach (var source in LocalReport.DataSources)
            {
                text.AppendLine();
                text.AppendLine("Sursa de date: " + source.Name);
                var list = source.Value as IList ?? (source.Value as IListSource)?.GetList();
                if (list == null)
                    continue;
                var columns = ListBindingHelper.GetListItemProperties(source.Value).Cast<PropertyDescriptor>().ToList();
                text.AppendLine(string.Join("\t", columns.Select(c => c.Name)));
                foreach (var item in list)
                    text.AppendLine(string.Join("\t", columns.Select(c => Convert.ToString(c.GetValue(item)))));
            }
            output.Text = text.ToString();
        }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        internal List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        /// <summary>A parameter set again replaces its earlier value.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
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
