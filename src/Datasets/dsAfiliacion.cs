/*
 * Declares two loose tables for the workshop form: category id and description pairs, and credit
 * account rows. The tables have no keys or relations, so duplicate rows are accepted.
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of the workshop form: the active workshop categories and the credit accounts
    /// linked to the workshop.
    /// </summary>
    public class dsAfiliacion : DataSet
    {
        public DataTable categoria_taller_registro;
        public DataTable cuentas_credito_busqueda_copy;

        public dsAfiliacion()
        {
            DataSetName = "dsAfiliacion";
            // Tables.Add(name) creates the table inside the DataSet and returns it, so this field
            // and ds.Tables["categoria_taller_registro"] are the same object.
            categoria_taller_registro = Tables.Add("categoria_taller_registro");
            categoria_taller_registro.Columns.Add("categoria_id", typeof(int));
            categoria_taller_registro.Columns.Add("descripcion", typeof(string));
            cuentas_credito_busqueda_copy = Tables.Add("cuentas_credito_busqueda_copy");
            cuentas_credito_busqueda_copy.Columns.Add("cuenta", typeof(string));
            cuentas_credito_busqueda_copy.Columns.Add("nombre_comercial", typeof(string));
            cuentas_credito_busqueda_copy.Columns.Add("direccion", typeof(string));
            cuentas_credito_busqueda_copy.Columns.Add("telefono", typeof(string));
            cuentas_credito_busqueda_copy.Columns.Add("activa", typeof(bool));
        }
    }
}
