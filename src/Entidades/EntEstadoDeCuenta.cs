/*
 * One movement row as used by the retiro grids: date, description, amounts, comprobante fields and
 * a list of related EntFactura.
 */
using System;
using System.Collections.Generic;

namespace LeeXMLEntidades
{
    public class EntEstadoDeCuenta
    {
        public int Id { get; set; }
        public int BancoId { get; set; }
        /// <summary>
        /// AgregaRetiro fills only Fecha, Descripcion and Total; the other fields keep their
        /// defaults.
        /// </summary>
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
        public decimal SubTotal { get; set; }
        public decimal IVA { get; set; }
        public decimal Retenciones { get; set; }
        public decimal Total { get; set; }
        public int TipoComprobanteId { get; set; }
        public string UUID { get; set; }
        public string SerieFactura { get; set; }
        public string NumeroFactura { get; set; }
        public string RFC { get; set; }
        public string Nombre { get; set; }
        public string MetodoPago { get; set; }
        public string FormaPago { get; set; }
        public bool Estatus { get; set; }
        /// <summary>
        /// Starts as an empty list, so items can be added without a null check.
        /// </summary>
        public List<EntFactura> ListaComprobantes { get; set; } = new List<EntFactura>();
    }
}
