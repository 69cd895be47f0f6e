/*
 * Runs SQL for the models against the SQLite database named by the "cn" connection string. Each
 * call opens a fresh connection with foreign key checks on. Writes return a success flag, and
 * reads map each row through a function the caller passes in.
 */
using Mono.Data.Sqlite;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;

namespace Prueba10.Models
{
    //Base de los modelos: la base SQLite de "cn"
    public class Conexion
    {
        static SqliteCommand Comando(String sql, params object[] valores)
        {
            var cmd = new SqliteCommand("PRAGMA foreign_keys = ON; " + sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["cn"].ConnectionString));
            // Values bind in order to the ? placeholders.
            foreach (var v in valores) cmd.Parameters.Add(new SqliteParameter { Value = v });
            cmd.Connection.Open();
            return cmd;
        }

        protected static bool Ejecutar(String sql, params object[] valores)
        {
            using (var cmd = Comando(sql, valores))
            using (cmd.Connection)
                try { return cmd.ExecuteNonQuery() > 0; }
                catch (SqliteException) { return false; }
        }

        protected static List<T> Leer<T>(String sql, Func<IDataRecord, T> fila)
        {
            var lista = new List<T>();
            using (var dr = Comando(sql).ExecuteReader(CommandBehavior.CloseConnection))
                while (dr.Read()) lista.Add(fila(dr));
            return lista;
        }
    }
}
