/*
 * Data for one comprobante: its identity, parties, amounts, relation fields and payroll totals.
 * AgregaPago reads it, and the EstadoDeCuentaEgresos grid columns bind to it by property name.
 */
using System;

namespace LeeXMLEntidades
{
    public class EntFactura
    {
        public int Id { get; set; }
        public int TipoComprobanteId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaPago { get; set; }
        public string UUID { get; set; }
        public string SerieFactura { get; set; }
        public string NumeroFactura { get; set; }
        public string RFC { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public int MetodoPagoId { get; set; }
        public int FormaPagoId { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA { get; set; }
        public decimal ISRRetenciones { get; set; }
        /// <summary>
        /// AgregaPago shows Total and Pago and suggests Total minus Pago as the pending balance.
        /// </summary>
        public decimal Total { get; set; }
        public decimal Pago { get; set; }
        /// <summary>
        /// Shown as the raw number in the "Relación" column of the unrelated-CFDI grid.
        /// </summary>
        public int TipoRelacionId { get; set; }
        public bool ExcluyeFlujo { get; set; }
        public int FacturaRelacionId { get; set; }
        public decimal TotalPercepciones { get; set; }
        public decimal TotalDeducciones { get; set; }
        public decimal PercepcionesExentas { get; set; }
        public decimal PercepcionesGravadas { get; set; }
    }
}
