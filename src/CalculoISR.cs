/*
 * Turns loaded receipts into the figures for each ISR regime tab. Emitted receipts give the
 * period's collected income and withheld ISR. Received receipts give the CFDI deductions, and
 * payroll gives the payroll deduction. Each tab then chains income, deductions, base and ISR
 * through its text boxes. Those boxes are the shared state: each step parses boxes filled by
 * earlier steps with ConvierteTextoADecimal and writes formatted money back, so call order
 * matters. CantidadCapturada_Validated reruns the deductions first, then CalcularBasesEISR for
 * accumulated income, bases and ISR.
 */
using LeeXMLEntidades;
using LeeXMLNegocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LeeXML.Pantallas
{
    public partial class CalculoISR : FormBase
    {
        /// <summary>
        /// Emitted receipts of the selected period. Each CargaComprobantes call replaces the list:
        /// the by-date query comes first, then the payment-date-exclusive results are appended.
        /// </summary>
        private List<EntFactura> ListaComprobantes = new List<EntFactura>();
        /// <summary>
        /// Yearly counterpart, filled by CargaComprobantesAnual for months 1 to 12 of the chosen
        /// exercise.
        /// </summary>
        private List<EntFactura> ListaComprobantesAnual = new List<EntFactura>();
        /// <summary>
        /// Received receipts of the period, split by FiltraComprobantesEgresos into the recibidos
        /// strips and the CFDI deduction boxes.
        /// </summary>
        private List<EntFactura> ListaComprobantesEgresos = new List<EntFactura>();

        // Indican si el mes tiene cifras guardadas: entonces las deducciones del mes son las guardadas.
        private bool DeduccionesPagadasGuardada;
        /// <summary>
        /// Same rule for the RESICO PM tab, passed to SumaDeducciones by
        /// CalcularDeduccionesPagadasRPM.
        /// </summary>
        private bool DeduccionesPagadasGuardadaRPM;
        /// <summary>
        /// Same rule for the RIF tab, passed to SumaDeducciones by CalcularDeduccionesPagadasRIF.
        /// </summary>
        private bool DeduccionesPagadasGuardadaRIF;
        private bool DeduccionesPagadasGuardadaARR;

        /// <summary>
        /// Periodicidad de la empresa: 1 mensual, 2 bimestral.
        /// </summary>
        private int PeriocidadId
        {
            // Read from the selected company on every access, so it follows a change of company
            // without caching.
            get { return EmpresaSeleccionada.PeriocidadId; }
        }

        public CalculoISR()
        {
            // Builds the controls and wires the Load, combo, tab and validation handlers, so it
            // must run before any of them can fire.
            InitializeComponent();
        }

        private void CalculoISR_Load(object sender, EventArgs e)
        {
            // The year combo is loaded first because the month list is built from the year's text.
            CargaEjercicios(cmbAñoComprobantes);
            CargaMeses(cmbMesesComprobantes, ConvierteTextoAInteger(cmbAñoComprobantes.Text));
        }

        private void cmbAñoComprobantes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the month list whenever the year changes, so a month is always chosen
            // within the selected exercise.
            CargaMeses(cmbMesesComprobantes, ConvierteTextoAInteger(cmbAñoComprobantes.Text));
        }

        /// <summary>
        /// La tira de recibidos del periodo solo la llenan las pestañas de la 1 en adelante.
        /// </summary>
        private void tcCalculosISR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is tpResicoPF, the first page added to tcCalculosISR.
            flpRecibidosMensual.Visible = tcCalculosISR.SelectedIndex > 0;
        }

        /// <summary>
        /// Una cantidad capturada o un porcentaje elegido recalcula deducciones, ingresos acumulados, bases e ISR
        /// de las pestañas de la 1 en adelante, sin volver a cargar el periodo (en el orden de btnRefrescar_Click).
        /// </summary>
        private void CantidadCapturada_Validated(object sender, EventArgs e)
        {
            // Reformats a typed amount so later parsing reads exactly what is shown. For example,
            // "1500" becomes FormatoMoney(1500). Combo boxes reach this handler through
            // SelectionChangeCommitted and skip this step.
            if (sender is TextBox)
                ((TextBox)sender).Text = FormatoMoney(ConvierteTextoADecimal((TextBox)sender));
            // On the RESICO PF tab, or before a month is chosen, the amount is only reformatted;
            // nothing is recomputed, including the annual figures when pagos provisionales is
            // edited.
            if (tcCalculosISR.SelectedIndex == 0 || cmbMesesComprobantes.SelectedItem == null)
                return;
            try
            {
                // Deductions run before CalcularBasesEISR because each base reads the accumulated
                // or period deductions these methods write.
                CalcularDeduccionesPagadas();
                CalcularDeduccionesPagadasRPM();
                CalcularDeduccionesPagadasRIF();
                // ARR accumulated income must precede ARR deductions, since the optional 35% is
                // taken from txtIngresosCobradosAcumuladosAR.
                CalcularIngresosCobradosAcumuladosARR();
                CalcularDeduccionesPagadasARR();
                CalcularBasesEISR();
            }
            catch (Exception X)
            {
                // Figures written before the failing step stay in their boxes; the ones after it
                // keep their previous values.
                MuestraExcepcion(X);
            }
        }

        /// <summary>
        /// Ingresos acumulados, bases e ISR de las pestañas de la 1 en adelante, tras las deducciones.
        /// </summary>
        private void CalcularBasesEISR()
        {
            // Accumulated income is computed first because every base below subtracts from these
            // boxes.
            CalcularIngresosCobradosAcumulados();
            CalcularIngresosCobradosAcumuladosRPM();
            CalcularIngresosCobradosAcumuladosRIF();

            CalcularBaseISR();
            CalcularBaseIsrRPM();
            CalcularBaseIsrRIF();
            // Uses txtTotalDeduccionesPeriodoAR as written by the last
            // CalcularDeduccionesPagadasARR call, so that call has to come earlier.
            CalcularBaseIsrARR();

            // Each ISR step receives the base parsed from the box the step above just wrote.
            CalcularISRaCargo(ConvierteTextoADecimal(txtBaseISR), txtISRcausado, txtISRaCargo);
            CalcularISRaCargoRPM(ConvierteTextoADecimal(txtBaseIsrRPM), txtISRcausadoRPM, txtISRaCargoRPM);

            // RIF is taxed on txtUtilidad rather than a base box, and ARR on txtBaseAR.
            CalcularISRaCargoRIF(ConvierteTextoADecimal(txtUtilidad), txtISRcausadoRIF, txtISRaCargoRIF);
            CalcularISRaCargoARR(ConvierteTextoADecimal(txtBaseAR), txtISRCausadoAR, txtISRaCargoAR);
        }

        #region Comprobantes
        private void CargaComprobantes(EntEmpresa Empresa, DateTime FechaDesde, DateTime FechaHasta)
        {
            // A fresh list replaces the previous one, so amounts from an earlier period never
            // carry over; the payment-date query's results are appended to it.
            ListaComprobantes = new BusFacturas().ObtieneComprobantesFiscales(Empresa, FechaDesde, FechaHasta, 1);
            ListaComprobantes.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Empresa, FechaDesde, FechaHasta, 1));
        }

        private void CargaComprobantesAnual(EntEmpresa Empresa, int Ejercicio)
        {
            // FechaDesde(1, Ejercicio) and FechaHasta(12, Ejercicio) bound the whole exercise, and
            // both queries use the same range.
            ListaComprobantesAnual = new BusFacturas().ObtieneComprobantesFiscales(Empresa, FechaDesde(1, Ejercicio), FechaHasta(12, Ejercicio), 1);
            ListaComprobantesAnual.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Empresa, FechaDesde(1, Ejercicio), FechaHasta(12, Ejercicio), 1));
        }

        private void CargaComprobantesEgresos(EntEmpresa Empresa, DateTime FechaDesde, DateTime FechaHasta)
        {
            // Same pattern as CargaComprobantes, using the received-receipt queries.
            ListaComprobantesEgresos = new BusFacturas().ObtieneComprobantesFiscalesEgresos(Empresa, FechaDesde, FechaHasta, 1);
            ListaComprobantesEgresos.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivoEgresos(Empresa, FechaDesde, FechaHasta, 1));
        }

        /// <summary>
        /// Cuenta, subtotal, IVA, ISR retenido e importe de un grupo de comprobantes.
        /// </summary>
        private decimal[] SumaComprobantes(IEnumerable<EntFactura> Lista)
        {
            // Index order is count, subtotal, IVA, ISR retained, total, matching the five columns
            // Tira builds. An empty group yields five zeros. Each Sum re-runs the caller's Where
            // filter over the list.
            return new decimal[] { Lista.Count(), Lista.Sum(F => F.SubTotal), Lista.Sum(F => F.IVA), Lista.Sum(F => F.ISRRetenciones), Lista.Sum(F => F.Total) };
        }

        /// <summary>
        /// PUE + CP - notas de crédito; la cuenta de comprobantes las suma.
        /// </summary>
        private decimal[] SumaTotal(decimal[] PUE, decimal[] CP, decimal[] Eg)
        {
            // Example: PUE with 3 receipts and subtotal 1,000, CP with 2 and 500, and credit notes
            // with 1 and 200 give a count of 6 and a subtotal of 1,300.
            return Enumerable.Range(0, 5).Select(i => PUE[i] + CP[i] + (i == 0 ? Eg[i] : -Eg[i])).ToArray();
        }

        private void LlenaTira(decimal[] Sumas, params ToolStripTextBox[] Cajas)
        {
            // The count is written without decimals and the rest as money. Sumas must have at
            // least as many entries as there are boxes.
            Cajas[0].Text = Sumas[0].ToString("0");
            for (int i = 1; i < Cajas.Length; i++)
                Cajas[i].Text = FormatoMoney(Sumas[i]);
        }

        /// <summary>
        /// Llena las tiras PUE, CP, Eg y Total de los emitidos y devuelve los totales: PUE + CP - notas de crédito,
        /// contadas como ObtieneISRretenidoPueCpEgresos las cuenta.
        /// </summary>
        private decimal[] FiltraIngresos(List<EntFactura> Lista, bool IncluyePUE, bool IncluyePPD, bool IncluyeCP, bool IncluyeEgresos, DateTime FechaDesde, DateTime FechaHasta,
            ToolStripTextBox[] TiraPUE, ToolStripTextBox[] TiraCP, ToolStripTextBox[] TiraEg, ToolStripTextBox[] TiraTotal)
        {
            // Type 1 receipts count with payment method 1 only when IncluyePUE is set, and with
            // method 2 only when IncluyePPD is set. The annual call passes IncluyePUE true and
            // IncluyePPD false.
            decimal[] PUE = SumaComprobantes(Lista.Where(P => P.TipoComprobanteId == 1 && ((IncluyePUE && P.MetodoPagoId == 1) || (IncluyePPD && P.MetodoPagoId == 2))));
            // Payment receipts count only when FechaPago falls within the range, both ends
            // inclusive.
            decimal[] CP = SumaComprobantes(Lista.Where(P => IncluyeCP && P.TipoComprobanteId == 5 && P.FechaPago >= FechaDesde && P.FechaPago <= FechaHasta));
            // Credit notes with relation 7 always count. Relations 1 and 3 count only when the
            // selected company does not exclude that relation and the receipt is not marked
            // ExcluyeFlujo. Any other relation is left out.
            decimal[] Eg = SumaComprobantes(Lista.Where(P => IncluyeEgresos && P.TipoComprobanteId == 2 && (P.TipoRelacionId == 7
                || (P.TipoRelacionId == 1 && !Program.EmpresaSeleccionada.ExcluyeNc01 && !P.ExcluyeFlujo) || (P.TipoRelacionId == 3 && !Program.EmpresaSeleccionada.ExcluyeNc03 && !P.ExcluyeFlujo))));
            // Total[1] is the net subtotal that becomes collected income, and Total[3] is the
            // withheld ISR.
            decimal[] Total = SumaTotal(PUE, CP, Eg);

            LlenaTira(PUE, TiraPUE);
            LlenaTira(CP, TiraCP);
            LlenaTira(Eg, TiraEg);
            LlenaTira(Total, TiraTotal);
            return Total;
        }

        private void FiltraComprobantes(List<EntFactura> Lista, bool IncluyePUE, bool IncluyePPD, bool IncluyeCP, bool IncluyeEgresos, DateTime FechaDesde, DateTime FechaHasta)
        {
            decimal[] Total = FiltraIngresos(Lista, IncluyePUE, IncluyePPD, IncluyeCP, IncluyeEgresos, FechaDesde, FechaHasta,
                new[] { tstxtNumPUE, tstxtSubtotalPUE, tstxtIvaPUE, tstxtRetencionesPUE, tstxtImportePUE },
                new[] { tstxtNumCP, tstxtSubtotalCP, tstxtIvaCP, tstxtRetencionesCP, tstxtImporteCP },
                new[] { tstxtNumEg, tstxtSubtotalEg, tstxtIvaEg, tstxtRetencionesEg, tstxtImporteEg },
                new[] { tstxtNumTotal, tstxtSubtotalTotal, tstxtIvaTotal, tstxtRetencionesTotal, tstxtImporteTotal });

            // The same net subtotal seeds the income row of every regime tab. The withheld ISR
            // goes only to the monthly RESICO PF box.
            txtIngresosCobrados.Text = FormatoMoney(Total[1]);
            txtISRRetenido.Text = FormatoMoney(Total[3]);
            txtIngresosCobradosAE.Text = FormatoMoney(Total[1]);
            txtIngresosCobradosRPM.Text = FormatoMoney(Total[1]);
            txtIngresosCobradosRIF.Text = FormatoMoney(Total[1]);
            txtIngresosCobradosPeriodoAR.Text = FormatoMoney(Total[1]);
        }

        private void FiltraComprobantesAnual(List<EntFactura> Lista, int Ejercicio)
        {
            decimal[] Total = FiltraIngresos(Lista, true, false, true, true, FechaDesde(1, Ejercicio), FechaHasta(12, Ejercicio),
                new[] { tstxtNumPUEAnual, tstxtSubtotalPUEAnual, tstxtIvaPUEAnual, tstxtRetencionesPUEAnual, toolStripTextBox1 },
                new[] { tstxtNumCPAnual, tstxtSubtotalCPAnual, tstxtIvaCPAnual, tstxtRetencionesCPAnual, toolStripTextBox2 },
                new[] { tstxtNumEgAnual, tstxtSubtotalEgAnual, tstxtIvaEgAnual, tstxtRetencionesEgAnual, toolStripTextBox3 },
                new[] { tstxtNumTotalAnual, tstxtSubtotalTotalAnual, tstxtIvaTotalAnual, tstxtRetencionesTotalAnual, toolStripTextBox4 });

            // Yearly net subtotal and withheld ISR, which CalculaISRresico later reads back for
            // the annual section.
            txtTotalIngresosAnual.Text = FormatoMoney(Total[1]);
            txtISRRetenidoAnual.Text = FormatoMoney(Total[3]);
        }

        /// <summary>
        /// Recibidos: PUE, CP del periodo y notas de crédito; los marcados ExcluyeFlujo van aparte (ND) y no se deducen.
        /// </summary>
        private void FiltraComprobantesEgresos(List<EntFactura> Lista, DateTime FechaDesde, DateTime FechaHasta)
        {
            // Unlike the emitted side, only payment method 1 counts here, and every credit note
            // counts regardless of relation. Receipts marked ExcluyeFlujo fall into ND whatever
            // their type and are kept out of Total.
            decimal[] PUE = SumaComprobantes(Lista.Where(P => !P.ExcluyeFlujo && P.TipoComprobanteId == 1 && P.MetodoPagoId == 1));
            decimal[] CP = SumaComprobantes(Lista.Where(P => !P.ExcluyeFlujo && P.TipoComprobanteId == 5 && P.FechaPago >= FechaDesde && P.FechaPago <= FechaHasta));
            decimal[] Eg = SumaComprobantes(Lista.Where(P => !P.ExcluyeFlujo && P.TipoComprobanteId == 2));
            decimal[] ND = SumaComprobantes(Lista.Where(P => P.ExcluyeFlujo));
            decimal[] Total = SumaTotal(PUE, CP, Eg);

            LlenaTira(PUE, tstxtNumPUEe, tstxtSubtotalPUEe, tstxtIvaPUEe, tstxtRetencionesPUEe, tstxtImportePUEe);
            LlenaTira(CP, tstxtNumCPe, tstxtSubtotalCPe, tstxtIvaCPe, tstxtRetencionesCPe, tstxtImporteCPe);
            LlenaTira(Eg, tstxtNumEge, tstxtSubtotalEge, tstxtIvaEge, tstxtRetencionesEge, tstxtImporteEge);
            LlenaTira(ND, tstxtNumNDe, tstxtSubtotalNDe, tstxtIvaNDe, tstxtRetencionesNDe, tstxtImporteNDe);
            LlenaTira(Total, tstxtNumTotale, tstxtSubtotalTotale, tstxtIvaTotale, tstxtRetencionesTotale, tstxtImporteTotale);

            // The received net subtotal is the CFDI deduction for the AE, RPM and RIF tabs.
            // Arrendamiento takes none.
            txtDeduccionesPueCP.Text = FormatoMoney(Total[1]);
            txtDeduccionesPueCpRPM.Text = FormatoMoney(Total[1]);
            txtDeduccionesPueCpRIF.Text = FormatoMoney(Total[1]);
        }
        #endregion

        #region RESICO persona física
        /// <summary>
        /// ISR RESICO del mes: tasa de la tabla mensual sobre el ingreso (regla de la quinta fila como en CalculaISRAnual),
        /// menos lo retenido; devuelve la lista de impresión con la sección mensual y la anual.
        /// </summary>
        private List<EntEstadoDeCuenta> CalculaISRresico(int Ejercicio, decimal TotalIngreso, decimal ISRRetenido, TextBox TextBoxPorcentaje, TextBox TextBoxIsrDeterminado, TextBox TextBoxIsrPorPagar)
        {
            // Each catalogue row's Total is used as an upper income limit, and its IVA field as
            // the percentage rate.
            List<EntEstadoDeCuenta> Catalogo = new BusEmpresas().ObtieneCatalogoISR(1, 1, 1, Ejercicio);

            decimal ISRdeterminado = 0;
            decimal Porcentaje = 0;
            // The first row whose limit covers the income wins. At the fifth row the loop stops
            // regardless, so any higher income takes that row's rate. Example: income 30,000
            // landing on a row with rate 1.10 gives 330. With fewer than five rows and income
            // above every limit, both values stay 0.
            for (int i = 0; i < Catalogo.Count; i++)
            {
                if (TotalIngreso <= Catalogo[i].Total || i == 4)
                {
                    ISRdeterminado = TotalIngreso * (Catalogo[i].IVA / 100);
                    Porcentaje = Catalogo[i].IVA;
                    break;
                }
            }
            // Clamped at zero, so retained ISR above the determined amount yields 0 to pay rather
            // than a negative figure.
            decimal IsrPorPagar = Math.Max(ISRdeterminado - ISRRetenido, 0);

            TextBoxPorcentaje.Text = Porcentaje.ToString("0.00");
            TextBoxIsrDeterminado.Text = FormatoMoney(ISRdeterminado);
            TextBoxIsrPorPagar.Text = FormatoMoney(IsrPorPagar);

            // The annual section is recomputed from the annual boxes, so FiltraComprobantesAnual
            // must already have filled them.
            decimal PagosProvisionales = ConvierteTextoADecimal(txtPagosProvisionalesCaptura);
            List<EntEstadoDeCuenta> Anual = CalculaISRAnual(ConvierteTextoADecimal(txtTotalIngresosAnual), ConvierteTextoADecimal(txtISRRetenidoAnual), PagosProvisionales,
                                                            txtPorcentajeTablaAnual, txtISRDeterminadoAnual, txtISRporPagarAnual, lbIsrPorPagarAfavor);

            // Reads entries 0, 2 and 5 of the list CalculaISRAnual returns, so that list's order
            // must be kept.
            return ObtieneListaImpresionISRresico(TotalIngreso, TextBoxPorcentaje.Text, ISRdeterminado, ISRRetenido, IsrPorPagar,
                Anual[0].Total, txtPorcentajeTablaAnual.Text, Anual[2].Total, ConvierteTextoADecimal(txtISRRetenidoAnual), PagosProvisionales, lbIsrPorPagarAfavor.Text, Anual[5].Total);
        }
        #endregion

        #region Nómina
        /// <summary>
        /// Nóminas emitidas del periodo por fecha de factura (1), de pago (2) o devengada (3) en gvNominas,
        /// con el total exento y el gravado.
        /// </summary>
        private void CargaPercepciones(EntEmpresa Empresa, DateTime FechaDesde, DateTime FechaHasta, int TipoFechaId, TextBox TextBoxExentas, TextBox TextBoxGravadas)
        {
            // TipoFechaId is passed straight through to the query that picks which date filters
            // the payroll.
            List<EntFactura> Nominas = new BusFacturas().ObtieneNominas(Empresa, FechaDesde, FechaHasta, TipoFechaId);
            // With AutoGenerateColumns off, the grid shows only the properties named in the
            // designer's columns.
            gvNominas.DataSource = Nominas;
            TextBoxExentas.Text = FormatoMoney(Nominas.Sum(N => N.PercepcionesExentas));
            TextBoxGravadas.Text = FormatoMoney(Nominas.Sum(N => N.PercepcionesGravadas));
        }

        /// <summary>
        /// Parte deducible de las percepciones exentas (porcentaje del combo) más las gravadas.
        /// </summary>
        private decimal CalculaNominaDeducible(ComboBox CmbPorcentaje, TextBox TextBoxExentas, TextBox TextBoxExentasDeducibles, TextBox TextBoxGravadas, TextBox TextBoxExentasGravadas)
        {
            // The combo text "53%" becomes 53, so exempt income of 10,000 gives 10,000 × 53 / 100
            // = 5,300.
            decimal ExentasDeducibles = ConvierteTextoADecimal(TextBoxExentas) * ConvierteTextoAInteger(CmbPorcentaje.Text.Replace("%", "")) / 100;
            TextBoxExentasDeducibles.Text = FormatoMoney(ExentasDeducibles);
            // Adding 20,000 of taxed income gives 25,300 as deductible payroll.
            decimal Total = ExentasDeducibles + ConvierteTextoADecimal(TextBoxGravadas);
            TextBoxExentasGravadas.Text = FormatoMoney(Total);
            return Total;
        }

        private void CalcularPercepcionesExentas()
        {
            // RPM and RIF reuse the totals that CargaPercepciones wrote into the AE boxes, so it
            // must have run with those boxes first.
            txtTotalPercepcionesExentasRPM.Text = txtTotalPercepcionesExentasRIF.Text = txtTotalPercepcionesExentas.Text;
            txtTotalPercepcionesGravadasRPM.Text = txtTotalPercepcionesGravadasRIF.Text = txtTotalPercepcionesGravadas.Text;
        }
        #endregion

        #region Deducciones
        /// <summary>
        /// CFDI PUE y CP + nómina + sin CFDI + por pago - gastos no deducibles; sin cifras guardadas del mes son las deducciones del mes.
        /// </summary>
        private decimal SumaDeducciones(TextBox PueCp, TextBox Nomina, TextBox SinCfdi, TextBox PorPago, TextBox NoDeducibles, TextBox Deducciones, bool Guardada, TextBox DelMes)
        {
            // Example: 10,000 + 25,300 + 0 + 500 − 800 = 35,000.
            decimal Total = ConvierteTextoADecimal(PueCp) + ConvierteTextoADecimal(Nomina) + ConvierteTextoADecimal(SinCfdi) + ConvierteTextoADecimal(PorPago) - ConvierteTextoADecimal(NoDeducibles);
            Deducciones.Text = FormatoMoney(Total);
            // When the month has saved figures, the del-mes box keeps its saved value. Captured
            // changes then alter only the displayed deductions, not what is returned.
            if (!Guardada)
                DelMes.Text = FormatoMoney(Total);
            // The result is parsed back from the del-mes box, so it is the saved value whenever
            // Guardada is true.
            return ConvierteTextoADecimal(DelMes);
        }

        private void CalcularDeduccionesPagadas()
        {
            // The deductible payroll is written into the payroll deduction box before summing,
            // because SumaDeducciones reads that box.
            txtDeduccionesNomina.Text = FormatoMoney(CalculaNominaDeducible(cmbPorcentajeDeducible, txtTotalPercepcionesExentas, txtPercepcionesExentas, txtTotalPercepcionesGravadas, txtTotalPercepcionesExentasGravadas));
            decimal DelMes = SumaDeducciones(txtDeduccionesPueCP, txtDeduccionesNomina, txtDeduccionesSinCFDI, txtDeduccionesPorPago, txtOtrosGastosPagadosNoDeduciblesAE,
                                             txtDeduccionesPagadas, DeduccionesPagadasGuardada, txtDeduccionesPagadasDelMes);
            // Accumulated deductions equal this month's plus previous months'. For example, 35,000
            // + 70,000 = 105,000.
            txtDeduccionesPagadasAcumuladas.Text = FormatoMoney(DelMes + ConvierteTextoADecimal(txtDeduccionesPagadasMesesAnteriores));
        }

        private void CalcularDeduccionesPagadasRPM()
        {
            decimal Nomina = CalculaNominaDeducible(cmbPorcentajeDeducibleRPM, txtTotalPercepcionesExentasRPM, txtPercepcionesExentasRPM, txtTotalPercepcionesGravadasRPM, txtTotalPercepcionesExentasGravadasRPM);
            // Non-deductible payroll is subtracted, then copied into the payroll deduction box
            // that SumaDeducciones reads.
            txtDeduccionesFiscalesNominaRPM.Text = FormatoMoney(Nomina - ConvierteTextoADecimal(txtNominaNoDeducible));
            txtDeduccionesNominaRPM.Text = txtDeduccionesFiscalesNominaRPM.Text;
            decimal DelMes = SumaDeducciones(txtDeduccionesPueCpRPM, txtDeduccionesNominaRPM, txtDeduccionesSinCfdiRPM, txtDeduccionesPorPagoRPM, txtOtrosGastosPagadosNoDeduciblesRPM,
                                             txtDeduccionesPagadasRPM, DeduccionesPagadasGuardadaRPM, txtDeduccionesPagadasDelMesRPM);
            txtDeduccionesPagadasAcumuladasRPM.Text = FormatoMoney(DelMes + ConvierteTextoADecimal(txtDeduccionesPagadasMesesAnterioresRPM));
        }

        private void CalcularDeduccionesPagadasRIF()
        {
            txtDeduccionesNominaRIF.Text = FormatoMoney(CalculaNominaDeducible(cmbPorcentajeDeducibleRIF, txtTotalPercepcionesExentasRIF, txtPercepcionesExentasRIF, txtTotalPercepcionesGravadasRIF, txtTotalPercepcionesExentasGravadasRIF));
            // The return value is discarded. The RIF base reads txtDeduccionesPagadasDelMesRIF
            // directly and adds no previous months.
            SumaDeducciones(txtDeduccionesPueCpRIF, txtDeduccionesNominaRIF, txtDeduccionesSinCFDiRIF, txtDeduccionesPorPagoRIF, txtOtrosGastosPagadosNoDeduciblesRIF,
                            txtDeduccionesPagadasRIF, DeduccionesPagadasGuardadaRIF, txtDeduccionesPagadasDelMesRIF);
        }

        /// <summary>
        /// Arrendamiento: deducción opcional (35 % de los ingresos acumulados, primer elemento del combo) + predial.
        /// </summary>
        private void CalcularDeduccionesPagadasARR()
        {
            // Only the first combo item applies the 35%, rounded to two decimals. For example,
            // 10,000 accumulated gives 3,500.00; any other item gives 0.
            decimal Opcional = cmbDeduccionOpcionalAR.SelectedIndex == 0 ? Math.Round(ConvierteTextoADecimal(txtIngresosCobradosAcumuladosAR) * 0.35m, 2) : 0;
            txtDeduccionesOpcional.Text = FormatoMoney(Opcional);
            // Predial is added on top. For example, 3,500 + 500 = 4,000 total deductions.
            txtTotalDeduccionesPeriodoAR.Text = FormatoMoney(Opcional + ConvierteTextoADecimal(txtPredialAR));
        }
        #endregion

        #region Ingresos acumulados y bases
        private void CalcularIngresosCobradosAcumulados()
        {
            // Example: 20,000 this month + 40,000 earlier + 1,000 other − 500 non-accumulable =
            // 60,500.
            txtIngresosCobradosAcumuladosAE.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosAE) + ConvierteTextoADecimal(txtIngresosCobradosMesesAnterioresAE)
                + ConvierteTextoADecimal(txtOtrosIngresosAcumulablesAE) - ConvierteTextoADecimal(txtIngresosCobradosNoAcumulablesAE));
        }

        private void CalcularIngresosCobradosAcumuladosRPM()
        {
            // RPM also subtracts the REP amount captured for receipts accumulated in earlier
            // exercises.
            txtIngresosCobradosAcumuladosRPM.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosRPM) + ConvierteTextoADecimal(txtIngresosCobradosMesesAnterioresRPM)
                + ConvierteTextoADecimal(txtOtrosIngresosAcumulablesRPM) - ConvierteTextoADecimal(txtREPacumuladosEjercicios2021anteriores) - ConvierteTextoADecimal(txtIngresosCobradosNoAcumulablesRPM));
        }

        private void CalcularIngresosCobradosAcumuladosRIF()
        {
            // RIF and arrendamiento have no previous-months term; only the period's income is
            // adjusted.
            txtIngresosCobradosAcumuladosRIF.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosRIF) + ConvierteTextoADecimal(txtOtrosIngresosAcumulablesRIF) - ConvierteTextoADecimal(txtIngresosCobradosNoAcumulablesRIF));
        }

        private void CalcularIngresosCobradosAcumuladosARR()
        {
            txtIngresosCobradosAcumuladosAR.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosPeriodoAR) + ConvierteTextoADecimal(txtOtrosIngresosAcumulablesAR) - ConvierteTextoADecimal(txtIngresosCobradosNoAcumulablesAR));
        }

        private void CalcularBaseISR()
        {
            // The result is not clamped, so deductions above income give a negative base.
            txtBaseISR.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosAcumuladosAE) - ConvierteTextoADecimal(txtDeduccionesPagadasAcumuladas)
                - ConvierteTextoADecimal(txtPerdidasFiscalesAmortizar) - ConvierteTextoADecimal(txtPTUpagada));
        }

        private void CalcularBaseIsrRPM()
        {
            txtBaseIsrRPM.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosAcumuladosRPM) - ConvierteTextoADecimal(txtDeduccionesPagadasAcumuladasRPM)
                - ConvierteTextoADecimal(txtPerdidasFiscalesAmortizarRPM) - ConvierteTextoADecimal(txtPTUpagadaRPM));
        }

        /// <summary>
        /// RIF: utilidad = ingresos - deducciones del periodo - PTU - gastos mayores a ingresos de periodos anteriores;
        /// si las deducciones superan los ingresos, el exceso queda en gastos mayores a ingresos del periodo.
        /// </summary>
        private void CalcularBaseIsrRIF()
        {
            // Example: income 10,000, deductions 12,000 and no PTU give −2,000, so gastos mayores
            // shows 2,000. A positive difference leaves it at 0.
            decimal Diferencia = ConvierteTextoADecimal(txtIngresosCobradosAcumuladosRIF) - ConvierteTextoADecimal(txtDeduccionesPagadasDelMesRIF) - ConvierteTextoADecimal(txtPTUpagadaRIF);
            txtGastosMayoresAingresos.Text = FormatoMoney(Math.Max(-Diferencia, 0));
            // Utilidad is not clamped either; in the example it is −2,000 minus any amount from
            // earlier periods.
            txtUtilidad.Text = FormatoMoney(Diferencia - ConvierteTextoADecimal(txtGastosMayoresAIngresosPeriodosAnteriores));
        }

        private void CalcularBaseIsrARR()
        {
            // Base equals accumulated income minus total deductions. For example, 10,000 − 4,000 =
            // 6,000.
            txtBaseAR.Text = FormatoMoney(ConvierteTextoADecimal(txtIngresosCobradosAcumuladosAR) - ConvierteTextoADecimal(txtTotalDeduccionesPeriodoAR));
        }
        #endregion
    }
}
