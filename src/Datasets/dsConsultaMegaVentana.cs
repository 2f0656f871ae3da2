/*
 * Builds two unrelated tables for the customer query window: reward rows with points and a check
 * column, and invoice rows with totals, payment data and the loyalty ids involved. Both tables are
 * created by field initializers, which run before the constructor body. The constructor therefore
 * only adds columns and then registers each table in the DataSet.
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of frmMegaConsultaClientesLealtad: the rewards catalogue (premios, with the
    /// "autorizar" check of the grid) and the customer's purchase history (consulta).
    /// </summary>
    public class dsConsultaMegaVentana : DataSet
    {
        public DataTable premios = new DataTable("premios");
        public DataTable consulta = new DataTable("consulta");

        public dsConsultaMegaVentana()
        {
            DataSetName = "dsConsultaMegaVentana";
            premios.Columns.Add("canje_detalle_id", typeof(int));
            premios.Columns.Add("codigo_producto", typeof(string));
            premios.Columns.Add("descripcion_producto", typeof(string));
            premios.Columns.Add("tiene_imagen", typeof(bool));
            premios.Columns.Add("busqueda", typeof(string));
            premios.Columns.Add("puntos", typeof(int));
            // DefaultValue false makes new reward rows start unchecked instead of DBNull, so
            // reading the check as bool works on rows the user never touched.
            premios.Columns.Add("autorizar", typeof(bool)).DefaultValue = false;
            Tables.Add(premios);

            // These columns have no default, so a row that leaves one unset holds DBNull there.
            consulta.Columns.Add("numerofactura", typeof(string));
            consulta.Columns.Add("sucursal", typeof(string));
            consulta.Columns.Add("nombrecliente", typeof(string));
            consulta.Columns.Add("codigovendedor", typeof(string));
            consulta.Columns.Add("ticketid", typeof(int));
            consulta.Columns.Add("fechaemision", typeof(DateTime));
            consulta.Columns.Add("subtotal", typeof(decimal));
            consulta.Columns.Add("descuento", typeof(decimal));
            consulta.Columns.Add("impuesto", typeof(decimal));
            consulta.Columns.Add("total", typeof(decimal));
            consulta.Columns.Add("nula", typeof(bool));
            consulta.Columns.Add("formapago", typeof(string));
            consulta.Columns.Add("exclusivoid", typeof(int));
            consulta.Columns.Add("expertoid", typeof(int));
            consulta.Columns.Add("taller_id_experto", typeof(int));
            consulta.Columns.Add("cuentacredito", typeof(string));
            consulta.Columns.Add("tipofactura", typeof(string));
            consulta.Columns.Add("ordenid", typeof(int));
            consulta.Columns.Add("formapago_id", typeof(int));
            consulta.Columns.Add("nombre_vendedor", typeof(string));
            consulta.Columns.Add("puntos_obtenidos", typeof(int));
            consulta.Columns.Add("numerocotizacion", typeof(string));
            Tables.Add(consulta);
        }
    }
}
