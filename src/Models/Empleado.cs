/*
 * Reads and writes employee rows, each with id, DNI, name and birth date, through the shared
 * SQLite helpers. The row id comes from the database on insert.
 */
using System;
using System.Collections.Generic;

namespace Prueba10.Models
{
    public class Empleado : Conexion
    {
        public int id_emp;
        public String dni;
        public String name;
        public DateTime fnac_emp;

        public List<Empleado> listar() => Leer("SELECT * FROM empleado", r => new Empleado { id_emp = r.GetInt32(0), dni = r.GetString(1), name = r.GetString(2), fnac_emp = r.GetDateTime(3) });
        /// <summary>
        /// Loads every row and searches in memory, so an unknown id gives an empty Empleado with id
        /// 0.
        /// </summary>
        public Empleado un_registro(int id) => listar().Find(e => e.id_emp == id) ?? new Empleado();
        public bool Insertar(String dni, String name, DateTime fnac_emp) => Ejecutar("INSERT INTO empleado VALUES (NULL, ?, ?, ?)", dni, name, fnac_emp);
        public bool Actualizar(int id, String dni, String name, DateTime fnac_emp) => Ejecutar("UPDATE empleado SET dni = ?, name = ?, fnac_emp = ? WHERE id_emp = ?", dni, name, fnac_emp, id);
        public bool Eliminar(int id) => Ejecutar("DELETE FROM empleado WHERE id_emp = ?", id);
    }
}
