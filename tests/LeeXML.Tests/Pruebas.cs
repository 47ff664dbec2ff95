using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LeeXML.Tests
{
    /// <summary>
    /// Ayudas de las pruebas: SQL directo sobre la base, controles privados de las pantallas y respuestas a los
    /// diálogos modales, que bloquean el hilo: un Timer de WinForms contesta cada diálogo que se abre, en orden.
    /// </summary>
    public static class Pruebas
    {
        public static object Sql(string Sql, params object[] Valores)
        {
            using (NpgsqlConnection Con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LeeXML"].ConnectionString))
            {
                Con.Open();
                NpgsqlCommand Cmd = new NpgsqlCommand(Sql, Con);
                for (int i = 0; i < Valores.Length; i++)
                    Cmd.Parameters.AddWithValue("p" + i, Valores[i]);
                return Cmd.ExecuteScalar();
            }
        }

        public static T Campo<T>(object Objeto, string Nombre)
        {
            return (T)Objeto.GetType().GetField(Nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Objeto);
        }

        public static void Invoca(object Objeto, string Metodo, params object[] Argumentos)
        {
            Objeto.GetType().GetMethod(Metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Objeto, Argumentos);
        }

        /// <summary>
        /// Ejecuta Accion contestando, en orden, los diálogos modales que abra: cada respuesta recibe el diálogo
        /// (un MessageBox o una pantalla) y lo cierra. Devuelve los textos de los diálogos contestados.
        /// </summary>
        public static List<string> Contesta(Form Principal, Action Accion, params Action<Form>[] Respuestas)
        {
            List<string> Textos = new List<string>();
            Queue<Action<Form>> Pendientes = new Queue<Action<Form>>(Respuestas);
            Exception Falla = null;
            Timer Reloj = new Timer() { Interval = 150 };
            Reloj.Tick += (s, e) =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form Dialogo = Application.OpenForms[i];
                    if (Dialogo == Principal || !Dialogo.Modal || !Dialogo.Visible || Dialogo.Tag as string == "contestando")
                        continue;
                    if (Falla != null || Pendientes.Count == 0)
                    {
                        Falla = Falla ?? new InvalidOperationException("Diálogo inesperado: " + Dialogo.Text + ": " + TextoDe(Dialogo));
                        Dialogo.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    Textos.Add(Dialogo.Text + ": " + TextoDe(Dialogo));
                    Dialogo.Tag = "contestando";
                    Action<Form> Respuesta = Pendientes.Dequeue();
                    // Se contesta fuera del Tick: un diálogo que abra la respuesta se contesta en otro Tick, y si
                    // el diálogo sigue abierto después, la siguiente respuesta es para él.
                    Dialogo.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            Respuesta(Dialogo);
                        }
                        catch (Exception Excepcion)
                        {
                            Falla = Falla ?? Excepcion;
                            Dialogo.DialogResult = DialogResult.Cancel;
                        }
                        Dialogo.Tag = null;
                    }));
                    return;
                }
            };
            Reloj.Start();
            try
            {
                Accion();
            }
            finally
            {
                Reloj.Stop();
                Reloj.Dispose();
            }
            if (Falla != null)
                throw new Exception("Al contestar " + string.Join(" / ", Textos), Falla);
            Assert.Empty(Pendientes);
            return Textos;
        }

        private static string TextoDe(Form Dialogo)
        {
            // El MessageBox de Mono dibuja su texto; lo guarda en el campo msgbox_text.
            FieldInfo Texto = Dialogo.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return Texto == null ? "" : (string)Texto.GetValue(Dialogo);
        }

        public static Action<Form> Responde(DialogResult Resultado)
        {
            return Dialogo => Dialogo.DialogResult = Resultado;
        }
    }
}
