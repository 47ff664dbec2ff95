/*
 * Runs parameterized SQL against PostgreSQL through Npgsql. Every call opens a new connection from
 * the "LeeXML" connection string and disposes it afterwards. Escalar, Ejecuta and Consulta all
 * build their command through Comando.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace LeeXMLNegocio
{
    /// <summary>
    /// Abre la conexión de la cadena "LeeXML" del App.config y ejecuta SQL con parámetros @p0, @p1, …
    /// </summary>
    internal static class Conexion
    {
        /// <summary>
        /// The i-th value becomes parameter pi, so the order of Valores must match the numbering
        /// used in Sql. A null value is sent as DBNull.Value so that it reaches the database as
        /// NULL.
        /// </summary>
        private static NpgsqlCommand Comando(NpgsqlConnection Con, string Sql, object[] Valores)
        {
            NpgsqlCommand Cmd = new NpgsqlCommand(Sql, Con);
            for (int i = 0; i < Valores.Length; i++)
                Cmd.Parameters.AddWithValue("p" + i, Valores[i] ?? DBNull.Value);
            return Cmd;
        }

        private static NpgsqlConnection Abre()
        {
            NpgsqlConnection Con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LeeXML"].ConnectionString);
            Con.Open();
            return Con;
        }

        internal static object Escalar(string Sql, params object[] Valores)
        {
            using (NpgsqlConnection Con = Abre())
                return Comando(Con, Sql, Valores).ExecuteScalar();
        }

        internal static void Ejecuta(string Sql, params object[] Valores)
        {
            using (NpgsqlConnection Con = Abre())
                Comando(Con, Sql, Valores).ExecuteNonQuery();
        }

        /// <summary>
        /// Lee maps the reader's current row to one item; a query with no rows gives an empty list.
        /// </summary>
        internal static List<T> Consulta<T>(string Sql, Func<NpgsqlDataReader, T> Lee, params object[] Valores)
        {
            List<T> Lista = new List<T>();
            using (NpgsqlConnection Con = Abre())
            using (NpgsqlDataReader Lector = Comando(Con, Sql, Valores).ExecuteReader())
                while (Lector.Read())
                    Lista.Add(Lee(Lector));
            return Lista;
        }
    }
}
