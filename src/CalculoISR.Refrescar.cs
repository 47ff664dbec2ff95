/*
 * Refreshes the ISR calculation screen of the CalculoISR form. btnRefrescar_Click turns the month
 * combo into period dates, loads and filters that period's comprobantes, and then takes one of two
 * paths depending on the selected tab. On the first tab it fills a local ReportViewer report and
 * the annual figures. On the other tabs it loads egresos and percepciones, then runs each Carga…
 * loader before its matching calculation; each loader pulls the stored monthly figures for one id
 * (1 to 4) from BusEmpresas into text boxes and sets a saved flag. CalcularISRaCargoARR finds a
 * bracket in the ISR catalog for a base amount and subtracts the retained ISR that
 * ObtieneISRretenidoPueCpEgresos sums from the period's comprobantes.
 */
using LeeXMLEntidades;
using LeeXMLNegocio;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LeeXML.Pantallas
{
    public partial class CalculoISR : FormBase
    {
        /// <summary>
        /// Writes three amounts into text boxes: the ISR from the catalog bracket for BaseParaISR,
        /// the ISR retained in the period, and their difference. A base of zero or less skips every
        /// lookup and writes 0 to all three boxes.
        /// </summary>
        private void CalcularISRaCargoARR(decimal BaseParaISR, TextBox TextBoxIsrCausado, TextBox TextBoxIsrAcargo)
        {
            // All three accumulators start at 0, so an empty catalog leaves ISR at 0 and the
            // amount due becomes just the negated retention.
            decimal ISRretenido = 0;
            decimal ISRaCargo = 0;
            decimal ISR = 0;
           
                var Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);
                // The Id of the selected month item is what is passed as the exercise to the ISR
                // catalog lookup.
                var Ejercicio = Mes.Id;
                // Both dates are placeholders that the next call overwrites through its ref
                // parameters with the bounds of the selected period.
                var FechaDesde = DateTime.Today;
                var FechaHasta = DateTime.Today;

                AsignaFechaDesdeFechaHastaFromCmbPeriodos(cmbMesesComprobantes, PeriocidadId, ref FechaDesde, ref FechaHasta);

                if (BaseParaISR > 0)
                {
                    // Each catalog row is read as one bracket: SubTotal is the lower limit, Total
                    // is the upper limit, IVA is the rate in percent and Retenciones is the fixed
                    // fee, as the formula below uses them.
                    List<EntEstadoDeCuenta> Catalogo = new BusEmpresas().ObtieneCatalogoISR(2, 1, 1, Ejercicio);
                // Index of the last bracket, used so that a base above every upper limit is still
                // taxed with the top row.
                var count = Catalogo.Count - 1;

                for (var i = 0; i < Catalogo.Count; i++)
                    {
                        EntEstadoDeCuenta CatalogoISR = Catalogo[i];

                // The loop stops at the first row whose Total is at least the base. Example: with
                // a row of SubTotal 5,000, Total 12,000, IVA 10 and Retenciones 200, a base of
                // 10,000 gives (10,000 − 5,000) × 0.10 + 200 = 700.
                if (BaseParaISR > CatalogoISR.Total)
                        {
                    // Reached only when the base exceeds even the last row's Total; that row's
                    // formula is applied with no upper cap.
                    if (i == count)
                    {
                        // En Excel: (BaseParaISR - Limite Inf) * Tarifa + cuota Fija.                        
                        ISR = (BaseParaISR - CatalogoISR.SubTotal) * (CatalogoISR.IVA/100) + CatalogoISR.Retenciones;
                        
                        break;
                    }
                }
                else
                {
                    // En Excel: (BaseParaISR - Limite Inf) * Tarifa + cuota Fija.
                    ISR = (BaseParaISR - CatalogoISR.SubTotal) * (CatalogoISR.IVA / 100) + CatalogoISR.Retenciones;
                    break;
                }
            }
                
                // The causado box is filled before the retention queries run, so if those queries
                // throw, this box already shows the new value.
                TextBoxIsrCausado.Text = FormatoMoneySinNegativo(ISR);
                
                //INICIO DE CALCULO DEL ISR Retenido
                var ListaComprobantes = new BusFacturas().ObtieneComprobantesFiscales(Program.EmpresaSeleccionada, FechaDesde, FechaHasta, 1);
                // Comprobantes selected by payment date are appended to those from the plain
                // period query. The combined list is then filtered by type inside
                // ObtieneISRretenidoPueCpEgresos.
                var ListaComprobantesPagoExclusivo = new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Program.EmpresaSeleccionada, FechaDesde, FechaHasta, 1);
                ListaComprobantes.AddRange(ListaComprobantesPagoExclusivo);

                // Retained ISR is computed over the combined list; the period bounds are also
                // passed so that type 5 items can be limited by FechaPago.
                ISRretenido = ObtieneISRretenidoPueCpEgresos(ListaComprobantes, FechaDesde, FechaHasta);
                // This box is fixed on the form, unlike the two boxes passed in as parameters.
                txtISRRetenidoPeriodoAR.Text = FormatoMoneySinNegativo(ISRretenido);
                /*FIN DE CALCULO DEL ISR RETENIDO */
                ISRaCargo = ISR - ISRretenido;
                // Example: ISR 700 with retained 250 gives 450.
                TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(ISRaCargo);
            }
            else
            {
                // With no positive base, no catalog or comprobante query is made.
                TextBoxIsrCausado.Text = FormatoMoneySinNegativo(0);
                txtISRRetenidoPeriodoAR.Text = FormatoMoneySinNegativo(0);
                TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(0);
            }
        }

        /// <summary>
        /// Returns PUE retentions plus in-period type 5 retentions minus qualifying type 2
        /// retentions. Example: 1,000 + 300 − 100 = 1,200. An empty list yields 0.
        /// </summary>
        private decimal ObtieneISRretenidoPueCpEgresos(List<EntFactura> ListaComprobantes, DateTime FechaDesde, DateTime FechaHasta)
        {
            // Type 1 comprobantes count only with MetodoPagoId 1; no date filter is applied here,
            // so the list must already be limited to the period.
            var ISRretenidoPue = ListaComprobantes.Where(P => P.TipoComprobanteId == 1 && P.MetodoPagoId == 1).Sum(P => P.ISRRetenciones);
            // Type 5 items count only if FechaPago falls inside the period, with both ends
            // inclusive.
            var ISRretenidoPpd = ListaComprobantes.Where(P => P.TipoComprobanteId == 5 && P.FechaPago >= FechaDesde && P.FechaPago <= FechaHasta).Sum(P => P.ISRRetenciones);
            // Type 2 items subtract for relation 7 always. For relations 1 and 3 they subtract
            // only when the selected company's ExcluyeNc01 or ExcluyeNc03 flag is off and the
            // item's ExcluyeFlujo is false. Because && binds tighter than ||, the middle relation
            // 7 term needs no extra parentheses.
            var ISRretenidoNc = ListaComprobantes.Where(P => (P.TipoComprobanteId == 2 && P.TipoRelacionId == 1 && !Program.EmpresaSeleccionada.ExcluyeNc01 && !P.ExcluyeFlujo) || P.TipoComprobanteId == 2 && P.TipoRelacionId == 7 || (P.TipoComprobanteId == 2 && P.TipoRelacionId == 3 && !Program.EmpresaSeleccionada.ExcluyeNc03 && !P.ExcluyeFlujo)).Sum(P => P.ISRRetenciones);

            return ISRretenidoPue + ISRretenidoPpd - ISRretenidoNc;
        }

        #region Cifras guardadas del mes
        /// <summary>
        /// Fills the first calculation tab's boxes from the record ObtieneEmpresaISR returns for id
        /// 1, the exercise and the month. It also shows the figures accumulated over the earlier
        /// months and their sum with this month.
        /// </summary>
        private void CargaIngresosDeduccionesPagadasAE()
        {
            EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            var Ejercicio = Mes.Id;
            // NumMes must be between 1 and 12; any other value makes the DateTime constructors
            // below throw.
            int NumMes = ConvierteTextoAInteger(Mes.Clave);

            EntEmpresaISR EmpresaISR = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id, 1, Ejercicio, NumMes);

            // Year 1900 is arbitrary; only the month name, formatted in the current culture and
            // upper-cased, is used.
            txtMesDeduccionesPagadas.Text = new DateTime(1900, NumMes, 1).ToString("MMMM").ToUpper();

            // An Id above 0 marks an existing stored record; otherwise every box is reset to zero.
            if (EmpresaISR.Id > 0)
            {
                txtDeduccionesPagadasDelMes.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                txtOtrosIngresosAcumulablesAE.Text = FormatoMoney(EmpresaISR.OtrosIngresosAcumulables);
                txtIngresosCobradosNoAcumulablesAE.Text = FormatoMoney(EmpresaISR.IngresosCobradosNoAcumulables);
                txtIngresosCobradosAcumuladosGuardadoAE.Text = FormatoMoney(EmpresaISR.IngresosCobrados);
                txtPerdidasFiscalesAmortizar.Text = FormatoMoney(EmpresaISR.PerdidasFiscalesAmortizar);
                txtPagoProvisionalAnteriores.Text = FormatoMoney(EmpresaISR.PagosProvisionalesAnteriores);
                txtDeduccionesSinCFDI.Text = FormatoMoney(EmpresaISR.DeduccionesSinCFDI);
                txtDeduccionesPorPago.Text = FormatoMoney(EmpresaISR.DeduccionPago);
                txtOtrosGastosPagadosNoDeduciblesAE.Text = FormatoMoney(EmpresaISR.OtrosGastosPagadosNoDeducibles);
                txtDeduccionesPagadasGuardado.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                // A BaseFechaId outside 1 to 3 leaves the radio buttons as they were.
                if (EmpresaISR.BaseFechaId == 1)
                    rdoEnBaseFechaFactura.Checked = true;
                else if (EmpresaISR.BaseFechaId == 2)
                    rdoEnBaseFechaPago.Checked = true;
                else if (EmpresaISR.BaseFechaId == 3)
                    rdoEnBaseFechaDevengada.Checked = true;
                // The stored id is 1-based and the combo index 0-based. An id of 0 gives −1, which
                // clears the selection; anything lower throws.
                cmbPorcentajeDeducible.SelectedIndex = EmpresaISR.PorcentajeDeducibleId - 1;

                // Marks that this month's figures came from a stored record.
                DeduccionesPagadasGuardada = true;
            }
            else
            {
                // The radio buttons are not reset here, so they keep the prior selection.
                txtDeduccionesPagadasDelMes.Text = FormatoMoney("0");
                txtDeduccionesPagadasGuardado.Text = FormatoMoney("0");
                txtOtrosIngresosAcumulablesAE.Text = FormatoMoney(0);
                txtIngresosCobradosNoAcumulablesAE.Text = FormatoMoney(0);
                txtIngresosCobradosAcumuladosGuardadoAE.Text = FormatoMoney(0);
                txtPerdidasFiscalesAmortizar.Text = FormatoMoney(0);
                txtPagoProvisionalAnteriores.Text = FormatoMoney(0);
                txtDeduccionesSinCFDI.Text = FormatoMoney(0);
                txtDeduccionesPorPago.Text = FormatoMoney(0);
                txtOtrosGastosPagadosNoDeduciblesAE.Text = FormatoMoney(0);
                txtDeduccionesPagadas.Text = FormatoMoney(0);
                cmbPorcentajeDeducible.SelectedIndex = 0;

                DeduccionesPagadasGuardada = false;
            }

            // January has no earlier months, so the earlier-months figures are queried only from
            // February on.
            if (NumMes > 1)
            {
                // This overload is called with 1 and NumMes − 1, matching the label below that
                // spans from ENE to the previous month. Its Descripcion and Clave fields carry the
                // income and deduction amounts.
                EntCatalogoGenerico EmpresaISRmesAnterior = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id, 1, Ejercicio, 1, NumMes - 1);

                // Year 1 is a valid DateTime year. For NumMes 4 the label ends with month 3's
                // short name in the current culture.
                txtMesesDeduccionesPagadasMesesAnteriores.Text = "ENE - " + new DateTime(1, NumMes - 1, 1).ToString("MMM").ToUpper();

                txtIngresosCobradosMesesAnterioresAE.Text = FormatoMoney(EmpresaISRmesAnterior.Descripcion);
                txtDeduccionesPagadasMesesAnteriores.Text = FormatoMoney(EmpresaISRmesAnterior.Clave);
            }
            else
            {
                txtMesesDeduccionesPagadasMesesAnteriores.Clear();
                txtIngresosCobradosMesesAnterioresAE.Text = FormatoMoney("0");
                txtDeduccionesPagadasMesesAnteriores.Text = FormatoMoney("0");
            }

            // The total is parsed back from the formatted boxes. Example: 1,500 this month plus
            // 4,500 earlier gives 6,000.
            txtDeduccionesPagadasAcumuladas.Text = FormatoMoney(ConvierteTextoADecimal(txtDeduccionesPagadasDelMes) + ConvierteTextoADecimal(txtDeduccionesPagadasMesesAnteriores));
        }

        /// <summary>
        /// Same flow as the loader for id 1, but with id 2 and the RPM boxes. It also restores the
        /// ISR rate combo, the REP and the nómina values when a record exists.
        /// </summary>
        private void CargaIngresosDeduccionesPagadasRPM()
        {
            EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            var Ejercicio = Mes.Id;
            int NumMes = ConvierteTextoAInteger(Mes.Clave);

            EntEmpresaISR EmpresaISR = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id,2, Ejercicio, NumMes);

            txtMesDeduccionesPagadasRPM.Text = new DateTime(1900, NumMes, 1).ToString("MMMM").ToUpper();

            if (EmpresaISR.Id > 0)
            {
                txtIngresosCobradosAcumuladosRPM.Text = FormatoMoney(EmpresaISR.IngresosCobrados);
                // Copies the text just formatted, so both boxes show the same stored value.
                txtIngresosCobradosAcumuladosGuardadoRPM.Text = txtIngresosCobradosAcumuladosRPM.Text;
                txtDeduccionesPagadasDelMesRPM.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                txtOtrosIngresosAcumulablesRPM.Text = FormatoMoney(EmpresaISR.OtrosIngresosAcumulables);
                txtREPacumuladosEjercicios2021anteriores.Text = FormatoMoney(EmpresaISR.RepAcumulados2021Anteriores);
                txtIngresosCobradosNoAcumulablesRPM.Text = FormatoMoney(EmpresaISR.IngresosCobradosNoAcumulables);
                txtIngresosCobradosAcumuladosRPM.Text = FormatoMoney(EmpresaISR.IngresosCobrados);
                txtPerdidasFiscalesAmortizarRPM.Text = FormatoMoney(EmpresaISR.PerdidasFiscalesAmortizar);
                // The TasaIsrId is 1-based while the combo index is 0-based, the same mapping as
                // PorcentajeDeducibleId.
                cmbTasaIsrRPM.SelectedIndex = EmpresaISR.TasaIsrId - 1;
                txtPagoProvisionalAnterioresRPM.Text = FormatoMoney(EmpresaISR.PagosProvisionalesAnteriores);
                txtDeduccionesSinCfdiRPM.Text = FormatoMoney(EmpresaISR.DeduccionesSinCFDI);
                txtDeduccionesPorPagoRPM.Text = FormatoMoney(EmpresaISR.DeduccionPago);
                txtOtrosGastosPagadosNoDeduciblesRPM.Text = FormatoMoney(EmpresaISR.OtrosGastosPagadosNoDeducibles);
                txtDeduccionesPagadasGuardadoRPM.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                if (EmpresaISR.BaseFechaId == 1)
                    rdoEnBaseFechaFacturaRPM.Checked = true;
                else if (EmpresaISR.BaseFechaId == 2)
                    rdoEnBaseFechaPagoRPM.Checked = true;
                else if (EmpresaISR.BaseFechaId == 3)
                    rdoEnBaseFechaDevengadaRPM.Checked = true;
                cmbPorcentajeDeducibleRPM.SelectedIndex = EmpresaISR.PorcentajeDeducibleId - 1;
                // The REP and nómina boxes are set only in this branch; when no record exists they
                // keep whatever they held before.
                txtNominaNoDeducible.Text = FormatoMoney(EmpresaISR.NominaDeducible);
                DeduccionesPagadasGuardadaRPM = true;
            }
            else
            {
                txtIngresosCobradosAcumuladosRPM.Text = FormatoMoney("0");
                txtIngresosCobradosAcumuladosGuardadoRPM.Text = FormatoMoney("0");
                txtDeduccionesPagadasDelMesRPM.Text = FormatoMoney("0");
                txtDeduccionesPagadasGuardadoRPM.Text = FormatoMoney("0");
                txtOtrosIngresosAcumulablesRPM.Text = FormatoMoney(0);
                txtIngresosCobradosNoAcumulablesRPM.Text = FormatoMoney(0);
                txtIngresosCobradosAcumuladosRPM.Text = FormatoMoney(0);
                txtPerdidasFiscalesAmortizarRPM.Text = FormatoMoney(0);
                txtPagoProvisionalAnterioresRPM.Text = FormatoMoney(0);
                txtDeduccionesSinCfdiRPM.Text = FormatoMoney(0);
                txtDeduccionesPorPagoRPM.Text = FormatoMoney(0);
                txtOtrosGastosPagadosNoDeduciblesRPM.Text = FormatoMoney(0);
                txtDeduccionesPagadasRPM.Text = FormatoMoney(0);
                cmbPorcentajeDeducibleRPM.SelectedIndex = 0;

                DeduccionesPagadasGuardadaRPM = false;
            }

            // Writes the same range label box as the id 1 loader, with the same text for the same
            // month.
            if (NumMes > 1)
            {
                EntCatalogoGenerico EmpresaISRmesAnterior = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id, 2,Ejercicio, 1, NumMes - 1);

                txtMesesDeduccionesPagadasMesesAnteriores.Text = "ENE - " + new DateTime(1, NumMes - 1, 1).ToString("MMM").ToUpper();

                txtIngresosCobradosMesesAnterioresRPM.Text = FormatoMoney(EmpresaISRmesAnterior.Descripcion);
                txtDeduccionesPagadasMesesAnterioresRPM.Text = FormatoMoney(EmpresaISRmesAnterior.Clave);
            }
            else
            {
                txtMesesDeduccionesPagadasMesesAnteriores.Clear();
                txtIngresosCobradosMesesAnterioresRPM.Text = FormatoMoney("0");
                txtDeduccionesPagadasMesesAnterioresRPM.Text = FormatoMoney("0");
            }

            // The sum is computed the same way as for id 1, from the RPM month and earlier-months
            // boxes.
            txtDeduccionesPagadasAcumuladasRPM.Text = FormatoMoney(ConvierteTextoADecimal(txtDeduccionesPagadasDelMesRPM) + ConvierteTextoADecimal(txtDeduccionesPagadasMesesAnterioresRPM));
        }

        /// <summary>
        /// Loader for id 3. Unlike the id 1 and id 2 loaders, it reads no earlier-month totals and
        /// shows no month name.
        /// </summary>
        private void CargaIngresosDeduccionesPagadasRIF()
        {
            EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            var Ejercicio = Mes.Id;
            int NumMes = ConvierteTextoAInteger(Mes.Clave);

            EntEmpresaISR EmpresaISR = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id, 3, Ejercicio, NumMes);

            if (EmpresaISR.Id > 0)
            {
                txtDeduccionesPagadasDelMesRIF.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                txtOtrosIngresosAcumulablesRIF.Text = FormatoMoney(EmpresaISR.OtrosIngresosAcumulables);
                txtIngresosCobradosNoAcumulablesRIF.Text = FormatoMoney(EmpresaISR.IngresosCobradosNoAcumulables);
                txtIngresosCobradosAcumuladosGuardadoRIF.Text = FormatoMoney(EmpresaISR.IngresosCobrados);
                // The stored PagosProvisionalesAnteriores field is the one shown in this box.
                txtGastosMayoresAIngresosPeriodosAnteriores.Text = FormatoMoney(EmpresaISR.PagosProvisionalesAnteriores);
                txtDeduccionesSinCFDiRIF.Text = FormatoMoney(EmpresaISR.DeduccionesSinCFDI);
                txtDeduccionesPorPagoRIF.Text = FormatoMoney(EmpresaISR.DeduccionPago);
                txtOtrosGastosPagadosNoDeduciblesRIF.Text = FormatoMoney(EmpresaISR.OtrosGastosPagadosNoDeducibles);
                txtDeduccionesPagadasGuardadoRIF.Text = FormatoMoney(EmpresaISR.DeduccionesPagadas);
                if (EmpresaISR.BaseFechaId == 1)
                    rdoEnBaseFechaFacturaRIF.Checked = true;
                else if (EmpresaISR.BaseFechaId == 2)
                    rdoEnBaseFechaPagoRIF.Checked = true;
                else if (EmpresaISR.BaseFechaId == 3)
                    rdoEnBaseFechaDevengadaRIF.Checked = true;
                // TasaIsrId drives the reduction combo here, with the same 1-based to 0-based
                // mapping.
                cmbPorcentajeReduccionRIF.SelectedIndex = EmpresaISR.TasaIsrId - 1;
                cmbPorcentajeDeducibleRIF.SelectedIndex = EmpresaISR.PorcentajeDeducibleId - 1;

                DeduccionesPagadasGuardadaRIF = true;
            }
            else
            {
                txtDeduccionesPagadasDelMesRIF.Text = FormatoMoney("0");
                txtDeduccionesPagadasGuardadoRIF.Text = FormatoMoney("0");
                txtOtrosIngresosAcumulablesRIF.Text = FormatoMoney(0);
                txtIngresosCobradosNoAcumulablesRIF.Text = FormatoMoney(0);
                txtIngresosCobradosAcumuladosGuardadoRIF.Text = FormatoMoney(0);
                txtDeduccionesSinCFDiRIF.Text = FormatoMoney(0);
                txtDeduccionesPorPagoRIF.Text = FormatoMoney(0);
                txtOtrosGastosPagadosNoDeduciblesRIF.Text = FormatoMoney(0);
                txtDeduccionesPagadasRIF.Text = FormatoMoney(0);
                cmbPorcentajeReduccionRIF.SelectedIndex = 0;
                cmbPorcentajeDeducibleRIF.SelectedIndex = 0;

                DeduccionesPagadasGuardadaRIF = false;
            }
        }

        /// <summary>
        /// Loader for id 4. It restores only the accumulable income, the non-accumulable income,
        /// the saved income, the optional deduction choice and txtPredialAR.
        /// </summary>
        private void CargaIngresosDeduccionesPagadasARR()
        {
            EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            var Ejercicio = Mes.Id;
            int NumMes = ConvierteTextoAInteger(Mes.Clave);

            EntEmpresaISR EmpresaISR = new BusEmpresas().ObtieneEmpresaISR(Program.EmpresaSeleccionada.Id, 4, Ejercicio, NumMes);

            if (EmpresaISR.Id > 0)
            {
                txtOtrosIngresosAcumulablesAR.Text = FormatoMoney(EmpresaISR.OtrosIngresosAcumulables);
                txtIngresosCobradosNoAcumulablesAR.Text = FormatoMoney(EmpresaISR.IngresosCobradosNoAcumulables);
                txtIngresosCobradosAcumuladosGuardadoAR.Text = FormatoMoney(EmpresaISR.IngresosCobrados);
                cmbDeduccionOpcionalAR.SelectedIndex = EmpresaISR.PorcentajeDeducibleId - 1;
                // The stored PagosProvisionalesAnteriores field is the one shown in the predial
                // box.
                txtPredialAR.Text = FormatoMoney(EmpresaISR.PagosProvisionalesAnteriores);
                
                DeduccionesPagadasGuardadaARR = true;
            }
            else
            {
                txtOtrosIngresosAcumulablesAR.Text = FormatoMoney("0");
                txtIngresosCobradosNoAcumulablesAR.Text = FormatoMoney("0");
                txtIngresosCobradosAcumuladosGuardadoAR.Text = FormatoMoney(0);
                txtPredialAR.Text = FormatoMoney(0);
                cmbDeduccionOpcionalAR.SelectedIndex = 0;

                DeduccionesPagadasGuardadaARR = false;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the whole screen for the selected month. Any exception is shown through
        /// MuestraExcepcion, and the cursor is restored in every case.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            try
            {
                SetWaitCursor();

                EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

                var FechaDesdePeriodo = DateTime.Today;
                var FechaHastaPeriodo = DateTime.Today;

                // The same period bounds are used by every later load on both tab paths.
                AsignaFechaDesdeFechaHastaFromCmbPeriodos(cmbMesesComprobantes, PeriocidadId, ref FechaDesdePeriodo, ref FechaHastaPeriodo);

                CargaComprobantes(Program.EmpresaSeleccionada, FechaDesdePeriodo, FechaHastaPeriodo);
                // The period's comprobantes must be loaded and filtered before either tab path
                // runs.
                FiltraComprobantes(ListaComprobantes, true, false, true, true, FechaDesdePeriodo, FechaHastaPeriodo);

                // Bounds of months 1 to 12 for the selected Id; here they only feed the report's
                // date parameter.
                var FechaDesdeAnual = FechaDesde(1, Mes.Id);
                var FechaHastaAnual = FechaHasta(12, Mes.Id);

                // Tab 0 takes the report path; every other tab takes the deduction path.
                if (tcCalculosISR.SelectedIndex == 0)
                {
                    CargaComprobantesAnual(Program.EmpresaSeleccionada, Mes.Id);
                    FiltraComprobantesAnual(ListaComprobantesAnual, Mes.Id);

                    // The returned list becomes the report's dsBancos data source; the three text
                    // boxes passed in receive the monthly results.
                    List<EntEstadoDeCuenta> Lista = CalculaISRresico(Mes.Id, ConvierteTextoADecimal(txtIngresosCobrados), ConvierteTextoADecimal(txtISRRetenido),
                                                                        txtPorcentajeTablaMensual, txtISRDeterminado, txtISRporPagar);

                    ReportParameter rpEmpresa = new ReportParameter("parmEmpresa", " " + EmpresaSeleccionada.Nombre);
                    // The end date is the last day of FechaHastaAnual's month, and both dates are
                    // shown upper-cased in dd/MMM/yyyy form.
                    ReportParameter rpFecha = new ReportParameter("parmFecha", " " + FechaDesdeAnual.ToString("dd/MMM/yyyy").ToUpper() + " al " + ObtieneFechaUltimoDiaMes(FechaHastaAnual.Month, FechaHastaAnual.Year).ToString("dd/MMM/yyyy").ToUpper());
                    ReportParameter rpTitulo = new ReportParameter("parmTitulo", lbTituloISRresicoMensual.Text);

                    rvCalculoISR.LocalReport.SetParameters(rpEmpresa);
                    rvCalculoISR.LocalReport.SetParameters(rpFecha);
                    rvCalculoISR.LocalReport.SetParameters(rpTitulo);

                    // Clearing first keeps a single dsBancos source across repeated refreshes.
                    rvCalculoISR.LocalReport.DataSources.Clear();
                    rvCalculoISR.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("dsBancos", Lista));
                    rvCalculoISR.RefreshReport();

                    CalculaISRAnual(ConvierteTextoADecimal(txtTotalIngresosAnual), ConvierteTextoADecimal(txtISRRetenidoAnual), ConvierteTextoADecimal(txtPagosProvisionalesCaptura),
                                        txtPorcentajeTablaAnual, txtISRDeterminadoAnual, txtISRporPagarAnual, lbIsrPorPagarAfavor);
                }
                else if(tcCalculosISR.SelectedIndex > 0)
                {
                    // Manually entered figures are cleared before the loaders run. The loaders
                    // refill some of these boxes, but txtPagosProvisionalesCaptura is not refilled
                    // on this path.
                    txtDeduccionesSinCFDI.Clear();
                    txtDeduccionesPorPago.Clear();
                    txtREPacumuladosEjercicios2021anteriores.Clear();
                    txtPerdidasFiscalesAmortizarRPM.Clear();
                    txtPagosProvisionalesCaptura.Clear();

                    txtDeduccionesSinCfdiRPM.Clear();
                    txtDeduccionesPorPagoRPM.Clear();
                    txtNominaNoDeducible.Clear();

                    txtDeduccionesSinCFDiRIF.Clear();
                    txtDeduccionesPorPagoRIF.Clear();
                    txtGastosMayoresAIngresosPeriodosAnteriores.Clear();

                    CargaComprobantesEgresos(Program.EmpresaSeleccionada, FechaDesdePeriodo, FechaHastaPeriodo);
                    FiltraComprobantesEgresos(ListaComprobantesEgresos, FechaDesdePeriodo, FechaHastaPeriodo);
                    
                    // The radio buttons are read before CargaIngresosDeduccionesPagadasAE may
                    // change them, so the percepciones use the date basis selected before this
                    // refresh.
                    var TipoFechaIngresosExentos = 1; //Factura = 1
                    if (rdoEnBaseFechaPago.Checked) TipoFechaIngresosExentos = 2; // Pago = 2
                    else if (rdoEnBaseFechaDevengada.Checked) TipoFechaIngresosExentos = 3; // Devengada = 3

                    CargaPercepciones(Program.EmpresaSeleccionada, FechaDesdePeriodo, FechaHastaPeriodo, TipoFechaIngresosExentos, txtTotalPercepcionesExentas, txtTotalPercepcionesGravadas);
    
                    CalcularPercepcionesExentas();

                    // Each loader is paired with its calculation, and CalcularBasesEISR runs after
                    // all the pairs have finished.
                    CargaIngresosDeduccionesPagadasAE();
                    CalcularDeduccionesPagadas();
                    CargaIngresosDeduccionesPagadasRPM();
                    CalcularDeduccionesPagadasRPM();
                    CargaIngresosDeduccionesPagadasRIF();
                    CalcularDeduccionesPagadasRIF();
                    CargaIngresosDeduccionesPagadasARR();
                    CalcularIngresosCobradosAcumuladosARR();
                    CalcularDeduccionesPagadasARR();

                    CalcularBasesEISR();
                }
            }
            catch (Exception X)
            {
                MuestraExcepcion(X);
            }
            finally
            {
                // Runs after success or after the exception has been shown, so the wait cursor
                // never stays on.
                SetDefaultCursor();
            }
        }

    }
}
