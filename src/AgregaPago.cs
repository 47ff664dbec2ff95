/*
 * Shows one comprobante's total, paid and pending-to-relate figures with a suggested amount, then
 * checks the typed amount when Aceptar is clicked and closes with OK. The caller reads
 * CantidadPagoDecimal afterwards; Enter triggers Aceptar and Esc closes as Cancel, as wired in the
 * designer.
 */
using System;
using System.Windows.Forms;
using LeeXMLEntidades;

namespace LeeXML.Pantallas
{
    /// <summary>
    /// Captura cuánto de un movimiento se aplica a un comprobante; nunca más de lo que falta por relacionar.
    /// </summary>
    public partial class AgregaPago : FormBase
    {
        /// <summary>
        /// Upper limit that Aceptar checks against.
        /// </summary>
        private readonly decimal Restante;

        /// <summary>
        /// Stays 0 unless the checks in Aceptar pass.
        /// </summary>
        public decimal CantidadPagoDecimal { get; private set; }

        public AgregaPago(EntFactura Factura, decimal Restante, bool EsDeposito)
        {
            InitializeComponent();
            this.Restante = Restante;
            Text = EsDeposito ? "PAGO DEL DEPÓSITO" : "PAGO DEL RETIRO";
            lbFactura.Text = Factura.SerieFactura + Factura.NumeroFactura + "  " + Factura.Nombre + "  TOTAL: " + FormatoMoney(Factura.Total) +
                             "  PAGADO: " + FormatoMoney(Factura.Pago) + "  POR RELACIONAR: " + FormatoMoney(Restante);
            // Suggests the smaller of the invoice balance and Restante, e.g. Total 1000, Pago 400
            // and Restante 250 give "250.00".
            txtCantidadPago.Text = Math.Min(Factura.Total - Factura.Pago, Restante).ToString("0.00");
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal Cantidad = ConvierteTextoADecimal(txtCantidadPago);
                if (Cantidad <= 0)
                    MandaExcepcion("La cantidad del pago debe ser mayor a cero");
                if (Cantidad > Restante)
                    MandaExcepcion("La cantidad del pago no puede ser mayor a lo que falta por relacionar: " + FormatoMoney(Restante));
                CantidadPagoDecimal = Cantidad;
                // Set last, so a failed conversion or check leaves the dialog open with the error
                // shown.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }
    }
}
