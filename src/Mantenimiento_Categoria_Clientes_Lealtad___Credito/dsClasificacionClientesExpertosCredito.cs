/*
 * Builds a DataSet of four DataTables whose columns are added by hand in the constructor, so forms
 * can bind grids and combos to them by table and column name. Each table is a public field created
 * with the object and registered in Tables under the name it is bound by, such as the DataMember
 * "escala" the scale form uses.
 */
using System;
using System.Data;

namespace SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito
{
    /// <summary>
    /// Typed DataSet of the category forms: the categories of the combo, a customer's category
    /// history, the list of credit accounts or expert customers with their categories, and the
    /// scale (the least 3-month average of each category).
    /// </summary>
    public class dsClasificacionClientesExpertosCredito : DataSet
    {
        public DataTable clasificaciones = new DataTable("clasificaciones");
        public DataTable historial = new DataTable("historial");
        public DataTable clasificacion_expertos_credito = new DataTable("clasificacion_expertos_credito");
        public DataTable escala = new DataTable("escala");

        public dsClasificacionClientesExpertosCredito()
        {
            DataSetName = "dsClasificacionClientesExpertosCredito";
            // codigo is an int here but a string in clasificacion_expertos_credito, so codes from
            // the two tables need conversion before they can be compared.
            clasificaciones.Columns.Add("codigo", typeof(int));
            clasificaciones.Columns.Add("descripcion", typeof(string));
            historial.Columns.Add("fecha", typeof(DateTime));
            historial.Columns.Add("nombre", typeof(string));
            historial.Columns.Add("clasificacion", typeof(string));
            // Each customer row carries a display text and an int id for both its current category
            // (clasificacion, clasificacion_id) and the suggested one (sugerencia, sugerencia_id),
            // plus a decimal promedio.
            clasificacion_expertos_credito.Columns.Add("codigo", typeof(string));
            clasificacion_expertos_credito.Columns.Add("tipo", typeof(string));
            clasificacion_expertos_credito.Columns.Add("nombre", typeof(string));
            clasificacion_expertos_credito.Columns.Add("clasificacion", typeof(string));
            clasificacion_expertos_credito.Columns.Add("editar", typeof(string));
            clasificacion_expertos_credito.Columns.Add("sugerencia", typeof(string));
            clasificacion_expertos_credito.Columns.Add("promedio", typeof(decimal));
            clasificacion_expertos_credito.Columns.Add("clasificacion_id", typeof(int));
            clasificacion_expertos_credito.Columns.Add("sugerencia_id", typeof(int));
            escala.Columns.Add("codigo", typeof(int));
            escala.Columns.Add("descripcion", typeof(string));
            escala.Columns.Add("promedio_minimo", typeof(decimal));
            // Without this call the tables would exist but not belong to the DataSet, and binding
            // by DataMember would find none of them.
            Tables.AddRange(new DataTable[] { clasificaciones, historial, clasificacion_expertos_credito, escala });
        }
    }
}
