/*
 * Reads and writes entry records through the shared SQLite helpers. Each record holds a day, a
 * time, a numeric type and the id of the employee it belongs to.
 */
using System;
using System.Collections.Generic;

namespace Prueba10.Models
{
    public class Entrada : Conexion
    {
        public int id_ent;
        /// <summary>
        /// Both default to the current moment, so a new Entrada starts stamped with now.
        /// </summary>
        public DateTime dia = DateTime.Now, hora = DateTime.Now;
        public int tipo;
        public int id_emp;

        public List<Entrada> listar() => Leer("SELECT * FROM entrada", r => new Entrada { id_ent = r.GetInt32(0), dia = r.GetDateTime(1), hora = r.GetDateTime(2), tipo = r.GetInt32(3), id_emp = r.GetInt32(4) });
        /// <summary>
        /// Does the same in-memory lookup as for employees, so a missing id gives a fresh Entrada.
        /// </summary>
        public Entrada un_registro(int id) => listar().Find(e => e.id_ent == id) ?? new Entrada();
        public bool Insertar(DateTime dia, DateTime hora, int tipo, int id_emp) => Ejecutar("INSERT INTO entrada VALUES (NULL, ?, ?, ?, ?)", dia, hora, tipo, id_emp);
        public bool Actualizar(int id, DateTime dia, DateTime hora, int tipo, int id_emp) => Ejecutar("UPDATE entrada SET dia = ?, hora = ?, tipo = ?, id_emp = ? WHERE id_ent = ?", dia, hora, tipo, id_emp, id);
        public bool Eliminar(int id) => Ejecutar("DELETE FROM entrada WHERE id_ent = ?", id);
    }
}
