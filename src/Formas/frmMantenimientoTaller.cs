/*
 * Windows Forms screen for creating and editing taller records over one shared PostgreSQL
 * connection. Each constructor fills the country, establishment-type and category lookups, builds
 * a single map dialog and starts backgroundWorker1. The Load handler opens the connection if it is
 * not open and then starts bgwCargadorVentana. Country, department, city and phone data are loaded
 * by parameterized queries into combos and the dsMiembrosTaller1 dataset. A taller can be picked
 * by code, from frmConsultaTaller, from the map or from a televentas ticket; each path sets
 * txtCodigoTaller and then calls txtCodigoTaller_Validating directly. Which constructor ran fixes
 * Cliente_Temporal and ticketAsignadoTeleventas, and those two fields decide the branch
 * cmdNuevo_Click takes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Devart.Data.PostgreSql;
using Galnelin.Core;
using SistemaLealtad.Clases;
using System.Drawing.Printing;
using SistemaLealtad.ClasesAfiliacion;
using Core.Lealtad.Clases;

namespace SistemaLealtad.Formas {
    public partial class frmMantenimientoTaller : Form {
        /// <summary>
        /// Every query, helper object and lookup dialog here uses this connection. The Load handler
        /// opens it, and the finalizer closes and disposes it, so this form treats it as its own.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection psConnection;
        public UltraButton cmdNuevo;
        /// <summary>
        /// One map dialog, created in the constructor and shown again on each link click.
        /// ShowDialog does not dispose a form when it closes, so the same instance keeps its
        /// markers between openings.
        /// </summary>
        frmDetectarCoordenadasEnMapa frmMapa;
        string sSucursal;
        /// <summary>
        /// Set only by the third constructor. When it is non-null, cmdNuevo_Click calls
        /// AsignarTallerTarjetaCliente instead of BuscarTallerConTarjeta.
        /// </summary>
        Galnelin.Core.Televentas.Ticket ticketAsignadoTeleventas;
        /// <summary>
        /// Set only by the second constructor. When it is non-null, cmdNuevo_Click skips the form
        /// reset and opens frmConsultaTaller instead.
        /// </summary>
        private ClienteTMP Cliente_Temporal;
        private Sucursal SucursalC;
        /// <summary>
        /// Branch coordinates are loaded only by the first constructor. They stay 0 when the branch
        /// record is not found, which makes the map open at (0,0).
        /// </summary>
        private decimal Lat;
        private decimal Lon;
        public UltraTextEditor txtNombreTaller;

        /// <summary>
        /// When true and no ticket is assigned, cmdNuevo_Click leaves the form blank and does not
        /// call BuscarTallerConTarjeta.
        /// </summary>
        public bool EsReemplazoTarjeta = false;
        public int ClienteIdReemplazo = 0;

        private BackgroundWorker backgroundWorker2;
        /// <summary>
        /// Holds the loyalty client id for the current flow. AsignarTallerTarjetaCliente fills it
        /// and clears it once that client's member row is highlighted.
        /// </summary>
        public UltraTextEditor txtClienteIDExpertoLeido;
        private bool PrimeraVez = true;

        public frmMantenimientoTaller(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal) {
            InitializeComponent();
            sSucursal = pSucursal;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;
            SucursalC = new Sucursal(psConnection);

            // The branch code is trimmed before the lookup, so a padded code still matches. If the
            // lookup returns false, Lat and Lon keep their default of 0.
            if (SucursalC.RecuperarRegistro(sSucursal.Trim()))
            {
                Lat = SucursalC.Latitud;
                Lon = SucursalC.Longitud;
            }


            // The country combo is bound before its value is set, so that the value can match a
            // bound paisid row.
            CargarPais();
            cmbPais.Value = "97";
            CargarTipoEstablecimientos();
            CargarTipoEstablecimientos2();
            // The designer text of the link is saved in Tag so that cmdNuevo_Click can restore it
            // after coordinates have been displayed.
            linkCoordenadas.Tag = linkCoordenadas.Text;

            // The map is built after Lat and Lon are read, so it opens centred on the branch.
            frmMapa = new frmDetectarCoordenadasEnMapa(Convert.ToDouble(Lat), Convert.ToDouble(Lon), psConnection,sSucursal);
            frmMapa.CargandoMapa += new EventHandler(frmMapa_CargandoMapa);
            frmMapa.MapasCargados += new EventHandler(frmMapa_MapasCargados);

            CargarCategoriaDeTalleresActivas();
            // Starts the worker that linkLabel1_LinkClicked checks with IsBusy before it lets the
            // map open.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Constructor for a temporary client. Branch coordinates are not loaded here, so the map
        /// starts at (0,0).
        /// </summary>
        public frmMantenimientoTaller(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, ClienteTMP ClienteTMPx)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;
            CargarPais();
            cmbPais.Value = "97";
            CargarTipoEstablecimientos();
            CargarTipoEstablecimientos2();
            linkCoordenadas.Tag = linkCoordenadas.Text;

            frmMapa = new frmDetectarCoordenadasEnMapa(Convert.ToDouble(0.0), Convert.ToDouble(0), psConnection,sSucursal);
            frmMapa.CargandoMapa += new EventHandler(frmMapa_CargandoMapa);
            frmMapa.MapasCargados += new EventHandler(frmMapa_MapasCargados);

            CargarCategoriaDeTalleresActivas();
            backgroundWorker1.RunWorkerAsync();

            Cliente_Temporal = ClienteTMPx;
            lblMensaje.Visible = true;
            // The name is appended to the designer text rather than replacing it. In string
            // concatenation a null name part becomes an empty string, so a missing second surname
            // leaves only an extra space.
            lblMensaje.Text = lblMensaje.Text + " " + Cliente_Temporal.nombres + " " + Cliente_Temporal.apellido1 + " " + Cliente_Temporal.apellido2;
            cmdNuevo.Enabled = false;
        }

        /// <summary>
        /// Constructor for a televentas ticket. The form is centred on screen, and the map is
        /// centred on whatever txtLatitud and txtLongitud hold right after InitializeComponent.
        /// </summary>
        public frmMantenimientoTaller(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal, Galnelin.Core.Televentas.Ticket pTicket)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;
            ticketAsignadoTeleventas = pTicket;
            CargarPais();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            cmbPais.Value = "97";
            CargarTipoEstablecimientos();
            CargarTipoEstablecimientos2();
            linkCoordenadas.Tag = linkCoordenadas.Text;
            
            frmMapa = new frmDetectarCoordenadasEnMapa(Convert.ToDouble(txtLatitud.Value),Convert.ToDouble(txtLongitud.Value), psConnection,sSucursal);
            frmMapa.CargandoMapa += new EventHandler(frmMapa_CargandoMapa);
            frmMapa.MapasCargados += new EventHandler(frmMapa_MapasCargados);
            
            CargarCategoriaDeTalleresActivas();
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the finalizer thread whenever the form is collected, and closes the connection
        /// that the caller passed in.
        /// </summary>
        ~frmMantenimientoTaller() {
            this.psConnection.Close();
            this.psConnection.Dispose();
            this.psConnection = null;
        }

        void frmMapa_MapasCargados(object sender, EventArgs e) {

        }

        void frmMapa_CargandoMapa(object sender, EventArgs e) {
            
        }

        /// <summary>
        /// The Telefonos table is cleared before Fill, so phones of a previously loaded taller do
        /// not pile up with the new ones. Fill opens and closes the connection itself if it is
        /// closed.
        /// </summary>
        private void CargarTelefonos(int pTallerID) {
            PgSqlCommand pselect = new PgSqlCommand(@"select tel.tallerid,
	                               tel.telefono,
	                               tel.tipo,
	                               tel.telefonoid
                            from lealtad.talleres_telefonos tel
                            where tel.tallerid = :tallerid", psConnection);
            pselect.Parameters.Add("tallerid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pTallerID;

            Devart.Data.PostgreSql.PgSqlDataAdapter padapter = new PgSqlDataAdapter(pselect);
            dsMiembrosTaller1.Telefonos.Clear();
            padapter.Fill(dsMiembrosTaller1.Telefonos);
        }

        /// <summary>
        /// Each call replaces the combo's data source with a fresh table ordered by country name.
        /// </summary>
        private void CargarPais() {
            PgSqlCommand pselect = new PgSqlCommand(@"select paisid,
	                               nombrepais
                            from crm.paises
                            order by nombrepais", psConnection);
            Devart.Data.PostgreSql.PgSqlDataAdapter padapter = new PgSqlDataAdapter(pselect);
            System.Data.DataTable p = new System.Data.DataTable("dt1");
            padapter.Fill(p);
            cmbPais.DataSource = p;
            cmbPais.DisplayMember = "nombrepais";
            cmbPais.ValueMember = "paisid";
            this.cmbPais.Value = 97;
        }

        /// <summary>
        /// Replacing DataSource drops the departments of the previously chosen country. The country
        /// id is passed as an integer parameter, not spliced into the SQL.
        /// </summary>
        private void CargarDepartamentos(int pPais) {
            PgSqlCommand pselect = new PgSqlCommand(@"select departamentoid, 
	                               nombre_departamento
                            from crm.paises_departamentos dep
                            where dep.paisid = :paisid
                            order by nombre_departamento", psConnection);
            pselect.Parameters.Add("paisid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pPais;
            Devart.Data.PostgreSql.PgSqlDataAdapter padapter = new PgSqlDataAdapter(pselect);
            System.Data.DataTable p = new System.Data.DataTable("dt1");
            padapter.Fill(p);
            cmbDepartamento.DataSource = p;
            cmbDepartamento.DisplayMember = "nombre_departamento";
            cmbDepartamento.ValueMember = "departamentoid";
        }

        /// <summary>
        /// Works like CargarDepartamentos, one level down: cities are filtered by department id and
        /// ordered by name.
        /// </summary>
        private void CargarCiudades(int pDepartameto) {
            PgSqlCommand pselect = new PgSqlCommand(@"select ciud.ciudadid, 
	                               ciud.descripcion_ciudad
                            from crm.paises_departamentos_ciudades ciud
                            where ciud.departamentoid = :departamentoid
                            order by descripcion_ciudad", psConnection);
            pselect.Parameters.Add("departamentoid", Devart.Data.PostgreSql.PgSqlType.Integer).Value = pDepartameto;
            Devart.Data.PostgreSql.PgSqlDataAdapter padapter = new PgSqlDataAdapter(pselect);
            System.Data.DataTable p = new System.Data.DataTable("dt1");
            padapter.Fill(p);
            cmbCiudad.DataSource = p;
            cmbCiudad.DisplayMember = "descripcion_ciudad";
            cmbCiudad.ValueMember = "ciudadid";
        }

        /// <summary>
        /// The map is centred in one of three ways. With a taller code, it uses the shown
        /// coordinates plus that id. With both coordinates at 0, it uses the branch coordinates,
        /// queried again. Otherwise it uses the shown coordinates. Example: empty code, lat 14.1
        /// and lon 0 takes the third path, because only a pair of zeros falls back to the branch.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            

            // The map is ready once the worker that sets it up has finished.
            if (frmMapa != null && !backgroundWorker1.IsBusy) {

                
                
                DialogResult resultado;
                bool abierto = false;
                if (txtCodigoTaller.Value != null && txtCodigoTaller.Value != System.DBNull.Value && txtCodigoTaller.Value.ToString() != "") {
                     frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(txtLatitud.Value),Convert.ToDouble(txtLongitud.Value), Convert.ToInt32(txtCodigoTaller.Value));
                } else
                
                if ((double)txtLatitud.Value == 0.0 && (double)txtLongitud.Value == 0.0) {
                    Sucursal vSucursal = new Sucursal(psConnection);
                    vSucursal.RecuperarRegistro(sSucursal);
                    frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(vSucursal.Latitud), Convert.ToDouble(vSucursal.Longitud));
                } else {
                    frmMapa.OrientarANuevasCoordenadas(Convert.ToDouble(txtLatitud.Value), Convert.ToDouble(txtLongitud.Value));
                }
                // The dialog result drives three outcomes. OK copies the marker position, Yes
                // loads the taller chosen on the map, and any other result leaves the fields as
                // they were.
                resultado=frmMapa.ShowDialog();

                abierto = false;
                if (resultado == System.Windows.Forms.DialogResult.OK) {
                    // The chosen point is read from the first marker of the first overlay.
                    if (frmMapa.gMapControl1.Overlays.Count > 0) {
                        txtLatitud.Value = frmMapa.gMapControl1.Overlays[0].Markers[0].Position.Lat;
                        txtLongitud.Value = frmMapa.gMapControl1.Overlays[0].Markers[0].Position.Lng;
                        
                        // The link text changes only when at least one coordinate is non-zero, so
                        // a (0,0) result keeps the previous text.
                        if (Convert.ToDouble(txtLongitud.Value) != 0.0 || Convert.ToDouble(txtLatitud.Value) != 0.0) {
                            linkCoordenadas.Text = "Coordenadas cartógraficas definidas en Lat: " + txtLatitud.Value + ",Long: " + txtLongitud.Value;
                        }
                    }
                } else
                    if (resultado == System.Windows.Forms.DialogResult.Yes) {
                        abierto = true;
                        txtCodigoTaller.Focus();
                        txtCodigoTaller.Enabled = true;
                        txtCodigoTaller.Value = System.DBNull.Value;
                        txtCodigoTaller.Value = frmMapa.TallerID_Seleccionado;
                        // Validating is called directly with a fresh CancelEventArgs to load the
                        // chosen taller as if its code had been typed. Its Cancel flag is not
                        // inspected.
                        txtCodigoTaller_Validating(sender, new System.ComponentModel.CancelEventArgs());
                    }
                // Skipped on the Yes path. Otherwise focus moves to the phones tab when a taller
                // code is present, and to Save when it is not.
                if (!abierto) {
                    if (txtCodigoTaller.Value != System.DBNull.Value && txtCodigoTaller.Value != null) {
                        utTabPrincipal.SelectedTab = utTabPrincipal.Tabs["telefonos"];
                        cmdAgregarTelefono.Focus();
                    } else {
                        cmdGuardar.Focus();
                    }
                }
            } else {
                // Shown when the map worker is still running or the map dialog is null.
                Core.Clases.CajaDialogo.CajaDialogo.Warning("Espere un momento se esta construyendo el control de mapa. Intentelo dentro de 10 segundos.");
            }
        }
        private void frmMantenimientoTaller_Load(object sender, EventArgs e) {
            if (psConnection.State != System.Data.ConnectionState.Open) {
                psConnection.Open();
            }
            bgwCargadorVentana.RunWorkerAsync();
        }

        private void cmdCancelar_Click(object sender, EventArgs e) {

            if (Cliente_Temporal == null)
            {
                this.Close();
            }
            else
            {
                this.Close();
            }
        
          
        }

        /// <summary>
        /// Without a temporary client, the form is reset to blank defaults, the three dependent
        /// tabs are disabled, and then the card search or the ticket assignment runs. With a
        /// temporary client, a taller is chosen in frmConsultaTaller, with the map search as a
        /// fallback.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e) {
            if (Cliente_Temporal == null)
            {


                this.utTabPrincipal.Tabs["telefonos"].Enabled = false;
                this.utTabPrincipal.Tabs["miembros"].Enabled = false;
                this.utTabPrincipal.Tabs["Otros Datos de Interes"].Enabled = false;
                // Restores the default link text that the constructors saved in Tag.
                this.linkCoordenadas.Text = this.linkCoordenadas.Tag.ToString();
                this.utTabPrincipal.SelectedTab = utTabPrincipal.Tabs["direccion"];
                this.txtClienteIDExpertoLeido.Value = System.DBNull.Value;
                this.txtCodigoTaller.Value = System.DBNull.Value;
                this.txtNombreTaller.Value = System.DBNull.Value;
                this.cmbPais.Value = 97;
                // Department and city are set by id. They display only if the currently bound
                // combos hold rows with those ids.
                this.cmbDepartamento.Value = 3;
                this.cmbCiudad.Value = 1;
                this.txtCalle.Value = System.DBNull.Value;
                this.txtDireccion2.Value = System.DBNull.Value;
                this.txtAvenida.Value = System.DBNull.Value;
                this.txtDireccion1.Value = System.DBNull.Value;
                this.cmbBarrioColonia.Value = System.DBNull.Value;
                this.txtSector.Value = System.DBNull.Value;
                this.cmbBarrioColonia.Value = System.DBNull.Value;
                this.cmbTipoNegocio.Value = System.DBNull.Value;
                this.cmbTipoEstablecimiento_.Value = System.DBNull.Value;
                this.txtCantidadElevadores.Value = 0;
                this.txtCantidadInstaladasAtencionVehiculos.Value = 0;
                this.txtNumeroEmpleados.Value = 0;
                this.txtNumeroParqueos.Value = 0;
                this.cmbServiciosDisponibles.Value = System.DBNull.Value;
                this.cmbDiasAtencion.Value = System.DBNull.Value;
                this.txtLatitud.Value = 0;
                this.txtLongitud.Value = 0;
                // Clears every table in the dataset, phones and members alike, so no rows of the
                // previous taller remain.
                this.dsMiembrosTaller1.Clear();
                this.cmdGuardar.Text = "Guardar";
                this.txtCodigoTaller.Enabled = true;
                this.txtCodigoTaller.Focus();
                cbxCategoriaTaller.Value = System.DBNull.Value;
                if (ticketAsignadoTeleventas == null)
                {
                    if (EsReemplazoTarjeta == false)
                    {
                        BuscarTallerConTarjeta();
                    }
                    
                }
                else
                {
                    AsignarTallerTarjetaCliente(); 
                }

            }
            else
            {
                Boolean vCancelado = true;
                frmConsultaTaller pConsulta = new frmConsultaTaller(psConnection);
                if (pConsulta.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    vCancelado = false;
                    // Reads the id from the active row of the lookup grid after OK.
                    // Convert.ToInt32 turns a DBNull cell into an exception.
                    int tallerid = Convert.ToInt32(pConsulta.grdDetalle.ActiveRow.Cells["tallerid"].Value);





                    vCancelado = false;
                    this.txtCodigoTaller.Value = tallerid;
                    this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());


                    // After the taller is loaded, establishment type and category are overwritten
                    // from the TallerClienteExperto record, but only when that record is found.
                    TallerClienteExperto objTallerExcepto = new TallerClienteExperto(psConnection);
                    if (objTallerExcepto.RecuperarRegistro(tallerid))
                    {
                        cmbTipoEstablecimiento_.Value = objTallerExcepto.TipoEstablecimientoID;
                        cbxCategoriaTaller.Value = objTallerExcepto.CategoriaIDTaller;
                    }





                    this.txtNombreTaller.Focus();
                }

                // When the lookup dialog is cancelled, the map search is tried next. If it returns
                // false, the code is cleared and an Enter key press is simulated on the code box.
                if (vCancelado)
                {
                    if (!BuscartallerConMapa())
                    {
                        this.txtCodigoTaller.Focus();
                        this.txtCodigoTaller.Value = DBNull.Value;
                        txtCodigoTaller_KeyDown(this,new KeyEventArgs(Keys.Return));
                    }
                }

            }
        }

        /// <summary>
        /// Takes the client and taller ids from the ticket. A taller id above 0 loads that taller
        /// and highlights the client's member rows. Otherwise an error is shown, then the lookup
        /// dialog with an optional association, then the map fallback.
        /// </summary>
        private void AsignarTallerTarjetaCliente()
        {

            Boolean vCancelado = true;



            int vClienteId = 0;
            int vTallerId = 0;
            if (ticketAsignadoTeleventas != null)
            {

                if (ticketAsignadoTeleventas.ClienteExperto != null)
                {
                    vClienteId = ticketAsignadoTeleventas.ClienteExperto.ClienteID;
                }
                if (ticketAsignadoTeleventas.Taller != null)
                {
                    vTallerId = ticketAsignadoTeleventas.Taller.TallerID;
                }

            }
            else
            {
                vTallerId = ObtenerTallerClienteExpertoID(vClienteId);
            }

            // The id is stored even when it is 0. The association step below checks only for null
            // or DBNull, not for 0.
            txtClienteIDExpertoLeido.Value = vClienteId;


            // A zero or negative taller id counts as no taller assigned.
            if (vTallerId<=0)
            {
                Core.Clases.CajaDialogo.CajaDialogo.Error("El cliente no tiene asociado un taller. Se abrira la ventana de busqueda de talleres.");
            }
            else
            {
                vCancelado = false;
                this.txtCodigoTaller.Value = vTallerId;
                this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());

                // The loop does not break, so every member row with this client id turns yellow.
                // Example: client 15 listed twice gives two yellow rows.
                foreach (UltraGridRow item in this.grdMiembros.Rows)
                {
                    if (Convert.ToInt32(item.Cells["cliente_experto_id"].Value) == vClienteId)
                    {
                        item.Appearance.BackColor = Color.Yellow;
                    }

                }
            }


            // Still true only when no taller id came from the ticket.
            if (vCancelado)
            {
                frmConsultaTaller pConsulta = new frmConsultaTaller(psConnection);
                if (pConsulta.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    vCancelado = false;
                    int tallerid = Convert.ToInt32(pConsulta.grdDetalle.ActiveRow.Cells["tallerid"].Value);

                    bool agregado = false;
                    if (txtClienteIDExpertoLeido.Value != null && txtClienteIDExpertoLeido.Value != System.DBNull.Value)
                    {

                        ClienteLealtad oClienteLealtad = new ClienteLealtad(psConnection);
                        oClienteLealtad.RecuperarRegistro(Convert.ToInt32(txtClienteIDExpertoLeido.Value));

                        TallerClienteExperto objTallerClienteExperto = new TallerClienteExperto(psConnection);
                        objTallerClienteExperto.RecuperarRegistro(tallerid);


                        // Only a Yes answer calls AgregarNuevoMiembroATaller, and it runs before
                        // the taller is loaded again below.
                        if (Core.Clases.CajaDialogo.CajaDialogo.Question("¿Desea asociar a " + oClienteLealtad.Nombres + " " + oClienteLealtad.Apellido1 + " a " + objTallerClienteExperto.NombreTaller + "?") == System.Windows.Forms.DialogResult.Yes)
                        {
                            AgregarNuevoMiembroATaller(objTallerClienteExperto.TallerID, oClienteLealtad.ClienteID);
                            agregado = true;
                        }
                    }


                    // The taller is loaded after the optional addition, and the highlight loop
                    // below searches grdMiembros for the added client.
                    this.txtCodigoTaller.Value = tallerid;
                    this.txtCodigoTaller_Validating(this, new System.ComponentModel.CancelEventArgs());
                    this.txtNombreTaller.Focus();


                    if (agregado)
                    {
                        if (txtClienteIDExpertoLeido.Value != null && txtClienteIDExpertoLeido.Value != System.DBNull.Value)
                        {
                            foreach (UltraGridRow item in this.grdMiembros.Rows)
                            {
                                if (Convert.ToInt32(item.Cells["cliente_experto_id"].Value) == Convert.ToInt32(txtClienteIDExpertoLeido.Value))
                                {
                                    item.Appearance.BackColor = Color.Yellow;
                                    // The read id is cleared and the loop stops at the first
                                    // match, so only one row is highlighted here.
                                    txtClienteIDExpertoLeido.Value = System.DBNull.Value;
                                    break;
                                }

                            }
                        }
                    }

                }
            }


            // Reached when there is no ticket taller and the lookup dialog was cancelled. It falls
            // back to the map search, then clears the code and simulates Enter.
            if (vCancelado)
            {
                if (!BuscartallerConMapa())
                {
                    this.txtCodigoTaller.Focus();
                    this.txtCodigoTaller.Value = DBNull.Value;
                    txtCodigoTaller_KeyDown(this, new KeyEventArgs(Keys.Return));
                }
            }
        }
    }
}
