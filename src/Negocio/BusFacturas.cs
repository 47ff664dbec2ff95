/*
 * Reads and updates fiscal receipts in the Comprobantes table, plus the imported bank withdrawals
 * and their receipt details. Most reads go through one query builder, which prepends a shared
 * column list and fixed filters to a condition fragment. Its parameters are always @p0 company,
 * @p1 Recibido, @p2 and @p3 the date range, and @p4 status. Updates go through one helper with @p0
 * Id, @p1 Recibido and @p2 value. Amounts paid and deposited are stored as running sums. The
 * Depositado flag is recomputed only when a Verifica method runs, so it should follow any deposit
 * increase.
 */
using System;
using System.Collections.Generic;
using LeeXMLEntidades;
using Npgsql;

namespace LeeXMLNegocio
{
    /// <summary>
    /// Comprobantes fiscales: los emitidos usan los métodos sin "Egresos" y los recibidos los "…Egresos";
    /// ambos viven en la tabla Comprobantes, que los distingue con la columna Recibido.
    /// </summary>
    public class BusFacturas
    {
        /// <summary>
        /// The text ends after "FROM Comprobantes " so callers append "WHERE …" directly. FechaPago
        /// falls back to Fecha when it is null. ObtieneNominas relies on " FROM " appearing exactly
        /// once here.
        /// </summary>
        private const string CamposFactura = "Id, TipoComprobanteId, Fecha, COALESCE(FechaPago, Fecha), UUID, Serie, Folio, RFC, Nombre, MetodoPagoId, FormaPagoId, " +
                                             "SubTotal, IVA, ISRRetenciones, Total, Pago, TipoRelacionId, ExcluyeFlujo FROM Comprobantes ";

        /// <summary>
        /// Reads ordinals 0 to 17 in CamposFactura order. Any column change must be mirrored in
        /// both.
        /// </summary>
        private static EntFactura LeeFactura(NpgsqlDataReader L)
        {
            return new EntFactura()
            {
                Id = L.GetInt32(0), TipoComprobanteId = L.GetInt32(1), Fecha = L.GetDateTime(2), FechaPago = L.GetDateTime(3),
                UUID = L.GetString(4), SerieFactura = L.GetString(5), NumeroFactura = L.GetString(6), RFC = L.GetString(7), Nombre = L.GetString(8),
                MetodoPagoId = L.GetInt32(9), FormaPagoId = L.GetInt32(10), SubTotal = L.GetDecimal(11), IVA = L.GetDecimal(12),
                ISRRetenciones = L.GetDecimal(13), Total = L.GetDecimal(14), Pago = L.GetDecimal(15),
                TipoRelacionId = L.GetInt32(16), ExcluyeFlujo = L.GetBoolean(17)
            };
        }

        #region Consultas de comprobantes
        private List<EntFactura> ObtieneComprobantes(string Condicion, EntEmpresa Empresa, bool Recibido, DateTime Desde, DateTime Hasta, int Estatus)
        {
            return Conexion.Consulta("SELECT " + CamposFactura + "WHERE EmpresaId = @p0 AND Recibido = @p1 AND Estatus = @p4 AND " + Condicion + " ORDER BY Fecha, Id",
                LeeFactura, Empresa.Id, Recibido, Desde.Date, Hasta.Date, Estatus);
        }

        private const string PorFecha = "Fecha BETWEEN @p2 AND @p3";
        /// <summary>
        /// Selects only TipoComprobanteId 5 rows whose FechaPago is in range but whose Fecha is
        /// not. Merged with a PorFecha query over the same range, no row appears twice; for
        /// example, a row dated the previous month but paid this month comes only from this
        /// condition.
        /// </summary>
        private const string PorFechaPagoExclusivo = "TipoComprobanteId = 5 AND FechaPago BETWEEN @p2 AND @p3 AND NOT (Fecha BETWEEN @p2 AND @p3)";

        public List<EntFactura> ObtieneComprobantesFiscales(EntEmpresa Empresa, DateTime Desde, DateTime Hasta, int Estatus)
        {
            return ObtieneComprobantes(PorFecha, Empresa, false, Desde, Hasta, Estatus);
        }

        public List<EntFactura> ObtieneComprobantesFiscalesEgresos(EntEmpresa Empresa, DateTime Desde, DateTime Hasta, int Estatus)
        {
            return ObtieneComprobantes(PorFecha, Empresa, true, Desde, Hasta, Estatus);
        }

        /// <summary>
        /// Complementos de pago cuya fecha de pago cae en el rango y que ObtieneComprobantesFiscales no devuelve.
        /// </summary>
        public List<EntFactura> ObtieneComprobantesFiscalesPorFechaPagoExclusivo(EntEmpresa Empresa, DateTime Desde, DateTime Hasta, int Estatus)
        {
            return ObtieneComprobantes(PorFechaPagoExclusivo, Empresa, false, Desde, Hasta, Estatus);
        }

        public List<EntFactura> ObtieneComprobantesFiscalesPorFechaPagoExclusivoEgresos(EntEmpresa Empresa, DateTime Desde, DateTime Hasta, int Estatus)
        {
            return ObtieneComprobantes(PorFechaPagoExclusivo, Empresa, true, Desde, Hasta, Estatus);
        }

        /// <summary>
        /// Facturas recibidas vigentes del periodo que ningún retiro relaciona (TipoRelacionId distinto de 1).
        /// </summary>
        public List<EntFactura> ObtieneComprobantesFiscalesSinRelacionarEgresos(EntEmpresa Empresa, DateTime Desde, DateTime Hasta)
        {
            // Status is fixed at 1 rather than taken from a parameter.
            return ObtieneComprobantes(PorFecha + " AND TipoComprobanteId = 1 AND TipoRelacionId <> 1", Empresa, true, Desde, Hasta, 1);
        }

        /// <summary>
        /// Nóminas emitidas vigentes del periodo por fecha de factura (1), de pago (2) o devengada, el último día del periodo pagado (3).
        /// </summary>
        public List<EntFactura> ObtieneNominas(EntEmpresa Empresa, DateTime Desde, DateTime Hasta, int TipoFechaId)
        {
            // Any TipoFechaId other than 2 or 3 filters on Fecha. Types 2 and 3 fall back to Fecha
            // when their column is null.
            string Fecha = TipoFechaId == 2 ? "COALESCE(FechaPago, Fecha)" : TipoFechaId == 3 ? "COALESCE(FechaFinalPago, Fecha)" : "Fecha";
            // The replace adds four columns before FROM, so they take ordinals 18 to 21 after the
            // 18 read by LeeFactura. This query numbers its parameters differently: @p1 and @p2
            // are the dates, and there is no Recibido parameter.
            return Conexion.Consulta("SELECT " + CamposFactura.Replace(" FROM ", ", TotalPercepciones, TotalDeducciones, PercepcionesExentas, PercepcionesGravadas FROM ") +
                                     "WHERE EmpresaId = @p0 AND NOT Recibido AND Estatus = 1 AND TipoComprobanteId = 4 AND " + Fecha + " BETWEEN @p1 AND @p2 ORDER BY Fecha, Id",
                L =>
                {
                    EntFactura Nomina = LeeFactura(L);
                    Nomina.TotalPercepciones = L.GetDecimal(18);
                    Nomina.TotalDeducciones = L.GetDecimal(19);
                    Nomina.PercepcionesExentas = L.GetDecimal(20);
                    Nomina.PercepcionesGravadas = L.GetDecimal(21);
                    return Nomina;
                }, Empresa.Id, Desde.Date, Hasta.Date);
        }

        /// <summary>
        /// Comprobantes vigentes con saldo por pagar: facturas recibidas, o nóminas y notas de crédito emitidas.
        /// </summary>
        public List<EntFactura> ObtieneComprobantesFiscalesPorPagar(EntEmpresa Empresa, bool Recibidos)
        {
            // "(TipoComprobanteId = 1) = @p1" ties the type to the side. With Recibidos true only
            // type 1 passes; with false only types 2 and 4 of the IN list remain. "Pago < Total"
            // keeps only rows with an unpaid balance.
            return Conexion.Consulta("SELECT " + CamposFactura + "WHERE EmpresaId = @p0 AND Recibido = @p1 AND Estatus = 1 AND Pago < Total AND " +
                                     "(TipoComprobanteId = 1) = @p1 AND TipoComprobanteId IN (1, 2, 4) ORDER BY Fecha, Id", LeeFactura, Empresa.Id, Recibidos);
        }
        #endregion

        #region Actualizaciones de comprobantes
        private void ActualizaComprobante(string Asignacion, int Id, bool Recibido, object Valor)
        {
            Conexion.Ejecuta("UPDATE Comprobantes SET " + Asignacion + " WHERE Id = @p0 AND Recibido = @p1", Id, Recibido, Valor);
        }

        public void ActualizaComprobanteFiscalTipoRelacion(int Id, int TipoRelacionId)
        {
            ActualizaComprobante("TipoRelacionId = @p2", Id, false, TipoRelacionId);
        }

        public void ActualizaComprobanteFiscalTipoRelacionEgresos(int Id, int TipoRelacionId)
        {
            ActualizaComprobante("TipoRelacionId = @p2", Id, true, TipoRelacionId);
        }

        public void ActualizaComprobanteFiscalDepositadoEgresos(int Id, bool Depositado)
        {
            ActualizaComprobante("Depositado = @p2", Id, true, Depositado);
        }

        public void AgregaComprobantesFiscalesNoDepositoEgresos(EntFactura Factura)
        {
            // Same effect as ActualizaEstatusComprobanteFiscalNoDepositadoEgresos with true.
            ActualizaComprobante("NoDepositado = @p2", Factura.Id, true, true);
        }

        public void ActualizaEstatusComprobanteFiscalNoDepositadoEgresos(int Id, bool NoDepositado)
        {
            ActualizaComprobante("NoDepositado = @p2", Id, true, NoDepositado);
        }

        public void AumentaPagoComprobanteFiscal(int Id, decimal Pago)
        {
            // Adds to the stored sum; a negative Pago reduces it.
            ActualizaComprobante("Pago = Pago + @p2", Id, false, Pago);
        }

        public void AumentaPagoComprobanteFiscalEgresos(int Id, decimal Pago)
        {
            ActualizaComprobante("Pago = Pago + @p2", Id, true, Pago);
        }

        public void AumentaDepositoComprobanteFiscal(int Id, decimal Deposito)
        {
            ActualizaComprobante("Deposito = Deposito + @p2", Id, false, Deposito);
        }

        public void AumentaDepositoComprobanteFiscalEgresos(int Id, decimal Deposito)
        {
            ActualizaComprobante("Deposito = Deposito + @p2", Id, true, Deposito);
        }

        /// <summary>
        /// El comprobante queda depositado cuando lo depositado cubre su total.
        /// </summary>
        public void VerificaComprobanteFiscalDepositado(int Id)
        {
            // Valor is null because the assignment uses no @p2. The flag compares the stored
            // totals, so it should run after every Deposito increase.
            ActualizaComprobante("Depositado = (Deposito >= Total)", Id, false, null);
        }

        public void VerificaComprobanteFiscalDepositadoEgresos(int Id)
        {
            ActualizaComprobante("Depositado = (Deposito >= Total)", Id, true, null);
        }
        #endregion

        #region Estados de cuenta (retiros)
        public List<EntCatalogoGenerico> ObtieneTiposMovimientoEgresos()
        {
            return Conexion.Consulta("SELECT Id, Descripcion FROM TiposMovimientoEgresos ORDER BY Id",
                L => new EntCatalogoGenerico() { Id = L.GetInt32(0), Descripcion = L.GetString(1) });
        }

        public int AgregaEstadoDeCuentaEgresos(EntEstadoDeCuenta Retiro)
        {
            // RETURNING Id yields the new row's key for the detail inserts. The retiro's
            // TipoComprobanteId is stored as TipoMovimientoId, and null strings are saved as
            // empty.
            return (int)Conexion.Escalar("INSERT INTO EstadoDeCuentaEgresos (BancoId, Fecha, Descripcion, Total, TipoMovimientoId, UUID, NumeroFactura, Nombre) " +
                                         "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7) RETURNING Id",
                Retiro.BancoId, Retiro.Fecha.Date, Retiro.Descripcion ?? "", Retiro.Total, Retiro.TipoComprobanteId, Retiro.UUID ?? "", Retiro.NumeroFactura ?? "", Retiro.Nombre ?? "");
        }

        public void AgregaEstadoDeCuentaDetalleEgresos(int EstadoDeCuentaId, EntFactura Factura)
        {
            // Factura.Pago is stored as the amount this withdrawal applied to the receipt.
            Conexion.Ejecuta("INSERT INTO EstadoDeCuentaEgresosDetalles (EstadoDeCuentaId, ComprobanteId, TipoComprobanteId, Pago) VALUES (@p0, @p1, @p2, @p3)",
                EstadoDeCuentaId, Factura.Id, Factura.TipoComprobanteId, Factura.Pago);
        }

        public List<EntFactura> ObtieneEstadoDeCuentaDetallesEgresos(int EstadoDeCuentaId)
        {
            // Only details whose Estatus is true are returned. The receipt's Id comes back in
            // FacturaRelacionId, not in Id.
            return Conexion.Consulta("SELECT ComprobanteId, TipoComprobanteId, Pago FROM EstadoDeCuentaEgresosDetalles WHERE EstadoDeCuentaId = @p0 AND Estatus",
                L => new EntFactura() { FacturaRelacionId = L.GetInt32(0), TipoComprobanteId = L.GetInt32(1), Pago = L.GetDecimal(2) }, EstadoDeCuentaId);
        }

        public void ActualizaEstatusEstadoDeCuentaEgresos(int EstadoDeCuentaId, int Estatus)
        {
            // The header status is an integer and the detail status a boolean. Each is changed on
            // its own, so changing one leaves the other as it was.
            Conexion.Ejecuta("UPDATE EstadoDeCuentaEgresos SET Estatus = @p1 WHERE Id = @p0", EstadoDeCuentaId, Estatus);
        }

        public void ActualizaEstatusEstadoDeCuentaComprobantesEgresos(int EstadoDeCuentaId, bool Estatus)
        {
            Conexion.Ejecuta("UPDATE EstadoDeCuentaEgresosDetalles SET Estatus = @p1 WHERE EstadoDeCuentaId = @p0", EstadoDeCuentaId, Estatus);
        }

        /// <summary>
        /// Retiros importados vigentes del banco en el periodo; FacturaRelacionId es el primer comprobante que relacionan.
        /// </summary>
        public List<EntFactura> ObtieneEstadoDeCuentasEgresos(int BancoId, DateTime Desde, DateTime Hasta)
        {
            // The subquery takes the smallest positive ComprobanteId among the withdrawal's
            // details, whatever their Estatus; for details 0, 17 and 9 it gives 9, and 0 when none
            // is positive. TipoMovimientoId is read back into TipoComprobanteId, mirroring
            // AgregaEstadoDeCuentaEgresos.
            return Conexion.Consulta("SELECT E.Id, E.Fecha, E.Descripcion, E.Total, E.UUID, E.NumeroFactura, E.Nombre, E.TipoMovimientoId, " +
                                     "COALESCE((SELECT MIN(D.ComprobanteId) FROM EstadoDeCuentaEgresosDetalles D WHERE D.EstadoDeCuentaId = E.Id AND D.ComprobanteId > 0), 0) " +
                                     "FROM EstadoDeCuentaEgresos E WHERE E.BancoId = @p0 AND E.Fecha BETWEEN @p1 AND @p2 AND E.Estatus = 1 ORDER BY E.Fecha, E.Id",
                L => new EntFactura()
                {
                    Id = L.GetInt32(0), Fecha = L.GetDateTime(1), Descripcion = L.GetString(2), Total = L.GetDecimal(3), UUID = L.GetString(4),
                    NumeroFactura = L.GetString(5), Nombre = L.GetString(6), TipoComprobanteId = L.GetInt32(7), FacturaRelacionId = L.GetInt32(8)
                }, BancoId, Desde.Date, Hasta.Date);
        }
        #endregion
    }
}
