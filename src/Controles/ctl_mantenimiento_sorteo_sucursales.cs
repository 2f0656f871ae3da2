/*
 * Shows the branches of one draw, each with an active flag, and saves every flag change at once.
 * construir_control stores the connection and draw ID and reloads the table from
 * lealtad.ft_vista_sucursales_sorteo. It must run first, because the checkbox handler uses both
 * stored values.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Controles
{
    public partial class ctl_mantenimiento_sorteo_sucursales : UserControl
    {
        public PgSqlConnection pro_pgs_conexion { get; set; }

        public Int32 pro_id_sorteo { get; set; }
        public ctl_mantenimiento_sorteo_sucursales()
        {
            InitializeComponent();
        }

        public void construir_control(PgSqlConnection pg_conexion, Int32 p_id_sorteo)
        {
            pro_pgs_conexion = pg_conexion;
            pro_id_sorteo = p_id_sorteo;
            PgSqlCommand pgscmComando = new PgSqlCommand("SELECT * FROM lealtad.ft_vista_sucursales_sorteo(:p_sorteo_id)", pro_pgs_conexion);
            pgscmComando.Parameters.Add("p_sorteo_id", PgSqlType.Int).Value = p_id_sorteo;
            // Clearing first stops rows from an earlier call from staying in the table.
            ds_sucursales1.dt_sucursales_sorteo.Clear();
            PgSqlDataAdapter pg_da = new PgSqlDataAdapter(pgscmComando);
            pg_da.Fill(ds_sucursales1.dt_sucursales_sorteo);
        }

        private void chk_activo_CheckedChanged(object sender, EventArgs e)
        {
            Datasets.ds_sucursales.dt_sucursales_sorteoRow row_activo = gridView1.GetFocusedDataRow() as Datasets.ds_sucursales.dt_sucursales_sorteoRow;
            PgSqlCommand pgscmComando = new PgSqlCommand("SELECT * FROM lealtad.ft_mant_insert_update_sucursal_sorteo_activo(:p_sorteo_id,:p_sucursal,:p_activo)", pro_pgs_conexion);
            pgscmComando.Parameters.Add("p_sorteo_id", PgSqlType.Int).Value = pro_id_sorteo;
            // Parameters are bound by name, so the order they are added in here does not matter.
            // The row still holds the flag from before the click, so for activo false this sends
            // true.
            pgscmComando.Parameters.Add("p_activo", PgSqlType.Boolean).Value = !row_activo.activo ;
            pgscmComando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = row_activo.sucursal;
            pgscmComando.ExecuteNonQuery();
            // The row changes only after the database call succeeds, so if ExecuteNonQuery throws,
            // the row keeps its old value.
            row_activo.activo = !row_activo.activo;
        }
        }
}
