using System;
using System.Data;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// Typed DataSet of the zones map: the establishment types, the establishments listed in the
    /// grid and the cities that have a traced zone.
    /// </summary>
    public class dsPoligonos : DataSet
    {
        public DataTable tipos_establecimientos;
        public DataTable clientes;
        public DataTable ciudades;

        public dsPoligonos()
        {
            DataSetName = "dsPoligonos";
            tipos_establecimientos = Tabla("tipos_establecimientos", "tipo", typeof(int), "descripcion", typeof(string));
            clientes = Tabla("clientes", "id", typeof(int), "nombre", typeof(string), "direccion", typeof(string),
                "telefono", typeof(string), "poligono", typeof(string));
            ciudades = Tabla("ciudades", "id", typeof(int), "descripcion", typeof(string));
        }

        private DataTable Tabla(string pNombre, params object[] pColumnas)
        {
            DataTable tabla = Tables.Add(pNombre);
            for (int i = 0; i < pColumnas.Length; i += 2)
                tabla.Columns.Add((string)pColumnas[i], (Type)pColumnas[i + 1]);
            return tabla;
        }
    }
}
