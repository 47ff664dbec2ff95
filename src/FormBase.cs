/*
 * Shared base for the app's screens. It gives them the selected company, message boxes, the wait
 * cursor, combo and grid helpers, date-range builders, and money formatting and parsing in
 * invariant culture. The month combo filled by CargaMeses stores the year in each item's Id and
 * the month number in Clave. AsignaFechaDesdeFechaHastaFromCmbPeriodos reads both back to build a
 * range. Text is turned into numbers through ConvierteTextoAInteger and ConvierteTextoADecimal,
 * which return 0 instead of throwing when the text does not parse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LeeXMLEntidades;

namespace LeeXML.Pantallas
{
    public class FormBase : Form
    {
        /// <summary>
        /// Read from Program on every access and not cached, so every form sees the current
        /// selection.
        /// </summary>
        protected EntEmpresa EmpresaSeleccionada
        {
            get { return Program.EmpresaSeleccionada; }
        }

        #region Mensajes
        /// <summary>
        /// Never returns normally. MuestraExcepcion shows only the Message given here.
        /// </summary>
        protected void MandaExcepcion(string Mensaje)
        {
            throw new Exception(Mensaje);
        }

        /// <summary>
        /// Shows only Message, not inner exceptions or the stack trace.
        /// </summary>
        protected void MuestraExcepcion(Exception Excepcion)
        {
            MessageBox.Show(Excepcion.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        protected void MuestraMensaje(string Mensaje)
        {
            MessageBox.Show(Mensaje, "LeeXML", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected void MuestraMensajeAdvertencia(string Mensaje, string Titulo)
        {
            MessageBox.Show(Mensaje, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected void MuestraMensajeError(string Mensaje, string Titulo)
        {
            MessageBox.Show(Mensaje, Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Returns DialogResult.Yes or DialogResult.No.
        /// </summary>
        protected DialogResult MuestraMensajeYesNo(string Mensaje)
        {
            return MessageBox.Show(Mensaje, "LeeXML", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        protected void SetWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        protected void SetDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Combos y grids
        /// <summary>
        /// Returns null when nothing is selected. Throws InvalidCastException when the combo holds
        /// items of another type.
        /// </summary>
        protected EntCatalogoGenerico ObtieneCatalogoGenericoFromCmb(ComboBox Combo)
        {
            return (EntCatalogoGenerico)Combo.SelectedItem;
        }

        /// <summary>
        /// Appends the years from 2020 through the current year as strings and selects the current
        /// one. The existing items are not cleared first.
        /// </summary>
        protected void CargaEjercicios(ComboBox CmbAño)
        {
            for (int Año = 2020; Año <= DateTime.Today.Year; Año++)
                CmbAño.Items.Add(Año.ToString());
            CmbAño.SelectedItem = DateTime.Today.Year.ToString();
        }

        protected void CargaMeses(ComboBox CmbMeses, int Ejercicio)
        {
            // Captured before the DataSource is replaced, which resets the selection. The month
            // already chosen survives a change of year; on first load the current month is chosen.
            int Indice = CmbMeses.SelectedIndex >= 0 ? CmbMeses.SelectedIndex : DateTime.Today.Month - 1;
            CmbMeses.DisplayMember = "Descripcion";
            // Every item carries the same Ejercicio in Id and its month number as text in Clave.
            // For example, the fourth item has Clave "4" and the uppercase Spanish month name as
            // Descripcion.
            CmbMeses.DataSource = Enumerable.Range(1, 12).Select(Mes => new EntCatalogoGenerico()
            {
                Id = Ejercicio,
                Clave = Mes.ToString(),
                Descripcion = new CultureInfo("es-MX").DateTimeFormat.GetMonthName(Mes).ToUpper()
            }).ToList();
            CmbMeses.SelectedIndex = Indice;
        }

        protected EntEstadoDeCuenta ObtieneEstadoDeCuentaFromGV(DataGridView Grid)
        {
            // CurrentRow is null when the grid has no current row, and then this throws
            // NullReferenceException.
            return (EntEstadoDeCuenta)Grid.CurrentRow.DataBoundItem;
        }

        protected List<EntEstadoDeCuenta> ObtieneListaEstadoDeCuentaFromGV(DataGridView Grid)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(Fila => (EntEstadoDeCuenta)Fila.DataBoundItem).ToList();
        }

        protected EntFactura ObtieneFacturaFromGV(DataGridView Grid)
        {
            return (EntFactura)Grid.CurrentRow.DataBoundItem;
        }

        protected List<EntFactura> ObtieneListaFacturasFromGV(DataGridView Grid)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(Fila => (EntFactura)Fila.DataBoundItem).ToList();
        }

        protected List<EntFactura> ObtieneListaFacturasFromGVseleccionados(DataGridView Grid)
        {
            // SelectedRows follows the order in which rows were selected, so sorting by Index
            // returns them in grid display order.
            return Grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(Fila => Fila.Index).Select(Fila => (EntFactura)Fila.DataBoundItem).ToList();
        }
        #endregion

        #region Fechas
        /// <summary>
        /// With PorMes, Año is parsed and the first day of Mes is used; otherwise Fecha is used
        /// with its time dropped.
        /// </summary>
        protected DateTime FechaDesde(bool PorMes, string Año, int Mes, DateTime Fecha)
        {
            return PorMes ? FechaDesde(Mes, ConvierteTextoAInteger(Año)) : Fecha.Date;
        }

        protected DateTime FechaHasta(bool PorMes, string Año, int Mes, DateTime Fecha)
        {
            return PorMes ? FechaHasta(Mes, ConvierteTextoAInteger(Año)) : Fecha.Date;
        }

        protected DateTime FechaDesdeFromComboBoxs(ComboBox CmbMeses, ComboBox CmbAño)
        {
            // The month is the combo index plus one, so index 0 is month 1. With no selection
            // (index -1), or year text that does not parse (giving 0), the DateTime constructor
            // throws ArgumentOutOfRangeException.
            return FechaDesde(true, CmbAño.Text, CmbMeses.SelectedIndex + 1, DateTime.Today);
        }

        protected DateTime FechaHastaFromComboBoxs(ComboBox CmbMeses, ComboBox CmbAño)
        {
            return FechaHasta(true, CmbAño.Text, CmbMeses.SelectedIndex + 1, DateTime.Today);
        }

        protected DateTime FechaDesde(int Mes, int Ejercicio)
        {
            return new DateTime(Ejercicio, Mes, 1);
        }

        protected DateTime FechaHasta(int Mes, int Ejercicio)
        {
            return ObtieneFechaUltimoDiaMes(Mes, Ejercicio);
        }

        protected DateTime ObtieneFechaUltimoDiaMes(int Mes, int Año)
        {
            // DaysInMonth accounts for leap years, so month 2 of a leap year ends on day 29.
            return new DateTime(Año, Mes, DateTime.DaysInMonth(Año, Mes));
        }

        /// <summary>
        /// El mes seleccionado (Id = ejercicio, Clave = número de mes) da el primer y último día de su mes,
        /// o de su bimestre cuando la periodicidad es 2.
        /// </summary>
        protected void AsignaFechaDesdeFechaHastaFromCmbPeriodos(ComboBox CmbPeriodos, int PeriocidadId, ref DateTime FechaDesdePeriodo, ref DateTime FechaHastaPeriodo)
        {
            EntCatalogoGenerico Mes = ObtieneCatalogoGenericoFromCmb(CmbPeriodos);
            int NumMes = ConvierteTextoAInteger(Mes.Clave);
            // Pairs months as 1-2, 3-4, … 11-12. For Clave "4", (4 + 1) % 2 = 1, so MesInicial =
            // 3; for Clave "3", (3 + 1) % 2 = 0, so it stays 3. A Clave that does not parse gives
            // 0, and the DateTime constructor then throws.
            int MesInicial = PeriocidadId == 2 ? NumMes - (NumMes + 1) % 2 : NumMes;
            FechaDesdePeriodo = FechaDesde(MesInicial, Mes.Id);
            // For the bimonthly case with MesInicial 3, the range ends on the last day of month 4.
            FechaHastaPeriodo = FechaHasta(PeriocidadId == 2 ? MesInicial + 1 : MesInicial, Mes.Id);
        }
        #endregion

        #region Formatos
        protected string FormatoMoney(decimal Cantidad)
        {
            // The second section handles negatives, so -1234.5 gives "-$1,234.50". Zero uses the
            // first section and gives "$0.00".
            return Cantidad.ToString("$#,##0.00;-$#,##0.00", CultureInfo.InvariantCulture);
        }

        protected string FormatoMoney(string Cantidad)
        {
            return FormatoMoney(ConvierteTextoADecimal(Cantidad));
        }

        protected string FormatoMoneySinNegativo(decimal Cantidad)
        {
            // Negatives are clamped to zero, so -8 prints as "$0.00".
            return FormatoMoney(Math.Max(Cantidad, 0));
        }

        protected string FormatoMoneyDecimales4(decimal Cantidad)
        {
            return Cantidad.ToString("$#,##0.0000;-$#,##0.0000", CultureInfo.InvariantCulture);
        }

        protected decimal ConvierteTextoADecimal(TextBox Caja)
        {
            return ConvierteTextoADecimal(Caja.Text);
        }

        protected decimal ConvierteTextoADecimal(string Texto)
        {
            // Strips "$", "," and "%" before parsing, so "$1,234.50" gives 1234.50 and "15%" gives
            // 15. Null, empty or unparseable text gives 0. Parentheses are not accepted by
            // NumberStyles.Number, so "(5)" also gives 0.
            decimal.TryParse((Texto ?? "").Replace("$", "").Replace(",", "").Replace("%", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal Cantidad);
            return Cantidad;
        }

        protected int ConvierteTextoAInteger(string Texto)
        {
            // Uses the current culture. Null or invalid text yields 0.
            int.TryParse(Texto, out int Numero);
            return Numero;
        }
        #endregion
    }
}
