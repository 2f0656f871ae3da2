/*
 * Builds a DataSet holding two tables, Miembros and Telefonos, each made by one helper from
 * alternating column name and type arguments.
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of the workshop form: the members of the workshop (with their four button
    /// columns) and its phones (with their two button columns).
    /// </summary>
    public class dsMiembrosTaller : DataSet
    {
        public DataTable Miembros;
        public DataTable Telefonos;

        public dsMiembrosTaller()
        {
            DataSetName = "dsMiembrosTaller";
            Miembros = Tabla("Miembros", "tallerid", typeof(int), "cliente_experto_id", typeof(int), "nombre", typeof(string),
                "telefono", typeof(string), "cargo", typeof(string), "editar", typeof(string), "borrar", typeof(string),
                "cambiar_taller", typeof(string), "correo_electronico", typeof(string), "fecha_nacimiento", typeof(DateTime),
                "acreditar_puntos", typeof(string));
            Telefonos = Tabla("Telefonos", "telefonoid", typeof(int), "telefono", typeof(string), "tipo", typeof(string),
                "tallerid", typeof(int), "borrar", typeof(string), "editar", typeof(string));
        }

        private DataTable Tabla(string pNombre, params object[] pColumnas)
        {
            // Tables.Add with a name creates the table already attached to this DataSet, so the
            // returned table needs no separate add.
            DataTable tabla = Tables.Add(pNombre);
            // Arguments are read in pairs, the column name at an even index and its Type right
            // after; Telefonos passes 12 values, giving 6 columns. An odd count throws when i + 1
            // reaches past the end.
            for (int i = 0; i < pColumnas.Length; i += 2)
                tabla.Columns.Add((string)pColumnas[i], (Type)pColumnas[i + 1]);
            return tabla;
        }
    }
}
