/*
 * Finds a workshop by several routes and loads it into the maintenance form, then handles keyboard
 * navigation, cascading location combos and phone editing. BuscarTallerConTarjeta runs its routes
 * in a fixed order: card dialog or member search, then workshop search, then map. Each later route
 * runs only while the flag laBusquedaPorTarjetaRetorno is still true. The client id found along
 * the way is kept in txtClienteIDExpertoLeido, so later routes can offer to join that client to
 * the chosen workshop and highlight its member row. txtCodigoTaller_Validating is the shared
 * loader: every route that picks an existing workshop puts its id in txtCodigoTaller, then calls
 * it directly or sends Enter.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    public partial class frmMantenimientoTaller : Form
    {       
        private void BuscarTallerConTarjeta()
        {
            // True means no workshop has been loaded yet, so the next search route must run. It
            // turns false once a client's workshop is loaded or a workshop is picked in the search
            // dialog.
            bool laBusquedaPorTarjetaRetorno = true;

            // The dialog gets the connection and the Cliente_Experto client type. Only an OK
            // result is treated as a found client; any other result falls through to the member
            // search dialog in the else branch.
            frmDeslizarTarjetaLealtad frmLeerTarjeta = new frmDeslizarTarjetaLealtad(psConnection, Core.Lealtad.Clases.ClienteLealtad.TipoCliente_Lealtad.Cliente_Experto);

            if (frmLeerTarjeta.ShowDialog() == DialogResult.OK)
            {
                int lClienteId;
                int lTallerID;

                // The id used is that of the associated client of the found loyalty record.
                // ObtenerTallerClienteExpertoID returns -1 when that client has no row in
                // talleres_miembros.
                lClienteId = frmLeerTarjeta.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado.ClienteID;
                lTallerID = this.ObtenerTallerClienteExpertoID(lClienteId);

                // The id is stored even when no workshop is found, so the search and map stages
                // below can offer to associate this client.
                this.txtClienteIDExpertoLeido.Value = lClienteId;
                
                // A value of zero or less covers the -1 "no membership" result. The flag stays
                // true, so the workshop search dialog opens next, as the message tells the user.
                if (lTallerID <= 0)
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("El cliente no tiene asociado un taller. Se abrira la ventana de busqueda de talleres.");
                }
                else
                {
                    laBusquedaPorTarjetaRetorno = false;

                    this.txtCodigoTaller.Value = lTallerID;
                    // Calling the validating handler directly loads the whole workshop, and its
                    // CargarMiembros call fills grdMiembros. That must happen before the
                    // highlighting loop below can find the client's row.
                    this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());
                    this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["miembros"];

                    Core.Lealtad.Clases.TallerClienteExperto lTaller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                    // These two combos get the same values that the validating handler already set
                    // from the same record.
                    if (lTaller.RecuperarRegistro(lTallerID))
                    {
                        this.cmbTipoEstablecimiento_.Value = lTaller.TipoEstablecimientoID;
                        this.cbxCategoriaTaller.Value = lTaller.CategoriaIDTaller;
                    }

                    // Every row whose cliente_experto_id equals the client is painted yellow, with
                    // no break, so duplicate rows are all marked.
                    foreach (UltraGridRow pRow in grdMiembros.Rows)
                    {
                        if (Convert.ToInt32(pRow.Cells["cliente_experto_id"].Value) == lClienteId)
                        {
                            pRow.Appearance.BackColor = Color.Yellow;
                        }
                    }
                }
            }
            else
            {
                // Runs when the first dialog is not confirmed. It repeats the same steps as the
                // card branch, with the client id taken from the selected row of the member search
                // grid.
                frmConsultaMiembroTaller pBusquedaMasiva = new frmConsultaMiembroTaller(psConnection);

                if (pBusquedaMasiva.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    int lClienteId;
                    int lTallerID;

                    // The id comes from the grid's active row when the dialog closes with OK.
                    lClienteId = Convert.ToInt32(pBusquedaMasiva.grdDetalle.ActiveRow.Cells["clienteid"].Value);
                    lTallerID = this.ObtenerTallerClienteExpertoID(lClienteId);

                    this.txtClienteIDExpertoLeido.Value = lClienteId;

                    if (lTallerID <= 0)
                    {
                        Core.Clases.CajaDialogo.CajaDialogo.Error("El cliente no tiene asociado un taller. Se abrira la ventana de busqueda de talleres.");
                    }
                    else
                    {
                        laBusquedaPorTarjetaRetorno = false;

                        this.txtCodigoTaller.Value = lTallerID;
                        this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());
                        this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["miembros"];

                        Core.Lealtad.Clases.TallerClienteExperto lTaller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                        if (lTaller.RecuperarRegistro(lTallerID))
                        {
                            this.cmbTipoEstablecimiento_.Value = lTaller.TipoEstablecimientoID;
                            this.cbxCategoriaTaller.Value = lTaller.CategoriaIDTaller;
                        }

                        foreach (UltraGridRow pRow in grdMiembros.Rows)
                        {
                            if (Convert.ToInt32(pRow.Cells["cliente_experto_id"].Value) == lClienteId)
                            {
                                pRow.Appearance.BackColor = Color.Yellow;
                            }
                        }
                    }
                }
            }

            // This stage runs when no client was found, or when the found client has no workshop.
            if (laBusquedaPorTarjetaRetorno)
            {
                frmConsultaTaller pBusqueda = new frmConsultaTaller(this.psConnection);
                if (pBusqueda.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    laBusquedaPorTarjetaRetorno = false;

                    int lID = Convert.ToInt32(pBusqueda.grdDetalle.ActiveRow.Cells["tallerid"].Value);
                    // Asoc is true only if the user agreed to the association. It gates the yellow
                    // highlighting below.
                    bool Asoc = false;

                    // The field holds the id set earlier in this call. Because it is cleared only
                    // after a highlighted row is found, it may also still hold an id left from an
                    // earlier run.
                    if (this.txtClienteIDExpertoLeido.Value != null && this.txtClienteIDExpertoLeido.Value != DBNull.Value)
                    {
                        Core.Lealtad.Clases.ClienteLealtad pCliente = new Core.Lealtad.Clases.ClienteLealtad(psConnection);

                        pCliente.RecuperarRegistro(Convert.ToInt32(this.txtClienteIDExpertoLeido.Value));

                        Core.Lealtad.Clases.TallerClienteExperto pTaller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                        pTaller.RecuperarRegistro(lID);

                        // Here success is read from Recuperado instead of from the return value of
                        // RecuperarRegistro.
                        if (pTaller.Recuperado)
                        {
                            this.cmbTipoEstablecimiento_.Value = pTaller.TipoEstablecimientoID;
                            this.cbxCategoriaTaller.Value = pTaller.CategoriaIDTaller;
                        }

                        // The question names the client and the workshop. Only a Yes answer adds
                        // the membership and sets Asoc.
                        if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea asociar a " + pCliente.Nombres + " " + pCliente.Apellido1 + " a " + pTaller.NombreTaller + "?") == DialogResult.Yes)
                        {
                            AgregarNuevoMiembroATaller(pTaller.TallerID, pCliente.ClienteID);
                            Asoc = true;
                        }
                    }

                    // The workshop is loaded after the possible association, so CargarMiembros
                    // inside the validating handler reads the member list after the new member was
                    // added.
                    this.txtCodigoTaller.Value = lID;
                    this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());

                    Core.Lealtad.Clases.TallerClienteExperto pTallers = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                    if (pTallers.RecuperarRegistro(lID))
                    {
                        this.cmbTipoEstablecimiento_.Value = pTallers.TipoEstablecimientoID;
                        this.cbxCategoriaTaller.Value = pTallers.CategoriaIDTaller;
                    }

                    this.txtNombreTaller.Focus();


                    // colo que se pone amarillo el Row del Miembro
                    if (Asoc && this.txtClienteIDExpertoLeido.Value != null && this.txtClienteIDExpertoLeido.Value != DBNull.Value)
                    {
                        foreach (UltraGridRow pRow in grdMiembros.Rows)
                        {
                            if (Convert.ToInt32(pRow.Cells["cliente_experto_id"].Value) == Convert.ToInt32(this.txtClienteIDExpertoLeido.Value))
                            {
                                pRow.Appearance.BackColor = Color.Yellow;
                                this.txtClienteIDExpertoLeido.Value = DBNull.Value;
                                break;
                            }
                        }
                    }

                }
            }

            // This last stage is reached only when the workshop search dialog was also cancelled.
            // If the map dialog is cancelled too, the code field is emptied and a simulated Enter
            // moves focus to txtNombreTaller.
            if (laBusquedaPorTarjetaRetorno)
            {
                if (!BuscartallerConMapa())
                {
                    this.txtCodigoTaller.Focus();
                    this.txtCodigoTaller.Value = DBNull.Value;
                    this.txtCodigoTaller_KeyDown(this, new KeyEventArgs(Keys.Return));
                }
            }
        }

        /// <summary>
        /// Returns the tallerid from the first row of lealtad.talleres_miembros for the client, or
        /// -1 when there are no rows. The query has no ORDER BY, so a client listed in several
        /// workshops gets whichever row the server returns first.
        /// </summary>
        private int ObtenerTallerClienteExpertoID(int ClienteExpertoID)
        {
            PgSqlCommand Qry = new PgSqlCommand("SELECT " +
                                                "   tallerid " +
                                                "FROM " +
                                                "   lealtad.talleres_miembros mi " +
                                                "WHERE " +
                                                "   mi.cliente_experto_id = :clienteid", psConnection);
            Qry.Parameters.Add("clienteid", PgSqlType.Int4).Value = ClienteExpertoID;

            // ExecuteScalar returns null when the query finds no row, which is the case mapped to
            // -1 below.
            object id = Qry.ExecuteScalar();

            if (id != null)
            {
                return Convert.ToInt32(id);
            }

            return -1;
        }

        /// <summary>
        /// Opens the map dialog and reads its result. Yes means an existing workshop was picked on
        /// the map and returns true. OK means only a point was picked, for a new workshop, and also
        /// returns true. Any other result returns false, so the caller clears the code field.
        /// </summary>
        private bool BuscartallerConMapa()
        {
            // The form's Lat and Lon are converted to double and passed with the connection and
            // sSucursal. ConfiguracionInicialControlMapas is called before the dialog is shown.
            Formas.frmDetectarCoordenadasEnMapa pMapa = new frmDetectarCoordenadasEnMapa(Convert.ToDouble(Lat), Convert.ToDouble(Lon), this.psConnection, this.sSucursal);
            pMapa.ConfiguracionInicialControlMapas();
            DialogResult resultado2 = pMapa.ShowDialog();

            if (resultado2 == DialogResult.Yes)
            {
                bool Asoc = false;

                if (this.txtClienteIDExpertoLeido.Value != null && this.txtClienteIDExpertoLeido.Value != DBNull.Value)
                {
                    Core.Lealtad.Clases.ClienteLealtad pCliente = new Core.Lealtad.Clases.ClienteLealtad(psConnection);

                    pCliente.RecuperarRegistro(Convert.ToInt32(this.txtClienteIDExpertoLeido.Value));

                    Core.Lealtad.Clases.TallerClienteExperto pTaller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                    // The workshop chosen on the map is read from TallerID_Seleccionado, the same
                    // value later put in the code field.
                    pTaller.RecuperarRegistro(pMapa.TallerID_Seleccionado);

                    if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea asociar a " + pCliente.Nombres + " " + pCliente.Apellido1 + " a " + pTaller.NombreTaller + "?") == DialogResult.Yes)
                    {
                        AgregarNuevoMiembroATaller(pTaller.TallerID, pCliente.ClienteID);
                        Asoc = true;
                    }
                }

                // Unlike the search stage, this branch does not call the validating handler
                // directly. It sets the code and sends Enter, which only moves focus to
                // txtNombreTaller.
                this.txtCodigoTaller.Focus();
                this.txtCodigoTaller.Value = pMapa.TallerID_Seleccionado;
                this.txtCodigoTaller_KeyDown(this, new KeyEventArgs(Keys.Return));

                // color que se pone amarillo el Row del Miembro
                if (Asoc && this.txtClienteIDExpertoLeido.Value != null && this.txtClienteIDExpertoLeido.Value != DBNull.Value)
                {
                    foreach (UltraGridRow pRow in grdMiembros.Rows)
                    {
                        if (Convert.ToInt32(pRow.Cells["cliente_experto_id"].Value) == Convert.ToInt32(this.txtClienteIDExpertoLeido.Value))
                        {
                            pRow.Appearance.BackColor = Color.Yellow;
                            this.txtClienteIDExpertoLeido.Value = DBNull.Value;
                            break;
                        }
                    }
                }

                return true;
            }
            else if (resultado2 == DialogResult.OK)
            {
                // Clearing the code and sending Enter leaves the form in new-workshop mode. The
                // coordinates are then taken from the first marker of the first overlay on the map
                // control.
                this.txtCodigoTaller.Value = DBNull.Value;
                this.txtCodigoTaller_KeyDown(this, new KeyEventArgs(Keys.Return));

                txtLatitud.Value = pMapa.gMapControl1.Overlays[0].Markers[0].Position.Lat;
                txtLongitud.Value = pMapa.gMapControl1.Overlays[0].Markers[0].Position.Lng;

                // A point at 0,0 is treated as "no coordinates", the same test used when loading a
                // workshop and in txtDireccion2_KeyDown. The link text changes only when at least
                // one value is non-zero.
                if (Convert.ToDouble(txtLongitud.Value) != 0 || Convert.ToDouble(txtLatitud.Value) != 0)
                {
                    linkCoordenadas.Text = "Coordenadas cartógraficas definidas en Lat: " + txtLatitud.Value + ",Long: " + txtLongitud.Value;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// With an empty code, this disables the code box and the dependent tabs, restores the link
        /// text from its Tag and returns. Otherwise it resets every field, looks up the workshop
        /// and either fills the form in edit mode or reports that no workshop exists with that
        /// code.
        /// </summary>
        private void txtCodigoTaller_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.txtCodigoTaller.Value == System.DBNull.Value || this.txtCodigoTaller.Value == null)
            {
                this.txtCodigoTaller.Enabled = false;

                this.utTabPrincipal.Tabs["telefonos"].Enabled = false;
                this.utTabPrincipal.Tabs["miembros"].Enabled = false;
                this.utTabPrincipal.Tabs["Otros Datos de Interes"].Enabled = false;

                this.linkCoordenadas.Text = this.linkCoordenadas.Tag.ToString();
                this.cmdGuardar.Text = "[ F2 ] - Guardar";

                return;
            }

            // Fields are reset before the lookup, so a code that is not found leaves a blank form
            // instead of the previous workshop's data.
            this.cmdGuardar.Text = "[ F2 ] - Guardar";

            this.txtNombreTaller.Value = DBNull.Value;

            // cmbPais_ValueChanged clears the department, city and colony and reloads departments.
            // So the country is set first, then the department, then the city; the reverse order
            // would have the lower levels wiped.
            this.cmbPais.Value = 97;
            this.cmbDepartamento.Value = 3;
            this.cmbCiudad.Value = 1;

            this.txtCalle.Value = DBNull.Value;
            this.txtDireccion1.Value = DBNull.Value;
            this.txtCalle.Value = DBNull.Value;
            this.txtAvenida.Value = DBNull.Value;

            this.cmbBarrioColonia.Value = DBNull.Value;
            this.txtDireccion2.Value = DBNull.Value;

            this.txtLatitud.Value = 0;
            this.txtLongitud.Value = 0;

            // Clears every table of the members dataset, so grdMiembros is empty until
            // CargarMiembros runs for a found workshop.
            dsMiembrosTaller1.Clear();
            
            // The link's Tag holds its default text, which is restored whenever no coordinates are
            // loaded.
            this.linkCoordenadas.Text = this.linkCoordenadas.Tag.ToString();

            // The code box is enabled only while the lookup runs. On success it is disabled again,
            // so a loaded code cannot be edited.
            this.txtCodigoTaller.Enabled = true;
            this.txtCodigoTaller.Focus();

            // The related tabs stay disabled unless the record is found.
            this.utTabPrincipal.Tabs["telefonos"].Enabled = false;
            this.utTabPrincipal.Tabs["miembros"].Enabled = false;

            this.utTabPrincipal.Tabs["Otros Datos de Interes"].Enabled = false;

            Core.Lealtad.Clases.TallerClienteExperto pTaller = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

            pTaller.RecuperarRegistro(Convert.ToInt32(this.txtCodigoTaller.Value));

            if (pTaller.Recuperado)
            {
                // The button text switches to Modificar, marking an existing record. The reset
                // above set it back to Guardar.
                this.txtCodigoTaller.Enabled = false;
                
                this.cmdGuardar.Text = "[ F2 ] - Modificar";

                this.txtNombreTaller.Value = pTaller.NombreTaller;

                // The same order applies as in the defaults: country, department, city, then
                // colony, so each ValueChanged cascade runs before the lower level is assigned.
                this.cmbPais.Value = pTaller.PaisID;
                this.cmbDepartamento.Value = pTaller.DepartamentoID;
                this.cmbCiudad.Value = pTaller.CiudadID;
                this.cmbBarrioColonia.Value = pTaller.ColoniaID;

                // When the chosen colony's display text contains NO DEFINIDA, in any case, the
                // combo shows the free text stored in Colonia_Digitada instead.
                if (cmbBarrioColonia.Text.Trim().ToUpper().Contains("NO DEFINIDA"))
                {
                    this.cmbBarrioColonia.Text = pTaller.Colonia_Digitada;
                }

                this.txtCalle.Value = pTaller.Calle;
                this.txtAvenida.Value = pTaller.Avenida;
                this.txtDireccion1.Value = pTaller.Direccion1;
                this.txtDireccion2.Value = pTaller.Direccion2;
                this.txtLatitud.Value = pTaller.Latitud;
                this.txtLongitud.Value = pTaller.Longitud;
                                
                if (Convert.ToDouble(txtLongitud.Value) != 0 || Convert.ToDouble(txtLatitud.Value) != 0)
                {
                    linkCoordenadas.Text = "Coordenadas cartógraficas definidas en Lat: " + pTaller.Latitud + ",Long: " + pTaller.Longitud;
                }
                                
                // Both type combos receive TipoEstablecimientoID.
                cmbTipoNegocio.Value = pTaller.TipoEstablecimientoID;
                cmbTipoEstablecimiento_.Value = pTaller.TipoEstablecimientoID;
                cbxCategoriaTaller.Value = pTaller.CategoriaIDTaller;
                txtCantidadElevadores.Value = pTaller.Cantidad_Bahias_Elevadores;
                txtCantidadInstaladasAtencionVehiculos.Value = pTaller.Cantidad_Puestos_Trabajo_Automoviles;
                txtNumeroEmpleados.Value = pTaller.Cantidad_Empleados;
                txtNumeroParqueos.Value = pTaller.Cantidad_Parqueos_Disponibles;

                // All items are unchecked first, so checks left from the previously loaded
                // workshop do not remain.
                foreach (Infragistics.Win.ValueListItem pItem in cmbServiciosDisponibles.Items)
                {
                    pItem.CheckState = CheckState.Unchecked;
                }

                // The stored value is an array literal. Braces are removed, the rest is split on
                // commas, and each piece is compared with each item's DataValue as text. For
                // example, "{2,4}" checks the items whose values are 2 and 4. Spaces are not
                // trimmed, so " 4" would not match.
                if (pTaller.Servicios_disponibles!="")
                {
                    foreach (string pSubStr in pTaller.Servicios_disponibles.ToString().Replace("{", "").Replace("}", "").Split(','))
                    {
                        foreach (Infragistics.Win.ValueListItem pItem in cmbServiciosDisponibles.Items)
                        {
                            if(pItem.DataValue.ToString()==pSubStr)
                               pItem.CheckState = CheckState.Checked;
                        }
                    }
                }
                                
                foreach (Infragistics.Win.ValueListItem pItem in cmbDiasAtencion.Items)
                {
                    pItem.CheckState = CheckState.Unchecked;
                }
                
                // Days are decoded exactly like services: braces stripped, split on commas,
                // matched against DataValue text after every item was unchecked.
                if (pTaller.Dias_Atencion_al_Cliente != "")
                {
                    foreach (string pSubStr in pTaller.Dias_Atencion_al_Cliente.ToString().Replace("{", "").Replace("}", "").Split(','))
                    {
                        foreach (Infragistics.Win.ValueListItem pItem in cmbDiasAtencion.Items)
                        {
                            if (pItem.DataValue.ToString() == pSubStr)
                                pItem.CheckState = CheckState.Checked;
                        }
                    }
                }

                this.utTabPrincipal.Tabs["telefonos"].Enabled = true;
                this.utTabPrincipal.Tabs["miembros"].Enabled = true;
                this.utTabPrincipal.Tabs["Otros Datos de Interes"].Enabled = true;

                // The three related lists are loaded only after the tabs are enabled, and only for
                // a workshop that was found, all keyed by its TallerID.
                this.CargarTelefonos(pTaller.TallerID);
                this.CargarMiembros(pTaller.TallerID);
                this.CargarCuentasCreditoLigadasATaller(pTaller.TallerID);


                this.txtNombreTaller.Focus();
            }
            else
            {
                // The code is cleared and focus returns to it, so the user can type another code.
                // The form stays in the reset state.
                Core.Clases.CajaDialogo.CajaDialogo.Error("No existe ningun taller registrado con el codigo ingresado.");
                this.txtCodigoTaller.Value = DBNull.Value;
                this.txtCodigoTaller.Focus();
            }
        }
        
        /// <summary>
        /// Fills the Miembros table from the database function accounts.ft_get_miembros_taller for
        /// one workshop. The table is cleared first, so Fill replaces the rows instead of appending
        /// them.
        /// </summary>
        private void CargarMiembros(int pTallerID)
        {
            PgSqlCommand Qry = new PgSqlCommand("SELECT * FROM accounts.ft_get_miembros_taller(:tallerid)", psConnection);

            Qry.Parameters.Add("tallerid", PgSqlType.Int4).Value = pTallerID;
            PgSqlDataAdapter Consulta = new PgSqlDataAdapter(Qry);

            dsMiembrosTaller1.Miembros.Clear();
            Consulta.Fill(dsMiembrosTaller1.Miembros);
        }

        /// <summary>
        /// A new country clears department, city and colony. Departments are reloaded only when a
        /// country is selected; a null or DBNull country leaves the lower combos empty.
        /// </summary>
        private void cmbPais_ValueChanged(object sender, EventArgs e)
        {
            this.cmbDepartamento.Value = DBNull.Value;
            this.cmbCiudad.Value = DBNull.Value;
            this.cmbBarrioColonia.Value = DBNull.Value;

            if (this.cmbPais.Value != DBNull.Value && this.cmbPais.Value != null)
            {
                CargarDepartamentos(Convert.ToInt32(this.cmbPais.Value));
            }
        }

        /// <summary>
        /// Works the same way one level down: a new department clears city and colony and reloads
        /// cities only for a non-empty value.
        /// </summary>
        private void cmbDepartamento_ValueChanged(object sender, EventArgs e)
        {
            this.cmbCiudad.Value = DBNull.Value;
            this.cmbBarrioColonia.Value = DBNull.Value;

            if (this.cmbDepartamento.Value != DBNull.Value && this.cmbDepartamento.Value != null)
            {
                CargarCiudades(Convert.ToInt32(this.cmbDepartamento.Value));
            }
        }
                
        /// <summary>
        /// Enter moves along a fixed chain: code, name, the direccion tab and country, department,
        /// city, colony, and Direccion1 to Avenida. Any other key goes to OnKeyDownFunction.
        /// </summary>
        private void txtCodigoTaller_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txtNombreTaller.Focus();
            }
            else
            {            
                this.OnKeyDownFunction(e);
            }
        }

        private void txtNombreTaller_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["direccion"];                
                this.cmbPais.Focus();
            }
            else
            {
                this.OnKeyDownFunction(e);
            }
        }

       private void cmbPais_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbDepartamento.Focus();
            }
            else
            {
                this.OnKeyDownFunction(e);
            }
        }

        private void cmbDepartamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbCiudad.Focus();
            }
            else
            {
                this.OnKeyDownFunction(e);
            }
        }
        
        private void cmbCiudad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.cmbBarrioColonia.Focus();                
            }
            else
            {                
                this.OnKeyDownFunction(e);
            }
        }
        
        private void txtDireccion1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                
                this.txtAvenida.Focus();
            }
            else
            {
                this.OnKeyDownFunction(e);
            }
        }

        /// <summary>
        /// For an existing workshop with coordinates 0,0, Enter opens the coordinate link handler
        /// with its first link. With coordinates set, it moves to the phones tab. With no code, it
        /// focuses the save button.
        /// </summary>
        private void txtDireccion2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtCodigoTaller.Value!=DBNull.Value && this.txtCodigoTaller.Value != null)
                {
                    if (Convert.ToDouble(txtLatitud.Value) == 0 && Convert.ToDouble(txtLongitud.Value) == 0)
                    {
                        linkLabel1_LinkClicked(sender, new LinkLabelLinkClickedEventArgs(linkCoordenadas.Links[0]));
                    }
                    else
                    {
                        utTabPrincipal.SelectedTab = utTabPrincipal.Tabs["telefonos"];
                        this.cmdAgregarTelefono.Focus();
                    }
                }
                else
                {
                    this.cmdGuardar.Focus();
                }
            }
            else
            {
                this.OnKeyDownFunction(e);
            }
        }

        /// <summary>
        /// Adds a phone to the workshop in txtCodigoTaller and reloads the list only on OK. Either
        /// way it then moves to the members tab and the card association button.
        /// </summary>
        private void cmdAgregarTelefono_Click(object sender, EventArgs e)
        {
            Formas.frmMantenimientoTelefono pTelefonos;
            pTelefonos = new frmMantenimientoTelefono(this.psConnection,  frmMantenimientoTelefono.OperacionSQLEnum.Insertar, Convert.ToInt32(this.txtCodigoTaller.Value));
            if (pTelefonos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.CargarTelefonos(Convert.ToInt32(this.txtCodigoTaller.Value));
            }
            this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["Miembros"];            
            this.cmdAsociarUsandoTarjeta.Focus();
        }

        /// <summary>
        /// Works like the workshop search stage of BuscarTallerConTarjeta, without any client
        /// association or row highlighting.
        /// </summary>
        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            SistemaLealtad.Formas.frmConsultaTaller  pBusqueda = new frmConsultaTaller(this.psConnection);

            if (pBusqueda.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The id is read from the grid's active row once the dialog returns OK.
                int tallerid = Convert.ToInt32(pBusqueda.grdDetalle.ActiveRow.Cells["tallerid"].Value);

                this.txtCodigoTaller.Value = tallerid;

                this.txtCodigoTaller_Validating(sender, new System.ComponentModel.CancelEventArgs());

                Core.Lealtad.Clases.TallerClienteExperto pTalleres = new Core.Lealtad.Clases.TallerClienteExperto(psConnection);

                if (pTalleres.RecuperarRegistro(tallerid))
                {
                    this.cmbTipoEstablecimiento_.Value = pTalleres.TipoEstablecimientoID;
                    this.cbxCategoriaTaller.Value = pTalleres.CategoriaIDTaller;
                }

                this.txtNombreTaller.Focus();
            }
        }

        /// <summary>
        /// The guard checks the grid's ActiveRow, but the phone values are read from the row of the
        /// clicked cell. The action depends on the column key: borrar deletes without asking and
        /// reloads, editar opens the phone form with the current values. Other columns do nothing.
        /// </summary>
        private void grdTelefonos_ClickCellButton(object sender, CellEventArgs e)
        {
            if (grdTelefonos.ActiveRow != null)
            {
                int pTallerID = Convert.ToInt32(this.txtCodigoTaller.Value);
                int pTelefonoID = Convert.ToInt32(e.Cell.Row.Cells["telefonoid"].Value);
                string pTelefono = e.Cell.Row.Cells["telefono"].Value.ToString();
                string pTipo = e.Cell.Row.Cells["tipo"].Value.ToString();

                switch (e.Cell.Column.Key)
                {                  
                    case "borrar":                        
                        PgSqlCommand Qry = new PgSqlCommand("DELETE FROM " +
                                                                "   lealtad.talleres_telefonos " +
                                                                " WHERE " +
                                                                " telefonoid = :telefonoid", psConnection);
                        Qry.Parameters.Add("telefonoid", PgSqlType.Int4).Value = pTelefonoID;

                        // The list is reloaded only if the delete succeeded. A database error is
                        // shown with its message, and the grid keeps its current rows.
                        try
                        {
                            Qry.ExecuteNonQuery();

                            this.CargarTelefonos(pTallerID);
                        }
                        catch (Exception exc)
                        {
                            Core.Clases.CajaDialogo.CajaDialogo.Error("Error al eliminar el telefono." + exc.Message);
                        }

                        break;
                    case "editar":
                        Formas.frmMantenimientoTelefono pTelefonos;
                        // The dialog receives the workshop id and the phone's id, number and type,
                        // so it can update that record. The list is reloaded only on OK.
                        pTelefonos = new frmMantenimientoTelefono(this.psConnection, frmMantenimientoTelefono.OperacionSQLEnum.Actualizar, pTallerID, pTelefonoID, pTelefono, pTipo);
                        if (pTelefonos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.CargarTelefonos(pTallerID);
                        }

                        break;
                    default:
                        break;
                }
            }
        }

    }
}
