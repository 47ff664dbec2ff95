/*
 * Dialog that relates a retiro either to invoices or to a movement type. The constructor binds the
 * movement types. A change of selection in the combo loads the pending invoices into the grid for
 * types 1 and 16. Aceptar fills TipoMovimientoSeleccionado and then either FacturasSeleccionadas
 * or FacturaAnticipo before closing with OK, so callers should read those properties only after an
 * OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LeeXMLEntidades;
using LeeXMLNegocio;

namespace LeeXML.Pantallas
{
    /// <summary>
    /// Elige con qué se relaciona un retiro: comprobantes recibidos (1) o emitidos (16), un anticipo (15)
    /// o un movimiento sin comprobante. Con Restante solo se relaciona el resto del retiro, sin comprobantes.
    /// </summary>
    public partial class SeleccionaRelacionEgresos : FormBase
    {
        private readonly EntEstadoDeCuenta Retiro;
        /// <summary>
        /// This is the amount shown in the header and used as both Total and Pago of
        /// FacturaAnticipo: the full Retiro.Total, or the remainder when Restante is true.
        /// </summary>
        private readonly decimal Cantidad;

        public EntCatalogoGenerico TipoMovimientoSeleccionado { get; private set; }
        public List<EntFactura> FacturasSeleccionadas { get; private set; } = new List<EntFactura>();
        public EntFactura FacturaAnticipo { get; private set; }

        /// <summary>
        /// Chains to the full constructor with the whole total, then preselects the item whose Id
        /// is TipoMovimientoId; if none matches, the current selection is kept.
        /// </summary>
        public SeleccionaRelacionEgresos(EntEstadoDeCuenta Retiro, int TipoMovimientoId) : this(Retiro, false, Retiro.Total)
        {
            cmbTipoMovimiento.SelectedItem = ((List<EntCatalogoGenerico>)cmbTipoMovimiento.DataSource).FirstOrDefault(P => P.Id == TipoMovimientoId) ?? cmbTipoMovimiento.SelectedItem;
        }

        public SeleccionaRelacionEgresos(EntEstadoDeCuenta Retiro, bool Restante, decimal Cantidad)
        {
            InitializeComponent();
            this.Retiro = Retiro;
            this.Cantidad = Cantidad;
            lbRetiro.Text = Retiro.Fecha.ToShortDateString() + "  " + Retiro.Descripcion + "  " + (Restante ? "RESTO: " : "TOTAL: ") + FormatoMoney(Cantidad);
            cmbTipoMovimiento.DisplayMember = "Descripcion";
            // When Restante is true, types 1 and 16 are left out, so a remainder can only go to a
            // movement that has no invoices.
            cmbTipoMovimiento.DataSource = new BusFacturas().ObtieneTiposMovimientoEgresos().Where(P => !Restante || (P.Id != 1 && P.Id != 16)).ToList();
        }

        private void cmbTipoMovimiento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int TipoId = ObtieneCatalogoGenericoFromCmb(cmbTipoMovimiento).Id;
                // Any other type binds an empty list, which clears invoices left from a previous
                // selection.
                gvFacturas.DataSource = TipoId == 1 || TipoId == 16 ? new BusFacturas().ObtieneComprobantesFiscalesPorPagar(Program.EmpresaSeleccionada, TipoId == 1) : new List<EntFactura>();
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // For types 1 and 16 at least one grid row must be selected; any other type
                // produces a single FacturaAnticipo whose TipoComprobanteId is the movement type's
                // Id and which is dated on the retiro.
                TipoMovimientoSeleccionado = ObtieneCatalogoGenericoFromCmb(cmbTipoMovimiento);
                if (TipoMovimientoSeleccionado.Id == 1 || TipoMovimientoSeleccionado.Id == 16)
                {
                    FacturasSeleccionadas = ObtieneListaFacturasFromGVseleccionados(gvFacturas);
                    if (FacturasSeleccionadas.Count == 0)
                        MandaExcepcion("Seleccione el(los) comprobante(s) del retiro");
                }
                else
                    FacturaAnticipo = new EntFactura() { TipoComprobanteId = TipoMovimientoSeleccionado.Id, Descripcion = TipoMovimientoSeleccionado.Descripcion, Fecha = Retiro.Fecha, Total = Cantidad, Pago = Cantidad };
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }
    }
}
