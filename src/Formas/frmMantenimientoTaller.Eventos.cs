/*
 * Handles the workshop maintenance form's events and database helpers, all sharing psConnection
 * and reading the current workshop ID from txtCodigoTaller. Buttons in the members grid credit
 * data-update points, delete, edit or move a member to another workshop. Crediting checks the
 * client's posting date and any earlier canje, inserts the canje, calls the remote points proxy,
 * commits only when both succeed, then prints a voucher. Other handlers fill the city, colony and
 * establishment-type combos, chain Enter-key focus through the fields with F8/F2/F12 shortcuts,
 * and link or unlink credit accounts.
 */
using System;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Galnelin.Core.Posteo_Puntos_Lealtad_Local;
using GrapeCity.ActiveReports;
using System.Configuration;

namespace SistemaLealtad.Formas
{
	public partial class frmMantenimientoTaller : Form
	{
		/// <summary>
		/// Picks the action from the clicked column's key, and every case reads cliente_experto_id
		/// from the clicked row. cambiarDeTallerToolStripMenuItem_Click also calls this directly
		/// with a built CellEventArgs to reuse the "cambiar_taller" flow.
		/// </summary>
		private void grdMiembros_ClickCellButton(object sender, CellEventArgs e)
		{

			switch (e.Cell.Column.Key) {
				case "acreditar_puntos":
					int cliente_id = Convert.ToInt32(e.Cell.Row.Cells["cliente_experto_id"].Value);
					// The fixed premio ID 1 is used for the point lookup, the duplicate check and
					// the canje insert, so all three refer to the same premios row.
					int premio_id = 1;
					// Gives 0 when premio 1 has no row, and the prompts and voucher then show 0
					// points.
					int puntos_a_acreditar = ObtenerPuntosAcreditar(premio_id);

					ClienteLealtad registro_con_fecha = new ClienteLealtad(this.psConnection);
					registro_con_fecha.RecuperarRegistro(cliente_id);

					// Compares the server's date with the date part of the client's
					// Fecha_Hora_Posteo. A client posted on an earlier day goes on, while one
					// posted today gets the warning in the else branch.
					if (Galnelin.Core.Tools.Now(psConnection).Date != registro_con_fecha.Fecha_Hora_Posteo.Date) {

						// A true result means a premios_canje row already exists for this client
						// and premio, so the user is offered a reprint instead of a second credit.
						if (!PuntosAcreditados(cliente_id, premio_id))
						{
							if (CajaDialogo.Question("¿Desea acreditar los "+ puntos_a_acreditar +" puntos al cliente por concepto de actualización de datos?") == DialogResult.Yes)
							{
								// Builds the request ID sent to the remote service from the client
								// ID; client 345 gives "PAD_345".
								string solicitud_id = "PAD_" + cliente_id;

								// Commit is reached only when the canje insert returns true and
								// the remote crediting returns true. Every other path, including
								// any exception, rolls back.
								PgSqlTransaction transaccion = psConnection.BeginTransaction();
								// Set only on the commit path and read after the try block, so
								// voucher printing runs outside the transaction handling.
								bool hubo_acreditacion_de_puntos = false;
								try
								{
									//primero postea premio a cliente para que le salga marcada la rebatica como premio acreditado con fecha y hora
									if (PostearAcreditacionPremioACliente(premio_id, cliente_id))
									{
										MisPuntosProxy lMP_Proxy = new MisPuntosProxy(this.psConnection, this.sSucursal);
										// Sends the request ID, the point count as text, the
										// connection's user, the client ID as text and the
										// PremioDirecto document type. A false return leads to the
										// rollback below.
										bool acredito = lMP_Proxy.AcreditarPuntos(solicitud_id, puntos_a_acreditar.ToString(), this.psConnection.UserId, cliente_id.ToString(), MisPuntosLocal.TipoDocumento.PremioDirecto, MisPuntosLocal.ConceptoAcreditacionPuntos.Ninguno);

										if (!acredito)
										{
											transaccion.Rollback();

											CajaDialogo.Error("No se pudieron acreditar puntos en servidor foráneo. Intentelo luego.");
										}
										else
										{
											hubo_acreditacion_de_puntos = true;
											transaccion.Commit();

											CajaDialogo.Information("Se han acreditado " + puntos_a_acreditar + " puntos al cliente " + registro_con_fecha.Nombres + " " + registro_con_fecha.Apellido1 + ".");
										}
									}
									else
									{
										// sp_insertar_canje_premio returned false: rolls back
										// without showing a message.
										transaccion.Rollback();
									}
								}
								catch (Exception ex)
								{
									transaccion.Rollback();
									CajaDialogo.Error("Error al acreditar puntos..." + ex.Message);
								}
								// Printing is kept out of the transaction try block, so a printer
								// error after Commit cannot reach the Rollback call there.
								if (hubo_acreditacion_de_puntos) {
									//Imprimir voucher..
									try {
										// The report is built with the same points and client ID
										// that were credited. It runs before the printer name is
										// set from the impresora_termica_caja app setting and sent
										// to print.
										SectionReport rpt = new Galnelin.Reportes.rptImprimirVoucher(this.psConnection, "Premio por actualización de datos", Galnelin.Reportes.rptImprimirVoucher.TiposDocumentos.PremioPorActualizacionDeDatos, sSucursal, puntos_a_acreditar, cliente_id);
										rpt.Run();
										rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];
										GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, false);
									}
									catch (Exception ex) {
										CajaDialogo.Error("Error al imprimir voucher de puntos.." + ex.Message);
									}
								}
							}
						}
						else
						{
							// The reprint uses the premio's current point value from
							// ObtenerPuntosAcreditar, not a value read from the stored canje.
							if (CajaDialogo.Question("¡Ya fueron acreditados los puntos a " + registro_con_fecha.Nombres + " " + registro_con_fecha.Apellido1 + "! ¿Reimprimir comprobante?") == DialogResult.Yes)
							{
								//Imprimir voucher..
								try
								{
									SectionReport rpt = new Galnelin.Reportes.rptImprimirVoucher(this.psConnection, "Premio por actualización de datos", Galnelin.Reportes.rptImprimirVoucher.TiposDocumentos.PremioPorActualizacionDeDatos, sSucursal, puntos_a_acreditar, cliente_id);
									rpt.Run();
									rpt.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["impresora_termica_caja"];
									GrapeCity.ActiveReports.PrintExtension.Print(rpt.Document, false, false);
								}
								catch (Exception ex)
								{
									CajaDialogo.Error("Error al imprimir voucher de puntos.." + ex.Message);
								}
							}
						}
					}
					else {
						CajaDialogo.Warning("La acreditación de puntos del programa de actualización de datos no es valida para clientes nuevos.");
					}
				break;
				
				case "borrar":

				// Removes only this client's membership in the workshop shown in txtCodigoTaller,
				// without asking first, and then reloads the grid.
				PgSqlCommand cmdBorrarMiembro = new PgSqlCommand(
                                   @"DELETE FROM 
                                      lealtad.talleres_miembros 
                                    where cliente_experto_id = :clienteid and
	                                      tallerid = :tallerid", this.psConnection);

				// Parameters are matched by name, so their order here differs from the SQL without
				// effect.
				cmdBorrarMiembro.Parameters.Add("tallerid", PgSqlType.Int).Value = this.txtCodigoTaller.Value;
				cmdBorrarMiembro.Parameters.Add("clienteid", PgSqlType.Int).Value = e.Cell.Row.Cells["cliente_experto_id"].Value;
				cmdBorrarMiembro.ExecuteNonQuery();
                CargarMiembros(Convert.ToInt32(this.txtCodigoTaller.Value));

				break;
				// Opens the member editor modally with the row's current cargo and reloads the
				// grid after it closes, whatever the dialog result.
				case "editar"://MODIFICAR INFORMACION DE MIEMBROS (PROPIETARIO, ADMINISTRADOR, ETC
				int clienteid = Convert.ToInt32(e.Cell.Row.Cells["cliente_experto_id"].Value);
				int tallerid = Convert.ToInt32(this.txtCodigoTaller.Value);
				string cargo = e.Cell.Row.Cells["cargo"].Value.ToString();
				frmMantenimientoMiembroTaller frmMMT = new frmMantenimientoMiembroTaller(this.psConnection, clienteid, tallerid, cargo);
				frmMMT.ShowDialog();
				CargarMiembros(Convert.ToInt32(this.txtCodigoTaller.Value));
				break;
				// Asks for confirmation, lets the user pick a destination workshop, and leaves the
				// move itself to sp_experto_cambiar_taller.
				case "cambiar_taller":
				string NombreTallerActual = e.Cell.Row.Cells["nombre"].Value.ToString();

				if (CajaDialogo.Question("¿Desea cambiar de taller a " + NombreTallerActual + "?") == DialogResult.Yes) {
					frmConsultaTaller frmBusqueda = new frmConsultaTaller(this.psConnection);
					if (frmBusqueda.ShowDialog() == DialogResult.OK) {
						clienteid = Convert.ToInt32(e.Cell.Row.Cells["cliente_experto_id"].Value);
						tallerid = Convert.ToInt32(this.txtCodigoTaller.Value);
						// Reads the destination from the search grid's active row, so an OK result
						// is expected to leave a row active.
						int nuevo_tallerid = Convert.ToInt32(frmBusqueda.grdDetalle.ActiveRow.Cells["tallerid"].Value);

						PgSqlCommand cmdAsociarMiembro = new PgSqlCommand(
                                   @"select * from  lealtad.sp_experto_cambiar_taller (:clienteid, :talleractual, :nuevotaller )", this.psConnection);
						cmdAsociarMiembro.Parameters.Add("clienteid", PgSqlType.Int).Value = clienteid;
						cmdAsociarMiembro.Parameters.Add("talleractual", PgSqlType.Int).Value = tallerid;
						cmdAsociarMiembro.Parameters.Add("nuevotaller", PgSqlType.Int).Value = nuevo_tallerid;
						try {
							cmdAsociarMiembro.ExecuteNonQuery();
							CajaDialogo.Information("Cliente movido a nuevo taller!");
						} catch (Exception ex) {
							// Any failure of the procedure shows this "already associated" text
							// with the exception message added. The grid is reloaded afterwards
							// either way.
							CajaDialogo.Error("Este miembro ya esta asociado al taller." + ex.Message);
						}
						this.CargarMiembros(Convert.ToInt32(this.txtCodigoTaller.Value));
					}
				}
				break;
			}
		}

		/// <summary>
		/// Inserts the client's canje through sp_insertar_canje_premio and converts the first
		/// column of its first row to bool. Only a true result lets the crediting flow call the
		/// remote proxy.
		/// </summary>
		private bool PostearAcreditacionPremioACliente(int pPremioID, int pClienteID) {

			PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.sp_insertar_canje_premio (  :clienteid, :premioid)", psConnection);
			cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = pClienteID;
			cmd.Parameters.Add("premioid", PgSqlType.Int).Value = pPremioID;

            return Convert.ToBoolean(cmd.ExecuteScalar());
		
		}

		/// <summary>
		/// Returns the puntos of the given premio from its first matching row, or 0 when none
		/// exists. The reader is closed before returning.
		/// </summary>
		private int ObtenerPuntosAcreditar(int PremioID) {

			PgSqlCommand cmdPuntos = new PgSqlCommand(@"select p.puntos
                            from lealtad.premios p
                            where premioid = :premioid", psConnection);
			cmdPuntos.Parameters.Add("premioid", PgSqlType.Int).Value = PremioID;

			PgSqlDataReader pdr = cmdPuntos.ExecuteReader();
			int puntos = 0;
			if (pdr.Read()) {
				puntos = pdr.GetInt32(0);
			}

			pdr.Close();

			return puntos;
		}

		/// <summary>
		/// An existence check on premios_canje for the client and premio pair. The selected columns
		/// are not read, and the reader is closed on both return paths.
		/// </summary>
		private bool PuntosAcreditados(int pClienteID, int pPremioID) {
			//verificar que no se repita el premio:
			PgSqlCommand cmdPuntosPad = new PgSqlCommand(@"SELECT 
	                            d.fecha_hora,
	                            d.usuario_posteo
                            FROM 
                              lealtad.premios_canje  d
                            where clienteid = :clienteid and
	                              premioid = :premioid;", psConnection);

			cmdPuntosPad.Parameters.Add("clienteid", PgSqlType.Int).Value = pClienteID;
			cmdPuntosPad.Parameters.Add("premioid", PgSqlType.Int).Value = pPremioID;
			PgSqlDataReader rdr = cmdPuntosPad.ExecuteReader();
			if (rdr.Read()) {
				rdr.Close();
				return true;
			}

			rdr.Close();
			return false;
		}

		/// <summary>
		/// Runs only when a workshop code is loaded. It opens the card-swipe dialog limited to
		/// expert loyalty clients and adds the found client to the current workshop.
		/// </summary>
		private void cmdAsociarUsandoTarjeta_Click(object sender, EventArgs e)
		{
			if (this.txtCodigoTaller.Value != DBNull.Value && this.txtCodigoTaller.Value != DBNull.Value) {
				frmDeslizarTarjetaLealtad frmTarjetaLealtad = new frmDeslizarTarjetaLealtad(this.psConnection, ClienteLealtad.TipoCliente_Lealtad.Experto_Lealtad);
				if (frmTarjetaLealtad.ShowDialog() == DialogResult.OK) {
					int ClienteID = frmTarjetaLealtad.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado.ClienteID;

					this.AgregarNuevoMiembroATaller(this.txtCodigoTaller.Value, ClienteID);

				}

			}
		}


		/// <summary>
		/// The three menu handlers here simply forward to the matching button handlers with the
		/// same sender and arguments.
		/// </summary>
		private void nuevoTallerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.cmdNuevo_Click(sender, e);
		}

		private void buscarTallerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.cmdBuscar_Click(sender, e);
		}

		private void salirToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.cmdCancelar_Click(sender, e);
		}


		/// <summary>
		/// Finds a swiped client's workshop and starts the move flow from the members grid. Nothing
		/// happens if the client belongs to no workshop or is not found in the loaded grid.
		/// </summary>
		private void cambiarDeTallerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmDeslizarTarjetaLealtad frmTarjetaLealtad = new frmDeslizarTarjetaLealtad(this.psConnection, ClienteLealtad.TipoCliente_Lealtad.Experto_Lealtad);
			if (frmTarjetaLealtad.ShowDialog() == DialogResult.OK) {
				int ClienteID = frmTarjetaLealtad.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado.ClienteID;

				PgSqlCommand cmd_ = new PgSqlCommand(@"select tallerid
                                from lealtad.talleres_miembros m
                                where m.cliente_experto_id = :clienteid", psConnection);

				cmd_.Parameters.Add("clienteid", PgSqlType.Int).Value = ClienteID;
				// Only the first membership row is read, so a client listed in several workshops
				// is taken from whichever row comes first.
				PgSqlDataReader rdr_ = cmd_.ExecuteReader();
				string tallerid = "";
				bool Existe = false;
				if (rdr_.Read()) {
					Existe = true;
					tallerid = rdr_.GetInt32(0).ToString();
				}

				rdr_.Close();
				if (Existe) {
					this.txtCodigoTaller.Value = tallerid;

					// Calls the code box's Validating handler directly so the workshop loads as if
					// the user had left the field. The grid rows searched below come from that
					// load.
					this.txtCodigoTaller_Validating(sender, new System.ComponentModel.CancelEventArgs());

					this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["miembros"];


					// Compares IDs as strings and returns after the first matching row, simulating
					// a click on its cambiar_taller cell.
					foreach (UltraGridRow row in this.grdMiembros.Rows) {
						if (row.Cells["cliente_experto_id"].Value.ToString() == ClienteID.ToString()) {

							CellEventArgs e_ = new CellEventArgs(row.Cells["cambiar_taller"]);
							this.grdMiembros_ClickCellButton(sender, e_);
							return;
						}
					}
				}

			}
		}

		private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			// The map control's initial setup runs on the background worker's thread.
			this.frmMapa.ConfiguracionInicialControlMapas();
		}

		private void timer1_Tick(object sender, EventArgs e)
		{

		}

		private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{

		}

		private void ultraCombo1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

		}

		private void cmbCiudad_ValueChanged(object sender, EventArgs e)
		{


			// Clears the colony before reloading so a colony from the previous city does not stay
			// selected. The list is reloaded only when a city is set.
			this.cmbBarrioColonia.Value = DBNull.Value;
			if (this.cmbCiudad.Value != DBNull.Value && this.cmbCiudad.Value != null) {
				this.CargarColonias(Convert.ToInt32(this.cmbCiudad.Value));
			}

		}

		/// <summary>
		/// Opens the shared connection if needed and loads the city's colonies sorted by name. Each
		/// row gets its sector name from a correlated subquery, which is null when no sector
		/// matches. The combo shows nombre_colonia and stores coloniaid.
		/// </summary>
		private void CargarColonias(int pCiudadID)
		{
			if (this.psConnection.State != ConnectionState.Open)
				this.psConnection.Open();
			PgSqlCommand cmdCiudades = new PgSqlCommand(
				@"SELECT 
                              d.coloniaid,
                              d.nombre_colonia,
                              (select sec.nombre_sector
                              from lealtad.direccion_barrios_sectores sec
                              where sec.sectorid = d.sectorid ) as sector
                            FROM 
                              lealtad.direcciones_ciudades_barrios_colonias  d
                            where d.ciudadid = :ciudadid
                            order by nombre_colonia;", psConnection);

			cmdCiudades.Parameters.Add("ciudadid", PgSqlType.Int).Value = pCiudadID;



			PgSqlDataAdapter pgd = new PgSqlDataAdapter(cmdCiudades);
			DataTable dt = new DataTable("dt1");

			pgd.Fill(dt);

			this.cmbBarrioColonia.DataSource = dt;
			this.cmbBarrioColonia.DisplayMember = "nombre_colonia";
			this.cmbBarrioColonia.ValueMember = "coloniaid";
		}

		private void cmbBarrioColonia_ValueChanged(object sender, EventArgs e)
		{
			// Mirrors the selected colony's sector column into txtSector, leaving it empty when no
			// row is selected.
			this.txtSector.Value = DBNull.Value;
			if (this.cmbBarrioColonia.SelectedRow != null) {
				this.txtSector.Value = this.cmbBarrioColonia.SelectedRow.Cells["sector"].Value;
			}




		}

		/// <summary>
		/// Return moves focus along the entry chain (txtAvenida to txtDireccion1 to txtDireccion2,
		/// cmbBarrioColonia to txtCalle). Any other key goes to OnKeyDownFunction for the F8/F2/F12
		/// shortcuts.
		/// </summary>
		private void txtAvenida_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {


				this.txtDireccion1.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void cmbBarrioColonia_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {


				this.txtCalle.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void txtDireccion1_KeyDown_1(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return) {


				this.txtDireccion2.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		/// <summary>
		/// Loads establishment types ordered by their orden column into cmbTipoNegocio.
		/// CargarTipoEstablecimientos2 runs the same query for cmbTipoEstablecimiento_.
		/// </summary>
		private void CargarTipoEstablecimientos()
		{
			PgSqlDataAdapter dt = new PgSqlDataAdapter(new PgSqlCommand(@"select tp.tipo,
	                               tp.descripcion
                            from lealtad.talleres_tipo_establecimiento tp
                            order by tp.orden", psConnection));

			DataTable dta = new DataTable("Dt1");

			dt.Fill(dta);

			this.cmbTipoNegocio.DataSource = dta;
			this.cmbTipoNegocio.ValueMember = "tipo";
			this.cmbTipoNegocio.DisplayMember = "descripcion";
		}


		/// <summary>
		/// Each combo gets its own DataTable, so the two bindings do not share rows or current
		/// position.
		/// </summary>
		private void CargarTipoEstablecimientos2()
		{
			PgSqlDataAdapter dt = new PgSqlDataAdapter(new PgSqlCommand(@"select tp.tipo,
	                               tp.descripcion
                            from lealtad.talleres_tipo_establecimiento tp
                            order by tp.orden", psConnection));

			DataTable dta = new DataTable("Dt1");

			dt.Fill(dta);

			this.cmbTipoEstablecimiento_.DataSource = dta;
			this.cmbTipoEstablecimiento_.ValueMember = "tipo";
			this.cmbTipoEstablecimiento_.DisplayMember = "descripcion";
		}

		/// <summary>
		/// Ends the data-entry chain by switching to the "telefonos" tab and focusing its grid.
		/// </summary>
		private void cmbDiasAtencion_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.utTabPrincipal.SelectedTab = this.utTabPrincipal.Tabs["telefonos"];
				this.grdTelefonos.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		/// <summary>
		/// The Return chain runs cmbTipoNegocio, txtNumeroEmpleados,
		/// txtCantidadInstaladasAtencionVehiculos, txtCantidadElevadores, txtNumeroParqueos,
		/// cmbServiciosDisponibles and then cmbDiasAtencion.
		/// </summary>
		private void cmbTipoNegocio_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.txtNumeroEmpleados.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void txtNumeroEmpleados_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.txtCantidadInstaladasAtencionVehiculos.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void txtCantidadInstaladasAtencionVehiculos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.txtCantidadElevadores.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void txtCantidadElevadores_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.txtNumeroParqueos.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void txtNumeroParqueos_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.cmbServiciosDisponibles.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void cmbServiciosDisponibles_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) {

				this.cmbDiasAtencion.Focus();
			} else {
				this.OnKeyDownFunction(e);
			}
		}

		private void bgwCargadorVentana_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{



		}

		/// <summary>
		/// Activated fires each time the form gains focus. PrimeraVez makes cmdNuevo_Click run only
		/// on the first activation, so the form opens in new-record state.
		/// </summary>
		private void frmMantenimientoTaller_Activated(object sender, EventArgs e)
		{
			if (this.PrimeraVez) {

				this.PrimeraVez = false;
				this.cmdNuevo_Click(sender, e);
			}

		}

		/// <summary>
		/// Maps F8 to new, F2 to save and F12 to cancel, passing the form as sender. Other keys are
		/// ignored.
		/// </summary>
		private void OnKeyDownFunction(KeyEventArgs key_pressed)
		{
			switch (key_pressed.KeyCode) {
				case Keys.F8:
					this.cmdNuevo_Click(this, key_pressed);
					break;
				case Keys.F2:
					this.cmdGuardar_Click(this, key_pressed);
					break;
				case Keys.F12:
					this.cmdCancelar_Click(this, key_pressed);
					break;
			}
		}


		/// <summary>
		/// These KeyDown handlers only forward to the shortcut keys.
		/// </summary>
		private void cmdBuscar_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void frmConsultaMiembrosTaller_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void cmdAsociarUsandoTarjeta_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}


		private void grdMiembros_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void cmdGuardar_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void cmdAgregarTelefono_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void grdTelefonos_KeyDown(object sender, KeyEventArgs e)
		{
			this.OnKeyDownFunction(e);
		}

		private void grdMiembros_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

		}

		/// <summary>
		/// Clears the table before filling so repeated calls do not pile up rows. On error the
		/// message is shown and the table stays empty.
		/// </summary>
		private void CargarCategoriaDeTalleresActivas() {
			//LLENAR DATOS (sólo trae categorias de taller activas)
			try {
				//Limpiamos los datos del Dataset, para que no hayan datos duplicados
				this.dsAfiliacion1.categoria_taller_registro.Clear();

				//LLenamos el dataset
				PgSqlCommand _select = new PgSqlCommand("select * from lealtad.ft_carga_categorias_taller_activas();", this.psConnection);
				PgSqlDataAdapter _da = new PgSqlDataAdapter(_select);
				_da.Fill(this.dsAfiliacion1.categoria_taller_registro);

			} catch (Exception ex) {
				MessageBox.Show("¡No se pudieron cargar las categorias de taller!\n" + ex.Message, "Error Consulta Base de Datos", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Unlike the other field handlers, these two only handle Return and do not forward the
		/// shortcut keys.
		/// </summary>
		private void cmbTipoEstablecimiento__KeyDown(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return) {
				this.cbxCategoriaTaller.Focus();
			}
		}

		private void cbxCategoriaTaller_KeyDown(object sender, KeyEventArgs e)
		{

			if (e.KeyCode == Keys.Return) {
				this.utTabPrincipal.Focus();
			}
		}

		/// <summary>
		/// Parses the workshop code from txtCodigoTaller.Text, so a non-numeric or empty code
		/// throws before the search opens. Linked accounts reload only when the search returns OK.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)

		{
			//llamar al buscador de cuentas de credito 
			frmBuscarCuentaCredito frmBuscarCuenta = new frmBuscarCuentaCredito(this.psConnection, Convert.ToInt32(txtCodigoTaller.Text));
			//validar que la accion de vincular se haya terminado 

			if (frmBuscarCuenta.ShowDialog() == DialogResult.OK) { // busqueda de cuenta vinculada al taller 
				CargarCuentasCreditoLigadasATaller(Convert.ToInt32(txtCodigoTaller.Text));
			}

		}

		/// <summary>
		/// Clears the bound table and refills it with the accounts linked to the given workshop.
		/// </summary>
		private void CargarCuentasCreditoLigadasATaller(int taller_id_) { //filtrar las cuentas que pertenecen unicamente al taller 

			try {
				this.dsAfiliacion1.cuentas_credito_busqueda_copy.Clear();

				PgSqlCommand _selectcliente = new PgSqlCommand("select * from lealtad.ft_carga_cuentas_vinculadas_a_taller(:p_taller_id);", this.psConnection);
				_selectcliente.Parameters.Add("p_taller_id", PgSqlType.Int).Value = taller_id_;
				PgSqlDataAdapter _da = new PgSqlDataAdapter(_selectcliente);
				_da.Fill(this.dsAfiliacion1.cuentas_credito_busqueda_copy);
			}
			catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show("¡Ocurrió un error al cargar los datos de cuentas crédito vinculadas a éste Taller!\n", ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Only the "delete" column acts. After a Yes, it calls the unlink function with the
		/// trimmed account number and commits. The scalar result is not checked, so success depends
		/// only on no exception being thrown, and the list is then reloaded.
		/// </summary>
		private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
		{//boton para desvincular una cuenta crédito del taller 
			if (e.Cell.Column.Key == "delete") { //validar el key
				DialogResult eleccion = System.Windows.Forms.MessageBox.Show("¿Esta seguro(a) que desea Eliminar éste registro?", "Confirmación", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

				if (eleccion == DialogResult.No) {
					return;
				}
				//llamar a la funcion que desvincule la cuenta del taller , en base de datos
				PgSqlTransaction trans = psConnection.BeginTransaction();
				try {
					PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.ft_borrar_desvincular_taller_y_cuenta_credito(:p_cuenta_credito,:p_taller_id);", psConnection);
					cmd.Parameters.Add("p_cuenta_credito", PgSqlType.VarChar).Value = e.Cell.Row.Cells["cuenta"].Value.ToString().Trim();
					cmd.Parameters.Add("p_taller_id", PgSqlType.Int).Value = Convert.ToInt32(txtCodigoTaller.Text);
					cmd.ExecuteScalar();


					trans.Commit();

					System.Windows.Forms.MessageBox.Show("¡Cuenta crédito desvinculada de este taller Exitosamente!");
					CargarCuentasCreditoLigadasATaller(Convert.ToInt32(txtCodigoTaller.Text));//Cargar de nuevo las cuentas ligadas al taller
				}
				catch (Exception ex) {
					trans.Rollback();

					System.Windows.Forms.MessageBox.Show("¡Ocurrio un error y no se pudo desvincular la cuenta credito del Taller!\n" + ex.Message, "Error al Borrar la Cuenta del Taller", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
			}
		}
		private void utTabPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{

		}
	}
}
