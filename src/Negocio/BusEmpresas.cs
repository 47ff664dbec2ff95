/*
 * Reads company data from PostgreSQL through Conexion, passing the arguments after the row mapper
 * in the order of the @p0, @p1… placeholders. It loads the company, its banks, the ISR rate table
 * scaled to a month, and the monthly ISR figures saved for a company, either one month or summed
 * over a month range. Each mapper reads columns by position, so the SELECT list and the reader
 * indexes must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LeeXMLEntidades;

namespace LeeXMLNegocio
{
    public class BusEmpresas
    {
        /// <summary>
        /// Returns null when no company has that Id.
        /// </summary>
        public EntEmpresa ObtieneEmpresa(int EmpresaId)
        {
            return Conexion.Consulta("SELECT Id, Nombre, PeriocidadId, ExcluyeNc01, ExcluyeNc03 FROM Empresas WHERE Id = @p0",
                L => new EntEmpresa() { Id = L.GetInt32(0), Nombre = L.GetString(1), PeriocidadId = L.GetInt32(2), ExcluyeNc01 = L.GetBoolean(3), ExcluyeNc03 = L.GetBoolean(4) },
                EmpresaId).FirstOrDefault();
        }

        /// <summary>
        /// Only Id and Descripcion are filled, ordered by bank name.
        /// </summary>
        public List<EntCatalogoGenerico> ObtieneBancos(int EmpresaId)
        {
            return Conexion.Consulta("SELECT Id, Nombre FROM Bancos WHERE EmpresaId = @p0 ORDER BY Nombre",
                L => new EntCatalogoGenerico() { Id = L.GetInt32(0), Descripcion = L.GetString(1) }, EmpresaId);
        }

        /// <summary>
        /// Tarifa de ISR del régimen y periodo, la más reciente vigente en el ejercicio; con Mes > 1 la acumulada
        /// de ese mes (límites y cuota fija por Mes). SubTotal = límite inferior, Total = límite superior,
        /// IVA = tasa en por ciento, Retenciones = cuota fija.
        /// </summary>
        public List<EntEstadoDeCuenta> ObtieneCatalogoISR(int TipoRegimenId, int TipoPeriodoId, int Mes, int Ejercicio)
        {
            // The subquery picks the latest Ejercicio not after the requested one, so a year with
            // no rows of its own uses the previous table. The lower limit, upper limit and fixed
            // fee are multiplied by the month; the percentage is not. For example, with Mes 3 a
            // row with lower limit 100 and fixed fee 10 returns SubTotal 300 and Retenciones 30.
            // Math.Max turns Mes 0 or less into 1.
            return Conexion.Consulta("SELECT LimiteInferior * @p2, LimiteSuperior * @p2, Porcentaje, CuotaFija * @p2 FROM CatalogoISR " +
                                     "WHERE TipoRegimenId = @p0 AND TipoPeriodoId = @p1 AND Ejercicio = (SELECT MAX(Ejercicio) FROM CatalogoISR " +
                                     "WHERE TipoRegimenId = @p0 AND TipoPeriodoId = @p1 AND Ejercicio <= @p3) ORDER BY LimiteInferior",
                L => new EntEstadoDeCuenta() { SubTotal = L.GetDecimal(0), Total = L.GetDecimal(1), IVA = L.GetDecimal(2), Retenciones = L.GetDecimal(3) },
                TipoRegimenId, TipoPeriodoId, Math.Max(Mes, 1), Ejercicio);
        }

        public List<EntEstadoDeCuenta> ObtieneCatalogoISR(int TipoRegimenId, int TipoPeriodoId)
        {
            // Mes 1 leaves the table unscaled, using the current year's table or the latest
            // earlier one.
            return ObtieneCatalogoISR(TipoRegimenId, TipoPeriodoId, 1, DateTime.Today.Year);
        }

        /// <summary>
        /// The order of these columns defines the ordinals 0 to 14 read in ObtieneEmpresaISR, so
        /// any insertion or reordering must be made in both places.
        /// </summary>
        private const string CamposEmpresaISR = "Id, IngresosCobrados, OtrosIngresosAcumulables, IngresosCobradosNoAcumulables, " +
                                                "RepAcumulados2021Anteriores, DeduccionesPagadas, DeduccionesSinCFDI, DeduccionPago, OtrosGastosPagadosNoDeducibles, NominaDeducible, " +
                                                "PerdidasFiscalesAmortizar, PagosProvisionalesAnteriores, BaseFechaId, PorcentajeDeducibleId, TasaIsrId";

        /// <summary>
        /// Cifras guardadas del mes (Id 0 cuando no hay).
        /// </summary>
        public EntEmpresaISR ObtieneEmpresaISR(int EmpresaId, int TipoRegimenId, int Ejercicio, int Mes)
        {
            // The null-coalescing fallback means callers never get null and need not check it.
            return Conexion.Consulta("SELECT " + CamposEmpresaISR + " FROM EmpresasISR WHERE EmpresaId = @p0 AND TipoRegimenId = @p1 AND Ejercicio = @p2 AND Mes = @p3",
                L => new EntEmpresaISR()
                {
                    Id = L.GetInt32(0),
                    IngresosCobrados = L.GetDecimal(1), OtrosIngresosAcumulables = L.GetDecimal(2), IngresosCobradosNoAcumulables = L.GetDecimal(3),
                    RepAcumulados2021Anteriores = L.GetDecimal(4), DeduccionesPagadas = L.GetDecimal(5), DeduccionesSinCFDI = L.GetDecimal(6),
                    DeduccionPago = L.GetDecimal(7), OtrosGastosPagadosNoDeducibles = L.GetDecimal(8), NominaDeducible = L.GetDecimal(9),
                    PerdidasFiscalesAmortizar = L.GetDecimal(10), PagosProvisionalesAnteriores = L.GetDecimal(11), BaseFechaId = L.GetInt32(12),
                    PorcentajeDeducibleId = L.GetInt32(13), TasaIsrId = L.GetInt32(14)
                }, EmpresaId, TipoRegimenId, Ejercicio, Mes).FirstOrDefault() ?? new EntEmpresaISR();
        }

        /// <summary>
        /// Sumas de los meses guardados MesDesde..MesHasta: ingresos cobrados en Descripcion, deducciones pagadas en Clave.
        /// </summary>
        public EntCatalogoGenerico ObtieneEmpresaISR(int EmpresaId, int TipoRegimenId, int Ejercicio, int MesDesde, int MesHasta)
        {
            // An aggregate query without GROUP BY always returns exactly one row, so First cannot
            // fail. COUNT(*) comes back as a 64-bit value, cast to int into Id, which gives the
            // number of saved months found. COALESCE makes both sums 0 when no month matches. The
            // sums are stored as invariant-culture text, which FormBase.ConvierteTextoADecimal
            // parses back with the same culture.
            return Conexion.Consulta("SELECT COUNT(*), COALESCE(SUM(IngresosCobrados), 0), COALESCE(SUM(DeduccionesPagadas), 0) FROM EmpresasISR " +
                                     "WHERE EmpresaId = @p0 AND TipoRegimenId = @p1 AND Ejercicio = @p2 AND Mes BETWEEN @p3 AND @p4",
                L => new EntCatalogoGenerico()
                {
                    Id = (int)L.GetInt64(0), Descripcion = L.GetDecimal(1).ToString(CultureInfo.InvariantCulture), Clave = L.GetDecimal(2).ToString(CultureInfo.InvariantCulture)
                }, EmpresaId, TipoRegimenId, Ejercicio, MesDesde, MesHasta).First();
        }
    }
}
