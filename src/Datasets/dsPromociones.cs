/*
 * Declares four tables of one subclass, TablaPromociones, which differ only in name and columns:
 * the promotions, and for each promotion its branches, client queries and product queries. The
 * tables share promocionid and detalleid values but have no DataRelation between them. Columnas
 * supplies each table's columns from a flat list of names and types. AddRange puts Promociones
 * first, so it is Tables[0].
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of frmMantenimiento_Promociones_Mercadeo: the promotion list (first table, the
    /// one grdPromociones shows with no DataMember), and the branches, client queries and product
    /// queries of the promotion shown.
    /// </summary>
    public class dsPromociones : DataSet
    {
        public readonly TablaPromociones Promociones = new TablaPromociones("Promociones");
        public readonly TablaPromociones sucursales = new TablaPromociones("sucursales");
        public readonly TablaPromociones Clientes = new TablaPromociones("Clientes");
        public readonly TablaPromociones Productos = new TablaPromociones("Productos");

        public dsPromociones()
        {
            this.DataSetName = "dsPromociones";
            Promociones.Columnas("promocionid", typeof(int), "descripcion", typeof(string), "fecha_desde", typeof(DateTime),
                "fecha_hasta", typeof(DateTime), "activa", typeof(bool), "tipo_promocion", typeof(int),
                "porcentaje_utilidad_adicional_producto_en_liquidacion", typeof(decimal),
                "porcentaje_descuento_promocion_por_descuento", typeof(decimal),
                "porcentaje_descuento_sobre_precio_en_oferta", typeof(decimal), "compre_x_unidades", typeof(int),
                "lleve_y_unidades", typeof(int), "porcentaje_descuento_unidades_lleva", typeof(decimal),
                "codigoproducto", typeof(string), "aplica_cualquier_cliente", typeof(bool));
            sucursales.Columnas("registroid", typeof(int), "promocionid", typeof(int), "sucursal", typeof(string),
                "descripcion", typeof(string), "habilitada", typeof(bool));
            Clientes.Columnas("promocionid", typeof(int), "query_string", typeof(string), "detalleid", typeof(int));
            Productos.Columnas("detalleid", typeof(int), "promocionid", typeof(int), "query_string", typeof(string));
            this.Tables.AddRange(new DataTable[] { Promociones, sucursales, Clientes, Productos });
        }

        public class TablaPromociones : DataTable
        {
            public TablaPromociones(string pNombre) : base(pNombre) { }

            /// <summary>
            /// Shortcut for the row count, since DataTable has no Count property of its own.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Reads the arguments in pairs: element i is the name and i+1 its Type. For example,
            /// ("activa", typeof(bool), "codigoproducto", typeof(string)) adds two columns. An odd
            /// number of arguments makes the last pair read past the end and throw, and an element
            /// of the wrong type throws InvalidCastException.
            /// </summary>
            internal void Columnas(params object[] pNombresTipos)
            {
                for (int i = 0; i < pNombresTipos.Length; i += 2)
                    this.Columns.Add((string)pNombresTipos[i], (Type)pNombresTipos[i + 1]);
            }
        }
    }
}
