/*
 * Saves a workshop record from the form's fields and links client members to it. cmdGuardar_Click
 * takes one of two routes. When Cliente_Temporal is null, it checks the required fields and then
 * inserts or updates the workshop through a stored function. When Cliente_Temporal is set, it
 * saves that client and the workshop in one transaction and links the two. Every link goes through
 * AgregarNuevoMiembroATaller, which first asks VerificarAsociadoTaller whether the client already
 * belongs to a workshop, may move them, and then reloads the member list. The shared field
 * vinculoEnTransaccion tells both linking methods to rethrow errors instead of showing them, so
 * the surrounding transaction can roll back.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;

using Devart.Data.PostgreSql;
using SistemaLealtad.ClasesAfiliacion;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Galnelin.Core.Televentas;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;

namespace SistemaLealtad.Formas
{
    public partial class frmMantenimientoTaller : Form
    {
        // True while a client is being linked inside a transaction in cmdGuardar_Click.
        private bool vinculoEnTransaccion;

        /// <summary>
        /// Save handler with two modes chosen by Cliente_Temporal. With no temporary client, only
        /// the workshop row is inserted or updated. With a temporary client, the client is saved
        /// too, the workshop is inserted or modified, and the client is linked, all between
        /// BeginTransaction and Commit. Each mode checks its own required fields first. A missing
        /// field shows an error and focuses its control, and nothing is written.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (Cliente_Temporal == null)
            {
                // The checks are nested in this order: name, establishment type, city, colonia.
                // Only the first missing field is reported, by its matching else branch further
                // down, so a form missing both name and city shows only the name error.
                if (txtNombreTaller.Value != DBNull.Value && 
                    txtNombreTaller.Value != null)
                {
                    if (cmbTipoEstablecimiento_.Value != DBNull.Value && 
                        cmbTipoEstablecimiento_.Value != null)
                    {
                        if (cmbCiudad.Value != null && 
                            cmbCiudad.Value != DBNull.Value)
                        {
                            if (cmbBarrioColonia.Value != null && 
                                cmbBarrioColonia.Value != DBNull.Value)
                            {
                                // An empty workshop code means the record has not been saved yet,
                                // so this branch inserts it. A filled code means the record was
                                // loaded or saved earlier, and the else branch updates the row
                                // with that code as tallerid.
                                if (txtCodigoTaller.Value == null ||
                                    txtCodigoTaller.Value == DBNull.Value)
                                {
                                    DialogResult respuestaMensaje;

                                    // When an expert client ID was read, the client record is
                                    // loaded here only to put the name in the confirmation
                                    // question. The link itself is made after the insert returns
                                    // the new workshop id.
                                    if(txtClienteIDExpertoLeido.Value != DBNull.Value && txtClienteIDExpertoLeido.Value != null)
                                    {
                                        ClienteLealtad oCliente = new ClienteLealtad(psConnection);
                                        oCliente.RecuperarRegistro(Convert.ToInt32(txtClienteIDExpertoLeido.Value));
                                        respuestaMensaje = CajaDialogo.Question("¿Registrar nuevo taller y asociar al cliente " + oCliente.Nombres + " " + oCliente.Apellido1 + "?");
                                    }
                                    else
                                    {
                                        respuestaMensaje = CajaDialogo.Question("¿Registrar Nuevo Taller?");
                                    }
                                        

                                    if (respuestaMensaje == DialogResult.Yes)
                                    {
                                        // The stored function is called through a select, so
                                        // ExecuteScalar can read the new workshop id from the
                                        // first column of the first row. Parameters are added by
                                        // name, not in placeholder order; for example coloniaid is
                                        // added after es_competidor.
                                        PgSqlCommand psCommand = new PgSqlCommand(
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


                                        psCommand.Parameters.Add("nombretaller", PgSqlType.VarChar).Value = txtNombreTaller.Text.Trim();
                                        // The earlier checks ensure the city value is neither null
                                        // nor DBNull before Convert.ToInt32 runs on it.
                                        psCommand.Parameters.Add("ciudad", PgSqlType.Integer).Value = Convert.ToInt32(cmbCiudad.Value);
                                        psCommand.Parameters.Add("direccion_calle1", PgSqlType.VarChar).Value = txtDireccion1.Text.Trim();
                                        psCommand.Parameters.Add("direccion_calle2", PgSqlType.VarChar).Value = txtDireccion2.Text.Trim();
                                        // Latitude and longitude are passed as the editors' raw
                                        // Value objects with no conversion, so whatever an empty
                                        // editor holds is sent unchanged.
                                        psCommand.Parameters.Add("latitud", PgSqlType.Numeric).Value = txtLatitud.Value;
                                        psCommand.Parameters.Add("longitud", PgSqlType.Numeric).Value = txtLongitud.Value;
                                        psCommand.Parameters.Add("calle", PgSqlType.VarChar).Value = txtCalle.Text.Trim();
                                        psCommand.Parameters.Add("avenida", PgSqlType.VarChar).Value = txtAvenida.Text.Trim();
                                        psCommand.Parameters.Add("establecimientoid", PgSqlType.Integer).Value = cmbTipoEstablecimiento_.Value;
                                        // Convert.ToInt32 turns a null Value into 0 and throws
                                        // InvalidCastException on DBNull.Value. The outcome of
                                        // these count fields therefore depends on what each empty
                                        // editor reports.
                                        psCommand.Parameters.Add("cantidad_empleados", PgSqlType.Integer).Value = Convert.ToInt32(txtNumeroEmpleados.Value);
                                        psCommand.Parameters.Add("cantidad_vehiculos_atencion", PgSqlType.Integer).Value = Convert.ToInt32(txtCantidadInstaladasAtencionVehiculos.Value);
                                        psCommand.Parameters.Add("cantidad_elevadores", PgSqlType.Integer).Value = Convert.ToInt32(txtCantidadElevadores.Value);
                                        psCommand.Parameters.Add("cantidad_parqueos", PgSqlType.Integer).Value = Convert.ToInt32(txtNumeroParqueos.Value);


                                        // ObtenerServiciosDisponibles returns "" when nothing is
                                        // checked, and that is sent as NULL. Checked items with
                                        // DataValue 2 and 5 give "{2,5}", which is sent as VarChar
                                        // text.
                                        string ServiciosSeleccionados = ObtenerServiciosDisponibles();
                                        if (ServiciosSeleccionados != "" && ServiciosSeleccionados != null)
                                        {
                                            psCommand.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = ServiciosSeleccionados;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = DBNull.Value;
                                        }


                                        // The insert sends NULL for acepta_tarjetas_credito, while
                                        // the update path sends 0.
                                        psCommand.Parameters.Add("acepta_tarjetas_credito", PgSqlType.Integer).Value = DBNull.Value;

                                        // Same handling as the services: no checked day gives ""
                                        // and NULL is sent, otherwise the "{...}" text is sent.
                                        string DiasSeleccionados = ObtenerDiasAtencion();
                                        if (DiasSeleccionados != "" && DiasSeleccionados != null)
                                        {
                                            psCommand.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DiasSeleccionados;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DBNull.Value;
                                        }

                                        // This form sends es_competidor as false on both insert
                                        // and update.
                                        psCommand.Parameters.Add("es_competidor", PgSqlType.Boolean).Value = false;

                                        // The colonia id comes from the coloniaid cell of the
                                        // selected row. With no selected row, NULL is sent as the
                                        // id. The combo's text is still passed separately as
                                        // colonia_digitada, so the function receives the typed
                                        // colonia either way.
                                        if (cmbBarrioColonia.SelectedRow == null)
                                        {
                                            psCommand.Parameters.Add("coloniaid", PgSqlType.Integer).Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("coloniaid", PgSqlType.Integer).Value = Convert.ToInt32(cmbBarrioColonia.SelectedRow.Cells["coloniaid"].Value);
                                        }


                                        // The category is passed as VarChar with no conversion,
                                        // and NULL is sent when no category is chosen.
                                        if (cbxCategoriaTaller.Value == null || cbxCategoriaTaller.Value == DBNull.Value)
                                        {
                                            psCommand.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = cbxCategoriaTaller.Value;
                                        }

                                        psCommand.Parameters.Add("colonia_digitada", PgSqlType.VarChar).Value = cmbBarrioColonia.Text.Trim();


                                        // Convert.ToInt32 on the scalar result gives the new
                                        // workshop id, which is used for the link, the code box
                                        // and the replacement link below.
                                        int TallerID = Convert.ToInt32(psCommand.ExecuteScalar());

                                        /*
                                         * Si existe cliente experto leido, entonces guardar el taller y asociar a cliente experto seleccionado e informar
                                         */
                                        if (txtClienteIDExpertoLeido.Value != DBNull.Value && 
                                            txtClienteIDExpertoLeido.Value != null)
                                        {
                                            // There is no transaction here and
                                            // vinculoEnTransaccion is false. A failed link is
                                            // shown in a dialog, and the workshop just inserted
                                            // stays saved.
                                            AgregarNuevoMiembroATaller(TallerID, Convert.ToInt32(txtClienteIDExpertoLeido.Value));                                            
                                        }

                                        CajaDialogo.Information("Se ha creado un nuevo perfil de taller.");

                                        // In card replacement mode, the ClienteIdReemplazo client
                                        // is also linked to the new workshop, and the form ends
                                        // with DialogResult OK. Otherwise the new id goes into the
                                        // code box, and txtCodigoTaller_Validating is called
                                        // directly to load the saved record into the form.
                                        if (EsReemplazoTarjeta)
                                        {
                                            AgregarNuevoMiembroATaller(TallerID, ClienteIdReemplazo);
                                            this.DialogResult = DialogResult.OK;
                                            this.Close();
                                        }
                                        else
                                        {
                                            this.txtCodigoTaller.Value = TallerID;
                                            this.txtCodigoTaller_Validating(sender, new System.ComponentModel.CancelEventArgs());

                                            // Moves to the telephones tab only if the code is
                                            // still set after the validating handler has run.
                                            if (this.txtCodigoTaller.Value != DBNull.Value && this.txtCodigoTaller.Value != null)
                                            {
                                                utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["telefonos"];
                                                cmdAgregarTelefono.Focus();
                                            }
                                        }
                                    }
                                    /*Fin De Validacion Para Registrar o Modificar Taller*/
                                }
                                else
                                {
                                    // Update path. It builds the same parameter set as the insert
                                    // plus tallerid, calls v2_sp_actualizar_taller, and then
                                    // branches on replacement mode and ticketAsignadoTeleventas.
                                    if (CajaDialogo.Question("¿Guardar cambios realizados en taller?") == DialogResult.Yes)
                                    {
                                        PgSqlCommand psCommand = new PgSqlCommand(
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


                                        // The workshop code in the box is the key for the update.
                                        // Convert.ToInt32 handles both a numeric Value and numeric
                                        // text.
                                        psCommand.Parameters.Add("tallerid", PgSqlType.Integer).Value = Convert.ToInt32(txtCodigoTaller.Value);
                                        psCommand.Parameters.Add("nombretaller", PgSqlType.VarChar).Value = txtNombreTaller.Text.Trim();
                                        psCommand.Parameters.Add("ciudad", PgSqlType.Integer).Value = Convert.ToInt32(cmbCiudad.Value);
                                        psCommand.Parameters.Add("direccion_calle1", PgSqlType.VarChar).Value = txtDireccion1.Text.Trim();
                                        psCommand.Parameters.Add("direccion_calle2", PgSqlType.VarChar).Value = txtDireccion2.Text.Trim();
                                        psCommand.Parameters.Add("latitud", PgSqlType.Numeric).Value = txtLatitud.Value;
                                        psCommand.Parameters.Add("longitud", PgSqlType.Numeric).Value = txtLongitud.Value;
                                        psCommand.Parameters.Add("calle", PgSqlType.VarChar).Value = txtCalle.Text.Trim();
                                        psCommand.Parameters.Add("avenida", PgSqlType.VarChar).Value = txtAvenida.Text.Trim();

                                        if (cmbBarrioColonia.SelectedRow == null)
                                        {
                                            psCommand.Parameters.Add("coloniaid", PgSqlType.Integer).Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("coloniaid", PgSqlType.Integer).Value = Convert.ToInt32(cmbBarrioColonia.SelectedRow.Cells["coloniaid"].Value);
                                        }

                                        // Here the establishment type is converted with
                                        // Convert.ToInt32, while the insert path passes the combo
                                        // value as it is.
                                        psCommand.Parameters.Add("establecimientoid", PgSqlType.Integer).Value = Convert.ToInt32(cmbTipoEstablecimiento_.Value);
                                        psCommand.Parameters.Add("cantidad_empleados", PgSqlType.Integer).Value = Convert.ToInt32(txtNumeroEmpleados.Value);
                                        psCommand.Parameters.Add("cantidad_vehiculos_atencion", PgSqlType.Integer).Value = Convert.ToInt32(txtCantidadInstaladasAtencionVehiculos.Value);
                                        psCommand.Parameters.Add("cantidad_elevadores", PgSqlType.Integer).Value = Convert.ToInt32(txtCantidadElevadores.Value);
                                        psCommand.Parameters.Add("cantidad_parqueos", PgSqlType.Integer).Value = Convert.ToInt32(txtNumeroParqueos.Value);


                                        string ServiciosSeleccionados = ObtenerServiciosDisponibles();
                                        // ObtenerServiciosDisponibles never returns null, so
                                        // comparing with "" is enough to choose between the
                                        // "{...}" text and NULL.
                                        if (ServiciosSeleccionados != "")
                                        {
                                            psCommand.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = ServiciosSeleccionados;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("servicios_disponibles", PgSqlType.VarChar).Value = DBNull.Value;

                                        }


                                        psCommand.Parameters.Add("acepta_tarjetas_credito", PgSqlType.Integer).Value = 0;


                                        string DiasSeleccionados = ObtenerDiasAtencion();
                                        if (DiasSeleccionados != "")
                                        {
                                            psCommand.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DiasSeleccionados;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("dias_atencion", PgSqlType.VarChar).Value = DBNull.Value;

                                        }


                                        psCommand.Parameters.Add("es_competidor", PgSqlType.Boolean).Value = false;

                                        if (cbxCategoriaTaller.Value == null || cbxCategoriaTaller.Value == DBNull.Value)
                                        {
                                            psCommand.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = DBNull.Value;
                                        }
                                        else
                                        {
                                            psCommand.Parameters.Add("p_categoria_id", PgSqlType.VarChar).Value = cbxCategoriaTaller.Value;
                                        }

                                        psCommand.Parameters.Add("colonia_digitada", PgSqlType.VarChar).Value = cmbBarrioColonia.Text.Trim();


                                        // The id returned by the update function becomes TallerID
                                        // and is the workshop the replacement client is linked to.
                                        int TallerID = Convert.ToInt32(psCommand.ExecuteScalar());


                                        CajaDialogo.Information("Se ha modificado el perfil de este taller.");

                                        if (EsReemplazoTarjeta)
                                        {
                                            AgregarNuevoMiembroATaller(TallerID, ClienteIdReemplazo);
                                            this.DialogResult = DialogResult.OK;
                                            this.Close();
                                        }
                                        else
                                        {
                                            // Outside replacement mode, a null
                                            // ticketAsignadoTeleventas makes the handler call
                                            // cmdNuevo_Click to clear the form for another entry.
                                            // Otherwise it only sets DialogResult to OK and does
                                            // not call Close, unlike the replacement branch.
                                            if (ticketAsignadoTeleventas == null)
                                            {
                                                cmdNuevo_Click(sender, e);
                                            }
                                            else
                                            {
                                                DialogResult = DialogResult.OK;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                CajaDialogo.Error("Debe ingresar una colonia para el taller.");
                                cmbBarrioColonia.Focus();
                            }
                        }
                        else
                        {
                            CajaDialogo.Error("Debe seleccionar la ciudad a la que pertenece el taller.");
                            cmbCiudad.Focus();
                        }
                    }
                    else
                    {
                        CajaDialogo.Error("!Debe seleccionar el tipo de establecimiento!");
                        cmbTipoEstablecimiento_.Focus();
                    }
                }
                else
                {
                    CajaDialogo.Error("Debe ingresar el nombre del taller.");
                    txtNombreTaller.Focus();
                }
            }
            else
            {
                // Temporary-client mode requires a workshop name, either from a workshop that was
                // looked up or typed for a new one. Without it, a message box appears and the
                // handler returns before any transaction starts.
                if (string.IsNullOrEmpty(this.txtNombreTaller.Text))
                {
                    MessageBox.Show("¡Debe Buscar un Taller Existente o Ingresar los datos de un Taller Nuevo!", 
                                            "Error no ha buscado ningun taller",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Hand);
                    return;
                }


                if (cmbTipoEstablecimiento_.Value != null && cmbTipoEstablecimiento_.Value != DBNull.Value)
                {
                    // An empty code text means the workshop is new. The client save, the workshop
                    // save and the link all happen inside one transaction on psConnection.
                    if (string.IsNullOrEmpty(this.txtCodigoTaller.Text))
                    {
                        if (CajaDialogo.Question("¿Desea registrar nuevo cliente?") == DialogResult.Yes)
                        {
                            // Commit runs only after GuardarCliente, GuardarTaller and the link
                            // have all finished without throwing. Any exception jumps to the
                            // catch, which rolls back and shows the exception message.
                            PgSqlTransaction trans = psConnection.BeginTransaction();

                            try
                            {
                                int TallerID = 0;
                                int ClienteID = 0;

                                ClienteID = Cliente_Temporal.GuardarCliente();
                                TallerID = GuardarTaller();

                                // The flag is true only around the link. That way an error inside
                                // AgregarNuevoMiembroATaller or VerificarAsociadoTaller is
                                // rethrown to the catch below, and Commit is skipped. It is reset
                                // right after the link so later links outside a transaction show
                                // their errors in dialogs again.
                                vinculoEnTransaccion = true;
                                AgregarNuevoMiembroATaller(TallerID, ClienteID);
                                vinculoEnTransaccion = false;


                                trans.Commit();
                                MessageBox.Show("¡Se ha guardado con exito el cliente " + Cliente_Temporal.nombres + " " + Cliente_Temporal.apellido1 +
                                                        "\ny se asoció al Taller " + txtNombreTaller.Text + "!",
                                                        "Guadado Exitosamente",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk);

                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }

                            catch (Exception error)
                            {
                                // The exception may come out of the link while the flag is still
                                // true, so it is cleared here before the rollback.
                                vinculoEnTransaccion = false;
                                trans.Rollback();
                                MessageBox.Show("¡No se pudieron guardar los datos!\n" + error.Message
                                                        , "Error"
                                                        , MessageBoxButtons.OK
                                                        , MessageBoxIcon.Hand);
                            }
                        }
                    }
                    else //Esta actualizando un taller existente y creando el cliente
                    {
                        // Existing workshop: ModificarTaller runs instead of GuardarTaller, and
                        // the client is linked using the code box's text.
                        // AgregarNuevoMiembroATaller takes object parameters and converts them
                        // with Convert.ToInt32 wherever it needs an int.
                        PgSqlTransaction trans = psConnection.BeginTransaction();
                        int ClienteID = 0;

                        try
                        {
                            ClienteID = Cliente_Temporal.GuardarCliente();

                            ModificarTaller();
                            vinculoEnTransaccion = true;
                            AgregarNuevoMiembroATaller(txtCodigoTaller.Text, ClienteID);
                            vinculoEnTransaccion = false;


                            trans.Commit();
                            MessageBox.Show("¡Se ha guardado con exito el cliente " + Cliente_Temporal.nombres + " " + Cliente_Temporal.apellido1 +
                                                    "\ny se asoció al Taller " + txtNombreTaller.Text + "!",
                                                    "Guadado Exitosamente",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Asterisk);

                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }

                        catch (Exception)
                        {
                            // Same flag reset and rollback as the new-workshop path, but this
                            // catch shows a fixed message without the exception text.
                            vinculoEnTransaccion = false;
                            trans.Rollback();
                            MessageBox.Show("¡Un error ha ocurrido! No se pudo Guardar ni vincular al Experto con el Taller.",
                                                    "Error",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Hand);
                        }
                    }
                }
                else
                {
                    // With no establishment type, the handler shows the error and focuses the
                    // combo. ToggleDropdown then opens its list so a type can be picked right
                    // away.
                    CajaDialogo.Error("Debe seleccionar el tipo de establecimiento.");
                    cmbTipoEstablecimiento_.Focus();
                    cmbTipoEstablecimiento_.PerformAction(UltraComboAction.ToggleDropdown);
                }
            }


        }

        /// <summary>
        /// Builds a PostgreSQL array literal from the checked days, in item order. The opening
        /// brace is added with the first checked item, each value is followed by a comma, and the
        /// last comma is replaced by the closing brace. For example, checked DataValues 1 and 3
        /// give "{1," then "{1,3," then "{1,3}". With nothing checked the result is "".
        /// </summary>
        private string ObtenerDiasAtencion()
        {
            string DiasSeleccionados = "";

            foreach (ValueListItem item in cmbDiasAtencion.Items)
            {

                if (item.CheckState == CheckState.Checked)
                {
                    if (DiasSeleccionados == "") DiasSeleccionados = "{";
                    DiasSeleccionados = DiasSeleccionados + item.DataValue + ",";
                }
            }

            // Only non-empty text has a trailing comma to strip. Calling Substring on "" with
            // length minus one would throw.
            if (DiasSeleccionados != "")
            {
                DiasSeleccionados = DiasSeleccionados.Substring(0, DiasSeleccionados.Length - 1);
                DiasSeleccionados = DiasSeleccionados + "}";
            }

            return DiasSeleccionados;
        }


        /// <summary>
        /// Same construction as ObtenerDiasAtencion over the services list, so checked values 4 and
        /// 7 give "{4,7}" and no checked item gives "". The Trim calls leave a result that starts
        /// with "{" and ends with "}" unchanged.
        /// </summary>
        private string ObtenerServiciosDisponibles()
        {
            string ServiciosSeleccionados = "";

            foreach (ValueListItem item in cmbServiciosDisponibles.Items)
            {

                if (item.CheckState == CheckState.Checked)
                {
                    if (ServiciosSeleccionados == "") ServiciosSeleccionados = "{";
                    ServiciosSeleccionados = ServiciosSeleccionados + item.DataValue + ",";
                }
            }

            if (ServiciosSeleccionados.Trim() != "")
            {
                ServiciosSeleccionados = ServiciosSeleccionados.Substring(0, ServiciosSeleccionados.Length - 1);
                ServiciosSeleccionados = ServiciosSeleccionados + "}";
            }

            return ServiciosSeleccionados.Trim();
        }


        /// <summary>
        /// Works only once a workshop code is loaded. It opens the member search form, and after OK
        /// and a confirmation, links the client in that form's active grid row. This runs outside
        /// any transaction, so link errors appear as dialogs.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (this.txtCodigoTaller.Value != null && this.txtCodigoTaller.Value != DBNull.Value)
            {
                frmConsultaMiembroTaller ofrmConsultaMiembroTaller = new frmConsultaMiembroTaller(psConnection);

                if (ofrmConsultaMiembroTaller.ShowDialog() == DialogResult.OK)
                {
                    if (CajaDialogo.Question("¿Desea agregar el cliente seleccionado a este taller?") == DialogResult.Yes)
                    {
                        AgregarNuevoMiembroATaller(this.txtCodigoTaller.Value, ofrmConsultaMiembroTaller.grdDetalle.ActiveRow.Cells["clienteid"].Value);
                    }
                }
            }

        }



        /// <summary>
        /// Este metodo SE UTILIZA PARA ASOCIAR A UN MIEMBRO AL TALLER INDICADO
        /// </summary>
        private void AgregarNuevoMiembroATaller(object p_CodigoTaller, object p_ClienteID)
        {

            // VerificarAsociadoTaller returns true when the client is already in this workshop,
            // was just moved here, or the user declined the move. In all of these cases no insert
            // is made. It returns false only when the client has no workshop row, and only then is
            // sp_insertar_experto_en_taller called.
            if (VerificarAsociadoTaller(p_CodigoTaller, p_ClienteID) == false) 
            {
                PgSqlCommand ospCommand = new PgSqlCommand(
                                                @"select * from lealtad.sp_insertar_experto_en_taller (
                                                                                          :clienteid,
                                                                                          :tallerid
                                                                                        )", psConnection);

                // The client id is converted to int, while the workshop code is bound as the
                // object it arrived as.
                ospCommand.Parameters.Add("clienteid", PgSqlType.Integer).Value = Convert.ToInt32(p_ClienteID);
                ospCommand.Parameters.Add("tallerid", PgSqlType.Integer).Value = p_CodigoTaller;


                // Insert failures are shown and swallowed outside a transaction. Inside the
                // transactional paths in cmdGuardar_Click they are rethrown to their catch blocks.
                try
                {
                    ospCommand.ExecuteNonQuery();
                }
                catch (Exception error)
                {
                    // With vinculoEnTransaccion set, the error goes up to the caller's catch so
                    // the transaction rolls back. Otherwise the error is shown and the method goes
                    // on to reload the members.
                    if (vinculoEnTransaccion) throw;
                    CajaDialogo.Error("Este miembro ya esta asociado al taller." + error.Message);
                }
            }
            // The member list is reloaded in every case, including after a move or a skipped
            // insert, so the grid shows the link as it now stands. Convert.ToInt32 accepts the
            // code as an int or as numeric text.
            CargarMiembros(Convert.ToInt32(p_CodigoTaller));
            
        }

        /// <summary>
        /// Este metodo SE UTILIZA PARA VERIFICAR SI EL MIEMBRO INDICADO
        /// ESTA ASOCIADO A UN TALLER DIFERENTE ANTES DE HACERLO EN EL TALLER INDICADO
        /// </summary>
        private bool VerificarAsociadoTaller(object p_Nuevo_CodigoTaller, object p_ClienteID)
        {

            // Finds the workshop the client currently belongs to through talleres_miembros. Only
            // the first row returned is read, so if the client has several membership rows, only
            // one of them is considered.
            PgSqlCommand psCommand = new PgSqlCommand(@"select ta.tallerid, ta.nombretaller
                           from lealtad.talleres_miembros t join
                                lealtad.talleres ta on t.tallerid = ta.tallerid
                           where t.cliente_experto_id = :idcliente", psConnection);

            psCommand.Parameters.Add("idcliente", PgSqlType.Integer).Value = p_ClienteID;

            PgSqlDataReader psReader = psCommand.ExecuteReader();

            // -1 means no membership was found. Only ids greater than zero count as an existing
            // membership in the check below.
            int TallerID_Actual = -1;


            if (psReader.Read())
            {
                TallerID_Actual = psReader.GetInt32(0);
                psReader.GetString(1);
            }

            // The reader is closed before TallerClienteExperto and the move command run their own
            // queries on psConnection.
            psReader.Close();

            if (TallerID_Actual > 0)
            {
                // Loads the current workshop to get its TallerID and NombreTaller and compares it
                // with the target. For example, a client in workshop 12 with target 12 gets an
                // error and true, so nothing is inserted. With target 20, the user is asked
                // whether to move the client.
                TallerClienteExperto ofrmTallerClienteExperto = new TallerClienteExperto(psConnection);
                ofrmTallerClienteExperto.RecuperarRegistro(TallerID_Actual);

                if (ofrmTallerClienteExperto.TallerID == Convert.ToInt32(p_Nuevo_CodigoTaller))
                {
                    CajaDialogo.Error("Esta queriendo asociar el cliente experto al mismo taller.");
                    return true;
                }
                else
                {
                    // Declining the move also returns true, so the client stays in the old
                    // workshop and no second link is made.
                    if (CajaDialogo.Question("El cliente experto esta asociado al taller " + ofrmTallerClienteExperto.NombreTaller + ", ¿Desea moverlo al taller actual?") == DialogResult.Yes)
                    {
                        // sp_experto_cambiar_taller moves the client from the current workshop to
                        // the new one. On success the method returns true, because the link
                        // already exists and the caller must not insert it again.
                        psCommand = new PgSqlCommand(
                        @"select * from  lealtad.sp_experto_cambiar_taller (:clienteid, :talleractual, :nuevotaller )"
                        , psConnection);

                        psCommand.Parameters.Add("clienteid", PgSqlType.Integer).Value = p_ClienteID;
                        psCommand.Parameters.Add("talleractual", PgSqlType.Integer).Value = TallerID_Actual;
                        psCommand.Parameters.Add("nuevotaller", PgSqlType.Integer).Value = p_Nuevo_CodigoTaller;

                        try
                        {
                            psCommand.ExecuteNonQuery();
                            CajaDialogo.Information("Cliente movido a nuevo taller!");
                            return true;
                        }
                        catch (Exception error)
                        {

                            // Inside a transaction a failed move is rethrown. Otherwise it still
                            // returns true, so the caller does not insert a link the client may
                            // already have elsewhere.
                            if (vinculoEnTransaccion) throw;
                            CajaDialogo.Error("Este miembro ya esta asociado al taller." + error.Message);
                            return true;
                        }
                    }
                    else
                    { 
                        return true; //no lo movera al nuevo taller de todas maneras
                    }
                    
                }

            }
            // Reached only when no membership row was found. This is the one case in which
            // AgregarNuevoMiembroATaller inserts a new link.
            return false;
        }


    }
}
