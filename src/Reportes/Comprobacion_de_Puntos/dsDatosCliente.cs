/*
 * A DataSet with a single table, resumen, whose columns are declared in the constructor, so a new
 * instance is ready to be filled with one row per customer.
 */
using System;
using System.Data;

namespace SistemaLealtad.Reportes.Comprobacion_de_Puntos
{
    /// <summary>
    /// Typed DataSet of frmListadoClientesPuntosNoCuadranLocalMP: each customer's local points,
    /// its Mis Puntos points and whether the two differ.
    /// </summary>
    public class dsDatosCliente : DataSet
    {
        /// <summary>
        /// This is a public field and also the set's only table, so callers can fill it directly or
        /// through Tables["resumen"].
        /// </summary>
        public DataTable resumen = new DataTable("resumen");

        public dsDatosCliente()
        {
            DataSetName = "dsDatosCliente";
            resumen.Columns.Add("cliente_id", typeof(int));
            resumen.Columns.Add("tipo_cliente", typeof(string));
            resumen.Columns.Add("tarjeta_id", typeof(int));
            resumen.Columns.Add("nombre", typeof(string));
            resumen.Columns.Add("cedula", typeof(string));
            resumen.Columns.Add("sucursal", typeof(string));
            resumen.Columns.Add("encontrado_mp", typeof(bool));
            resumen.Columns.Add("puntos_mp", typeof(int));
            resumen.Columns.Add("encontrado_local", typeof(bool));
            resumen.Columns.Add("puntos_local", typeof(int));
            resumen.Columns.Add("problema_con_puntos", typeof(bool));
            Tables.Add(resumen);
        }
    }
}
