/*
 * Lets the user type withdrawals one at a time into a grid. Each Agregar takes the grid's current
 * list, appends the new row and rebinds it. The caller reads ListaRetirosFromGV once Aceptar
 * closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LeeXMLEntidades;

namespace LeeXML.Pantallas
{
    /// <summary>
    /// Captura a mano los retiros del estado de cuenta.
    /// </summary>
    public partial class AgregaRetiro : FormBase
    {
        public List<EntEstadoDeCuenta> ListaRetirosFromGV
        {
            // Built from gvRetiros on each read; the form keeps no separate list field.
            get { return ObtieneListaEstadoDeCuentaFromGV(gvRetiros); }
        }

        public AgregaRetiro(DateTime Fecha)
        {
            InitializeComponent();
            dtpFecha.Value = Fecha;
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                decimal Total = ConvierteTextoADecimal(txtTotal);
                if (Total <= 0)
                    MandaExcepcion("Capture el total del retiro");
                List<EntEstadoDeCuenta> ListaRetiros = ListaRetirosFromGV;
                // Only the picker's date part is kept, and the description is stored in upper
                // case.
                ListaRetiros.Add(new EntEstadoDeCuenta() { Fecha = dtpFecha.Value.Date, Descripcion = txtDescripcion.Text.ToUpper(), Total = Total });
                gvRetiros.DataSource = ListaRetiros;
                txtDescripcion.Clear();
                txtTotal.Clear();
            }
            catch (Exception ex)
            {
                MuestraExcepcion(ex);
            }
        }
    }
}
