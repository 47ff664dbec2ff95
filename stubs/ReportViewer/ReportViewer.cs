// Stand-in for the ReportViewer control of Microsoft.Reporting.WinForms, a report renderer that no
// package registry here serves. It holds only what LeeXML calls: RefreshReport() shows the report's
// parameters and the rows of its data sources in a read-only grid, so a person can see what the
// report would print. It renders no report definition.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public class LocalReport
    {
        public Dictionary<string, string> Parameters { get; } = new Dictionary<string, string>();
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public void SetParameters(ReportParameter parameter)
        {
            Parameters[parameter.Name] = parameter.Value;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox txtParametros = new TextBox { Dock = DockStyle.Top, Multiline = true, ReadOnly = true, Height = 60 };
        private readonly DataGridView gvDatos = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public ReportViewer()
        {
            Controls.Add(gvDatos);
            Controls.Add(txtParametros);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
            List<string> Lineas = new List<string>();
            foreach (KeyValuePair<string, string> Parametro in LocalReport.Parameters)
                Lineas.Add(Parametro.Key + ": " + Parametro.Value);
            txtParametros.Lines = Lineas.ToArray();

            gvDatos.DataSource = null;
            gvDatos.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
        }
    }
}
