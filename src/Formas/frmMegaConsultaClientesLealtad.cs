/*
 * Shows a loyalty client's profile, point totals, purchase movements and the prizes they can
 * afford, and for expert clients the linked workshop with a map. It then lets the user authorize
 * or deny selected prizes by mail, export the movements to Excel, or open an account statement.
 * The constructor receives a shared PostgreSQL connection, the logged-in user and a branch code.
 * It builds the map form and starts its setup on a background worker. Picking a client runs three
 * loads in a fixed order that fill on-screen editors and two dataset tables bound to the grids.
 * Later handlers read the selected client id, the client type and hidden editors that those loads
 * set.
 */
using Galnelin.Core;
using Galnelin.Core.Users_Login;
using Galnelin.Reportes.Lealtad;
using Core;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using SistemaLealtad.Datasets;
using SistemaLealtad.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
	public class frmMegaConsultaClientesLealtad : Form
	{
		/// <summary>
		/// The numeric values are sent unchanged as the p_tipo_cliente argument of the movements
		/// query: Exclusivo is 1 and Experto is 2.
		/// </summary>
		public enum TipoClienteEncontrado
		{
			Exclusivo = 1,
			Experto
		}

		/// <summary>
		/// One connection is shared by every query and by the child forms and report this form
		/// opens.
		/// </summary>
		private PgSqlConnection psConnection;

		/// <summary>
		/// Stays 0 until a client is picked in the search dialog; the statement report is built
		/// from whatever value it holds.
		/// </summary>
		private int ClienteID_Seleccionado = 0;

		private UsersLogin UsuarioLogueado;

		/// <summary>
		/// Set by CargarDatos and read by CargarMovimientosCliente, so CargarDatos must run first.
		/// </summary>
		private TipoClienteEncontrado TipoClienteSeleccionado;

		private string sSucursal;

		/// <summary>
		/// Branch coordinates used to center the map at start; both stay 0 if the branch record is
		/// not found.
		/// </summary>
		private decimal Lat;

		private decimal Lon;

		/// <summary>
		/// Created once in the constructor and reused, re-centered, for every map request.
		/// </summary>
		private frmDetectarCoordenadasEnMapa frmMapa;

		private IContainer components;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private Infragistics.Win.Misc.UltraLabel lblTipoCliente;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroIdentidad;

		private Infragistics.Win.Misc.UltraLabel ultraLabel3;

		private Infragistics.Win.Misc.UltraButton cmdBuscarCliente;

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

		private dsConsultaMegaVentana dsConsultaMegaVentana1;

		private Infragistics.Win.Misc.UltraButton ultraButton2;

		private Infragistics.Win.UltraWinTabControl.UltraTabControl uTTab;

		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFechaNacimiento;

		private Infragistics.Win.Misc.UltraLabel ultraLabel5;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCorreoElectronico;

		private Infragistics.Win.Misc.UltraLabel ultraLabel6;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDomicilio;

		private Infragistics.Win.Misc.UltraLabel ultraLabel7;

		private Infragistics.Win.Misc.UltraLabel ultraLabel9;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTallerAsociado;

		private Infragistics.Win.Misc.UltraLabel ultraLabel8;

		private Infragistics.Win.UltraWinGrid.UltraGrid grdPremiso;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTelefono;

		private Infragistics.Win.Misc.UltraLabel ultraLabel4;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccionTaller;

		private Infragistics.Win.Misc.UltraLabel ultraLabel10;

		private LinkLabel linkCoordenadas;

		private Infragistics.Win.Misc.UltraLabel ultraLabel11;

		private Infragistics.Win.Misc.UltraButton cmdDenegar;

		private Infragistics.Win.Misc.UltraButton cmdAutorizar;

		/// <summary>
		/// Holds the linked workshop's phone numbers on the expert tab.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor8;

		private Infragistics.Win.Misc.UltraButton ultraButton5;

		private Label lblTallerNoVinculado;

		private SaveFileDialog saveFileDialog1;

		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

		/// <summary>
		/// Hidden button; Autorizar and Denegar call its click handler directly.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton cmdEnviarCorreos;

		/// <summary>
		/// Hidden editors hold the workshop's coordinates and id so the map link handler can read
		/// them later.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLongitud;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLatitud;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoTaller;

		/// <summary>
		/// Runs the map control's initial setup off the UI thread; linkLabel1_LinkClicked refuses
		/// to show the map while it is busy.
		/// </summary>
		private BackgroundWorker backgroundWorker1;

		/// <summary>
		/// Hidden option set used only to tell cmdEnviarCorreos_Click whether the mail is an
		/// authorization (true) or a denial (false).
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraOptionSet opAutorizar;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPuntosAcumulados;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromedioPuntosMensual;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel12;

		private Infragistics.Win.Misc.UltraLabel ultraLabel13;

		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromedioMensual12Meses;

		private Infragistics.Win.Misc.UltraButton ultraButton1;

		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbDesde;

		private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaHasta;

		private Infragistics.Win.Misc.UltraLabel ultraLabel14;

		private Infragistics.Win.Misc.UltraLabel cmbHasta;

		/// <summary>
		/// The branch code is trimmed for the lookup but stored untrimmed, and later queries
		/// receive it in that untrimmed form.
		/// </summary>
		public frmMegaConsultaClientesLealtad(PgSqlConnection pConnection, UsersLogin pUserLogin, string pSucursal)
		{
			InitializeComponent();
			psConnection = pConnection;
			UsuarioLogueado = pUserLogin;
			sSucursal = pSucursal;
			Sucursal sucursal = new Sucursal(psConnection);
			if (sucursal.RecuperarRegistro(sSucursal.Trim()))
			{
				Lat = sucursal.Latitud;
				Lon = sucursal.Longitud;
			}
			// The map form must exist before the worker starts, because backgroundWorker1_DoWork
			// calls into it.
			frmMapa = new frmDetectarCoordenadasEnMapa(Convert.ToDouble(Lat), Convert.ToDouble(Lon), psConnection, sSucursal);
			backgroundWorker1.RunWorkerAsync();
		}

		private void ultraTextEditor1_ValueChanged(object sender, EventArgs e)
		{
		}

		private void frmMegaConsultaClientesLealtad_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to the Buscar button. The connection is opened here if needed, so the search
		/// dialog and the loads that follow can use it. The three loads run in order: CargarDatos
		/// sets TipoClienteSeleccionado, which the movements query needs, and fills
		/// txtPuntosAcumulados, which the prize filter compares against.
		/// </summary>
		private void ultraButton1_Click(object sender, EventArgs e)
		{
			if (psConnection.State != ConnectionState.Open)
			{
				psConnection.Open();
			}
			frmConsultaClientes frmConsultaClientes = new frmConsultaClientes(psConnection);
			if (frmConsultaClientes.ShowDialog() == DialogResult.OK)
			{
				ClienteID_Seleccionado = frmConsultaClientes.ClienteIDSeleccionado;
				CargarDatos(ClienteID_Seleccionado);
				CargarMovimientosCliente(ClienteID_Seleccionado, TipoClienteSeleccionado);
				CargarDetallePremiosSinAutorizar(ClienteID_Seleccionado);
			}
		}

		/// <summary>
		/// Refills the premios table, which grdPremiso shows. It then hides every prize whose cost
		/// is above the client's displayed points: with 500 points, a 500-point prize stays visible
		/// and an 800-point prize is hidden.
		/// </summary>
		private void CargarDetallePremiosSinAutorizar(int ClienteID_Seleccionado)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				dsConsultaMegaVentana1.premios.Clear();
				// The prize query takes no arguments, so the same catalogue is loaded for every
				// client and only the row hiding below depends on the client.
				PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter(new PgSqlCommand("select * from lealtad_premios.ft_devuelve_premios()", psConnection));
				pgSqlDataAdapter.Fill(dsConsultaMegaVentana1.premios);
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdPremiso.Rows)
				{
					if (Convert.ToInt32(row.Cells["puntos"].Value) > Convert.ToInt32(txtPuntosAcumulados.Text))
					{
						row.Hidden = true;
					}
				}
				base.Cursor = Cursors.Arrow;
			}
			catch (Exception)
			{
				CajaDialogo.Error("No se pudo cargar el detalle de premios!");
			}
		}

		/// <summary>
		/// Clears and refills the consulta table bound to the movements grid, passing the client id
		/// and the enum's integer value as typed parameters. Any failure is reported in a dialog
		/// that includes the exception.
		/// </summary>
		private void CargarMovimientosCliente(int ClienteID_Seleccionado, TipoClienteEncontrado pTipoCliente)
		{
			try
			{
				dsConsultaMegaVentana1.consulta.Clear();
				PgSqlCommand pgSqlCommand = new PgSqlCommand("select * from lealtad.ft_carga_detalle_moviemientos_cliente_lealtad (:p_cliente_id, :p_tipo_cliente);", psConnection);
				pgSqlCommand.Parameters.Add("p_cliente_id", PgSqlType.Int).Value = ClienteID_Seleccionado;
				pgSqlCommand.Parameters.Add("p_tipo_cliente", PgSqlType.Int).Value = (int)pTipoCliente;
				PgSqlDataAdapter pgSqlDataAdapter = new PgSqlDataAdapter(pgSqlCommand);
				pgSqlDataAdapter.Fill(dsConsultaMegaVentana1.consulta);
			}
			catch (Exception ex)
			{
				CajaDialogo.Error("No se pudo cargar la lista de Movimientos del cliente!", ex);
			}
		}

		/// <summary>
		/// Fills the left-hand profile from the client record and the expert tab from the linked
		/// workshop. It also decides the client type that later loads and the label colour depend
		/// on.
		/// </summary>
		private void CargarDatos(int pClienteID_Seleccionado)
		{
			// These are reset before the lookup so that a client with no linked workshop does not
			// keep the previous client's workshop, code, coordinates and phones.
			txtCodigoTaller.Value = 0;
			txtLatitud.Text = "";
			txtLongitud.Text = "";
			txtTallerAsociado.Text = "";
			txtDireccionTaller.Text = "";
			linkCoordenadas.Text = "";
			ultraTextEditor8.Text = "";
			ClienteLealtad clienteLealtad = new ClienteLealtad(psConnection);
			if (clienteLealtad.RecuperarRegistro(pClienteID_Seleccionado))
			{
				if (string.IsNullOrEmpty(clienteLealtad.Apellido2))
				{
					clienteLealtad.Apellido2 = "";
				}
				// With Nombres "Ana", Apellido1 "Ruiz" and an empty Apellido2, this yields "Ana
				// Ruiz " with a trailing space.
				txtNombreCliente.Text = clienteLealtad.Nombres + " " + clienteLealtad.Apellido1 + " " + clienteLealtad.Apellido2;
				txtNumeroIdentidad.Text = clienteLealtad.Cedula;
				txtFechaNacimiento.Text = clienteLealtad.Fecha_Nacimiento.ToShortDateString();
				txtCorreoElectronico.Text = clienteLealtad.Correo_Electronico;
				// Available points depend on the branch. The two other figures take a month count:
				// 1 for the last month and 12 for the yearly average.
				txtPuntosAcumulados.Value = clienteLealtad.DevuelvePuntosAcumulados(sSucursal);
				txtPromedioPuntosMensual.Value = clienteLealtad.DevuelvePuntosAcumuladosUltimoMes(1);
				txtPromedioMensual12Meses.Value = clienteLealtad.DevuelvePromedioPuntosAcumulados(12);
				// Joins the non-empty phone numbers with spaces, in mobile, landline and office
				// order; "A", "B" and "C" give "A B C".
				string text = "";
				if (clienteLealtad.Celular != null && clienteLealtad.Celular != "")
				{
					text += clienteLealtad.Celular;
				}
				if (clienteLealtad.Telefono_Fijo != null && clienteLealtad.Telefono_Fijo != "")
				{
					text = text + " " + clienteLealtad.Telefono_Fijo;
				}
				if (clienteLealtad.Telefono_Oficina != null && clienteLealtad.Telefono_Oficina != "")
				{
					text = text + " " + clienteLealtad.Telefono_Oficina;
				}
				txtTelefono.Value = text;
				txtDomicilio.Text = clienteLealtad.Direccion_Referencia + " " + clienteLealtad.Direccion_Calle + " " + clienteLealtad.Departamento + ",  " + clienteLealtad.Pais;
			}
			// A type equal to the enum default leaves the label, the tab and
			// TipoClienteSeleccionado unchanged. Any other type except the expert group is treated
			// as Exclusivo, and the workshop tab is hidden.
			if (clienteLealtad.Tipo_Cliente != default(ClienteLealtad.TipoCliente_Lealtad))
			{
				if (clienteLealtad.Tipo_Cliente != ClienteLealtad.TipoCliente_Lealtad.ClienteLealtadGrupoExperto)
				{
					ColorearCliente(TipoClienteEncontrado.Exclusivo);
					uTTab.Visible = false;
					TipoClienteSeleccionado = TipoClienteEncontrado.Exclusivo;
				}
				else
				{
					ColorearCliente(TipoClienteEncontrado.Experto);
					uTTab.Visible = true;
					TipoClienteSeleccionado = TipoClienteEncontrado.Experto;
					TallerClienteExperto tallerClienteExperto = new TallerClienteExperto(psConnection);
					// A result of 0 or less means no linked workshop, and the red "not linked"
					// notice is shown instead of workshop data.
					int num = tallerClienteExperto.RecuperaTallerIdClienteExperto(clienteLealtad.ClienteID);
					lblTallerNoVinculado.Visible = false;
					if (num > 0)
					{
						if (tallerClienteExperto.RecuperarRegistro(num))
						{
							lblTallerNoVinculado.Visible = false;
							txtTallerAsociado.Text = tallerClienteExperto.NombreTaller;
							txtDireccionTaller.Text = tallerClienteExperto.DireccionCompleta;
							// These hidden values drive linkLabel1_LinkClicked. A code above 0
							// makes the map open on the workshop itself.
							txtCodigoTaller.Value = tallerClienteExperto.TallerID;
							txtLatitud.Text = tallerClienteExperto.Latitud.ToString();
							txtLongitud.Text = tallerClienteExperto.Longitud.ToString();
							linkCoordenadas.Text = tallerClienteExperto.Latitud.ToString() + " ," + tallerClienteExperto.Longitud.ToString();
							ultraTextEditor8.Text = tallerClienteExperto.Telefonos;
						}
					}
					else
					{
						lblTallerNoVinculado.Visible = true;
					}
				}
			}
		}

		private void ultraLabel3_Click(object sender, EventArgs e)
		{
		}

		private void ultraTextEditor2_ValueChanged(object sender, EventArgs e)
		{
		}

		private void ultraLabel4_Click(object sender, EventArgs e)
		{
		}

		private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		}

		private void ultraLabel7_Click(object sender, EventArgs e)
		{
		}

		private void ultraTextEditor6_ValueChanged(object sender, EventArgs e)
		{
		}

		private void ultraLabel9_Click(object sender, EventArgs e)
		{
		}

		private void ultraLabel10_Click(object sender, EventArgs e)
		{
		}

		private void ultraTextEditor8_ValueChanged(object sender, EventArgs e)
		{
		}

		private void ultraTabPageControl2_Paint(object sender, PaintEventArgs e)
		{
		}

		private void ultraGrid2_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
		}

		/// <summary>
		/// Exports the movements grid to the chosen .xls file and then starts a process on that
		/// path, so the file opens in whatever program the shell has associated with it.
		/// </summary>
		private void ultraButton2_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "Excel 2003|*.xls";
			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
				new Process
				{
					StartInfo =
					{
						FileName = saveFileDialog1.FileName
					}
				}.Start();
			}
		}

		/// <summary>
		/// Closes the form with a Cancel result.
		/// </summary>
		private void ultraButton5_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			Close();
		}

		private void ultraTextEditor1_ValueChanged_1(object sender, EventArgs e)
		{
		}

		private void ultraTextEditor7_ValueChanged(object sender, EventArgs e)
		{
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The map is ready once the worker that sets it up has finished.
			if (frmMapa != null && !backgroundWorker1.IsBusy)
			{
				// The workshop code takes precedence. No or zero coordinates with no workshop fall
				// back to the branch location.
				if (Convert.ToInt32(txtCodigoTaller.Value) > 0)
				{
					// Passing the workshop id along with the coordinates uses the overload that
					// takes an id; the other branches center on coordinates only.
					frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(txtLatitud.Value), Convert.ToDouble(txtLongitud.Value), Convert.ToInt32(txtCodigoTaller.Value));
				}
				else if (txtLatitud.Text == "" || (Convert.ToDouble(txtLatitud.Value) == 0.0 && Convert.ToDouble(txtLongitud.Value) == 0.0))
				{
					// The branch record is read again here rather than reusing Lat and Lon.
					Sucursal sucursal = new Sucursal(psConnection);
					sucursal.RecuperarRegistro(sSucursal);
					frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(sucursal.Latitud), Convert.ToDouble(sucursal.Longitud));
				}
				else
				{
					frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(txtLatitud.Value), Convert.ToDouble(txtLongitud.Value));
				}
				// Shown modally, so this form waits until the map is closed.
				frmMapa.ShowDialog();
			}
			else
			{
				CajaDialogo.Warning("Espere un momento se esta construyendo el control de mapa. Intentelo dentro de 10 segundos.");
			}
		}

		/// <summary>
		/// Exclusivo gives a blue label and Experto a red one; any other value leaves the label as
		/// it was.
		/// </summary>
		private void ColorearCliente(TipoClienteEncontrado pTipoCliente)
		{
			switch (pTipoCliente)
			{
			case TipoClienteEncontrado.Exclusivo:
				lblTipoCliente.Text = "Cliente Exclusivo";
				lblTipoCliente.Appearance.BackColor = Color.Blue;
				break;
			case TipoClienteEncontrado.Experto:
				lblTipoCliente.Text = "Cliente Experto";
				lblTipoCliente.Appearance.BackColor = Color.Red;
				break;
			}
		}

		/// <summary>
		/// Sets the hidden flag to true before delegating, because cmdEnviarCorreos_Click reads it
		/// to build the subject. The loop stops at the first checked prize, so num is only 0 or 1
		/// and acts as a yes/no test.
		/// </summary>
		private void cmdAutorizar_Click(object sender, EventArgs e)
		{
			opAutorizar.Value = true;
			int num = 0;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdPremiso.Rows)
			{
				if (Convert.ToBoolean(row.Cells["autorizar"].Value))
				{
					num++;
					break;
				}
			}
			if (num > 0)
			{
				cmdEnviarCorreos_Click(sender, e);
				return;
			}
			CajaDialogo.Error("No ha seleccionado ningun premio!");
		}

		/// <summary>
		/// Same flow as cmdAutorizar_Click with the flag set to false, so the mail subject reads as
		/// a denial.
		/// </summary>
		private void cmdDenegar_Click(object sender, EventArgs e)
		{
			base.Cursor = Cursors.WaitCursor;
			opAutorizar.Value = false;
			int num = 0;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdPremiso.Rows)
			{
				if (Convert.ToBoolean(row.Cells["autorizar"].Value))
				{
					num++;
					break;
				}
			}
			base.Cursor = Cursors.Arrow;
			if (num > 0)
			{
				cmdEnviarCorreos_Click(sender, e);
				return;
			}
			CajaDialogo.Error("No ha seleccionado ningun premio!");
		}

		/// <summary>
		/// Collects the trimmed descriptions of checked prizes. The first is taken as is, and each
		/// later one is prefixed with a newline and an asterisk, so "A" and "B" give "A\n*B". If
		/// nothing is checked, no mail form opens.
		/// </summary>
		private void cmdEnviarCorreos_Click(object sender, EventArgs e)
		{
			string text = "";
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdPremiso.Rows)
			{
				if (Convert.ToBoolean(row.Cells["autorizar"].Value))
				{
					if (text == "")
					{
						text = row.Cells["descripcion_producto"].Text.Trim();
					}
					else
					{
						text = text + "\n*" + row.Cells["descripcion_producto"].Text.Trim();
					}
				}
			}
			if (text != "")
			{
				frmEnviarPorCorreo frmEnviarPorCorreo = new frmEnviarPorCorreo(psConnection, sSucursal, text, UsuarioLogueado);
				// The subject is put into the mail form's public text box before the form is
				// shown.
				if (Convert.ToBoolean(opAutorizar.Value))
				{
					frmEnviarPorCorreo.txtAsunto.Text = "Premios Autorizados para cliente " + txtNombreCliente.Text.Trim();
				}
				else
				{
					frmEnviarPorCorreo.txtAsunto.Text = "Premios Denegados para cliente " + txtNombreCliente.Text.Trim();
				}
				frmEnviarPorCorreo.ShowDialog();
			}
		}

		/// <summary>
		/// Runs on a worker thread; no completion handler is wired, so readiness is only seen
		/// through IsBusy.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			frmMapa.ConfiguracionInicialControlMapas();
		}

		/// <summary>
		/// Builds the account statement for the selected client between the two calendar dates,
		/// each cast to DateTime. It takes the printer name from the laser_printer1 app setting and
		/// shows the viewer as a non-modal child of this form's MDI parent.
		/// </summary>
		private void ultraButton1_Click_1(object sender, EventArgs e)
		{
			rptEstadoDeCuenta_Core rptEstadoDeCuenta = new rptEstadoDeCuenta_Core(psConnection, sSucursal, ClienteID_Seleccionado, (DateTime)cmbDesde.Value, (DateTime)cmbFechaHasta.Value);
			rptEstadoDeCuenta.Document.Printer.PrinterName = ConfigurationSettings.AppSettings["laser_printer1"];
			frmReporteador frmReporteador = new frmReporteador(rptEstadoDeCuenta);
			frmReporteador.MdiParent = base.MdiParent;
			frmReporteador.Show();
		}

		/// <summary>
		/// Releases the designer container and the components registered in it, such as the Excel
		/// exporter, before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Binds grdPremiso to the premios table and ultraGrid1 to consulta. It defines the boolean
		/// autorizar column, shown as SELECCIONAR, that the prize handlers read, and hides
		/// opAutorizar, cmdEnviarCorreos and the workshop id and coordinate editors. It wires the
		/// Buscar button to ultraButton1_Click and the statement button to ultraButton1_Click_1.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("premios", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("canje_detalle_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_producto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_producto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tiene_imagen");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("busqueda");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puntos");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("autorizar", 0);
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("consulta", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticketid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fechaemision");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("impuesto");
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nula");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("exclusivoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("expertoid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taller_id_experto");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ordenid");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formapago_id");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_vendedor");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puntos_obtenidos");
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerocotizacion");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.txtCodigoTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblTallerNoVinculado = new System.Windows.Forms.Label();
			this.ultraTextEditor8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.linkCoordenadas = new System.Windows.Forms.LinkLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDireccionTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTallerAsociado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTipoCliente = new Infragistics.Win.Misc.UltraLabel();
			this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtNumeroIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdBuscarCliente = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.uTTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.txtFechaNacimiento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.txtCorreoElectronico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.txtDomicilio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.txtTelefono = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.cmdDenegar = new Infragistics.Win.Misc.UltraButton();
			this.cmdAutorizar = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.cmdEnviarCorreos = new Infragistics.Win.Misc.UltraButton();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.opAutorizar = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.txtPuntosAcumulados = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtPromedioPuntosMensual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.txtPromedioMensual12Meses = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.cmbDesde = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.cmbFechaHasta = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
			this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.cmbHasta = new Infragistics.Win.Misc.UltraLabel();
			this.grdPremiso = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.dsConsultaMegaVentana1 = new SistemaLealtad.Datasets.dsConsultaMegaVentana();
			this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoTaller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccionTaller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTallerAsociado)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uTTab)).BeginInit();
			this.uTTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFechaNacimiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCorreoElectronico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDomicilio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opAutorizar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPuntosAcumulados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPromedioPuntosMensual)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPromedioMensual12Meses)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFechaHasta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPremiso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaMegaVentana1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			base.SuspendLayout();
			this.ultraTabPageControl2.Controls.Add(this.txtCodigoTaller);
			this.ultraTabPageControl2.Controls.Add(this.txtLongitud);
			this.ultraTabPageControl2.Controls.Add(this.txtLatitud);
			this.ultraTabPageControl2.Controls.Add(this.lblTallerNoVinculado);
			this.ultraTabPageControl2.Controls.Add(this.ultraTextEditor8);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel11);
			this.ultraTabPageControl2.Controls.Add(this.linkCoordenadas);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel10);
			this.ultraTabPageControl2.Controls.Add(this.txtDireccionTaller);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel9);
			this.ultraTabPageControl2.Controls.Add(this.txtTallerAsociado);
			this.ultraTabPageControl2.Controls.Add(this.ultraLabel8);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(594, 174);
			this.ultraTabPageControl2.Paint += new System.Windows.Forms.PaintEventHandler(ultraTabPageControl2_Paint);
			this.txtCodigoTaller.Location = new System.Drawing.Point(256, 139);
			this.txtCodigoTaller.Name = "txtCodigoTaller";
			this.txtCodigoTaller.ReadOnly = true;
			this.txtCodigoTaller.Size = new System.Drawing.Size(147, 21);
			this.txtCodigoTaller.TabIndex = 29;
			this.txtCodigoTaller.Visible = false;
			this.txtLongitud.Location = new System.Drawing.Point(499, 139);
			this.txtLongitud.Name = "txtLongitud";
			this.txtLongitud.ReadOnly = true;
			this.txtLongitud.Size = new System.Drawing.Size(90, 21);
			this.txtLongitud.TabIndex = 28;
			this.txtLongitud.Visible = false;
			this.txtLatitud.Location = new System.Drawing.Point(409, 139);
			this.txtLatitud.Name = "txtLatitud";
			this.txtLatitud.ReadOnly = true;
			this.txtLatitud.Size = new System.Drawing.Size(84, 21);
			this.txtLatitud.TabIndex = 27;
			this.txtLatitud.Visible = false;
			this.lblTallerNoVinculado.AutoSize = true;
			this.lblTallerNoVinculado.BackColor = System.Drawing.Color.Transparent;
			this.lblTallerNoVinculado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblTallerNoVinculado.ForeColor = System.Drawing.Color.Red;
			this.lblTallerNoVinculado.Location = new System.Drawing.Point(16, 148);
			this.lblTallerNoVinculado.Name = "lblTallerNoVinculado";
			this.lblTallerNoVinculado.Size = new System.Drawing.Size(196, 16);
			this.lblTallerNoVinculado.TabIndex = 26;
			this.lblTallerNoVinculado.Text = "No tiene un taller vinculado";
			this.lblTallerNoVinculado.Visible = false;
			this.ultraTextEditor8.Location = new System.Drawing.Point(107, 112);
			this.ultraTextEditor8.Name = "ultraTextEditor8";
			this.ultraTextEditor8.ReadOnly = true;
			this.ultraTextEditor8.Size = new System.Drawing.Size(483, 21);
			this.ultraTextEditor8.TabIndex = 25;
			appearance.BackColor = Color.Transparent;
			this.ultraLabel11.Appearance = appearance;
			this.ultraLabel11.Location = new System.Drawing.Point(19, 115);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(73, 18);
			this.ultraLabel11.TabIndex = 24;
			this.ultraLabel11.Text = "Telefonos:";
			this.linkCoordenadas.BackColor = Color.White;
			this.linkCoordenadas.DisabledLinkColor = Color.Transparent;
			this.linkCoordenadas.Location = new System.Drawing.Point(107, 92);
			this.linkCoordenadas.Name = "linkCoordenadas";
			this.linkCoordenadas.Size = new System.Drawing.Size(451, 13);
			this.linkCoordenadas.TabIndex = 23;
			this.linkCoordenadas.TabStop = true;
			this.linkCoordenadas.Text = "0,0";
			this.linkCoordenadas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
			appearance2.BackColor = Color.Transparent;
			this.ultraLabel10.Appearance = appearance2;
			this.ultraLabel10.Location = new System.Drawing.Point(19, 91);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(98, 18);
			this.ultraLabel10.TabIndex = 22;
			this.ultraLabel10.Text = "GPS:";
			this.ultraLabel10.Click += new System.EventHandler(ultraLabel10_Click);
			this.txtDireccionTaller.Location = new System.Drawing.Point(107, 44);
			this.txtDireccionTaller.Multiline = true;
			this.txtDireccionTaller.Name = "txtDireccionTaller";
			this.txtDireccionTaller.ReadOnly = true;
			this.txtDireccionTaller.Size = new System.Drawing.Size(483, 41);
			this.txtDireccionTaller.TabIndex = 21;
			this.txtDireccionTaller.ValueChanged += new System.EventHandler(ultraTextEditor7_ValueChanged);
			appearance3.BackColor = Color.Transparent;
			this.ultraLabel9.Appearance = appearance3;
			this.ultraLabel9.Location = new System.Drawing.Point(19, 49);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(98, 18);
			this.ultraLabel9.TabIndex = 20;
			this.ultraLabel9.Text = "Dirección:";
			this.ultraLabel9.Click += new System.EventHandler(ultraLabel9_Click);
			this.txtTallerAsociado.Location = new System.Drawing.Point(107, 17);
			this.txtTallerAsociado.Name = "txtTallerAsociado";
			this.txtTallerAsociado.ReadOnly = true;
			this.txtTallerAsociado.Size = new System.Drawing.Size(483, 21);
			this.txtTallerAsociado.TabIndex = 19;
			this.txtTallerAsociado.ValueChanged += new System.EventHandler(ultraTextEditor6_ValueChanged);
			appearance4.BackColor = Color.Transparent;
			this.ultraLabel8.Appearance = appearance4;
			this.ultraLabel8.Location = new System.Drawing.Point(19, 20);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(98, 18);
			this.ultraLabel8.TabIndex = 19;
			this.ultraLabel8.Text = "Taller Asociado";
			this.ultraLabel1.Location = new System.Drawing.Point(12, 44);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(49, 18);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Cliente:";
			appearance5.BackColor = Color.Blue;
			appearance5.FontData.BoldAsString = "True";
			appearance5.FontData.SizeInPoints = 12f;
			appearance5.ForeColor = Color.White;
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.lblTipoCliente.Appearance = appearance5;
			this.lblTipoCliente.Location = new System.Drawing.Point(12, 12);
			this.lblTipoCliente.Name = "lblTipoCliente";
			this.lblTipoCliente.Size = new System.Drawing.Size(347, 25);
			this.lblTipoCliente.TabIndex = 1;
			this.lblTipoCliente.Text = "Cliente";
			this.txtNombreCliente.Location = new System.Drawing.Point(66, 41);
			this.txtNombreCliente.Name = "txtNombreCliente";
			this.txtNombreCliente.ReadOnly = true;
			this.txtNombreCliente.Size = new System.Drawing.Size(293, 21);
			this.txtNombreCliente.TabIndex = 2;
			this.txtNombreCliente.ValueChanged += new System.EventHandler(ultraTextEditor1_ValueChanged);
			this.txtNumeroIdentidad.Location = new System.Drawing.Point(108, 65);
			this.txtNumeroIdentidad.Name = "txtNumeroIdentidad";
			this.txtNumeroIdentidad.ReadOnly = true;
			this.txtNumeroIdentidad.Size = new System.Drawing.Size(251, 21);
			this.txtNumeroIdentidad.TabIndex = 4;
			this.txtNumeroIdentidad.ValueChanged += new System.EventHandler(ultraTextEditor2_ValueChanged);
			this.ultraLabel3.Location = new System.Drawing.Point(12, 68);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(132, 18);
			this.ultraLabel3.TabIndex = 3;
			this.ultraLabel3.Text = "Número Identidad:";
			this.ultraLabel3.Click += new System.EventHandler(ultraLabel3_Click);
			appearance6.Image = SistemaLealtad.Properties.Resources.zoom_in;
			this.cmdBuscarCliente.Appearance = appearance6;
			this.cmdBuscarCliente.Location = new System.Drawing.Point(365, 12);
			this.cmdBuscarCliente.Name = "cmdBuscarCliente";
			this.cmdBuscarCliente.Size = new System.Drawing.Size(92, 50);
			this.cmdBuscarCliente.TabIndex = 5;
			this.cmdBuscarCliente.Text = "Buscar";
			this.cmdBuscarCliente.Click += new System.EventHandler(ultraButton1_Click);
			this.ultraButton2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance7.Image = SistemaLealtad.Properties.Resources.page_white_excel;
			this.ultraButton2.Appearance = appearance7;
			this.ultraButton2.Location = new System.Drawing.Point(901, 406);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.Size = new System.Drawing.Size(160, 26);
			this.ultraButton2.TabIndex = 8;
			this.ultraButton2.Text = "Exportar Movimientos";
			this.ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButton2.Click += new System.EventHandler(ultraButton2_Click);
			this.uTTab.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.uTTab.Controls.Add(this.ultraTabSharedControlsPage1);
			this.uTTab.Controls.Add(this.ultraTabPageControl2);
			this.uTTab.Location = new System.Drawing.Point(463, 12);
			this.uTTab.Name = "uTTab";
			this.uTTab.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.uTTab.Size = new System.Drawing.Size(598, 200);
			this.uTTab.TabIndex = 9;
			ultraTab.Key = "Experto";
			ultraTab.TabPage = this.ultraTabPageControl2;
			ultraTab.Text = "Experto";
			this.uTTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[1]
			{
				ultraTab
			});
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(594, 174);
			this.txtFechaNacimiento.Location = new System.Drawing.Point(108, 89);
			this.txtFechaNacimiento.Name = "txtFechaNacimiento";
			this.txtFechaNacimiento.ReadOnly = true;
			this.txtFechaNacimiento.Size = new System.Drawing.Size(251, 21);
			this.txtFechaNacimiento.TabIndex = 11;
			this.txtFechaNacimiento.ValueChanged += new System.EventHandler(ultraTextEditor1_ValueChanged_1);
			this.ultraLabel5.Location = new System.Drawing.Point(12, 92);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(108, 18);
			this.ultraLabel5.TabIndex = 10;
			this.ultraLabel5.Text = "Fecha Nacimiento";
			this.txtCorreoElectronico.Location = new System.Drawing.Point(120, 113);
			this.txtCorreoElectronico.Name = "txtCorreoElectronico";
			this.txtCorreoElectronico.ReadOnly = true;
			this.txtCorreoElectronico.Size = new System.Drawing.Size(239, 21);
			this.txtCorreoElectronico.TabIndex = 13;
			this.ultraLabel6.Location = new System.Drawing.Point(12, 116);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(108, 18);
			this.ultraLabel6.TabIndex = 12;
			this.ultraLabel6.Text = "Correo Electronico:";
			this.txtDomicilio.Location = new System.Drawing.Point(66, 164);
			this.txtDomicilio.Multiline = true;
			this.txtDomicilio.Name = "txtDomicilio";
			this.txtDomicilio.ReadOnly = true;
			this.txtDomicilio.Size = new System.Drawing.Size(293, 48);
			this.txtDomicilio.TabIndex = 15;
			this.ultraLabel7.Location = new System.Drawing.Point(9, 167);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel7.TabIndex = 14;
			this.ultraLabel7.Text = "Domicilio";
			this.ultraLabel7.Click += new System.EventHandler(ultraLabel7_Click);
			this.txtTelefono.Location = new System.Drawing.Point(66, 137);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.ReadOnly = true;
			this.txtTelefono.Size = new System.Drawing.Size(293, 21);
			this.txtTelefono.TabIndex = 18;
			this.ultraLabel4.Location = new System.Drawing.Point(9, 140);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(64, 18);
			this.ultraLabel4.TabIndex = 17;
			this.ultraLabel4.Text = "Telefonos:";
			this.cmdDenegar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			appearance8.BackColor = Color.FromArgb(255, 192, 192);
			appearance8.FontData.SizeInPoints = 12f;
			appearance8.Image = SistemaLealtad.Properties.Resources.cancel;
			this.cmdDenegar.Appearance = appearance8;
			this.cmdDenegar.Location = new System.Drawing.Point(558, 535);
			this.cmdDenegar.Name = "cmdDenegar";
			this.cmdDenegar.Size = new System.Drawing.Size(190, 40);
			this.cmdDenegar.TabIndex = 19;
			this.cmdDenegar.Text = "Denegar";
			this.cmdDenegar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdDenegar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdDenegar.Click += new System.EventHandler(cmdDenegar_Click);
			this.cmdAutorizar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			appearance9.BackColor = Color.FromArgb(192, 255, 192);
			appearance9.FontData.SizeInPoints = 12f;
			appearance9.Image = SistemaLealtad.Properties.Resources.accept;
			this.cmdAutorizar.Appearance = appearance9;
			this.cmdAutorizar.Location = new System.Drawing.Point(754, 535);
			this.cmdAutorizar.Name = "cmdAutorizar";
			this.cmdAutorizar.Size = new System.Drawing.Size(190, 40);
			this.cmdAutorizar.TabIndex = 20;
			this.cmdAutorizar.Text = "Autorizar";
			this.cmdAutorizar.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdAutorizar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdAutorizar.Click += new System.EventHandler(cmdAutorizar_Click);
			this.ultraButton5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance10.Image = SistemaLealtad.Properties.Resources.door_out;
			this.ultraButton5.Appearance = appearance10;
			this.ultraButton5.Location = new System.Drawing.Point(950, 535);
			this.ultraButton5.Name = "ultraButton5";
			this.ultraButton5.Size = new System.Drawing.Size(107, 40);
			this.ultraButton5.TabIndex = 21;
			this.ultraButton5.Text = "Salir";
			this.ultraButton5.Click += new System.EventHandler(ultraButton5_Click);
			this.cmdEnviarCorreos.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance11.BackColor = Color.FromArgb(255, 255, 192);
			appearance11.Image = SistemaLealtad.Properties.Resources.email;
			this.cmdEnviarCorreos.Appearance = appearance11;
			this.cmdEnviarCorreos.Location = new System.Drawing.Point(1018, 484);
			this.cmdEnviarCorreos.Name = "cmdEnviarCorreos";
			this.cmdEnviarCorreos.Size = new System.Drawing.Size(40, 44);
			this.cmdEnviarCorreos.TabIndex = 22;
			this.cmdEnviarCorreos.Text = "Enviar Correos";
			this.cmdEnviarCorreos.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.cmdEnviarCorreos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.cmdEnviarCorreos.Visible = false;
			this.cmdEnviarCorreos.Click += new System.EventHandler(cmdEnviarCorreos_Click);
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
			this.opAutorizar.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			valueListItem.DataValue = true;
			valueListItem.DisplayText = "Autorizar";
			valueListItem2.DataValue = false;
			valueListItem2.DisplayText = "Denegar";
			this.opAutorizar.Items.AddRange(new Infragistics.Win.ValueListItem[2]
			{
				valueListItem,
				valueListItem2
			});
			this.opAutorizar.Location = new System.Drawing.Point(720, 457);
			this.opAutorizar.Name = "opAutorizar";
			this.opAutorizar.Size = new System.Drawing.Size(28, 21);
			this.opAutorizar.TabIndex = 23;
			this.opAutorizar.Visible = false;
			this.txtPuntosAcumulados.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.txtPuntosAcumulados.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPuntosAcumulados.Location = new System.Drawing.Point(856, 438);
			this.txtPuntosAcumulados.Name = "txtPuntosAcumulados";
			this.txtPuntosAcumulados.ReadOnly = true;
			this.txtPuntosAcumulados.Size = new System.Drawing.Size(155, 28);
			this.txtPuntosAcumulados.TabIndex = 26;
			this.txtPromedioPuntosMensual.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.txtPromedioPuntosMensual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPromedioPuntosMensual.Location = new System.Drawing.Point(856, 468);
			this.txtPromedioPuntosMensual.Name = "txtPromedioPuntosMensual";
			this.txtPromedioPuntosMensual.ReadOnly = true;
			this.txtPromedioPuntosMensual.Size = new System.Drawing.Size(155, 28);
			this.txtPromedioPuntosMensual.TabIndex = 27;
			this.ultraLabel2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			appearance12.BackColor = Color.Transparent;
			this.ultraLabel2.Appearance = appearance12;
			this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ultraLabel2.Location = new System.Drawing.Point(567, 443);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(190, 18);
			this.ultraLabel2.TabIndex = 28;
			this.ultraLabel2.Text = "Puntos Disponibles:";
			this.ultraLabel12.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			appearance13.BackColor = Color.Transparent;
			this.ultraLabel12.Appearance = appearance13;
			this.ultraLabel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ultraLabel12.Location = new System.Drawing.Point(567, 474);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(250, 18);
			this.ultraLabel12.TabIndex = 29;
			this.ultraLabel12.Text = "Puntos Acum. Ultimo Mes:";
			this.ultraLabel13.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			appearance14.BackColor = Color.Transparent;
			this.ultraLabel13.Appearance = appearance14;
			this.ultraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ultraLabel13.Location = new System.Drawing.Point(567, 505);
			this.ultraLabel13.Name = "ultraLabel13";
			this.ultraLabel13.Size = new System.Drawing.Size(333, 18);
			this.ultraLabel13.TabIndex = 31;
			this.ultraLabel13.Text = "Prom. Mensual Puntos Acred ( 12 meses ):";
			this.txtPromedioMensual12Meses.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.txtPromedioMensual12Meses.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.txtPromedioMensual12Meses.Location = new System.Drawing.Point(856, 501);
			this.txtPromedioMensual12Meses.Name = "txtPromedioMensual12Meses";
			this.txtPromedioMensual12Meses.ReadOnly = true;
			this.txtPromedioMensual12Meses.Size = new System.Drawing.Size(155, 28);
			this.txtPromedioMensual12Meses.TabIndex = 30;
			this.ultraButton1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			appearance15.Image = SistemaLealtad.Properties.Resources.zoom_in1;
			this.ultraButton1.Appearance = appearance15;
			this.ultraButton1.Location = new System.Drawing.Point(735, 406);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.Size = new System.Drawing.Size(160, 26);
			this.ultraButton1.TabIndex = 32;
			this.ultraButton1.Text = "Ver Estado de Cuenta";
			this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.ultraButton1.Click += new System.EventHandler(ultraButton1_Click_1);
			this.cmbDesde.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmbDesde.DateButtons.Add(dateButton);
			this.cmbDesde.Location = new System.Drawing.Point(516, 409);
			this.cmbDesde.Name = "cmbDesde";
			this.cmbDesde.NonAutoSizeHeight = 21;
			this.cmbDesde.Size = new System.Drawing.Size(86, 21);
			this.cmbDesde.TabIndex = 33;
			this.cmbFechaHasta.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmbFechaHasta.DateButtons.Add(dateButton2);
			this.cmbFechaHasta.Location = new System.Drawing.Point(642, 409);
			this.cmbFechaHasta.Name = "cmbFechaHasta";
			this.cmbFechaHasta.NonAutoSizeHeight = 21;
			this.cmbFechaHasta.Size = new System.Drawing.Size(86, 21);
			this.cmbFechaHasta.TabIndex = 34;
			this.ultraLabel14.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.ultraLabel14.Location = new System.Drawing.Point(474, 412);
			this.ultraLabel14.Name = "ultraLabel14";
			this.ultraLabel14.Size = new System.Drawing.Size(51, 18);
			this.ultraLabel14.TabIndex = 35;
			this.ultraLabel14.Text = "Desde:";
			this.cmbHasta.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmbHasta.Location = new System.Drawing.Point(606, 412);
			this.cmbHasta.Name = "cmbHasta";
			this.cmbHasta.Size = new System.Drawing.Size(51, 18);
			this.cmbHasta.TabIndex = 36;
			this.cmbHasta.Text = "Hasta:";
			this.grdPremiso.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.grdPremiso.DataMember = "premios";
			this.grdPremiso.DataSource = this.dsConsultaMegaVentana1;
			appearance16.BackColor = Color.White;
			appearance16.BackColor2 = SystemColors.Control;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.grdPremiso.DisplayLayout.Appearance = appearance16;
			ultraGridColumn.Header.VisiblePosition = 0;
			ultraGridColumn.Hidden = true;
			ultraGridColumn2.Header.Caption = "CODIGO";
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.RowLayoutColumnInfo.OriginX = 0;
			ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Header.Caption = "DESCRIPCION";
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn3.Width = 150;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Hidden = true;
			ultraGridColumn4.RowLayoutColumnInfo.OriginX = 8;
			ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.Hidden = true;
			ultraGridColumn5.RowLayoutColumnInfo.OriginX = 12;
			ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
			ultraGridColumn6.Header.Caption = "PUNTOS";
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.DataType = typeof(bool);
			ultraGridColumn7.Header.Caption = "SELECCIONAR";
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginX = 6;
			ultraGridColumn7.RowLayoutColumnInfo.OriginY = 0;
			ultraGridColumn7.RowLayoutColumnInfo.SpanX = 2;
			ultraGridColumn7.RowLayoutColumnInfo.SpanY = 2;
			ultraGridBand.Columns.AddRange(new object[7]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5,
				ultraGridColumn6,
				ultraGridColumn7
			});
			ultraGridBand.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
			this.grdPremiso.DisplayLayout.BandsSerializer.Add(ultraGridBand);
			this.grdPremiso.Location = new System.Drawing.Point(12, 406);
			this.grdPremiso.Name = "grdPremiso";
			this.grdPremiso.Size = new System.Drawing.Size(430, 171);
			this.grdPremiso.TabIndex = 16;
			this.grdPremiso.Text = "Premios";
			this.grdPremiso.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGrid2_InitializeLayout);
			this.dsConsultaMegaVentana1.DataSetName = "dsConsultaMegaVentana";
			this.dsConsultaMegaVentana1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			this.ultraGrid1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.ultraGrid1.DataMember = "consulta";
			this.ultraGrid1.DataSource = this.dsConsultaMegaVentana1;
			appearance17.BackColor = SystemColors.Window;
			appearance17.BorderColor = SystemColors.InactiveCaption;
			this.ultraGrid1.DisplayLayout.Appearance = appearance17;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn8.Header.Caption = "# Factura";
			ultraGridColumn8.Header.VisiblePosition = 0;
			ultraGridColumn8.Width = 115;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn9.Header.Caption = "Sucursal";
			ultraGridColumn9.Header.VisiblePosition = 1;
			ultraGridColumn9.Width = 30;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn10.Header.Caption = "Cliente";
			ultraGridColumn10.Header.VisiblePosition = 2;
			ultraGridColumn11.Header.VisiblePosition = 4;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn12.Header.Caption = "Ticket";
			ultraGridColumn12.Header.VisiblePosition = 19;
			ultraGridColumn12.Width = 38;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn13.Format = "dd/MM/yyyy HH:mm:ss";
			ultraGridColumn13.Header.Caption = "Fecha";
			ultraGridColumn13.Header.VisiblePosition = 5;
			ultraGridColumn13.Width = 78;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance18.TextHAlignAsString = "Right";
			ultraGridColumn14.CellAppearance = appearance18;
			ultraGridColumn14.Format = "#,##0.00";
			ultraGridColumn14.Header.Caption = "Subtotal";
			ultraGridColumn14.Header.VisiblePosition = 6;
			ultraGridColumn14.Width = 55;
			ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance19.TextHAlignAsString = "Right";
			ultraGridColumn15.CellAppearance = appearance19;
			ultraGridColumn15.Format = "#,##0.00";
			ultraGridColumn15.Header.Caption = "Descuento";
			ultraGridColumn15.Header.VisiblePosition = 7;
			ultraGridColumn15.Width = 50;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance20.TextHAlignAsString = "Right";
			ultraGridColumn16.CellAppearance = appearance20;
			ultraGridColumn16.Format = "#,##0.00";
			ultraGridColumn16.Header.Caption = "Impuesto";
			ultraGridColumn16.Header.VisiblePosition = 8;
			ultraGridColumn16.Width = 43;
			ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance21.TextHAlignAsString = "Right";
			ultraGridColumn17.CellAppearance = appearance21;
			ultraGridColumn17.Format = "#,##0.00";
			ultraGridColumn17.Header.Caption = "Total";
			ultraGridColumn17.Header.VisiblePosition = 9;
			ultraGridColumn17.Width = 59;
			ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn18.Header.Caption = "Nula";
			ultraGridColumn18.Header.VisiblePosition = 12;
			ultraGridColumn18.Width = 35;
			ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn19.Header.Caption = "Forma Pago";
			ultraGridColumn19.Header.VisiblePosition = 14;
			ultraGridColumn19.Width = 82;
			ultraGridColumn20.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn20.Header.Caption = "Exclusivo";
			ultraGridColumn20.Header.VisiblePosition = 16;
			ultraGridColumn20.Width = 58;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn21.Header.Caption = "Experto";
			ultraGridColumn21.Header.VisiblePosition = 17;
			ultraGridColumn21.Width = 50;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn22.Header.Caption = "Taller";
			ultraGridColumn22.Header.VisiblePosition = 18;
			ultraGridColumn22.Width = 45;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn23.Header.Caption = "Cuenta Credito";
			ultraGridColumn23.Header.VisiblePosition = 15;
			ultraGridColumn23.Width = 58;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn24.Header.Caption = "Tipo Factura";
			ultraGridColumn24.Header.VisiblePosition = 3;
			ultraGridColumn24.Width = 66;
			ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn25.Header.Caption = "OT";
			ultraGridColumn25.Header.VisiblePosition = 21;
			ultraGridColumn25.Width = 47;
			ultraGridColumn26.Header.VisiblePosition = 20;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn27.Header.Caption = "Vendedor";
			ultraGridColumn27.Header.VisiblePosition = 13;
			ultraGridColumn27.Width = 76;
			appearance22.TextHAlignAsString = "Right";
			ultraGridColumn28.CellAppearance = appearance22;
			ultraGridColumn28.Header.Caption = "Puntos Obtenidos";
			ultraGridColumn28.Header.VisiblePosition = 10;
			ultraGridColumn28.Width = 80;
			ultraGridColumn29.Header.Caption = "Numero Cotización";
			ultraGridColumn29.Header.VisiblePosition = 11;
			ultraGridColumn29.Width = 85;
			ultraGridBand2.Columns.AddRange(new object[22]
			{
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10,
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15,
				ultraGridColumn16,
				ultraGridColumn17,
				ultraGridColumn18,
				ultraGridColumn19,
				ultraGridColumn20,
				ultraGridColumn21,
				ultraGridColumn22,
				ultraGridColumn23,
				ultraGridColumn24,
				ultraGridColumn25,
				ultraGridColumn26,
				ultraGridColumn27,
				ultraGridColumn28,
				ultraGridColumn29
			});
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = SystemColors.ActiveBorder;
			appearance23.BackColor2 = SystemColors.ControlDark;
			appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance23.BorderColor = SystemColors.Window;
			this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance23;
			appearance24.ForeColor = SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
			this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
			appearance25.BackColor = SystemColors.ControlLightLight;
			appearance25.BackColor2 = SystemColors.Control;
			appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance25.ForeColor = SystemColors.GrayText;
			this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			appearance26.BackColor = SystemColors.Window;
			appearance26.ForeColor = SystemColors.ControlText;
			this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance26;
			appearance27.BackColor = SystemColors.Highlight;
			appearance27.ForeColor = SystemColors.HighlightText;
			this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance27;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance28.BackColor = SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance28;
			appearance29.BorderColor = Color.Silver;
			appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance29;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
			appearance30.BackColor = SystemColors.Control;
			appearance30.BackColor2 = SystemColors.ControlDark;
			appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance30.BorderColor = SystemColors.Window;
			this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance30;
			appearance31.TextHAlignAsString = "Left";
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance31;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance32.BackColor = SystemColors.Window;
			appearance32.BorderColor = Color.Silver;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance32;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance33.BackColor = SystemColors.ControlLight;
			this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGrid1.Location = new System.Drawing.Point(1, 218);
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(1072, 182);
			this.ultraGrid1.TabIndex = 6;
			this.ultraGrid1.Text = "Movimientos";
			this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ultraGrid1_InitializeLayout);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1073, 580);
			base.Controls.Add(this.cmbFechaHasta);
			base.Controls.Add(this.cmbHasta);
			base.Controls.Add(this.cmbDesde);
			base.Controls.Add(this.ultraLabel14);
			base.Controls.Add(this.ultraButton1);
			base.Controls.Add(this.txtPromedioMensual12Meses);
			base.Controls.Add(this.txtPromedioPuntosMensual);
			base.Controls.Add(this.ultraLabel13);
			base.Controls.Add(this.ultraLabel12);
			base.Controls.Add(this.ultraLabel2);
			base.Controls.Add(this.txtPuntosAcumulados);
			base.Controls.Add(this.opAutorizar);
			base.Controls.Add(this.cmdEnviarCorreos);
			base.Controls.Add(this.ultraButton5);
			base.Controls.Add(this.cmdAutorizar);
			base.Controls.Add(this.cmdDenegar);
			base.Controls.Add(this.txtTelefono);
			base.Controls.Add(this.ultraLabel4);
			base.Controls.Add(this.grdPremiso);
			base.Controls.Add(this.txtDomicilio);
			base.Controls.Add(this.ultraLabel7);
			base.Controls.Add(this.txtCorreoElectronico);
			base.Controls.Add(this.ultraLabel6);
			base.Controls.Add(this.txtFechaNacimiento);
			base.Controls.Add(this.ultraLabel5);
			base.Controls.Add(this.uTTab);
			base.Controls.Add(this.ultraButton2);
			base.Controls.Add(this.ultraGrid1);
			base.Controls.Add(this.cmdBuscarCliente);
			base.Controls.Add(this.txtNumeroIdentidad);
			base.Controls.Add(this.ultraLabel3);
			base.Controls.Add(this.txtNombreCliente);
			base.Controls.Add(this.lblTipoCliente);
			base.Controls.Add(this.ultraLabel1);
			base.Name = "frmMegaConsultaClientesLealtad";
			this.Text = "Consulta de Cliente Lealtad";
			base.Load += new System.EventHandler(frmMegaConsultaClientesLealtad_Load);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCodigoTaller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDireccionTaller)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTallerAsociado)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNumeroIdentidad)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uTTab)).EndInit();
			this.uTTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtFechaNacimiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCorreoElectronico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDomicilio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTelefono)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opAutorizar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPuntosAcumulados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPromedioPuntosMensual)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPromedioMensual12Meses)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbDesde)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbFechaHasta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdPremiso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsConsultaMegaVentana1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
