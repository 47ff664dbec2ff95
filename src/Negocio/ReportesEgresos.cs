using System.Collections.Generic;
using System.Linq;
using LeeXMLEntidades;

namespace LeeXMLNegocio
{
    public class ReportesEgresos
    {
        /// <summary>
        /// Las facturas recibidas pagadas por aplicación de anticipos (FormaPagoId 30) que ningún retiro relaciona
        /// se pagaron con un anticipo anterior: quedan como pagadas en mes anterior y depositadas.
        /// </summary>
        public void RevisaAnticipoComprobantesEgresos(List<EntFactura> ListaFacturas)
        {
            BusFacturas BusF = new BusFacturas();
            foreach (EntFactura Factura in ListaFacturas.Where(P => P.FormaPagoId == 30 && P.TipoRelacionId == 0))
            {
                Factura.TipoRelacionId = 4;
                BusF.ActualizaComprobanteFiscalTipoRelacionEgresos(Factura.Id, Factura.TipoRelacionId);
                BusF.ActualizaComprobanteFiscalDepositadoEgresos(Factura.Id, true);
            }
        }
    }
}
