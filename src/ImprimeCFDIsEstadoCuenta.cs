/*
 * Shows the given invoice list in a report viewer, with the selected company's name as parameter
 * parmEmpresa and the list as data source dsFacturas.
 */
using System.Collections.Generic;
using LeeXMLEntidades;
using Microsoft.Reporting.WinForms;

namespace LeeXML.Pantallas
{
    /// <summary>
    /// Muestra los retiros importados en el reporte.
    /// </summary>
    public partial class ImprimeCFDIsEstadoCuenta : FormBase
    {
        /// <summary>
        /// Both the parameter and the data source are set before RefreshReport, so the first render
        /// uses them.
        /// </summary>
        public ImprimeCFDIsEstadoCuenta(List<EntFactura> ListaFacturas)
        {
            InitializeComponent();
            rvEstadoCuenta.LocalReport.SetParameters(new ReportParameter("parmEmpresa", " " + EmpresaSeleccionada.Nombre));
            rvEstadoCuenta.LocalReport.DataSources.Add(new ReportDataSource("dsFacturas", ListaFacturas));
            rvEstadoCuenta.RefreshReport();
        }
    }
}
