/*
 * Exercises the CalculoISR screen end to end against the database. Each test creates its own
 * company with fixed invoices and may save monthly EmpresasISR figures. It then opens the form on
 * a tab, invokes the refresh click handler by name and compares the formatted text of the boxes.
 * Field access, handler calls and SQL all go through Pruebas. Dispose closes the form and deletes
 * every row the test wrote, so tests do not see each other's data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LeeXML.Pantallas;
using LeeXMLEntidades;
using LeeXMLNegocio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace LeeXML.Tests
{
    /// <summary>
    /// La pantalla CalculoISR como la abre Program, sobre una empresa propia con comprobantes de junio de 2025:
    /// emitidos PUE 40,000 (ret. 100), PPD 5,000, CP 10,000 y NC 2,000 (ret. 25), PUE de febrero 100,000 (ret. 1,250);
    /// recibidos PUE 8,000 y uno excluido del flujo de 700; una nómina del 15 de junio pagada el 1 de julio
    /// (exento 3,000, gravado 12,000).
    /// </summary>
    public class CalculoISRTests : IDisposable
    {
        /// <summary>
        /// Id of the company created for this test instance; xUnit builds a new instance for each
        /// test, so each test works on its own company.
        /// </summary>
        private readonly int EmpresaId;
        /// <summary>
        /// Set by Abre; it stays null in tests that never open the form, which is why Dispose
        /// checks it.
        /// </summary>
        private CalculoISR Forma;

        public CalculoISRTests()
        {
            EmpresaId = Convert.ToInt32(Pruebas.Sql("INSERT INTO Empresas (Nombre) VALUES ('PRUEBA CALCULO ISR') RETURNING Id"));
            // June figures, traced: PUE 40,000 plus CP 10,000 minus the credit note 2,000 gives
            // 48,000 collected, and retentions of 100 minus 25 give 75. The PPD invoice is not
            // counted. The February invoice enters only the yearly totals. The invoice with
            // ExcluyeFlujo true shows only in its own box.
            Pruebas.Sql("INSERT INTO Comprobantes (EmpresaId, Recibido, TipoComprobanteId, UUID, Fecha, FechaPago, MetodoPagoId, SubTotal, IVA, ISRRetenciones, Total, TipoRelacionId, ExcluyeFlujo) VALUES " +
                        "(@p0, false, 1, 'PUE', '2025-06-05', NULL, 1, 40000, 6400, 100, 46300, 0, false), " +
                        "(@p0, false, 1, 'PPD', '2025-06-06', NULL, 2, 5000, 800, 0, 5800, 0, false), " +
                        "(@p0, false, 5, 'CP', '2025-06-10', '2025-06-10', 1, 10000, 1600, 0, 11600, 0, false), " +
                        "(@p0, false, 2, 'NC', '2025-06-12', NULL, 1, 2000, 320, 25, 2295, 1, false), " +
                        "(@p0, false, 1, 'FEB', '2025-02-10', NULL, 1, 100000, 16000, 1250, 114750, 0, false), " +
                        "(@p0, true, 1, 'REC', '2025-06-03', NULL, 1, 8000, 1280, 0, 9280, 0, false), " +
                        "(@p0, true, 1, 'ND', '2025-06-04', NULL, 1, 700, 112, 0, 812, 0, true)", EmpresaId);
            // The payroll is dated 15 June but paid 1 July, so it falls inside June by invoice
            // date and outside June by payment date.
            Pruebas.Sql("INSERT INTO Comprobantes (EmpresaId, Recibido, TipoComprobanteId, UUID, Nombre, Fecha, FechaPago, FechaFinalPago, SubTotal, Total, " +
                        "TotalPercepciones, TotalDeducciones, PercepcionesExentas, PercepcionesGravadas) VALUES " +
                        "(@p0, false, 4, 'NOM', 'EMPLEADO', '2025-06-15', '2025-07-01', '2025-06-15', 15000, 13000, 15000, 2000, 3000, 12000)", EmpresaId);
        }

        public void Dispose()
        {
            if (Forma != null)
            {
                Forma.Close();
                Forma.Dispose();
            }
            // Rows that carry EmpresaId are removed before the company row itself.
            Pruebas.Sql("DELETE FROM EmpresasISR WHERE EmpresaId = @p0", EmpresaId);
            Pruebas.Sql("DELETE FROM Comprobantes WHERE EmpresaId = @p0", EmpresaId);
            Pruebas.Sql("DELETE FROM Empresas WHERE Id = @p0", EmpresaId);
        }

        private void Guarda(int TipoRegimenId, int Mes, string Columnas, string Valores)
        {
            // Columnas and Valores are appended exactly as given, so each must start with a comma
            // and list matching columns and values; the year is fixed at 2025.
            Pruebas.Sql("INSERT INTO EmpresasISR (EmpresaId, TipoRegimenId, Ejercicio, Mes" + Columnas + ") VALUES (@p0, @p1, 2025, @p2" + Valores + ")", EmpresaId, TipoRegimenId, Mes);
        }

        /// <summary>
        /// Abre la pantalla como Program (empresa cargada de la base), en junio de 2025 (o el mes dado) y en la pestaña dada.
        /// </summary>
        private void Abre(int Pestaña, int PeriocidadId = 1, string Año = "2025", int Mes = 6)
        {
            // The period is written before the company is loaded so that the loaded entity carries
            // it; 1 is the default, and the RIF tests pass 2.
            Pruebas.Sql("UPDATE Empresas SET PeriocidadId = @p1 WHERE Id = @p0", EmpresaId, PeriocidadId);
            // Sets the company the same way Main does, before the form is built.
            Program.EmpresaSeleccionada = new BusEmpresas().ObtieneEmpresa(EmpresaId);
            Forma = new CalculoISR();
            Forma.Show();
            Pruebas.Campo<ComboBox>(Forma, "cmbAñoComprobantes").SelectedItem = Año;
            // The month index is zero-based, so June is index 5.
            Pruebas.Campo<ComboBox>(Forma, "cmbMesesComprobantes").SelectedIndex = Mes - 1;
            Pruebas.Campo<TabControl>(Forma, "tcCalculosISR").SelectedIndex = Pestaña;
        }

        private void Refresca()
        {
            Pruebas.Contesta(Forma, () => Pruebas.Invoca(Forma, "btnRefrescar_Click", null, EventArgs.Empty));
        }

        private string Caja(string Nombre)
        {
            object Control = Pruebas.Campo<object>(Forma, Nombre);
            // ToolStripTextBox is a ToolStripItem, not a Control, so its text is read on its own
            // branch; every other field is read through Control.Text, which for a ComboBox gives
            // the displayed item.
            return Control is ToolStripTextBox ? ((ToolStripTextBox)Control).Text : ((Control)Control).Text;
        }

        private void Captura(string Nombre, string Texto)
        {
            Pruebas.Campo<TextBox>(Forma, Nombre).Text = Texto;
        }

        [Fact]
        public void ResicoMensualLlenaTirasIsrYReporte()
        {
            Abre(0);
            Refresca();

            // Only the June PUE invoice counts here: 1 invoice, a 40,000 subtotal and 100
            // retained; the PPD invoice of 5,000 is absent.
            Assert.Equal(new[] { "1", "$40,000.00", "$100.00" }, new[] { Caja("tstxtNumPUE"), Caja("tstxtSubtotalPUE"), Caja("tstxtRetencionesPUE") });
            Assert.Equal("$10,000.00", Caja("tstxtSubtotalCP"));
            Assert.Equal("$2,000.00", Caja("tstxtSubtotalEg"));
            // The 3 counts the PUE invoice, the CP and the credit note.
            Assert.Equal("3", Caja("tstxtNumTotal"));
            Assert.Equal("$48,000.00", Caja("txtIngresosCobrados"));
            Assert.Equal("$75.00", Caja("txtISRRetenido"));
            Assert.Equal("1.10", Caja("txtPorcentajeTablaMensual"));
            // 48,000 × 1.10% = 528, and 528 − 75 retained = 453 to pay.
            Assert.Equal("$528.00", Caja("txtISRDeterminado"));
            Assert.Equal("$453.00", Caja("txtISRporPagar"));

            LocalReport Reporte = Pruebas.Campo<ReportViewer>(Forma, "rvCalculoISR").LocalReport;
            // Exactly three parameters in this order, and the company name carries a leading
            // space.
            Assert.Equal(new[] { "parmEmpresa", "parmFecha", "parmTitulo" }, Reporte.Parameters.Keys.ToArray());
            Assert.Equal(" PRUEBA CALCULO ISR", Reporte.Parameters["parmEmpresa"]);
            // A single data source with 17 rows; amounts travel as formatted text in
            // NumeroFactura.
            List<EntEstadoDeCuenta> Filas = (List<EntEstadoDeCuenta>)Reporte.DataSources.Single().Value;
            Assert.Equal(17, Filas.Count);
            Assert.Equal("$48,000.00", Filas.Single(F => F.Descripcion == "INGRESOS COBRADOS DEL MES: ").NumeroFactura);
            Assert.Equal("$453.00", Filas.Single(F => F.Descripcion == "(=) ISR POR PAGAR").NumeroFactura);
        }

        [Fact]
        public void ResicoAnualConPagosProvisionalesQuedaAFavor()
        {
            Abre(0);
            Captura("txtPagosProvisionalesCaptura", "500");
            Refresca();

            // The year adds the February PUE: 2 invoices and 40,000 + 100,000 = 140,000, then CP
            // 10,000 minus the 2,000 credit note gives 148,000.
            Assert.Equal("2", Caja("tstxtNumPUEAnual"));
            Assert.Equal("$140,000.00", Caja("tstxtSubtotalPUEAnual"));
            Assert.Equal("$148,000.00", Caja("tstxtSubtotalTotalAnual"));
            Assert.Equal("$148,000.00", Caja("txtTotalIngresosAnual"));
            // Retained over the year: 100 + 1,250 − 25 = 1,325.
            Assert.Equal("$1,325.00", Caja("txtISRRetenidoAnual"));
            Assert.Equal("1.00", Caja("txtPorcentajeTablaAnual"));
            // 148,000 × 1.00% = 1,480, and 1,480 − 1,325 − 500 = −345; the negative result
            // switches the label to ISR A FAVOR.
            Assert.Equal("$1,480.00", Caja("txtISRDeterminadoAnual"));
            Assert.Equal("-$345.00", Caja("txtISRporPagarAnual"));
            Assert.Equal("(=) ISR A FAVOR:", Caja("lbIsrPorPagarAfavor"));
        }

        [Fact]
        public void ActividadEmpresarialUsaTarifaAcumuladaYCifrasGuardadas()
        {
            // April and May save income of 30,000 + 20,000 = 50,000 and deductions of 10,000 +
            // 5,000 = 15,000; June saves its own deductions of 22,590 plus further figures.
            Guarda(1, 4, ", IngresosCobrados, DeduccionesPagadas", ", 30000, 10000");
            Guarda(1, 5, ", IngresosCobrados, DeduccionesPagadas", ", 20000, 5000");
            Guarda(1, 6, ", DeduccionesPagadas, DeduccionesSinCFDI, PerdidasFiscalesAmortizar, PagosProvisionalesAnteriores", ", 22590, 1000, 2000, 1000");
            Abre(1);
            Refresca();

            Assert.Equal("$8,000.00", Caja("tstxtSubtotalPUEe"));
            // The excluded 700 invoice shows in its own box but stays out of the 8,000 total.
            Assert.Equal("$700.00", Caja("tstxtSubtotalNDe"));
            Assert.Equal("$8,000.00", Caja("tstxtSubtotalTotale"));
            Assert.Equal("$50,000.00", Caja("txtIngresosCobradosMesesAnterioresAE"));
            // 48,000 this month + 50,000 from earlier months = 98,000; deductions 22,590 + 15,000
            // = 37,590.
            Assert.Equal("$98,000.00", Caja("txtIngresosCobradosAcumuladosAE"));
            Assert.Equal("$13,590.00", Caja("txtDeduccionesNomina"));
            Assert.Equal("$22,590.00", Caja("txtDeduccionesPagadas"));
            Assert.Equal("$15,000.00", Caja("txtDeduccionesPagadasMesesAnteriores"));
            Assert.Equal("$37,590.00", Caja("txtDeduccionesPagadasAcumuladas"));
            Assert.Equal("$58,410.00", Caja("txtBaseISR"));
            Assert.Equal("$4,452.42", Caja("txtISRcausado"));
            Assert.Equal("$1,325.00", Caja("txtISRretenidoAcumulado"));
            // 4,452.42 caused − 1,325 retained − 1,000 prior provisional payments = 2,127.42.
            Assert.Equal("$2,127.42", Caja("txtISRaCargo"));
            // With the invoice-date option the payroll dated 15 June is listed.
            Assert.Equal(1, Pruebas.Campo<DataGridView>(Forma, "gvNominas").Rows.Count);
        }

        [Fact]
        public void ResicoPersonaMoralAplicaTreintaPorCiento()
        {
            Abre(2);
            Refresca();

            Assert.Equal("$48,000.00", Caja("txtIngresosCobradosAcumuladosRPM"));
            Assert.Equal("$21,590.00", Caja("txtDeduccionesPagadasAcumuladasRPM"));
            // 48,000 − 21,590 = 26,410, then 26,410 × 30% = 7,923, and 7,923 − 1,325 = 6,598.
            Assert.Equal("$26,410.00", Caja("txtBaseIsrRPM"));
            Assert.Equal("30%", Caja("cmbTasaIsrRPM"));
            Assert.Equal("$7,923.00", Caja("txtISRcausadoRPM"));
            Assert.Equal("$6,598.00", Caja("txtISRaCargoRPM"));
        }

        [Fact]
        public void RifBimestralReduceYRestaRetenido()
        {
            // Saves June deductions of 21,590 with TasaIsrId 7 and BaseFechaId 2, and opens the
            // form with PeriocidadId 2.
            Guarda(3, 6, ", DeduccionesPagadas, TasaIsrId, BaseFechaId", ", 21590, 7, 2");
            Abre(3, 2);
            Refresca();

            // Profit: 48,000 − 21,590 = 26,410.
            Assert.Equal("$26,410.00", Caja("txtUtilidad"));
            Assert.Equal("$2,462.23", Caja("txtISRcausadoRIF"));
            Assert.Equal("40%", Caja("cmbPorcentajeReduccionRIF"));
            // 2,462.23 × 40% = 984.89 reduction; 2,462.23 − 984.89 = 1,477.34, and minus 75
            // retained this gives 1,402.34.
            Assert.Equal("$984.89", Caja("txtIsrReducido"));
            Assert.Equal("$1,477.34", Caja("txtISRaCargoRIF"));
            Assert.Equal("$75.00", Caja("txtISRretenidoAcumuladoRIF"));
            Assert.Equal("$1,402.34", Caja("txtIsrPorPagarRIF"));
            // Los radio buttons del RIF guardan la base de fecha; los de actividad empresarial no cambian.
            Assert.True(Pruebas.Campo<RadioButton>(Forma, "rdoEnBaseFechaPagoRIF").Checked);
            Assert.True(Pruebas.Campo<RadioButton>(Forma, "rdoEnBaseFechaFactura").Checked);
        }

        [Fact]
        public void ArrendamientoConDeduccionCiegaYPredial()
        {
            // The saved 1,200 appears on screen as the property-tax line.
            Guarda(4, 6, ", PagosProvisionalesAnteriores", ", 1200");
            Abre(4);
            Refresca();

            // 16,800 is 35% of 48,000; adding 1,200 gives 18,000, so the base is 48,000 − 18,000 =
            // 30,000. Then 4,740 − 75 retained = 4,665.
            Assert.Equal("$16,800.00", Caja("txtDeduccionesOpcional"));
            Assert.Equal("$1,200.00", Caja("txtPredialAR"));
            Assert.Equal("$18,000.00", Caja("txtTotalDeduccionesPeriodoAR"));
            Assert.Equal("$30,000.00", Caja("txtBaseAR"));
            Assert.Equal("$4,740.00", Caja("txtISRCausadoAR"));
            Assert.Equal("$75.00", Caja("txtISRRetenidoPeriodoAR"));
            Assert.Equal("$4,665.00", Caja("txtISRaCargoAR"));
        }

        [Fact]
        public void ListasDeImpresionDanSusFilas()
        {
            Abre(0);
            // Calls the four print-list builders directly with fixed figures and no refresh, to
            // check how many rows each returns and how amounts are rendered.
            List<EntEstadoDeCuenta> Ae = Forma.ObtieneListaImpresionISRae(48000, 50000, 0, 0, 98000, "JUNIO", 0, "ENE - MAY", 15000, 15000, 0, 0, 83000, 9000, 1325, 0, 7675);
            List<EntEstadoDeCuenta> Rpm = Forma.ObtieneListaImpresionISRresicoMoral(48000, 0, 0, 0, 0, 48000, 21590, 0, 21590, 0, 0, 26410, "30%", 7923, 1325, 0, 6598);
            List<EntEstadoDeCuenta> Rif = Forma.ObtieneListaImpresionISRrif(48000, 0, 0, 48000, 21590, 0, 0, 0, 26410, 2462.23m, "40%", 984.89m, 75, 1477.34m, 1402.34m);
            List<EntEstadoDeCuenta> Arr = Forma.ObtieneListaImpresionISRarr(48000, 0, 0, 48000, 16800, 1200, 18000, 30000, 4740, 75, 4665);

            Assert.Equal(new[] { 20, 21, 20, 15 }, new[] { Ae.Count, Rpm.Count, Rif.Count, Arr.Count });
            Assert.Equal("$0.00", Ae.Single(F => F.Descripcion == "DEDUCCIONES PAGADAS DEL MES: ").NumeroFactura);
            Assert.Equal("$83,000.00", Ae.Single(F => F.Descripcion == "(=) BASE PARA ISR: ").NumeroFactura);
            Assert.Equal("30%", Rpm.Single(F => F.Descripcion == "(X)TASA DE ISR: ").NumeroFactura);
            Assert.Equal("", Rpm.Single(F => F.Descripcion == "(-) PERDIDAS FISCALES DE AMORTIZAR: ").NumeroFactura);
            Assert.Equal("$1,402.34", Rif.Last().NumeroFactura);
            Assert.Equal("$4,665.00", Arr.Single(F => F.Descripcion == "(=) ISR A CARGO: ").NumeroFactura);
        }

        [Fact]
        public void CatalogoTomaLaTarifaVigenteYAcumulaPorMes()
        {
            List<EntEstadoDeCuenta> Marzo = new BusEmpresas().ObtieneCatalogoISR(2, 1, 3, 2025);
            Assert.Equal(11, Marzo.Count);
            Assert.Equal(new[] { 18996.18m, 33384.03m, 10.88m, 1115.49m }, new[] { Marzo[2].SubTotal, Marzo[2].Total, Marzo[2].IVA, Marzo[2].Retenciones });
            Assert.Empty(new BusEmpresas().ObtieneCatalogoISR(1, 1, 1, 2021));
        }

        [Fact]
        public void ResicoAnualUsaLaQuintaFilaSobreElLimite()
        {
            Abre(0);
            // New controls receive the outputs, so the yearly calculation is checked apart from
            // the form's own boxes.
            TextBox Porcentaje = new TextBox(), Determinado = new TextBox(), PorPagar = new TextBox();
            Label Leyenda = new Label();

            Forma.CalculaISRAnual(300000, 0, 0, Porcentaje, Determinado, PorPagar, Leyenda);
            Assert.Equal("1.00", Porcentaje.Text);

            // 300,000 stays at 1.00%; 4,000,000 × 2.50% = 100,000, and with nothing retained or
            // prepaid the label reads ISR POR PAGAR.
            Forma.CalculaISRAnual(4000000, 0, 0, Porcentaje, Determinado, PorPagar, Leyenda);
            Assert.Equal("2.50", Porcentaje.Text);
            Assert.Equal("$100,000.00", Determinado.Text);
            Assert.Equal("(=) ISR POR PAGAR:", Leyenda.Text);
        }

        [Fact]
        public void RifSinUtilidadDejaCerosYGastosMayores()
        {
            // Deductions of 71,590 exceed the 48,000 income by 23,590, so the profit is negative
            // and the caused ISR is zero; the amount to pay shows four decimals here.
            Guarda(3, 6, ", DeduccionesPagadas, DeduccionesSinCFDI", ", 71590, 50000");
            Abre(3, 2);
            Refresca();

            Assert.Equal("$23,590.00", Caja("txtGastosMayoresAingresos"));
            Assert.Equal("-$23,590.00", Caja("txtUtilidad"));
            Assert.Equal("$0.00", Caja("txtISRcausadoRIF"));
            Assert.Equal("$0.0000", Caja("txtIsrPorPagarRIF"));
        }

        [Fact]
        public void IdsGuardadosSonDeBaseUnoEnLosCombos()
        {
            // PorcentajeDeducibleId 2 selects the 47% item in the activity tab, while the same Id
            // under regime 4 selects SIN DEDUCCIÓN OPCIONAL, which zeroes the optional deduction.
            Guarda(1, 6, ", PorcentajeDeducibleId", ", 2");
            Guarda(4, 6, ", PorcentajeDeducibleId", ", 2");
            Abre(1);
            Refresca();

            Assert.Equal("47%", Caja("cmbPorcentajeDeducible"));
            Assert.Equal("$13,410.00", Caja("txtTotalPercepcionesExentasGravadas"));
            Assert.Equal("SIN DEDUCCIÓN OPCIONAL", Caja("cmbDeduccionOpcionalAR"));
            Assert.Equal("$0.00", Caja("txtDeduccionesOpcional"));
        }

        [Fact]
        public void NominaPorFechaDePagoQuedaEnElMesDelPago()
        {
            Abre(1);
            // Filtering payroll by payment date moves the 1 July payment out of June, which leaves
            // no exempt amount and no rows.
            Pruebas.Campo<RadioButton>(Forma, "rdoEnBaseFechaPago").Checked = true;
            Refresca();

            Assert.Equal("$0.00", Caja("txtTotalPercepcionesExentas"));
            Assert.Equal(0, Pruebas.Campo<DataGridView>(Forma, "gvNominas").Rows.Count);
        }

        [Fact]
        public void CantidadCapturadaRecalculaAlSalirDeLaCaja()
        {
            Abre(1);
            Refresca();
            TextBox Ptu = Pruebas.Campo<TextBox>(Forma, "txtPTUpagada");
            // Focus goes into the PTU box and then to another box so that leaving the PTU box
            // formats its text and recalculates; DoEvents lets the pending focus events run before
            // the checks.
            Forma.Activate();
            Ptu.Focus();
            Ptu.Text = "1000";
            Pruebas.Campo<TextBox>(Forma, "txtPagoProvisionalAnteriores").Focus();
            Application.DoEvents();

            Assert.Equal("$1,000.00", Ptu.Text);
            Assert.Equal("$25,410.00", Caja("txtBaseISR"));
            Assert.Equal("$1,425.68", Caja("txtISRcausado"));
        }

        [Fact]
        public void Mes2022UsaLasTarifasDe2022()
        {
            // A March 2022 PUE invoice of 40,000 gives the only income for that month, checked
            // against the figures below.
            Pruebas.Sql("INSERT INTO Comprobantes (EmpresaId, Recibido, TipoComprobanteId, UUID, Fecha, MetodoPagoId, SubTotal, IVA, ISRRetenciones, Total, TipoRelacionId, ExcluyeFlujo) " +
                        "VALUES (@p0, false, 1, 'MAR22', '2022-03-05', 1, 40000, 6400, 0, 46400, 0, false)", EmpresaId);
            Abre(0, 1, "2022", 3);
            Refresca();
            Assert.Equal("1.10", Caja("txtPorcentajeTablaMensual"));

            // Switching to tab 1 and refreshing again recalculates the same month on the activity
            // tab, where the base is the full 40,000.
            Pruebas.Campo<TabControl>(Forma, "tcCalculosISR").SelectedIndex = 1;
            Refresca();
            Assert.Equal("$40,000.00", Caja("txtBaseISR"));
            Assert.Equal("$4,225.47", Caja("txtISRcausado"));
        }
    }
}
