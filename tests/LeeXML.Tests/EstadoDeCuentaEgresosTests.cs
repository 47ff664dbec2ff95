/*
 * Covers the withdrawals screen EstadoDeCuentaEgresos with xUnit tests. The tests drive the screen
 * through its private controls and handlers, and use the Pruebas helpers to run SQL and to answer
 * each modal dialog in order. The constructor creates a company with two banks, sets it as
 * Program.EmpresaSeleccionada, then shows the screen on 2024 and the third month. Helpers insert
 * received invoices, add manual withdrawals, build answers for the relation and payment dialogs,
 * click grid cells and import per bank. Each test checks grid lists, the texts of answered dialogs
 * and columns read back from Comprobantes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LeeXML.Pantallas;
using LeeXMLEntidades;
using LeeXMLNegocio;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace LeeXML.Tests
{
    /// <summary>
    /// Cada prueba trabaja con su propia empresa (dos bancos y facturas recibidas de marzo de 2024) y la borra al terminar.
    /// </summary>
    public class EstadoDeCuentaEgresosTests : IDisposable
    {
        private readonly int EmpresaId;
        private readonly EstadoDeCuentaEgresos Pantalla;

        public EstadoDeCuentaEgresosTests()
        {
            // RETURNING Id makes ExecuteScalar yield the new key, which is cast to int.
            EmpresaId = (int)Pruebas.Sql("INSERT INTO Empresas (Nombre) VALUES ('PRUEBA RETIROS') RETURNING Id");
            Pruebas.Sql("INSERT INTO Bancos (EmpresaId, Nombre) VALUES (@p0, 'BANCO A'), (@p0, 'BANCO B')", EmpresaId);
            // Assigned before the screen is constructed and shown, so the selection is already set
            // for anything the screen loads at that point.
            Program.EmpresaSeleccionada = new BusEmpresas().ObtieneEmpresa(EmpresaId);
            Pantalla = new EstadoDeCuentaEgresos();
            // Show rather than ShowDialog, so the constructor returns and the tests keep control
            // of the open screen.
            Pantalla.Show();
            Control<ComboBox>("cmbAñoComprobantes").SelectedItem = "2024";
            // Index 2 is the third month in the list. Invoices are dated 2024-03-10 and
            // withdrawals fall on March 20 and the days before it.
            Control<ComboBox>("cmbMesesComprobantes").SelectedIndex = 2;
        }

        public void Dispose()
        {
            // ToList copies the forms first, because closing a form changes Application.OpenForms
            // while the loop runs.
            foreach (Form Abierta in Application.OpenForms.Cast<Form>().ToList())
                Abierta.Close();
            // Rows that reference others go first: details, then statements, then invoices, banks
            // and finally the company.
            Pruebas.Sql("DELETE FROM EstadoDeCuentaEgresosDetalles WHERE EstadoDeCuentaId IN (SELECT E.Id FROM EstadoDeCuentaEgresos E JOIN Bancos B ON B.Id = E.BancoId WHERE B.EmpresaId = @p0);" +
                        "DELETE FROM EstadoDeCuentaEgresos WHERE BancoId IN (SELECT Id FROM Bancos WHERE EmpresaId = @p0);" +
                        "DELETE FROM Comprobantes WHERE EmpresaId = @p0; DELETE FROM Bancos WHERE EmpresaId = @p0; DELETE FROM Empresas WHERE Id = @p0", EmpresaId);
        }

        /// <summary>
        /// Reads a private instance field by name through reflection. If the name is wrong,
        /// GetField returns null and the call throws.
        /// </summary>
        private T Control<T>(string Nombre)
        {
            return Pruebas.Campo<T>(Pantalla, Nombre);
        }

        /// <summary>
        /// Defaults give a received invoice of type 1 with FormaPagoId 3 and TipoRelacionId 0. The
        /// RETURNING Id lets tests read its columns back later.
        /// </summary>
        private int Factura(string UUID, decimal Total, int FormaPagoId = 3, bool Recibido = true, int TipoComprobanteId = 1, int TipoRelacionId = 0)
        {
            return (int)Pruebas.Sql("INSERT INTO Comprobantes (EmpresaId, Recibido, TipoComprobanteId, UUID, Nombre, Fecha, FormaPagoId, Total, TipoRelacionId) " +
                                    "VALUES (@p0, @p1, @p2, @p3, 'PROVEEDOR', '2024-03-10', @p4, @p5, @p6) RETURNING Id", EmpresaId, Recibido, TipoComprobanteId, UUID, FormaPagoId, Total, TipoRelacionId);
        }

        /// <summary>
        /// The column name is joined into the SQL text. The raw database value is returned, so
        /// assertions compare boxed values such as 700m, true or 1.
        /// </summary>
        private object Columna(int Id, string Columna)
        {
            return Pruebas.Sql("SELECT " + Columna + " FROM Comprobantes WHERE Id = @p0", Id);
        }

        /// <summary>
        /// Re-read on every access, so after an action it reflects whatever list the grid is bound
        /// to at that moment.
        /// </summary>
        private List<EntEstadoDeCuenta> Retiros => (List<EntEstadoDeCuenta>)Control<DataGridView>("gvXMLs").DataSource;

        /// <summary>
        /// All totals are entered in one modal dialog, which is closed with OK once at the end;
        /// that is why Contesta receives a single answer.
        /// </summary>
        private void AgregaRetiros(params decimal[] Totales)
        {
            Control<TabControl>("tcEstadosCuentaGeneral").SelectedIndex = 0;
            Pruebas.Contesta(Pantalla, () => Control<Button>("btnAgregaDepositoManual").PerformClick(), Dialogo =>
            {
                for (int i = 0; i < Totales.Length; i++)
                {
                    // Dates count down from March 20. For totals 100, 200, 300 the dates are the
                    // 20th, 19th and 18th, and a 21st total would ask for day 0 and throw.
                    Pruebas.Campo<DateTimePicker>(Dialogo, "dtpFecha").Value = new DateTime(2024, 3, 20 - i);
                    Pruebas.Campo<TextBox>(Dialogo, "txtDescripcion").Text = "retiro " + i;
                    Pruebas.Campo<TextBox>(Dialogo, "txtTotal").Text = Totales[i].ToString();
                    Pruebas.Campo<Button>(Dialogo, "btnAgregar").PerformClick();
                }
                Dialogo.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>Selecciona el tipo de movimiento y, si se dan, las facturas; luego acepta.</summary>
        private static Action<Form> Relacion(int TipoMovimientoId, params string[] UUIDs)
        {
            // First throws if TipoMovimientoId is not in the combo's catalog. With no UUIDs, no
            // invoice row is selected.
            return Dialogo =>
            {
                ComboBox Tipos = Pruebas.Campo<ComboBox>(Dialogo, "cmbTipoMovimiento");
                Tipos.SelectedItem = ((List<EntCatalogoGenerico>)Tipos.DataSource).First(P => P.Id == TipoMovimientoId);
                DataGridView Facturas = Pruebas.Campo<DataGridView>(Dialogo, "gvFacturas");
                Facturas.ClearSelection();
                foreach (DataGridViewRow Fila in Facturas.Rows)
                    Fila.Selected = UUIDs.Contains(((EntFactura)Fila.DataBoundItem).UUID);
                Pruebas.Campo<Button>(Dialogo, "btnAceptar").PerformClick();
            };
        }

        /// <summary>
        /// Fills the amount asked for one invoice and accepts.
        /// </summary>
        private static Action<Form> Pago(decimal Cantidad)
        {
            return Dialogo =>
            {
                Pruebas.Campo<TextBox>(Dialogo, "txtCantidadPago").Text = Cantidad.ToString();
                Pruebas.Campo<Button>(Dialogo, "btnAceptar").PerformClick();
            };
        }

        /// <summary>
        /// The tests use column 2 to open the relation dialogs and column 8 to remove a row.
        /// </summary>
        private List<string> ClicEnRetiro(int Fila, int ColumnaClic, params Action<Form>[] Respuestas)
        {
            DataGridView Grid = Control<DataGridView>("gvXMLs");
            // Sets the current cell before calling the private handler directly, so the clicked
            // row is also the grid's current row.
            Grid.CurrentCell = Grid.Rows[Fila].Cells[0];
            // The returned list holds one text per answered dialog, in order; the tests index into
            // it.
            return Pruebas.Contesta(Pantalla, () => Pruebas.Invoca(Pantalla, "gvXMLs_CellClick", Grid, new DataGridViewCellEventArgs(ColumnaClic, Fila)), Respuestas);
        }

        private List<string> Importa(string Banco)
        {
            ComboBox Bancos = Control<ComboBox>("cmbBancos");
            Bancos.SelectedItem = ((List<EntCatalogoGenerico>)Bancos.DataSource).First(P => P.Descripcion == Banco);
            // Answers Yes to the first dialog the import opens and OK to the second.
            return Pruebas.Contesta(Pantalla, () => Control<Button>("btnImportaXMLs").PerformClick(), Pruebas.Responde(DialogResult.Yes), Pruebas.Responde(DialogResult.OK));
        }

        private List<string> Clic(string Boton, params Action<Form>[] Respuestas)
        {
            return Pruebas.Contesta(Pantalla, () => Control<Button>(Boton).PerformClick(), Respuestas);
        }

        private List<EntFactura> Filas(string Grid)
        {
            return (List<EntFactura>)Control<DataGridView>(Grid).DataSource;
        }

        /// <summary>
        /// Matches rows by invoice Id and selects only those, clearing any previous selection.
        /// </summary>
        private void Selecciona(string Grid, params int[] Ids)
        {
            DataGridView Tabla = Control<DataGridView>(Grid);
            Tabla.ClearSelection();
            foreach (DataGridViewRow Fila in Tabla.Rows)
                Fila.Selected = Ids.Contains(((EntFactura)Fila.DataBoundItem).Id);
        }

        [Fact]
        public void AgregarRetirosLosOrdenaPorFecha()
        {
            AgregaRetiros(100, 200, 300);
            // The totals come back in reverse order of entry, oldest date first, so 300 (the 18th)
            // leads.
            Assert.Equal(new decimal[] { 300, 200, 100 }, Retiros.Select(P => P.Total));
            Assert.All(Retiros, P => Assert.False(P.Estatus));
        }

        [Fact]
        public void RelacionarConFacturasPideElRestoYRechazaPagosMayores()
        {
            Factura("UUID-1", 1160);
            Factura("UUID-2", 300);
            Factura("UUID-3", 300);
            // A withdrawal of 1000 against invoices of 1160, 300 and 300. Payments of 600 and 250
            // leave 150, which Relacion(10) assigns as the fourth entry.
            AgregaRetiros(1000);
            // La factura cuyo pago se cancela queda fuera; las aceptadas antes y después se conservan.
            List<string> Dialogos = ClicEnRetiro(0, 2, Relacion(1, "UUID-1", "UUID-2", "UUID-3"), Pago(1200), Pruebas.Responde(DialogResult.OK), Pago(600),
                                                 Pruebas.Responde(DialogResult.Cancel), Pago(250), Pruebas.Responde(DialogResult.OK), Relacion(10));
            // Texts 0 and 1 are the relation dialog and the 1200 payment dialog. Text 2 is the
            // message refusing 1200 when only 1000 remains.
            Assert.Contains("mayor a lo que falta por relacionar", Dialogos[2]);
            // After the 600 payment (3), the cancelled payment for UUID-2 (4) and the 250 payment
            // (5), text 6 warns that the full amount was not related.
            Assert.Contains("NO SE RELACIONÓ EL MONTO TOTAL", Dialogos[6]);
            EntEstadoDeCuenta Retiro = Retiros[0];
            Assert.True(Retiro.Estatus);
            Assert.Equal(1, Retiro.TipoComprobanteId);
            Assert.Equal(new decimal[] { 600, 250, 150 }, Retiro.ListaComprobantes.Select(P => P.Pago));
            Assert.Equal("UUID-1 | UUID-3 |  | COMISIÓN BANCARIA", Retiro.UUID);
        }

        [Fact]
        public void RelacionarConAnticipoOMovimientoCancelarYEliminarFila()
        {
            Factura("UUID-1", 500);
            // The 80 withdrawal is dated the 19th and the 500 one the 20th, so row 0 holds 80 and
            // row 1 holds 500.
            AgregaRetiros(500, 80);
            ClicEnRetiro(1, 2, Relacion(15));
            Assert.Equal("ANTICIPO", Retiros[1].UUID);
            Assert.Equal(500, Retiros[1].ListaComprobantes.Single().Pago);

            ClicEnRetiro(0, 2, Relacion(10));
            Assert.True(Retiros[0].Estatus);
            Assert.Empty(Retiros[0].ListaComprobantes);

            // Cancelling the payment dialog leaves row 1 with no status and no invoices, which
            // drops the earlier anticipo relation as well.
            ClicEnRetiro(1, 2, Relacion(1, "UUID-1"), Pruebas.Responde(DialogResult.Cancel));
            Assert.False(Retiros[1].Estatus);
            Assert.Empty(Retiros[1].ListaComprobantes);

            ClicEnRetiro(1, 2, Pruebas.Responde(DialogResult.Cancel));
            Assert.False(Retiros[1].Estatus);

            // Column 8 plus a Yes answer removes row 1, leaving only the 80 withdrawal.
            ClicEnRetiro(1, 8, Pruebas.Responde(DialogResult.Yes));
            Assert.Equal(new decimal[] { 80 }, Retiros.Select(P => P.Total));
        }

        [Fact]
        public void ImportarGuardaLosRetirosYRechazaSinRelacionOVacio()
        {
            // With an empty grid the import only shows a message, which is answered with OK.
            Assert.Contains("No se encontraron registros a Importar", Clic("btnImportaXMLs", Pruebas.Responde(DialogResult.OK)).Single());

            int Id = Factura("UUID-1", 700);
            AgregaRetiros(700, 50);
            // Only row 1 (700) is related, so the import refuses while row 0 (50) is still
            // pending.
            ClicEnRetiro(1, 2, Relacion(1, "UUID-1"), Pago(700));
            Assert.Contains("Faltan Retiros por relacionar", Clic("btnImportaXMLs", Pruebas.Responde(DialogResult.OK)).Single());

            ClicEnRetiro(0, 2, Relacion(10));
            Importa("BANCO B");
            Assert.Empty(Retiros);
            // After a successful import the grid is empty and the screen has moved to its third
            // tab.
            Assert.Equal(2, Control<TabControl>("tcEstadosCuentaGeneral").SelectedIndex);
            Assert.Equal(700m, Columna(Id, "Pago"));
            Assert.Equal(700m, Columna(Id, "Deposito"));
            Assert.Equal(true, Columna(Id, "Depositado"));
            Assert.Equal(1, Columna(Id, "TipoRelacionId"));
            // Both withdrawals of the import are stored under BANCO B.
            Assert.Equal(2L, Pruebas.Sql("SELECT COUNT(*) FROM EstadoDeCuentaEgresos E JOIN Bancos B ON B.Id = E.BancoId WHERE B.Nombre = 'BANCO B' AND B.EmpresaId = @p0", EmpresaId));
        }

        [Fact]
        public void RefrescarMuestraFacturasSinRetiroYMarcaLasDeEfectivo()
        {
            // Three invoices: one with FormaPagoId 1, one plain, and one already marked
            // TipoRelacionId 1.
            int Efectivo = Factura("UUID-1", 100, FormaPagoId: 1);
            Factura("UUID-2", 200);
            Factura("UUID-3", 300, TipoRelacionId: 1);
            Clic("btnRefrescar");
            // Refreshing lists the two invoices with TipoRelacionId 0. It also writes 5 to the one
            // with FormaPagoId 1.
            Assert.Equal(new[] { "UUID-1", "UUID-2" }, Filas("gvCFDIsSinRelacionar").Select(P => P.UUID));
            Assert.Equal(5, Columna(Efectivo, "TipoRelacionId"));
            Assert.Empty(Filas("gvEstadoDeCuentasImportados"));
        }

        [Fact]
        public void MarcarFacturasSeleccionadas()
        {
            int[] Ids = { Factura("UUID-1", 1), Factura("UUID-2", 2), Factura("UUID-3", 3), Factura("UUID-4", 4) };
            // Button i is applied to invoice i, and each confirmation is answered Yes.
            string[] Botones = { "btnMarcarNoDepositara", "btnMarcarDepositaraPosterior", "btnMarcarDepositadoMesAnterior", "btnOtraFormaPago" };
            Clic("btnRefrescar");
            Control<TabControl>("tcEstadosCuentaGeneral").SelectedIndex = 1;
            for (int i = 0; i < 4; i++)
            {
                Selecciona("gvCFDIsSinRelacionar", Ids[i]);
                Clic(Botones[i], Pruebas.Responde(DialogResult.Yes));
            }
            // In button order, the four invoices end with TipoRelacionId 2, 3, 4 and 5, and each
            // gets its own pair of Depositado and NoDepositado flags.
            Assert.Equal(new object[] { 2, 3, 4, 5 }, Ids.Select(Id => Columna(Id, "TipoRelacionId")));
            Assert.Equal(new object[] { true, false, true, false }, Ids.Select(Id => Columna(Id, "Depositado")));
            Assert.Equal(new object[] { true, false, false, false }, Ids.Select(Id => Columna(Id, "NoDepositado")));
        }

        /// <summary>
        /// Each import empties the grid, so the second withdrawal is again row 0. Bank A ends with
        /// the 100 payment for UUID-1 and bank B with the 200 payment for UUID-2.
        /// </summary>
        private void ImportaUnRetiroPorBanco()
        {
            Factura("UUID-1", 100);
            Factura("UUID-2", 200);
            AgregaRetiros(100);
            ClicEnRetiro(0, 2, Relacion(1, "UUID-1"), Pago(100));
            Importa("BANCO A");
            AgregaRetiros(200);
            ClicEnRetiro(0, 2, Relacion(1, "UUID-2"), Pago(200));
            Importa("BANCO B");
        }

        [Fact]
        public void FiltrarRetirosImportadosPorBanco()
        {
            ImportaUnRetiroPorBanco();
            ComboBox Filtro = Control<ComboBox>("cmbBancoFiltro");
            Filtro.SelectedItem = ((List<EntCatalogoGenerico>)Filtro.DataSource).First(P => P.Descripcion == "BANCO B");
            // With the filter on BANCO B, only the UUID-2 withdrawal is listed, shown with its
            // "UUID-2 | " text.
            Assert.Equal("UUID-2 | ", Filas("gvEstadoDeCuentasImportados").Single().UUID);
        }

        [Fact]
        public void VerificarDepositadoDelRetiroImportado()
        {
            ImportaUnRetiroPorBanco();
            // RETURNING Id gives the invoice whose Depositado flag was reset, so the verify
            // button's effect can be read back.
            int Id = (int)Pruebas.Sql("UPDATE Comprobantes SET Depositado = false WHERE UUID = 'UUID-2' AND EmpresaId = @p0 RETURNING Id", EmpresaId);
            Control<DataGridView>("gvEstadoDeCuentasImportados").CurrentCell = Control<DataGridView>("gvEstadoDeCuentasImportados").Rows[0].Cells[0];
            Clic("btnVerificaDepositado");
            Assert.Equal(true, Columna(Id, "Depositado"));
        }

        [Fact]
        public void EliminarRetirosImportadosRevierteLosPagos()
        {
            ImportaUnRetiroPorBanco();
            // FacturaRelacionId is read before the delete, because the row disappears afterwards.
            int Id = Filas("gvEstadoDeCuentasImportados").Single().FacturaRelacionId;
            Selecciona("gvEstadoDeCuentasImportados", Filas("gvEstadoDeCuentasImportados").Single().Id);
            // Text 0 is the Yes confirmation; text 1 is the result message.
            Assert.Contains("¡Retiro Eliminado!", Clic("btnEliminaDeposito", Pruebas.Responde(DialogResult.Yes), Pruebas.Responde(DialogResult.OK))[1]);
            Assert.Equal(0m, Columna(Id, "Pago"));
            Assert.Equal(0m, Columna(Id, "Deposito"));
            Assert.Equal(false, Columna(Id, "Depositado"));
            Assert.Equal(0, Columna(Id, "TipoRelacionId"));
            Assert.Empty(Filas("gvEstadoDeCuentasImportados"));
        }

        [Fact]
        public void ImprimirMuestraLosRetirosImportadosEnElReporte()
        {
            ImportaUnRetiroPorBanco();
            // No answers are passed, so any modal dialog would fail; the report screen is then
            // looked up among the open forms.
            Clic("btnEnviarAExcelEstadosCuentaImportados");
            ImprimeCFDIsEstadoCuenta Reporte = Application.OpenForms.OfType<ImprimeCFDIsEstadoCuenta>().Single();
            ReportViewer Visor = Pruebas.Campo<ReportViewer>(Reporte, "rvEstadoCuenta");
            // The report's single data source holds one invoice, the 200 withdrawal.
            Assert.Equal(200m, ((List<EntFactura>)Visor.LocalReport.DataSources.Single().Value).Single().Total);
        }

        [Fact]
        public void RevisarAnticiposMarcaLasPagadasConAnticipo()
        {
            // Both invoices use FormaPagoId 30, but only the one still at TipoRelacionId 0 is
            // changed by the check.
            int Anticipo = Factura("UUID-1", 100, FormaPagoId: 30);
            int Relacionada = Factura("UUID-2", 100, FormaPagoId: 30, TipoRelacionId: 1);
            Control<TabControl>("tcEstadosCuentaGeneral").SelectedIndex = 1;
            Clic("btnRevisarAnticiposDepositosPrevios");
            Assert.Equal(4, Columna(Anticipo, "TipoRelacionId"));
            Assert.Equal(true, Columna(Anticipo, "Depositado"));
            Assert.Equal(1, Columna(Relacionada, "TipoRelacionId"));
        }

        [Fact]
        public void NoDejaSalirDeLaPrimeraPestañaConRetirosSinRelacionar()
        {
            AgregaRetiros(100);
            TabControl Pestañas = Control<TabControl>("tcEstadosCuentaGeneral");
            // The tab change is wrapped in Contesta because it opens a modal message. The test
            // expects the screen to stay on the first tab afterwards.
            Assert.Contains("Faltan Retiros por relacionar", Pruebas.Contesta(Pantalla, () => Pestañas.SelectedIndex = 1, Pruebas.Responde(DialogResult.OK)).Single());
            Assert.Equal(0, Pestañas.SelectedIndex);
        }
    }
}
