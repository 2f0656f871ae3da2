/*
 * Builds a parent table of invoice or work-order lines and a child table of related articles, both
 * with the same product and money columns, linked by detalleid. NuevaTablaDetalle gives each table
 * its key and the shared columns, and the child then gets detalleid as its link column.
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of cControlDetalleProductos: the lines of an invoice or work order
    /// (detalleArticulos) and, under each line, its related articles (articulosRelacionados).
    /// </summary>
    public class dsDetalleControlDetalleArticulos : DataSet
    {
        public dsDetalleControlDetalleArticulos()
        {
            this.DataSetName = "dsDetalleControlDetalleArticulos";
            DataTable detalleArticulos = NuevaTablaDetalle("detalleArticulos", "detalleid");
            DataTable articulosRelacionados = NuevaTablaDetalle("articulosRelacionados", "idarticulo");
            articulosRelacionados.Columns.Add("detalleid", typeof(int));
            // Places detalleid second, right after idarticulo.
            articulosRelacionados.Columns["detalleid"].SetOrdinal(1);
            this.Tables.Add(detalleArticulos);
            this.Tables.Add(articulosRelacionados);
            // Both tables must already be in the DataSet before the relation is added. The
            // relation also creates a foreign-key constraint, so a child's detalleid must match a
            // parent row or be null.
            this.Relations.Add("FK_detalleArticulos_articulosRelacionados",
                detalleArticulos.Columns["detalleid"], articulosRelacionados.Columns["detalleid"]);
        }

        private static DataTable NuevaTablaDetalle(string pNombre, string pLlave)
        {
            DataTable tabla = new DataTable(pNombre);
            DataColumn llave = tabla.Columns.Add(pLlave, typeof(int));
            // New rows get keys -1, -2, -3 and so on, which cannot clash with positive ids loaded
            // from the database.
            llave.AutoIncrement = true;
            llave.AutoIncrementSeed = -1;
            llave.AutoIncrementStep = -1;
            tabla.PrimaryKey = new DataColumn[] { llave };
            tabla.Columns.Add("codigoproducto", typeof(string));
            tabla.Columns.Add("descripcion", typeof(string));
            tabla.Columns.Add("cantidad", typeof(int));
            tabla.Columns.Add("precio", typeof(decimal));
            tabla.Columns.Add("descuento", typeof(decimal));
            tabla.Columns.Add("subtotal", typeof(decimal));
            return tabla;
        }
    }
}
