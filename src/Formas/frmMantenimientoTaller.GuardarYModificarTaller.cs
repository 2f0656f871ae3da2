/*
 * Saves a workshop record by calling a PostgreSQL function in the lealtad schema, either to insert
 * a new row or to update an existing one. Both methods read the same form controls, trim the text
 * fields and send blank optional values as NULL. They call ObtenerServiciosDisponibles and
 * ObtenerDiasAtencion for the services and days text. They run on the shared psConnection field,
 * which must be open before either method is called. Each returns the function's single scalar
 * result as an int.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    public partial class frmMantenimientoTaller : Form
    {
        /// <summary>
        /// Builds the insert call from the current form state and returns the first column of the
        /// first row the function yields, converted to int. It takes no record id, so it can run on
        /// a fresh form. Any conversion error or database error is not caught here and reaches the
        /// caller.
        /// </summary>
        private int GuardarTaller()
        {
            // Parameters are matched to the :placeholders by name, so the order of the Add calls
            // below does not have to follow the order of this list. For example, coloniaid is
            // added after es_competidor.
            PgSqlCommand poSecuencia = new PgSqlCommand(
                @"select * from lealtad.v2_sp_insertar_taller (
                                                                          :nombretaller,
                                                                          :ciudad,
                                                                          :direccion_calle1,
                                                                          :direccion_calle2,
                                                                          :latitud,
                                                                          :longitud,
                                                                          :calle,
                                                                          :avenida,
                                                                          :coloniaid,
                                                                          :establecimientoid,
                                                                          :cantidad_empleados,
                                                                          :cantidad_vehiculos_atencion,
                                                                          :cantidad_elevadores,
                                                                          :cantidad_parqueos,
                                                                          :servicios_disponibles,
                                                                          :acepta_tarjetas_credito,
                                                                          :dias_atencion,
                                                                          :es_competidor,
                                                                          :p_categoria_id,
                                                                          :colonia_digitada
                                                                        )", psConnection);
            poSecuencia.Parameters.Add("nombretaller", PgSqlType.VarChar).Value = txtNombreTaller.Text.Trim();
            // Convert.ToInt32 turns a null combo value into 0 and a numeric string such as "12"
            // into 12. A non-numeric value throws FormatException, so the city combo must hold a
            // numeric key.
            poSecuencia.Parameters.Add("ciudad", PgSqlType.Int).Value = Convert.ToInt32(cmbCiudad.Value);
            poSecuencia.Parameters.Add("direccion_calle1", PgSqlType.VarChar).Value = txtDireccion1.Text.Trim();
            poSecuencia.Parameters.Add("direccion_calle2", PgSqlType.VarChar).Value = txtDireccion2.Text.Trim();
            // Latitude and longitude are passed through unconverted, so whatever the editor's
            // Value holds goes to the Numeric parameter as it is.
            poSecuencia.Parameters.Add("latitud", PgSqlType.Numeric).Value = txtLatitud.Value;
            poSecuencia.Parameters.Add("longitud", PgSqlType.Numeric).Value = txtLongitud.Value;
            poSecuencia.Parameters.Add("calle", PgSqlType.VarChar).Value = txtCalle.Text.Trim();
            poSecuencia.Parameters.Add("avenida", PgSqlType.VarChar).Value = txtAvenida.Text.Trim();
            poSecuencia.Parameters.Add("establecimientoid", PgSqlType.Int).Value = Convert.ToInt32(cmbTipoEstablecimiento_.Value);
            poSecuencia.Parameters.Add("cantidad_empleados", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroEmpleados.Value);
            poSecuencia.Parameters.Add("cantidad_vehiculos_atencion", PgSqlType.Int).Value = Convert.ToInt32(txtCantidadInstaladasAtencionVehiculos.Value);
            poSecuencia.Parameters.Add("cantidad_elevadores", PgSqlType.Int).Value = Convert.ToInt32(txtCantidadElevadores.Value);
            poSecuencia.Parameters.Add("cantidad_parqueos", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroParqueos.Value);
            // An empty or null services string becomes DBNull, so the function receives SQL NULL
            // and not an empty string. The days text below is handled the same way.
            string servicios = ObtenerServiciosDisponibles();
            if (servicios != "" && servicios != null)
            {
                poSecuencia.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = servicios;
            }
            else
            {
                poSecuencia.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = DBNull.Value;
            }
            // Both methods always send 0 here and false for es_competidor, so no control on the
            // form sets these two columns.
            poSecuencia.Parameters.Add("acepta_tarjetas_credito", PgSqlType.Int).Value = 0;
            string diasAtencion = ObtenerDiasAtencion();
            if (diasAtencion != "" && diasAtencion != null)
            {
                poSecuencia.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = diasAtencion;
            }
            else
            {
                poSecuencia.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DBNull.Value;
            }
            poSecuencia.Parameters.Add("es_competidor", PgSqlType.Boolean).Value = false;
            // When a neighbourhood row is selected, its id comes from the row's "coloniaid" cell.
            // When none is selected, for example because the user typed a name that is not in the
            // list, the id is NULL. The trimmed typed text is sent as colonia_digitada in both
            // cases.
            if (cmbBarrioColonia.SelectedRow != null)
            {
                poSecuencia.Parameters.Add("coloniaid", PgSqlType.Int).Value = Convert.ToInt32(cmbBarrioColonia.SelectedRow.Cells["coloniaid"].Value);
                poSecuencia.Parameters.Add("colonia_digitada", PgSqlType.VarChar).Value = cmbBarrioColonia.Text.Trim();
            }
            else
            {
                poSecuencia.Parameters.Add("coloniaid", PgSqlType.Int).Value = DBNull.Value;
                poSecuencia.Parameters.Add("colonia_digitada", PgSqlType.VarChar).Value = cmbBarrioColonia.Text.Trim();
            }

            // A category combo with no selection can hold either null or DBNull. Both give NULL.
            // Any other value goes through ToString and is sent as text, so a key of 7 is sent as
            // "7".
            if (cbxCategoriaTaller.Value == null || cbxCategoriaTaller.Value == DBNull.Value)
            {
                poSecuencia.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = DBNull.Value;
            }
            else
            {
                poSecuencia.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = cbxCategoriaTaller.Value.ToString();
            }

            // Convert.ToInt32 returns 0 when ExecuteScalar returns null, as it does for no rows.
            // It throws InvalidCastException if the function returns a SQL NULL, which arrives as
            // DBNull.
            return Convert.ToInt32(poSecuencia.ExecuteScalar());
        }

        /// <summary>
        /// Builds the same call as GuardarTaller but against the update function, with a leading
        /// tallerid that names the row to change. Apart from tallerid, it sends the same controls
        /// with the same NULL rules. It returns the function's scalar result converted to int.
        /// </summary>
        public int ModificarTaller()
        {
            PgSqlCommand poSecuencia = new PgSqlCommand(
                @"select * from lealtad.v2_sp_actualizar_taller (
                                                                                  :tallerid,
                                                                                  :nombretaller,
                                                                                  :ciudad,
                                                                                  :direccion_calle1,
                                                                                  :direccion_calle2,
                                                                                  :latitud,
                                                                                  :longitud,
                                                                                  :calle,
                                                                                  :avenida,
                                                                                  :coloniaid,
                                                                                  :establecimientoid,
                                                                                  :cantidad_empleados,
                                                                                  :cantidad_vehiculos_atencion,
                                                                                  :cantidad_elevadores,
                                                                                  :cantidad_parqueos,
                                                                                  :servicios_disponibles,
                                                                                  :acepta_tarjetas_credito,
                                                                                  :dias_atencion,
                                                                                  :es_competidor,
                                                                                  :p_categoria_id,
                                                                                  :colonia_digitada
                                                                                )", psConnection);
            // The workshop id is read from txtCodigoTaller, so the form must already show a loaded
            // record. A null value converts to 0 and is sent as id 0.
            poSecuencia.Parameters.Add("tallerid", PgSqlType.Int).Value = Convert.ToInt32(txtCodigoTaller.Value);
            poSecuencia.Parameters.Add("nombretaller", PgSqlType.VarChar).Value = txtNombreTaller.Text.Trim();
            poSecuencia.Parameters.Add("ciudad", PgSqlType.Int).Value = Convert.ToInt32(cmbCiudad.Value);
            poSecuencia.Parameters.Add("direccion_calle1", PgSqlType.VarChar).Value = txtDireccion1.Text.Trim();
            poSecuencia.Parameters.Add("direccion_calle2", PgSqlType.VarChar).Value = txtDireccion2.Text.Trim();
            poSecuencia.Parameters.Add("latitud", PgSqlType.Numeric).Value = txtLatitud.Value;
            poSecuencia.Parameters.Add("longitud", PgSqlType.Numeric).Value = txtLongitud.Value;
            poSecuencia.Parameters.Add("calle", PgSqlType.VarChar).Value = txtCalle.Text.Trim();
            poSecuencia.Parameters.Add("avenida", PgSqlType.VarChar).Value = txtAvenida.Text.Trim();
            // Same neighbourhood rule as the insert: with no selected row the id goes as NULL, and
            // otherwise it is read from the row's "coloniaid" cell.
            if (cmbBarrioColonia.SelectedRow == null)
            {
                poSecuencia.Parameters.Add("coloniaid", PgSqlType.Int).Value = DBNull.Value;
            }
            else
            {
                poSecuencia.Parameters.Add("coloniaid", PgSqlType.Int).Value = Convert.ToInt32(cmbBarrioColonia.SelectedRow.Cells["coloniaid"].Value);
            }
            poSecuencia.Parameters.Add("establecimientoid", PgSqlType.Int).Value = Convert.ToInt32(cmbTipoEstablecimiento_.Value);
            poSecuencia.Parameters.Add("cantidad_empleados", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroEmpleados.Value);
            poSecuencia.Parameters.Add("cantidad_vehiculos_atencion", PgSqlType.Int).Value = Convert.ToInt32(txtCantidadInstaladasAtencionVehiculos.Value);
            poSecuencia.Parameters.Add("cantidad_elevadores", PgSqlType.Int).Value = Convert.ToInt32(txtCantidadElevadores.Value);
            poSecuencia.Parameters.Add("cantidad_parqueos", PgSqlType.Int).Value = Convert.ToInt32(txtNumeroParqueos.Value);
            string servicios = ObtenerServiciosDisponibles();
            if (servicios != "" && servicios != null)
            {
                poSecuencia.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = servicios;
            }
            else
            {
                poSecuencia.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = DBNull.Value;
            }
            poSecuencia.Parameters.Add("acepta_tarjetas_credito", PgSqlType.Int).Value = 0;
            string diasAtencion = ObtenerDiasAtencion();
            if (diasAtencion != "" && diasAtencion != null)
            {
                poSecuencia.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = diasAtencion;
            }
            else
            {
                poSecuencia.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DBNull.Value;
            }
            poSecuencia.Parameters.Add("es_competidor", PgSqlType.Boolean).Value = false;
            // Same category rule as the insert: null or DBNull gives NULL, and any other value is
            // sent as its ToString text.
            if (cbxCategoriaTaller.Value == null || cbxCategoriaTaller.Value == DBNull.Value)
            {
                poSecuencia.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = DBNull.Value;
            }
            else
            {
                poSecuencia.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = cbxCategoriaTaller.Value.ToString();
            }
            // Here the typed neighbourhood text is added on its own, after every other parameter,
            // and it is sent whether or not a row is selected.
            poSecuencia.Parameters.Add("colonia_digitada", PgSqlType.VarChar).Value = cmbBarrioColonia.Text.Trim();
            // Same result handling as the insert: null converts to 0, and a DBNull result throws.
            return Convert.ToInt32(poSecuencia.ExecuteScalar());
        }
    }
}
