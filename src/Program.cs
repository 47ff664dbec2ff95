/*
 * Starts the application for one company and one screen, both chosen on the command line. It first
 * fixes the thread culture to es-MX so dates and currency show in Mexican format. The company is
 * loaded once into EmpresaSeleccionada, which screens such as SeleccionaRelacionEgresos read. A
 * missing company or an unknown screen name shows an error and returns exit code 1; otherwise Main
 * returns 0 after the form closes.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using LeeXML.Pantallas;
using LeeXMLEntidades;
using LeeXMLNegocio;

namespace LeeXML
{
    public static class Program
    {
        /// <summary>
        /// La empresa con la que trabajan las pantallas.
        /// </summary>
        public static EntEmpresa EmpresaSeleccionada { get; set; }

        /// <summary>
        /// LeeXML.exe &lt;Pantalla&gt; &lt;EmpresaId&gt;, Pantalla: CalculoISR o EstadoDeCuentaEgresos.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("es-MX");
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With any argument count other than two, EmpresaId stays 0, and an unparsable second
            // argument also leaves it 0.
            int EmpresaId = 0;
            if (args.Length == 2)
                int.TryParse(args[1], out EmpresaId);
            EmpresaSeleccionada = new BusEmpresas().ObtieneEmpresa(EmpresaId);
            if (EmpresaSeleccionada == null)
            {
                MessageBox.Show("No se encontró la empresa. Uso: LeeXML.exe <CalculoISR|EstadoDeCuentaEgresos> <EmpresaId>", "LeeXML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }

            if (args[0] == "EstadoDeCuentaEgresos")
                Application.Run(new EstadoDeCuentaEgresos());
            else if (args[0] == "CalculoISR")
                Application.Run(new CalculoISR());
            else
            {
                MessageBox.Show("Pantalla desconocida: " + args[0], "LeeXML", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 1;
            }
            return 0;
        }
    }
}
