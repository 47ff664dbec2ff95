/*
 * Windows Forms screen that reconciles bank withdrawals from a statement against the selected
 * company's expense invoices. Withdrawals pending import sit in gvXMLs. Clicking column 2 of a row
 * opens selection dialogs, and the chosen invoices, UUIDs, numbers and names accumulate on that
 * row's object; its Estatus marks it as linked. Importing requires every row to be linked, then
 * saves each row through AgregarEstadoDeCuentaEgresos under the bank chosen in cmbBancos. Two
 * other grids list invoices still unlinked in the month, which can be tagged with a relation type,
 * and imported statements, which can be deleted to reverse their amounts. BancosCargados keeps the
 * bank-dependent handlers idle until Load has filled the bank combos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LeeXMLNegocio;
using LeeXMLEntidades;
using System.Linq;
using Microsoft.Reporting.WinForms;
using LeeXML.Properties;

namespace LeeXML.Pantallas
{
    public partial class EstadoDeCuentaEgresos : FormBase
    {
        /// <summary>
        /// Set true only at the end of Load, after both bank combos have data sources. Assigning
        /// DataSource can raise SelectedIndexChanged, so cmbBancoFiltro_SelectedIndexChanged and
        /// btnRefrescar_Click check this flag and do nothing while it is false.
        /// </summary>
        private bool BancosCargados = false;

        public EstadoDeCuentaEgresos()
        {
            InitializeComponent();
        }

        private void EstadoDeCuentaEgresos_Load(object sender, EventArgs e)
        {
            try
            {
                CargaEjercicios(cmbAñoComprobantes);
                // The months are loaded for the year the year combo shows, so the years must be
                // loaded first.
                CargaMeses(cmbMesesComprobantes, ConvierteTextoAInteger(cmbAñoComprobantes.Text));

                List<EntCatalogoGenerico> ListaBancos = new BusEmpresas().ObtieneBancos(Program.EmpresaSeleccionada.Id);
                cmbBancos.DisplayMember = "Descripcion";
                cmbBancos.DataSource = ListaBancos;
                cmbBancoFiltro.DisplayMember = "Descripcion";
                // The filter combo gets a copy of the list. With the same list instance, both
                // combos would share one CurrencyManager, and choosing a bank in one would move
                // the other.
                cmbBancoFiltro.DataSource = new List<EntCatalogoGenerico>(ListaBancos);
                // Set last, so an exception from the bank query leaves the flag false and the
                // bank-dependent handlers stay idle.
                BancosCargados = true;
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        /// <summary>
        /// Guarda el retiro y un detalle por comprobante relacionado; a cada comprobante le suma el pago y el depósito,
        /// verifica si quedó depositado y lo marca como relacionado. Es el inverso de btnEliminaDeposito_Click.
        /// </summary>
        private void AgregarEstadoDeCuentaEgresos(EntEstadoDeCuenta Egreso)
        {
            BusFacturas BusF = new BusFacturas();
            // The header is saved first because its returned id is the key for every detail row
            // written in the loop.
            int EstadoDeCuentaId = BusF.AgregaEstadoDeCuentaEgresos(Egreso);
            foreach (EntFactura Factura in Egreso.ListaComprobantes)
            {
                // A detail row is written for every entry, including entries with Id 0, before
                // those entries are skipped for the invoice updates.
                BusF.AgregaEstadoDeCuentaDetalleEgresos(EstadoDeCuentaId, Factura);
                if (Factura.Id == 0) //Anticipo o resto del retiro sin comprobante
                    continue;
                // Types 4 and 2 are updated through the BusFacturas methods without the Egresos
                // suffix; every other type goes through the Egresos versions. The Verifica call in
                // each branch comes after both the payment and the deposit have been increased by
                // the same Pago.
                if (Factura.TipoComprobanteId == 4 || Factura.TipoComprobanteId == 2)
                {
                    BusF.AumentaPagoComprobanteFiscal(Factura.Id, Factura.Pago);
                    BusF.ActualizaComprobanteFiscalTipoRelacion(Factura.Id, 1);
                    BusF.AumentaDepositoComprobanteFiscal(Factura.Id, Factura.Pago);
                    BusF.VerificaComprobanteFiscalDepositado(Factura.Id);
                }
                else
                {
                    BusF.AumentaPagoComprobanteFiscalEgresos(Factura.Id, Factura.Pago);
                    BusF.AumentaDepositoComprobanteFiscalEgresos(Factura.Id, Factura.Pago);
                    BusF.VerificaComprobanteFiscalDepositadoEgresos(Factura.Id);
                    BusF.ActualizaComprobanteFiscalTipoRelacionEgresos(Factura.Id, 1);
                }
            }
        }

        /// <summary>
        /// Reloads the grid of invoices still unlinked in the range. The marking buttons and
        /// btnRefrescar call it so the grid reflects their changes.
        /// </summary>
        private void CargaCFDIsinRelacionarEgresos(EntEmpresa Empresa, DateTime FechaDesde, DateTime FechaHasta)
        {
            gvCFDIsSinRelacionar.DataSource = new BusFacturas().ObtieneComprobantesFiscalesSinRelacionarEgresos(Empresa, FechaDesde, FechaHasta);
        }

        /// <summary>
        /// Imported withdrawal headers for one bank and date range. The delete and verify buttons
        /// read their selection from this grid.
        /// </summary>
        private void CargaEstadoDeCuentasImportadosEgresos(int BancoId, DateTime FechaDesde, DateTime FechaHasta)
        {
            gvEstadoDeCuentasImportados.DataSource = new BusFacturas().ObtieneEstadoDeCuentasEgresos(BancoId, FechaDesde, FechaHasta);
        }

        #region Estados de Cuenta

        /// <summary>
        /// Only two columns act: column 2 starts linking the clicked withdrawal, and the last
        /// column deletes it. A click on any other column only reads the row.
        /// </summary>
        private void gvXMLs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                EntEstadoDeCuenta Retiro = ObtieneEstadoDeCuentaFromGV(gvXMLs);
                if (e.ColumnIndex == 2)
                {

                    // Linking always restarts from nothing. Earlier links and texts are cleared
                    // and the row shows the cancel image, so closing the selection dialog without
                    // OK leaves the row unlinked, with Estatus false.
                    Retiro.ListaComprobantes = new List<EntFactura>();
                    Retiro.UUID = "";
                    Retiro.NumeroFactura = "";
                    Retiro.Nombre = "";

                    gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.Cancelar_sinFondo;
                    Retiro.Estatus = false;
                    gvXMLs.Refresh();

                    //Seleccionar si es abono o un CFDI (Egreso)
                    SeleccionaRelacionEgresos s = new SeleccionaRelacionEgresos(Retiro, Retiro.TipoComprobanteId);
                    if (s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Starts at the full withdrawal and drops with each accepted payment. Each
                        // AgregaPago dialog receives it as the amount still open.
                        decimal Restante = Retiro.Total;

                        Retiro.TipoComprobanteId = s.TipoMovimientoSeleccionado.Id;
                        if (Retiro.TipoComprobanteId == 1 || Retiro.TipoComprobanteId == 16)//CFDI
                        {
                            foreach (EntFactura Factura in s.FacturasSeleccionadas)
                            {
                                // Each selected invoice gets its own payment dialog, shown in
                                // selection order.
                                AgregaPago s2 = new AgregaPago(Factura, Restante, false);
                                if (s2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    Factura.Pago = s2.CantidadPagoDecimal;
                                    // Example: Total 1000. The first invoice is paid 600, leaving
                                    // Restante 400. The second is paid 300, leaving 100, which
                                    // triggers the incomplete-amount prompt below.
                                    Restante -= s2.CantidadPagoDecimal;
                                    Retiro.ListaComprobantes.Add(Factura);

                                    // Each value is appended with a trailing " | ". With invoices
                                    // A and B, UUID becomes "A | B | ".
                                    Retiro.UUID += Factura.UUID + " | ";
                                    Retiro.NumeroFactura += Factura.SerieFactura + Factura.NumeroFactura + " | ";
                                    Retiro.Nombre += Factura.Nombre + " | ";

                                    gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.palomitaChica_sinFondo;
                                    Retiro.Estatus = true;
                                }
                                else if (!Retiro.Estatus)
                                {
                                    #region Solo la primera vez, solo para limpiar los datos, en siguientes relaciones, no debe de pasra nada, ya que se Concatenan
                                    Retiro.ListaComprobantes = new List<EntFactura>();
                                    Retiro.UUID = "";
                                    Retiro.NumeroFactura = "";
                                    Retiro.Nombre = "";

                                    gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.Cancelar_sinFondo;
                                    Retiro.Estatus = false;
                                    #endregion
                                }
                            }

                            // Runs only when at least one invoice was linked and money is still
                            // open. If Restante is zero or below, no prompt appears.
                            if (Retiro.Estatus && Restante > 0)//Se seleccionó el comprobante fiscal 
                            {
                                MuestraMensajeAdvertencia("NO SE RELACIONÓ EL MONTO TOTAL DEL RETIRO. SE DEBERÁ RELACIONAR EL RESTO DEL RETIRO.", "MONTO RETIRO INCOMPLETO");
                                // The dialog is opened in remainder mode with Restante. Its
                                // FacturaAnticipo becomes one more entry in ListaComprobantes,
                                // next to the invoices.
                                SeleccionaRelacionEgresos s1 = new SeleccionaRelacionEgresos(Retiro, true, Restante);

                                if (s1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    Retiro.NumeroFactura += " | " + s1.TipoMovimientoSeleccionado.Descripcion;
                                    Retiro.UUID += " | " + s1.TipoMovimientoSeleccionado.Descripcion;
                                    Retiro.ListaComprobantes.Add(s1.FacturaAnticipo);
                                    

                                    gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.palomitaChica_sinFondo;
                                    Retiro.Estatus = true;
                                }
                                else
                                {
                                    // Declining the remainder throws away the invoice links as
                                    // well, not only the remainder. The row returns to unlinked,
                                    // and import stays blocked until it is linked again.
                                    MuestraMensajeError("NO SE RELACIONÓ EL MONTO TOTAL DEL RETIRO", "MONTO RETIRO INCOMPLETO");
                                    #region Solo la primera vez, solo para limpiar los datos, en siguientes relaciones, no debe de pasra nada, ya que se Concatenan
                                    Retiro.ListaComprobantes = new List<EntFactura>();
                                    Retiro.UUID = "";
                                    Retiro.NumeroFactura = "";
                                    Retiro.Nombre = "";

                                    gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.Cancelar_sinFondo;
                                    Retiro.Estatus = false;
                                    #endregion
                                }
                            }

                        }
                        else if (Retiro.TipoComprobanteId == 15)//ANTICIPO
                        {
                            // For an anticipo, UUID holds the movement description rather than a
                            // fiscal UUID, and the single entry comes from the dialog.
                            Retiro.UUID = s.TipoMovimientoSeleccionado.Descripcion;
                            Retiro.ListaComprobantes.Add(s.FacturaAnticipo);
                            gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.palomitaChica_sinFondo;
                            Retiro.Estatus = true;
                        }
                        else//Otro tipo de comprobante
                        {
                            // Any other movement type detaches the row from invoices: Id goes to 0
                            // and the invoice fields are blanked. ListaComprobantes keeps the
                            // empty list from the reset above, so saving it writes a header with
                            // no details.
                            Retiro.Id = 0;
                            Retiro.UUID = s.TipoMovimientoSeleccionado.Descripcion;
                            Retiro.SerieFactura = "";
                            Retiro.NumeroFactura = "";
                            Retiro.RFC = "";
                            Retiro.Nombre = "";
                            Retiro.MetodoPago = "";
                            Retiro.FormaPago = "";

                            gvXMLs.Rows[e.RowIndex].Cells[3].Value = Resources.palomitaChica_sinFondo;
                            Retiro.Estatus = true;
                        }
                    }

                    gvXMLs.Refresh();
                }
                else if (e.ColumnIndex == gvXMLs.ColumnCount - 1)
                {
                    if (MuestraMensajeYesNo("¿Seguro desea Eliminar el registro seleccionado?") == DialogResult.Yes)
                    {
                        // The list is rebuilt from the grid, the row is removed, and the grid is
                        // rebound. Check marks for linked rows are then put back from the list.
                        List<EntEstadoDeCuenta> ListaRetiros = ObtieneListaEstadoDeCuentaFromGV(gvXMLs);
                        ListaRetiros.Remove(Retiro);
                        gvXMLs.DataSource = null;
                        gvXMLs.DataSource = ListaRetiros;
                        RevisaCambiaImagenEstatusEnGrid(ListaRetiros, gvXMLs);
                    }
                }

            }
            catch (Exception exception)
            {
                MuestraExcepcion(exception);
            }
        }

        /// <summary>
        /// When any row still has Estatus false, this calls MandaExcepcion. Callers treat that as
        /// the failure path that reaches their catch. An empty list passes.
        /// </summary>
        private void VerificaRetirosRelacionados(List<EntEstadoDeCuenta> ListaRetiros)
        {
            List<EntEstadoDeCuenta> RetirosSinRelacionar = (from P in ListaRetiros
                                                where !P.Estatus
                                                select P).ToList();
            if (RetirosSinRelacionar.Count > 0)
                MandaExcepcion("Faltan Retiros por relacionar");
        }

        private void btnImportaXMLs_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid moves focus to the folder path box and is reported through
                // MandaExcepcion.
                if (gvXMLs.Rows.Count == 0)
                {
                    txtRutaCarpeta.Focus();
                    MandaExcepcion("No se encontraron registros a Importar");
                }

                List<EntEstadoDeCuenta> ListaRetiros = ObtieneListaEstadoDeCuentaFromGV(gvXMLs);
                // Every row must be linked before the confirmation is even shown.
                VerificaRetirosRelacionados(ListaRetiros);

                if (MuestraMensajeYesNo("¿Seguro desea Importar los registros mostrados?") == DialogResult.Yes)
                {

                    // The bank chosen in cmbBancos is written to every withdrawal, replacing any
                    // BancoId it carried.
                    int BancoId = ObtieneCatalogoGenericoFromCmb(cmbBancos).Id;
                    // Each withdrawal is saved in turn. An exception on one row skips the reload
                    // and the grid clearing below, so the rows stay on screen.
                    foreach (EntEstadoDeCuenta Retiro in ListaRetiros)
                    {
                        Retiro.BancoId = BancoId;
                        AgregarEstadoDeCuentaEgresos(Retiro);
                    }

                    MuestraMensaje("¡Estado de Cuenta Importado!");

                    // PerformClick reruns btnRefrescar_Click so the imported-statements grid shows
                    // the new records. The tab change then fires
                    // tcEstadosCuentaGeneral_SelectedIndexChanged, whose check passes because
                    // every row was verified above.
                    btnRefrescar.PerformClick();
                    tcEstadosCuentaGeneral.SelectedIndex = 2;

                    // An empty list replaces the imported rows, so they cannot be imported a
                    // second time.
                    gvXMLs.DataSource = new List<EntEstadoDeCuenta>();
                    gvXMLs.Refresh();
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        #endregion

        #region Comprobantes

        /// <summary>
        /// Relation 2 is the 'NO DEPOSITARÁ' mark. Only the selected rows are changed: each gets
        /// relation 2 and the deposited flag set to true, and it is also added through
        /// AgregaComprobantesFiscalesNoDepositoEgresos.
        /// </summary>
        private void btnMarcarNoDepositara_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvCFDIsSinRelacionar.Rows.Count == 0)
                    MandaExcepcion("No se encontraron registros.");

                if (MuestraMensajeYesNo("¿Seguro desea marcar como 'NO DEPOSITARÁ' el(los) Comprobante(s) selecccionado(s)?") == DialogResult.Yes)
                {
                    List<EntFactura> ListaFacturas = ObtieneListaFacturasFromGVseleccionados(gvCFDIsSinRelacionar);
                    foreach (EntFactura factura in ListaFacturas)
                    {
                        factura.TipoRelacionId = 2;
                        BusFacturas BusC = new BusFacturas();
                        BusC.ActualizaComprobanteFiscalTipoRelacionEgresos(factura.Id, factura.TipoRelacionId);
                        BusC.ActualizaComprobanteFiscalDepositadoEgresos(factura.Id, true);
                        BusC.AgregaComprobantesFiscalesNoDepositoEgresos(factura);
                    }
                    // This grid is always reloaded from the month and year combos, whatever the
                    // by-month radio button says.
                    CargaCFDIsinRelacionarEgresos(Program.EmpresaSeleccionada, FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes),
                                            FechaHastaFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        /// <summary>
        /// Relation 3 is 'PAGARÁ EN MES POSTERIOR'. Each selected invoice gets relation 3, and both
        /// its no-deposited status and its deposited flag are set to false.
        /// </summary>
        private void btnMarcarDepositaraPosterior_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvCFDIsSinRelacionar.Rows.Count == 0)
                    MandaExcepcion("No se encontraron registros.");

                if (MuestraMensajeYesNo("¿Seguro desea marcar como 'PAGARÁ EN MES POSTERIOR' el(los) Comprobante(s) selecccionado(s)?") == DialogResult.Yes)
                {
                    List<EntFactura> ListaFacturas = ObtieneListaFacturasFromGVseleccionados(gvCFDIsSinRelacionar);
                    foreach (EntFactura factura in ListaFacturas)
                    {
                        factura.TipoRelacionId = 3;
                        BusFacturas BusC = new BusFacturas();
                        BusC.ActualizaComprobanteFiscalTipoRelacionEgresos(factura.Id, factura.TipoRelacionId);
                        BusC.ActualizaEstatusComprobanteFiscalNoDepositadoEgresos(factura.Id, false);
                        BusC.ActualizaComprobanteFiscalDepositadoEgresos(factura.Id, false);
                    }

                    CargaCFDIsinRelacionarEgresos(Program.EmpresaSeleccionada, FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes),
                                            FechaHastaFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        #endregion

        #region EstadosCuentaImportados
        /// <summary>
        /// Filters the imported statements by the bank in cmbBancoFiltro. The month combo's
        /// zero-based SelectedIndex plus 1 is passed as the month number, so index 0 becomes 1. The
        /// radio state and both date pickers are passed along as well.
        /// </summary>
        private void cmbBancoFiltro_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (BancosCargados)
                {
                    CargaEstadoDeCuentasImportadosEgresos(ObtieneCatalogoGenericoFromCmb(cmbBancoFiltro).Id, FechaDesde(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text,
                                            cmbMesesComprobantes.SelectedIndex + 1, dtpFechaDesde.Value),
                                            FechaHasta(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text,
                                            cmbMesesComprobantes.SelectedIndex + 1, dtpFechaHasta.Value));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        /// <summary>
        /// Cash invoices (FormaPagoId 1) with no relation yet (TipoRelacionId 0) are given relation
        /// 5, the same value the 'OTRA FORMA DE PAGO' button uses, and the deposited flag false.
        /// Invoices that already have a relation are left as they are.
        /// </summary>
        private void VerificaCFDIEfectivoSinRelacionRelacionarOFP(List<EntFactura> ListaFacturasSinRelacionar)
        {
            BusFacturas BusF = new BusFacturas();

            //Si la factura es de efectivo y no est[a relacionada con un depósito marcarla como Otra Forma de Pago.
            foreach (EntFactura Factura in ListaFacturasSinRelacionar.Where(P => P.FormaPagoId == 1))
            {
                if (Factura.TipoRelacionId == 0)
                {
                    Factura.TipoRelacionId = 5;
                    BusF.ActualizaComprobanteFiscalTipoRelacionEgresos(Factura.Id, Factura.TipoRelacionId);
                    BusF.ActualizaComprobanteFiscalDepositadoEgresos(Factura.Id, false);
                }
            }
        }

        /// <summary>
        /// The order matters. The unlinked grid is loaded first because the cash check reads its
        /// rows. The imported statements are then loaded for the bank in cmbBancos, not the filter
        /// combo.
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            try
            {
                if (BancosCargados)
                {
                    SetWaitCursor();
                    CargaCFDIsinRelacionarEgresos(Program.EmpresaSeleccionada, FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes), 
                        FechaHastaFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));

                    VerificaCFDIEfectivoSinRelacionRelacionarOFP(ObtieneListaFacturasFromGV(gvCFDIsSinRelacionar));

                    CargaEstadoDeCuentasImportadosEgresos(ObtieneCatalogoGenericoFromCmb(cmbBancos).Id, FechaDesde(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text,
                                                cmbMesesComprobantes.SelectedIndex + 1, dtpFechaDesde.Value), FechaHasta(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text,
                                                cmbMesesComprobantes.SelectedIndex + 1, dtpFechaHasta.Value));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
            finally 
            { 
                // Runs on every path, including when BancosCargados is false and no wait cursor
                // was set.
                SetDefaultCursor(); 
            }
        }

        private void btnVerificaDepositado_Click(object sender, EventArgs e)
        {
            try
            {
                // Verification uses the selected row's FacturaRelacionId, not its own Id.
                EntFactura Egreso = ObtieneFacturaFromGV(gvEstadoDeCuentasImportados);
                BusFacturas BusC = new BusFacturas();
                BusC.VerificaComprobanteFiscalDepositadoEgresos(Egreso.FacturaRelacionId);
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        private void tcEstadosCuentaGeneral_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Leaving the first tab requires every pending withdrawal to be linked.
                if (tcEstadosCuentaGeneral.SelectedIndex > 0)
                {
                    List<EntEstadoDeCuenta> ListaRetiros = ObtieneListaEstadoDeCuentaFromGV(gvXMLs);
                    VerificaRetirosRelacionados(ListaRetiros);
                }
            }
            catch (Exception ex)
            {
                // Returning to tab 0 raises this handler again with index 0, which skips the
                // check, so it does not loop.
                tcEstadosCuentaGeneral.SelectedIndex = 0;
                MuestraExcepcion(ex);
            }
        }
        #endregion

        private void RevisaCambiaImagenEstatusEnGrid(List<EntEstadoDeCuenta> ListaRetiros, DataGridView GvEstadosDeCuenta)
        {
            // This only ever sets the check mark on linked rows. Rows whose Estatus is false are
            // left with whatever image the cell already holds. It relies on ListaRetiros being
            // in the same order and count as the grid rows.
            for (int i = 0; i < ListaRetiros.Count; i++)
            {
                if (ListaRetiros[i].Estatus)
                    GvEstadosDeCuenta.Rows[i].Cells[3].Value = Resources.palomitaChica_sinFondo;   
            }
            GvEstadosDeCuenta.Refresh();
        }

        private void btnAgregaDepositoManual_Click(object sender, EventArgs e)
        {
            try
            {
                // The withdrawal dialog is seeded with the start date of the selected month and
                // year.
                AgregaRetiro s = new AgregaRetiro(FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));
                if (s.ShowDialog() == DialogResult.OK)
                {
                    List<EntEstadoDeCuenta> ListaRetiros = ObtieneListaEstadoDeCuentaFromGV(gvXMLs);
                    foreach (EntEstadoDeCuenta Retiro in s.ListaRetirosFromGV)
                    {
                        ListaRetiros.Add(Retiro);
                    }
                    gvXMLs.DataSource = null;
                    // New withdrawals are merged with the existing rows and sorted by Fecha.
                    // OrderBy is stable, so sorting again on the next line gives the same order,
                    // and the list indexes line up with the grid rows.
                    gvXMLs.DataSource = ListaRetiros.OrderBy(P=> P.Fecha).ToList();
                    RevisaCambiaImagenEstatusEnGrid(ListaRetiros.OrderBy(P => P.Fecha).ToList(), gvXMLs);
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        private void btnEnviarAExcelEstadosCuentaImportados_Click(object sender, EventArgs e)
        {
            try
            {
                SetWaitCursor();
                List<EntFactura> ListaFacturas = ObtieneListaFacturasFromGV(gvEstadoDeCuentasImportados);
                // The report form is shown without blocking, so finally restores the cursor as
                // soon as Show returns.
                ImprimeCFDIsEstadoCuenta s = new ImprimeCFDIsEstadoCuenta(ListaFacturas);
                s.Show();

            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
            finally
            {
                SetDefaultCursor();
            }
        }

        /// <summary>
        /// Reverses a saved withdrawal. Each selected header is set to estatus 0 and its
        /// comprobantes to false, and every detail's Pago is subtracted from the related invoice by
        /// adding its negation. Example: a detail with Pago 600 is passed as -600 to both the
        /// payment and the deposit methods.
        /// </summary>
        private void btnEliminaDeposito_Click(object sender, EventArgs e)
        {
            try
            {
                List<EntFactura> ListaEgresos = ObtieneListaFacturasFromGVseleccionados(gvEstadoDeCuentasImportados);
                BusFacturas Be = new BusFacturas();

                if (MuestraMensajeYesNo("¿Desea Eliminar el Retiro(s) seleccionado(s)?") == DialogResult.Yes)
                {
                    foreach (EntFactura Egreso in ListaEgresos)
                    {
                        // The details are read before the header status changes.
                        List<EntFactura> ListaEgresosDetalles = Be.ObtieneEstadoDeCuentaDetallesEgresos(Egreso.Id);
                        Be.ActualizaEstatusEstadoDeCuentaEgresos(Egreso.Id, 0);
                        Be.ActualizaEstatusEstadoDeCuentaComprobantesEgresos(Egreso.Id, false);

                        foreach (EntFactura Egr in ListaEgresosDetalles)
                        {
                            // Uses the same type split as AgregarEstadoDeCuentaEgresos, but keys
                            // on FacturaRelacionId. Types 4 and 2 keep relation 1. Every other
                            // type goes back to relation 0, the value
                            // VerificaCFDIEfectivoSinRelacionRelacionarOFP treats as unlinked.
                            if (Egr.TipoComprobanteId == 4 || Egr.TipoComprobanteId == 2)
                            {
                                Be.AumentaPagoComprobanteFiscal(Egr.FacturaRelacionId, -Egr.Pago);
                                Be.ActualizaComprobanteFiscalTipoRelacion(Egr.FacturaRelacionId, 1);
                                Be.AumentaDepositoComprobanteFiscal(Egr.FacturaRelacionId, -Egr.Pago);
                                Be.VerificaComprobanteFiscalDepositado(Egr.FacturaRelacionId);
                            }
                            else
                            {
                                Be.AumentaPagoComprobanteFiscalEgresos(Egr.FacturaRelacionId, -Egr.Pago);
                                Be.AumentaDepositoComprobanteFiscalEgresos(Egr.FacturaRelacionId, -Egr.Pago);
                                Be.VerificaComprobanteFiscalDepositadoEgresos(Egr.FacturaRelacionId);
                                Be.ActualizaComprobanteFiscalTipoRelacionEgresos(Egr.FacturaRelacionId, 0);
                            }
                        } 
                    }
                    MuestraMensaje("¡Retiro Eliminado!");
                    // Refreshing reloads both the unlinked-invoice grid and the
                    // imported-statements grid after the reversal.
                    btnRefrescar.PerformClick();
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
            finally
            {
                SetDefaultCursor();
            }
        }

        /// <summary>
        /// Relation 4 is 'PAGADO EN MES ANTERIOR'. Each selected invoice gets its no-deposited
        /// status cleared, relation 4, and the deposited flag set to true.
        /// </summary>
        private void btnMarcarDepositadoMesAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvCFDIsSinRelacionar.Rows.Count == 0)
                    MandaExcepcion("No se encontraron registros.");

                if (MuestraMensajeYesNo("¿Seguro desea marcar como 'PAGADO EN MES ANTERIOR' el(los) Comprobante(s) selecccionado(s)?") == DialogResult.Yes)
                {
                    List<EntFactura> ListaFacturas = ObtieneListaFacturasFromGVseleccionados(gvCFDIsSinRelacionar);
                    foreach (EntFactura factura in ListaFacturas)
                    {
                        factura.TipoRelacionId = 4;
                        BusFacturas BusC = new BusFacturas();
                        BusC.ActualizaEstatusComprobanteFiscalNoDepositadoEgresos(factura.Id, false);
                        BusC.ActualizaComprobanteFiscalTipoRelacionEgresos(factura.Id, factura.TipoRelacionId);
                        BusC.ActualizaComprobanteFiscalDepositadoEgresos(factura.Id, true);
                    }
                    CargaCFDIsinRelacionarEgresos(Program.EmpresaSeleccionada, FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes),
                                            FechaHastaFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        private void btnRevisarAnticiposDepositosPrevios_Click(object sender, EventArgs e)
        {
            try
            {
                BusFacturas BusF = new BusFacturas();
                // Expense invoices for the chosen range are fetched with a final argument of 1 and
                // handed to ReportesEgresos.RevisaAnticipoComprobantesEgresos. Nothing on this
                // screen is reloaded afterwards.
                List<EntFactura> ListaEgresos = BusF.ObtieneComprobantesFiscalesEgresos(Program.EmpresaSeleccionada,
                                                FechaDesde(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text, cmbMesesComprobantes.SelectedIndex + 1, dtpFechaDesde.Value),
                                                FechaHasta(rdoPorMesComprobantes.Checked, cmbAñoComprobantes.Text, cmbMesesComprobantes.SelectedIndex + 1, dtpFechaHasta.Value), 1);

                ReportesEgresos Re = new ReportesEgresos();
                Re.RevisaAnticipoComprobantesEgresos(ListaEgresos);
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        /// <summary>
        /// Relation 5 is 'OTRA FORMA DE PAGO'. The selected invoices go through the same three
        /// calls as the 'PAGARÁ EN MES POSTERIOR' button, but with relation 5.
        /// </summary>
        private void btnOtraFormaPago_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvCFDIsSinRelacionar.Rows.Count == 0)
                    MandaExcepcion("No se encontraron registros.");

                if (MuestraMensajeYesNo("¿Seguro desea marcar como 'OTRA FORMA DE PAGO' el(los) Comprobante(s) selecccionado(s)?") == DialogResult.Yes)
                {
                    List<EntFactura> ListaFacturas = ObtieneListaFacturasFromGVseleccionados(gvCFDIsSinRelacionar);
                    foreach (EntFactura factura in ListaFacturas)
                    {
                        factura.TipoRelacionId = 5;
                        BusFacturas BusC = new BusFacturas();
                        BusC.ActualizaComprobanteFiscalTipoRelacionEgresos(factura.Id, factura.TipoRelacionId);
                        BusC.ActualizaEstatusComprobanteFiscalNoDepositadoEgresos(factura.Id, false);
                        BusC.ActualizaComprobanteFiscalDepositadoEgresos(factura.Id, false);
                    }
                    CargaCFDIsinRelacionarEgresos(Program.EmpresaSeleccionada, FechaDesdeFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes),
                                            FechaHastaFromComboBoxs(cmbMesesComprobantes, cmbAñoComprobantes));
                }
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container when disposing is true, then lets the
            // base form dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
