/*
 * Builds a DataSet of five lookup tables. Each has an int id column and a name column, except
 * tipo_colonia, which has only a string tipo. The tables are public fields registered in Tables
 * under the names the form binds to.
 */
using System;
using System.Data;

namespace SistemaLealtad.Mantenimiento_de_Colonias
{
    /// <summary>
    /// Typed DataSet of frmAgregrarNuevaColonia: the país, departamento, ciudad and sector lists
    /// of the cascade, and the colonia types.
    /// </summary>
    public class dsLocalidadesNewColonia : DataSet
    {
        public DataTable pais = new DataTable("pais");
        public DataTable departamento = new DataTable("departamento");
        public DataTable ciudad = new DataTable("ciudad");
        public DataTable sectores = new DataTable("sectores");
        public DataTable tipo_colonia = new DataTable("tipo_colonia");

        public dsLocalidadesNewColonia()
        {
            DataSetName = "dsLocalidadesNewColonia";
            pais.Columns.Add("paisid", typeof(int));
            pais.Columns.Add("nombrepais", typeof(string));
            departamento.Columns.Add("departamentoid", typeof(int));
            departamento.Columns.Add("nombre_departamento", typeof(string));
            ciudad.Columns.Add("ciudadid", typeof(int));
            ciudad.Columns.Add("descripcion_ciudad", typeof(string));
            sectores.Columns.Add("sectorid", typeof(int));
            sectores.Columns.Add("nombre_sector", typeof(string));
            tipo_colonia.Columns.Add("tipo", typeof(string));
            // Column names must match those of the rows loaded into each table; a fill that maps
            // by name would otherwise add new columns instead of filling these.
            Tables.AddRange(new DataTable[] { pais, departamento, ciudad, sectores, tipo_colonia });
        }
    }
}
