using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of the map forms: the establishment types shown in the filter grid, each
    /// with its "marcado" check.
    /// </summary>
    public class dsMapas : DataSet
    {
        public establecimientoDataTable establecimiento;

        public dsMapas()
        {
            DataSetName = "dsMapas";
            establecimiento = new establecimientoDataTable();
            Tables.Add(establecimiento);
        }

        public class establecimientoDataTable : DataTable
        {
            public establecimientoDataTable() : base("establecimiento")
            {
                Columns.Add("tipo", typeof(int));
                Columns.Add("descripcion", typeof(string));
                Columns.Add("marcado", typeof(bool));
            }
        }
    }
}
