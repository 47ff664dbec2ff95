using System.Windows.Forms;
using LeeXMLEntidades;
using System;
using System.Collections.Generic;
using LeeXMLNegocio;

namespace LeeXML.Pantallas
{
    public partial class CalculoISR : FormBase
    {
        //#################################################################################################


        #region ISR ANUAL
        /// <summary>
        /// Realiza el calculo del ISR Anual de personas fisicas con actifidad empresarial
        /// y llena la TextBox con [PORCENTAJE] , TextBox [ISR DETERMINADO], TextBox [ISR A PAGAR] y el label [ISR A PAGAR O A FAVOR]
        /// </summary>
        /// <param name="TotalIngreso">El total de los ingresos cobrados</param>
        /// <param name="ISRRetenido">A los ingresos en relacion con el pago</param>
        /// <param name="PagosProvisionales">Los pagos provisionales efectuados</param>
        /// <param name="TextBoxPorcentaje">[PORCENTAJE]</param>
        /// <param name="TextBoxIsrDeterminado">[ISR LDETERMINADO]</param>
        /// <param name="TextBoxIsrPorPagar">[ISR A PAGAR" TextBox] Editable en la seccion Renta></param>
        /// <param name="LabelIsrPorPagarAfavor">[ISR A PAGAR O A FAVOR" Label] Editable en la seccion Renta></param>
        public List<EntEstadoDeCuenta> CalculaISRAnual(decimal TotalIngreso, decimal ISRRetenido, decimal PagosProvisionales, TextBox TextBoxPorcentaje, TextBox TextBoxIsrDeterminado, TextBox TextBoxIsrPorPagar, Label LabelIsrPorPagarAfavor)
        {
            // Rows carry numeric amounts in Total, unlike the print lists below, which store
            // formatted text in NumeroFactura.
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();

            List<EntEstadoDeCuenta> TarifaISR = new BusEmpresas().ObtieneCatalogoISR(1, 2);

            decimal ISRdeterminado = 0;
            decimal PorcentajeTablaAnual = 0;
            // An empty table leaves the determined ISR and the percentage at 0, so the whole
            // income appears as nothing owed.
            for (int i = 0; i < TarifaISR.Count; i++)
            {
                EntEstadoDeCuenta entisr = TarifaISR[i];
                // The first row whose Total is at least the income wins, so the table must be in
                // ascending order of Total.
                if (TotalIngreso <= entisr.Total)
                {
                    // The rate is applied flat to the whole income, not to the excess over a lower
                    // limit. For example, income 300,000 in a row with IVA 2 gives 300,000 × 0.02
                    // = 6,000.
                    ISRdeterminado = TotalIngreso * (entisr.IVA / 100);
                    PorcentajeTablaAnual = entisr.IVA;
                    break;
                }
                // The search stops at the fifth row (index 4) even if the income is above that
                // row's Total, so the fifth row's rate is used for any higher income and later
                // rows are never read. If the table has fewer than five rows and the income
                // exceeds every Total, the tax and percentage stay 0.
                if (i == 4)
                {
                    ISRdeterminado = TotalIngreso * (entisr.IVA / 100);
                    PorcentajeTablaAnual = entisr.IVA;
                    break;
                }
            }

            Lista.Add(new EntEstadoDeCuenta() { Descripcion = "INGRESOS COBRADOS EN EL AÑO ", Total = TotalIngreso });
            Lista.Add(new EntEstadoDeCuenta() { Descripcion = "PORCENTAJE TABLA ANUAL", Total = PorcentajeTablaAnual }); //DEBE SER IGUAL QUE EL DE LA TABLA MENSUAL ANTES DE LA REFORMA YA QUE EL SAT NO HA PUSTO TABLAS NUEVAS
            TextBoxPorcentaje.Text = PorcentajeTablaAnual.ToString("0.00");

            Lista.Add(new EntEstadoDeCuenta() { Descripcion = "(=) ISR DETERMINADO", Total = ISRdeterminado });
            TextBoxIsrDeterminado.Text = FormatoMoney(ISRdeterminado);

            // Only this printed row is rounded to whole pesos, with halves rounded away from zero.
            // The balance below uses the unrounded retention, so the printed rows may differ by a
            // fraction from the result.
            Lista.Add(new EntEstadoDeCuenta() { Descripcion = "(-) ISR RETENIDO", Total = Math.Round(ISRRetenido, MidpointRounding.AwayFromZero) });
            Lista.Add(new EntEstadoDeCuenta() { Descripcion = "(-) PAGOS PROVISIONALES EFECTUADOS:", Total = PagosProvisionales });

            string TextoPorCobrarOapagar = "";
            decimal ISRaPagar = ISRdeterminado - ISRRetenido - PagosProvisionales;

            // A balance of exactly zero is labelled "POR PAGAR"; only a negative balance is shown
            // as "A FAVOR".
            if (ISRaPagar < 0)
                TextoPorCobrarOapagar = "A FAVOR:";
            else
                TextoPorCobrarOapagar = "POR PAGAR:";

            Lista.Add(new EntEstadoDeCuenta() { Descripcion = " (=) ISR " + TextoPorCobrarOapagar, Total = ISRaPagar });
            LabelIsrPorPagarAfavor.Text = "(=) ISR " + TextoPorCobrarOapagar;

            TextBoxIsrPorPagar.Text = FormatoMoney(ISRaPagar);

            return Lista;
        }
        #endregion
        #region Impresion ISR



        /// <summary>
        /// Agrega descripcion y cantidad decimal a la lista generica
        /// </summary>
        /// <param name="Lista">Lista a la que se le insertaran los datos</param>
        /// <param name="Descripcion">Descripcion del calculo</param>
        /// <param name="Total">Resultado del calculo</param>
        private void AgregaElementoEnLista(List<EntEstadoDeCuenta> Lista, string Descripcion, decimal Total)
        {
            string TotalConFormato = "";
            // A zero amount leaves NumeroFactura empty, so zero rows print with a blank amount.
            // The amount is stored as text in NumeroFactura, not in Total.
            if (Total != 0)
                TotalConFormato = FormatoMoney(Total);

            Lista.Add(new EntEstadoDeCuenta() { Fecha = DateTime.Now, Descripcion = Descripcion.ToUpper(), NumeroFactura = TotalConFormato });
        }
        /// <summary>
        /// Agrega descripcion y cantidad string a la lista generica
        /// </summary>
        /// <param name="Lista">Lista a la que se le insertaran los datos</param>
        /// <param name="Descripcion">Descripcion del calculo</param>
        /// <param name="Total">Resultado del calculo</param>
        private void AgregaElementoEnLista(List<EntEstadoDeCuenta> Lista, string Descripcion, string Total)
        {
            // The text is stored unchanged, so an empty string gives a blank amount cell. Only the
            // description is uppercased.
            Lista.Add(new EntEstadoDeCuenta() { Fecha = DateTime.Now, Descripcion = Descripcion.ToUpper(), NumeroFactura = Total });
        }
        /// <summary>
        /// Prepara una lista para serializar e imprimir, en formato de calculo
        /// </summary>
        /// <param name="TotalIngreso">Total de ingresos</param>
        /// <param name="PorcentajeTablaMensual">Porcentaje de tabla mensual</param>
        /// <param name="IsrDeterminado">ISR determinado de tabla mensual</param>
        /// <param name="IsrRetenido">ISR retenido</param>
        /// <param name="IsrPorPagar">ISR por pagar</param>
        /// <param name="IngresosCobrados">Ingresos cobrados</param>
        /// <param name="PorcentajeTablaAnual">Porcentaje de tabla mensual</param>
        /// <param name="IsrDeterminadoAnual">ISR determinado anual</param>
        /// <param name="IsrRetenidoAnual">ISR retenido anual</param>
        /// <param name="PagosProvisionales">Pagos provisionales</param>
        /// <param name="IsrPorPagarAfavor">ISR por pagar anual</param>
        /// <param name="IsrPorPagarAnual">Total</param>
        public List<EntEstadoDeCuenta> ObtieneListaImpresionISRresico(decimal TotalIngreso, string PorcentajeTablaMensual, decimal IsrDeterminado, decimal IsrRetenido, decimal IsrPorPagar
            , decimal IngresosCobrados, string PorcentajeTablaAnual, decimal IsrDeterminadoAnual, decimal IsrRetenidoAnual, decimal PagosProvisionales, string IsrPorPagarAfavor, decimal IsrPorPagarAnual)
        {
            // The monthly section comes first, then four spacer rows, then the annual section. All
            // descriptions in both sections must stay distinct.
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();

            //SECCION MENSUAL
            AgregaElementoEnLista(Lista, "CALCULO DE ISR RESICO MENSUAL", "");
            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS DEL MES: ", TotalIngreso);
            AgregaElementoEnLista(Lista, "(x) PORCENTAJE DE TABLA MENSUAL: ", PorcentajeTablaMensual);
            AgregaElementoEnLista(Lista, "(=) ISR DETERMINADO: ", IsrDeterminado);
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO: ", IsrRetenido);
            AgregaElementoEnLista(Lista, "(=) ISR POR PAGAR", IsrPorPagar);
            // Blank spacer rows use "", " ", "  " and "   " so that each still has its own
            // description. Adding a fifth spacer would need yet another distinct run of spaces.
            AgregaElementoEnLista(Lista, "", ""); //Se usa para serializar vacio que luego se muestra en blanco
            AgregaElementoEnLista(Lista, " ", ""); //Se usa para serializar vacio que luego se muestra en blanco
            AgregaElementoEnLista(Lista, "  ", ""); //Se usa para serializar vacio que luego se muestra en blanco
            AgregaElementoEnLista(Lista, "   ", ""); //Se usa para serializar vacio que luego se muestra en blanco

            //SECCION ANUAL
            AgregaElementoEnLista(Lista, "CALCULO DE ISR RESICO ANUAL", "");
            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS EN EL AÑO: ", IngresosCobrados);
            AgregaElementoEnLista(Lista, "(x) PORCENTAJE DE TABLA ANUAL: ", PorcentajeTablaAnual);
            AgregaElementoEnLista(Lista, "(=) ISR DETERMINADO:  ", IsrDeterminadoAnual); //El espacio al final FORZA aque el nombre de las columnas NO SEAN IGUALES y por esa razon no solo se sobreponga una y la fila completa sea visible, esto es necesario por el Serializar que necesita una key unica
            // The two trailing spaces keep this description different from the monthly "(-) ISR
            // RETENIDO: " row above. Descriptions act as the unique key when the list is
            // serialized, and a repeated one would hide a row.
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO:  ", IsrRetenidoAnual);
            AgregaElementoEnLista(Lista, "(-) PAGOS PROVISIONALES EFECTUADOS: ", PagosProvisionales);
            // The caller's label text becomes the description of this row, so it must not match
            // any other description in the list.
            AgregaElementoEnLista(Lista, IsrPorPagarAfavor, IsrPorPagarAnual);

            return Lista;
        }


        /// <summary>
        /// Prepara una lista para serializar e imprimir, en formato de calculo
        /// </summary>
        public List<EntEstadoDeCuenta> ObtieneListaImpresionISRresicoMoral(decimal TotalIngreso, decimal IngresosCobradosMesesAnteriores, decimal OtrosIngresosAcumulables, decimal RepAcumulados2021, decimal IngresosCobradosNoAcumulables,
        decimal IngresosAcumulados, decimal DeduccionesPagadasMes, decimal DeduccionesPagadasMesesAnteriores, decimal DeduccionesPagadasAcumuladas,
        decimal PerdidasFiscalesAmortizar, decimal PtuPagada, decimal BaseISR, string TasaISR, decimal IsrCausado, decimal IsrRetenidoAcumulado, decimal PagosProvisionalesAnteriores, decimal IsrCargo)
        {
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();

            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS DEL MES: ", TotalIngreso);
            AgregaElementoEnLista(Lista, "(+) INGRESOS COBRADOS DE MESES ANTERIORES: ", IngresosCobradosMesesAnteriores);
            AgregaElementoEnLista(Lista, "(+) OTROS INGRESOS ACUMULABLES: ", OtrosIngresosAcumulables);
            AgregaElementoEnLista(Lista, "(-) REP DE CFDI ACUMULADOS EN EJERCICIO 2021 Y ANTERIORES: ", RepAcumulados2021);
            AgregaElementoEnLista(Lista, "(-) INGRESOS COBRADOS NO ACUMULABLES: ", IngresosCobradosNoAcumulables);
            AgregaElementoEnLista(Lista, "(=) INGRESOS COBRADOS ACUMULADOS: ", IngresosAcumulados);
            // A zero amount prints blank, so these rows show as empty lines while keeping
            // descriptions that differ from each other.
            AgregaElementoEnLista(Lista, "", 0);

            AgregaElementoEnLista(Lista, "DEDUCCIONES PAGADAS DEL MES: ", DeduccionesPagadasMes);
            AgregaElementoEnLista(Lista, "(+) DEDUCCIONES PAGADAS DE MESES ANTERIORES: ", DeduccionesPagadasMesesAnteriores);
            AgregaElementoEnLista(Lista, "(=) DEDUCCIONES PAGADAS ACUMULADAS: ", DeduccionesPagadasAcumuladas);//total
            AgregaElementoEnLista(Lista, " ", 0);

            AgregaElementoEnLista(Lista, "(-) PERDIDAS FISCALES DE AMORTIZAR: ", PerdidasFiscalesAmortizar);
            AgregaElementoEnLista(Lista, "(-) PTU PAGADA EN EL EJERCICIO: ", PtuPagada);
            AgregaElementoEnLista(Lista, "(=) BASE PARA ISR: ", BaseISR);
            AgregaElementoEnLista(Lista, "  ", 0);

            AgregaElementoEnLista(Lista, "(x)TASA DE ISR: ", TasaISR);
            AgregaElementoEnLista(Lista, "ISR CAUSADO: ", IsrCausado);
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO ACUMULADO: ", IsrRetenidoAcumulado);
            AgregaElementoEnLista(Lista, "(-) PAGOS PROVISIONALES ANTERIORES: ", PagosProvisionalesAnteriores);
            AgregaElementoEnLista(Lista, "(=) ISR A CARGO: ", IsrCargo);
            AgregaElementoEnLista(Lista, "   ", "");

            return Lista;
        }


        //####################################################################################################################################
        /// <summary>
        /// Prepara una lista para serializar e imprimir, en formato de calculo
        /// </summary>
        public List<EntEstadoDeCuenta> ObtieneListaImpresionISRae(decimal TotalIngreso, decimal IngresosCobradosMesesAnteriores, decimal OtrosIngresosAcumulables, decimal IngresosCobradosNoAcumulables,
        decimal IngresosAcumulados, string Mes, decimal DeduccionesPagadasMes, string MesesAnteriores, decimal DeduccionesPagadasMesesAnteriores,
        decimal DeduccionesPagadasAcumuladas, decimal PerdidasFiscalesAmortizar, decimal PtuPagada, decimal BaseISR,
        decimal IsrCausado, decimal IsrRetenidoAcumulado, decimal PagosProvisionalesAnteriores, decimal IsrCargo)
        {
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();

            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS DEL MES: ", TotalIngreso);
            AgregaElementoEnLista(Lista, "(+) INGRESOS COBRADOS DE MESES ANTERIORES: ", IngresosCobradosMesesAnteriores);
            AgregaElementoEnLista(Lista, "(+) OTROS INGRESOS ACUMULABLES: ", OtrosIngresosAcumulables);
            AgregaElementoEnLista(Lista, "(-) INGRESOS COBRADOS NO ACUMULABLES: ", IngresosCobradosNoAcumulables);
            AgregaElementoEnLista(Lista, "(=) INGRESOS COBRADOS ACUMULADOS: ", IngresosAcumulados);
            AgregaElementoEnLista(Lista, "", 0);

            // These two rows go through the string overload, so a zero amount still prints
            // formatted. Every other amount row prints blank when it is zero.
            AgregaElementoEnLista(Lista, "DEDUCCIONES PAGADAS DEL MES: ", FormatoMoney(DeduccionesPagadasMes));
            AgregaElementoEnLista(Lista, "(+) DEDUCCIONES PAGADAS DE MESES ANTERIORES: ", FormatoMoney(DeduccionesPagadasMesesAnteriores));
            AgregaElementoEnLista(Lista, "(=) DEDUCCIONES PAGADAS ACUMULADAS: ", DeduccionesPagadasAcumuladas);//total
            AgregaElementoEnLista(Lista, " ", 0);

            AgregaElementoEnLista(Lista, "(-) PERDIDAS FISCALES DE AMORTIZAR: ", PerdidasFiscalesAmortizar);
            AgregaElementoEnLista(Lista, "(-) PTU PAGADA EN EL EJERCICIO: ", PtuPagada);
            AgregaElementoEnLista(Lista, "(=) BASE PARA ISR: ", BaseISR);
            AgregaElementoEnLista(Lista, "  ", 0);

            AgregaElementoEnLista(Lista, "APLICACIÓN DE TARIFA SOBRE LA BASE", "");
            AgregaElementoEnLista(Lista, "ISR CAUSADO: ", IsrCausado);
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO ACUMULADO: ", IsrRetenidoAcumulado);
            AgregaElementoEnLista(Lista, "(-) PAGOS PROVISIONALES ANTERIORES: ", PagosProvisionalesAnteriores);
            AgregaElementoEnLista(Lista, "(=) ISR A CARGO: ", IsrCargo);
            AgregaElementoEnLista(Lista, "   ", "");

            return Lista;
        }




        /// <summary>
        /// Prepara una lista para serializar e imprimir, en formato de calculo
        /// </summary>
        /// <param name="TotalIngreso">Total de ingresos</param>
        /// <param name="OtrosIngresosAcumulables">Otros ingresos acumulables</param>
        /// <param name="IngresosCobradosNoAcumulables">Ingresos cobrados no acumulables</param>
        /// <param name="IngresosAcumulados">Ingresos acumulados</param>
        /// <param name="DeduccionesPagadasMes">Deducciones</param>
        /// <param name="PtuPagada">Ptu</param>
        /// <param name="GastosMayoresAingresos">Gastos mayores a ingresos</param>
        /// <param name="GastosMayoresAingresosPeriodosAnteriores">Gastos mayores a ingresos de periodo anterior</param>
        /// <param name="BaseISR">Base para coteo de ISR</param>
        /// <param name="IsrCausado">ISR causado</param>
        /// <param name="PorcentajeReduccion">Porcentaje de reduccion</param>
        /// <param name="IsrReducido">ISR reducido</param>
        /// <param name="IsrRetenidoAcumulado">ISR retenido acumulado</param>
        /// <param name="IsrCargo">ISR a cargo</param>
        /// <param name="IsrPorPagar">ISR por pagar</param>
        public List<EntEstadoDeCuenta> ObtieneListaImpresionISRrif(decimal TotalIngreso, decimal OtrosIngresosAcumulables, decimal IngresosCobradosNoAcumulables,
            decimal IngresosAcumulados, decimal DeduccionesPagadasMes, decimal PtuPagada, decimal GastosMayoresAingresos, decimal GastosMayoresAingresosPeriodosAnteriores,
            decimal BaseISR, decimal IsrCausado, string PorcentajeReduccion, decimal IsrReducido, decimal IsrRetenidoAcumulado, decimal IsrCargo, decimal IsrPorPagar)
        {
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();
            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS DEL PERIODO: ", TotalIngreso);
            AgregaElementoEnLista(Lista, "(+) OTROS INGRESOS ACUMULABLES: ", OtrosIngresosAcumulables);
            AgregaElementoEnLista(Lista, "(-) INGRESOS COBRADOS NO ACUMULABLES: ", IngresosCobradosNoAcumulables);
            AgregaElementoEnLista(Lista, "(=) INGRESOS COBRADOS ACUMULADOS: ", IngresosAcumulados);
            AgregaElementoEnLista(Lista, "", "");

            AgregaElementoEnLista(Lista, "DEDUCCIONES PAGADAS DEL PERIODO: ", DeduccionesPagadasMes);
            AgregaElementoEnLista(Lista, "PTU PAGADA EN EL EJERCICIO: ", PtuPagada);
            AgregaElementoEnLista(Lista, " ", "");

            AgregaElementoEnLista(Lista, "GASTOS MAYORES A INGRESOS DEL PERIODO: ", GastosMayoresAingresos);
            AgregaElementoEnLista(Lista, "GASTOS MAYORES A INGRESOS DE PERIODOS ANTERIORES: ", GastosMayoresAingresosPeriodosAnteriores);
            AgregaElementoEnLista(Lista, "  ", "");

            AgregaElementoEnLista(Lista, "(=) UTILIDAD: ", BaseISR);
            AgregaElementoEnLista(Lista, "   ", "");

            AgregaElementoEnLista(Lista, "APLICACIÓN DE TARIFA SOBRE LA BASE", "");
            AgregaElementoEnLista(Lista, "ISR CAUSADO: ", IsrCausado);
            AgregaElementoEnLista(Lista, "(x) PORCENTAJE DE REDUCCIÓN: ", PorcentajeReduccion);
            AgregaElementoEnLista(Lista, "ISR REDUCIDO: ", IsrReducido);
            AgregaElementoEnLista(Lista, "ISR A CARGO: ", IsrCargo);
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO ACUMULADO: ", IsrRetenidoAcumulado);
            AgregaElementoEnLista(Lista, "(=) ISR POR PAGAR", IsrPorPagar);

            return Lista;
        }




        //####################################################################################################################################
        /// <summary>
        /// Prepara una lista para serializar e imprimir, en formato de calculo para "Art. 111"
        /// </summary>
        /// <param name="TotalIngreso">Total</param>
        /// <param name="OtrosIngresosAcumulables">Otros Ingresos Acumulables</param>
        /// <param name="IngresosCobradosNoAcumulables">Ingresos Cobrados No Acumulables</param>
        /// <param name="IngresosAcumulados">Ingresos Acumulados</param>
        /// <param name="DeduccionesOpcional">Deducciones Variables</param>
        /// <param name="Predial">Predial</param>
        /// <param name="TotalDeduccionesPeriodo">Deducciones</param>
        /// <param name="BaseISR">Base</param>
        /// <param name="IsrCausado">ISR causado</param>
        /// <param name="IsrRetenidoAcumulado">ISR retenido acumulado</param>
        /// <param name="IsrCargo">ISr cargo</param>
        public List<EntEstadoDeCuenta> ObtieneListaImpresionISRarr(decimal TotalIngreso, decimal OtrosIngresosAcumulables, decimal IngresosCobradosNoAcumulables,
            decimal IngresosAcumulados, decimal DeduccionesOpcional, decimal Predial, decimal TotalDeduccionesPeriodo,
            decimal BaseISR, decimal IsrCausado, decimal IsrRetenidoAcumulado, decimal IsrCargo)
        {
            List<EntEstadoDeCuenta> Lista = new List<EntEstadoDeCuenta>();
            AgregaElementoEnLista(Lista, "INGRESOS COBRADOS DEL PERIODO: ", TotalIngreso);
            AgregaElementoEnLista(Lista, "(+) OTROS INGRESOS ACUMULABLES: ", OtrosIngresosAcumulables);
            AgregaElementoEnLista(Lista, "(-) INGRESOS COBRADOS NO ACUMULABLES: ", IngresosCobradosNoAcumulables);
            AgregaElementoEnLista(Lista, "(=) INGRESOS COBRADOS ACUMULADOS: ", IngresosAcumulados);
            AgregaElementoEnLista(Lista, "", "");

            AgregaElementoEnLista(Lista, "DEDUCCIÓN OPCIONAL (CIEGA 35%): ", DeduccionesOpcional);
            AgregaElementoEnLista(Lista, "PREDIAL: ", Predial);
            AgregaElementoEnLista(Lista, "TOTAL DEDUCCIONES DEL PERIODO: ", TotalDeduccionesPeriodo);
            AgregaElementoEnLista(Lista, " ", "");

            AgregaElementoEnLista(Lista, "(=) BASE: ", BaseISR);
            AgregaElementoEnLista(Lista, "   ", "");

            AgregaElementoEnLista(Lista, "APLICACIÓN DE TARIFA SOBRE LA BASE", "");
            AgregaElementoEnLista(Lista, "ISR CAUSADO: ", IsrCausado);
            AgregaElementoEnLista(Lista, "(-) ISR RETENIDO DEL PERIODO: ", IsrRetenidoAcumulado);
            AgregaElementoEnLista(Lista, "(=) ISR A CARGO: ", IsrCargo);

            return Lista;
        }
        #endregion


        #region ISR A CARGO
        /// <summary>
        /// Computes the causado from the tariff table for the selected month, then subtracts
        /// retentions from FechaInicioEjercicio through the end of the period and the earlier
        /// payments typed into the form.
        /// </summary>
        private void CalcularISRaCargo(decimal BaseParaISR, TextBox TextBoxIsrCausado, TextBox TextBoxIsrAcargo)
        {
            decimal ISRretenido = 0;
            decimal IsrCausado = 0;
            decimal ISRaCargo = 0;

            List<EntFactura> Comprobantes;//YA SE SACA CONTRA FECHA DE PAGO Y NO FECHA EMISION EN EgresosP option + FECHA NOTA CREDITO
            EntCatalogoGenerico MesSeleccionado = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            int Ejercicio = MesSeleccionado.Id;
            int Mes = ConvierteTextoAInteger(MesSeleccionado.Clave);
            DateTime FechaDesdePeriodo = DateTime.Today;
            DateTime FechaHastaPeriodo = DateTime.Today;

            AsignaFechaDesdeFechaHastaFromCmbPeriodos(cmbMesesComprobantes, PeriocidadId, ref FechaDesdePeriodo, ref FechaHastaPeriodo);

            // Only the end date of the selected period is used below. The start of the range comes
            // from FechaInicioEjercicio.
            DateTime FechaInicioEjercicio = FechaDesde(1, MesSeleccionado.Id);

            List<EntEstadoDeCuenta> TarifaISR = new BusEmpresas().ObtieneCatalogoISR(2, 1, Mes, Ejercicio);


            for (int i = 0; i < TarifaISR.Count; i++)
            {
                EntEstadoDeCuenta entisr = TarifaISR[i];
                // The first row whose Total reaches the base is used, which relies on the table
                // being in ascending order of Total. An empty table leaves the causado at 0.
                if (BaseParaISR <= entisr.Total)
                {
                    // Tariff formula: (base − lower limit in SubTotal) × IVA% + fixed fee in
                    // Retenciones. For example, base 10,000 with SubTotal 8,000, IVA 20 and
                    // Retenciones 500 gives 2,000 × 0.20 + 500 = 900. The result is not rounded
                    // here.
                    IsrCausado = (BaseParaISR - entisr.SubTotal) * (entisr.IVA / 100) + entisr.Retenciones;
                    break;
                }
                // A base above every Total falls back to the last row, with no fixed row count as
                // in the annual calculation.
                if (i == TarifaISR.Count - 1)
                {
                    IsrCausado = (BaseParaISR - entisr.SubTotal) * (entisr.IVA / 100) + entisr.Retenciones;
                    break;
                }
            }

            TextBoxIsrCausado.Text = FormatoMoneySinNegativo(IsrCausado);

            // Invoices from both queries are combined, and retentions are summed over them from
            // FechaInicioEjercicio to the end of the selected period.
            Comprobantes = new BusFacturas().ObtieneComprobantesFiscales(Program.EmpresaSeleccionada, FechaInicioEjercicio, FechaHastaPeriodo, 1);
            Comprobantes.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Program.EmpresaSeleccionada, FechaInicioEjercicio, FechaHastaPeriodo, 1)); //DOCTOS RELACIONADOS Y COMPLEMENTOS DE PAGOS

            ISRretenido = ObtieneISRretenidoPueCpEgresos(Comprobantes, FechaInicioEjercicio, FechaHastaPeriodo);

            txtISRretenidoAcumulado.Text = FormatoMoneySinNegativo(ISRretenido);
            // Previous provisional payments are read from the form, so that box must be filled
            // before this runs. For example, 900 causado − 200 withheld − 300 earlier payments =
            // 400.
            ISRaCargo = IsrCausado - ISRretenido - ConvierteTextoADecimal(txtPagoProvisionalAnteriores);
            TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(ISRaCargo);
        }
        /// <summary>
        /// Same flow as CalcularISRaCargo, but with a flat 30% rate instead of the tariff table,
        /// and with the RPM form boxes.
        /// </summary>
        private void CalcularISRaCargoRPM(decimal BaseParaISR, TextBox TextBoxIsrCausado, TextBox TextBoxIsrAcargo)
        {
            decimal ISRretenido = 0;
            decimal IsrCausado = 0;
            decimal ISRaCargo = 0;

            List<EntFactura> Comprobantes;//YA SE SACA CONTRA FECHA DE PAGO Y NO FECHA EMISION EN EgresosP option + FECHA NOTA CREDITO
            EntCatalogoGenerico MesSeleccionado = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            DateTime FechaDesdePeriodo = DateTime.Today;
            DateTime FechaHastaPeriodo = DateTime.Today;

            AsignaFechaDesdeFechaHastaFromCmbPeriodos(cmbMesesComprobantes, PeriocidadId, ref FechaDesdePeriodo, ref FechaHastaPeriodo);

            DateTime FechaInicioEjercicio = FechaDesde(1, MesSeleccionado.Id);


            decimal PorcentajeISR = 0.3m;

            // Math.Round without a mode rounds halves to even. For example, a base of 100.05 gives
            // 30.015, which becomes 30.02.
            IsrCausado = Math.Round(BaseParaISR * PorcentajeISR, 2);

            TextBoxIsrCausado.Text = FormatoMoneySinNegativo(IsrCausado);

            Comprobantes = new BusFacturas().ObtieneComprobantesFiscales(Program.EmpresaSeleccionada, FechaInicioEjercicio, FechaHastaPeriodo, 1);
            Comprobantes.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Program.EmpresaSeleccionada, FechaInicioEjercicio, FechaHastaPeriodo, 1)); //DOCTOS RELACIONADOS Y COMPLEMENTOS DE PAGOS

            ISRretenido = ObtieneISRretenidoPueCpEgresos(Comprobantes, FechaInicioEjercicio, FechaHastaPeriodo);

            txtISRretenidoAcumuladoRPM.Text = FormatoMoneySinNegativo(ISRretenido);
            // As in CalcularISRaCargo, the earlier payments come from a form box and are not
            // calculated here.
            ISRaCargo = IsrCausado - ISRretenido - ConvierteTextoADecimal(txtPagoProvisionalAnterioresRPM);
            TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(ISRaCargo);
        }
        /// <summary>
        /// Applies the tariff, then the reduction chosen in the combo, then subtracts the
        /// retentions of the selected period only.
        /// </summary>
        private void CalcularISRaCargoRIF(decimal BaseParaISR, TextBox TextBoxIsrCausado, TextBox TextBoxIsrAcargo)
        {
            decimal ISRretenido = 0;
            decimal IsrCausado = 0;
            decimal ISRdeterminadoReducido = 0;
            decimal ISRareducirPorcentaje = 0;

            EntCatalogoGenerico MesSeleccionado = ObtieneCatalogoGenericoFromCmb(cmbMesesComprobantes);

            int Ejercicio = MesSeleccionado.Id;
            DateTime FechaDesdePeriodo = DateTime.Today;
            DateTime FechaHastaPeriodo = DateTime.Today;

            AsignaFechaDesdeFechaHastaFromCmbPeriodos(cmbMesesComprobantes, PeriocidadId, ref FechaDesdePeriodo, ref FechaHastaPeriodo);

            // With a base of zero or less, no table or invoice lookup is made and every box is set
            // to zero.
            if (BaseParaISR > 0)
            {
                List<EntEstadoDeCuenta> TarifaISR = new BusEmpresas().ObtieneCatalogoISR(3, 2, 1, Ejercicio);

                for (int i = 0; i < TarifaISR.Count; i++)
                {
                    EntEstadoDeCuenta entisr = TarifaISR[i];
                    if (BaseParaISR <= entisr.Total)
                    {
                        IsrCausado = (BaseParaISR - entisr.SubTotal) * (entisr.IVA / 100) + entisr.Retenciones;
                        break;
                    }
                    if (i == TarifaISR.Count - 1)
                    {
                        IsrCausado = (BaseParaISR - entisr.SubTotal) * (entisr.IVA / 100) + entisr.Retenciones;
                        break;
                    }
                }

                TextBoxIsrCausado.Text = FormatoMoneySinNegativo(IsrCausado);
                // The reduction percentage is read from the combo text with "%" removed, so "40%"
                // becomes 40. With a causado of 1,000 this gives 400.
                ISRareducirPorcentaje = IsrCausado * (ConvierteTextoADecimal(cmbPorcentajeReduccionRIF.Text.Replace("%", "")) / 100);
                // This box shows the amount taken off, not the tax left after the reduction.
                txtIsrReducido.Text = FormatoMoney(ISRareducirPorcentaje);


                ISRdeterminadoReducido = IsrCausado - ISRareducirPorcentaje;
                TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(ISRdeterminadoReducido);

                #region ISR
                // Unlike the RESICO and RPM calculations, invoices and retentions here cover only
                // the selected period, not the span from the start of the year.
                List<EntFactura> Comprobantes = new BusFacturas().ObtieneComprobantesFiscales(Program.EmpresaSeleccionada, FechaDesdePeriodo, FechaHastaPeriodo, 1);
                Comprobantes.AddRange(new BusFacturas().ObtieneComprobantesFiscalesPorFechaPagoExclusivo(Program.EmpresaSeleccionada, FechaDesdePeriodo, FechaHastaPeriodo, 1)); //DOCTOS RELACIONADOS Y COMPLEMENTOS DE PAGOS

                ISRretenido = ObtieneISRretenidoPueCpEgresos(Comprobantes, FechaDesdePeriodo, FechaHastaPeriodo);

                txtISRretenidoAcumuladoRIF.Text = FormatoMoneySinNegativo(ISRretenido);
                // Only retentions are subtracted here; no earlier provisional payments are taken
                // off. For example, 600 reduced ISR less 150 withheld gives 450.
                txtIsrPorPagarRIF.Text = FormatoMoneySinNegativo(ISRdeterminadoReducido - ISRretenido);
                #endregion
            }
            else
            {
                TextBoxIsrCausado.Text = FormatoMoneySinNegativo(0);
                txtIsrReducido.Text = FormatoMoneyDecimales4(0);
                TextBoxIsrAcargo.Text = FormatoMoneySinNegativo(0);
                txtISRretenidoAcumuladoRIF.Text = FormatoMoneySinNegativo(0);
                txtIsrPorPagarRIF.Text = FormatoMoneyDecimales4(0);
            }
        }


        #endregion
    }
}
