/*
 * Shows a Google map around one point, marks that point with a green marker, and lists nearby
 * businesses from the database as red pins. The green marker is always the first marker of the
 * first overlay, and the other methods read it from there: its position centres the nearby search
 * and its Tag holds the current workshop id. On load the map is drawn, then cleared back to the
 * green marker. The form ends in one of three ways: a confirmed pin click stores the chosen id,
 * "Capturar Mapa" stores a snapshot in a static image, or Escape closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Collections;
using Core.Clases.CajaDialogo;
using SistemaLealtad.Datasets;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

namespace SistemaLealtad.Formas
{
	public class frmDetectarCoordenadasEnMapav2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Single overlay on the map; the code reaches it as Overlays[0], and every method that
		/// rebuilds it adds the green marker first.
		/// </summary>
		GMapOverlay overlay1;
        PgSqlConnection psConnection;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		public GMap.NET.WindowsForms.GMapControl gMapControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLongitud;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLatitud;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        public static Image ImagenMapa;
        private dsMapas dsMapas1;
        private Infragistics.Win.Misc.UltraButton cmdDibujarTalleres;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Workshop id from the constructor, used on load to label the green marker.
        /// </summary>
        private int tallerid;
        /// <summary>
        /// Starting coordinates, kept from the constructor until ConfiguracionInicialControlMapas
        /// and the Load handler use them.
        /// </summary>
        double lat;
        double lon;

        public event EventHandler CargandoMapa;
        public event EventHandler MapasCargados;
        /// <summary>
        /// Stays -1 unless the user clicks a red pin and confirms it.
        /// </summary>
        public Int32 TallerID_Seleccionado = -1;
        public Image Imagen_Mapa
        {
            get { return ImagenMapa; }
        }

        /// <summary>
        /// Order matters: the dataset from InitializeComponent and the connection must exist before
        /// CargarTipoEstablecimientos, and lat/lon must be set before the map setup places the
        /// marker.
        /// </summary>
        public frmDetectarCoordenadasEnMapav2(double pLatitud, double pLongitud,PgSqlConnection pConnection,int taller_id)
		{
			InitializeComponent();
            tallerid = taller_id;
            psConnection = pConnection;
            CargarTipoEstablecimientos();           
            lat = pLatitud;
            lon = pLongitud;
            ConfiguracionInicialControlMapas();
		}
        /// <summary>
        /// ToImage renders what the map shows right now; the result goes into the static
        /// ImagenMapa, so callers can read it through Imagen_Mapa after this form closes.
        /// </summary>
        public void foto_mapa() {
          
            ImagenMapa = this.gMapControl1.ToImage();

        }
        /// <summary>
        /// Raises CargandoMapa before setup and MapasCargados after it; when this runs from the
        /// constructor no handler can be attached yet, so those events only reach callers on later
        /// calls. The 3–19 zoom range replaces the 2/2 limits set in InitializeComponent.
        /// </summary>
        public void ConfiguracionInicialControlMapas()
        {
            if (CargandoMapa != null)
            {
                this.CargandoMapa(this, new System.EventArgs());
            }
			
            gMapControl1.MapProvider = GMap.NET.MapProviders.GMapProviders.GoogleMap;
            gMapControl1.MinZoom = 3;
            gMapControl1.MaxZoom = 19;
            gMapControl1.Zoom = 5;
            this.gMapControl1.Manager.Mode = AccessMode.ServerAndCache;
            gMapControl1.CanDragMap = true;
            this.gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("elberio");
            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, lon), GMarkerGoogleType.green_dot));
            this.gMapControl1.Overlays.Add(overlay1);
            gMapControl1.SetPositionByKeywords("SAN PEDRO SULA");
            // Runs after the keyword search, so the view ends up fitted to the green marker.
            this.gMapControl1.ZoomAndCenterMarkers(overlay1.Id);
            if (MapasCargados != null)
            {
                this.MapasCargados(this, new System.EventArgs());
            }
        }
        /// <summary>
        /// Removes every marker except index 0. After each removal the index goes back to -1 and
        /// the loop restarts; with 3 markers, index 1 is removed, the loop restarts, index 1 is
        /// removed again, and the loop stops with 1 marker.
        /// </summary>
        private void limpiar_mapa() {
            for (int a = 0; a < this.gMapControl1.Overlays[0].Markers.Count; a++)
            {
                if (a > 0)
                {
                    this.gMapControl1.Overlays[0].Markers.RemoveAt(a);
                    a = -1;
                }
            }
        }
        /// <summary>
        /// Rebuilds the overlay with a single green marker. Its tooltip gets the workshop name and
        /// address, and its Tag gets the workshop id that the marker-click handler compares
        /// against. (0,0) means no coordinates: the map is centred on the city by keyword and is
        /// not zoomed to the marker.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud,Int32 pTallerID)
        {
            this.gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("elberio");
            overlay1.Markers.Add(new GMarkerGoogle( new PointLatLng( pLatitud, pLongitud ), GMarkerGoogleType.green_dot ));
            this.gMapControl1.Overlays.Add(overlay1);

            TallerClienteExperto taller = new TallerClienteExperto( psConnection );
            taller.RecuperarRegistro( pTallerID );
            gMapControl1.Overlays[0].Markers[0].ToolTipText =  taller.NombreTaller + "\nDirección: " + taller.DireccionCompleta;
            gMapControl1.Overlays[0].Markers[0].Tag = taller.TallerID  ;

            if (pLatitud == 0 && pLongitud == 0)
            {
                this.gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }

            // Nearby pins are drawn before the zoom, and the search uses the green marker's
            // position.
            this.cmdDibujarTalleres_Click( this, new EventArgs() );
            if (pLatitud != 0 || pLongitud != 0)
                this.gMapControl1.ZoomAndCenterMarkers(overlay1.Id);
            return true;
        }
        /// <summary>
        /// Same as the three-argument overload, but with no database lookup, so the green marker
        /// has no tooltip or Tag; here the zoom happens before the nearby pins are drawn.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud)
        {
            this.gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("elberio");
            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green_dot));
            this.gMapControl1.Overlays.Add(overlay1);

            if (pLatitud == 0 && pLongitud == 0)
            {
                this.gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }
            if (pLatitud != 0 || pLongitud != 0)
                this.gMapControl1.ZoomAndCenterMarkers(overlay1.Id);
            this.cmdDibujarTalleres_Click(this, new EventArgs());
            return true;
        }

        private void gMapControl1_OnMarkerClick(GMapMarker item, System.Windows.Forms.MouseEventArgs e)
        {
                       
        }
        
        private void gMapControl1_DoubleClick(object sender, EventArgs e)
        {
           
        }
    
        private void gMapControl1_Click(object sender, EventArgs e)
        {
            
        }

        private void gMapControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
        }

        private void gMapControl1_MouseHover(object sender, EventArgs e)
        {
         
        }

        private void gMapControl1_MouseCaptureChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Converts the pointer's pixel position to map coordinates and shows them in the read-only
        /// boxes.
        /// </summary>
        private void gMapControl1_MouseMove(object sender, MouseEventArgs e)
        {
            this.txtLongitud.Value = this.gMapControl1.FromLocalToLatLng(e.X, e.Y).Lng;
            this.txtLatitud.Value = this.gMapControl1.FromLocalToLatLng(e.X, e.Y).Lat;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
           this.Close();
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it, and the caller sees OK.
        /// </summary>
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Moves the green marker to the double-clicked point and redraws the pins around its new
        /// position.
        /// </summary>
        private void gMapControl1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            this.overlay1 = new GMapOverlay("elberio");
            if (this.gMapControl1.Overlays[0].Markers.Count > 0)
            {
                gMapControl1.Overlays[0].Markers[0].Position = this.gMapControl1.FromLocalToLatLng(e.X, e.Y);
                this.cmdDibujarTalleres_Click(sender, e);
            }
            else
            {
                overlay1.Markers.Add(new GMarkerGoogle(this.gMapControl1.FromLocalToLatLng(e.X, e.Y), GMarkerGoogleType.green_dot));   
            }
        }

        /// <summary>
        /// Loads the business types ordered by orden. Every row comes back with marcado = true, so
        /// all types start checked in grdFiltros. Clear first stops rows from piling up if this
        /// runs again.
        /// </summary>
        private void CargarTipoEstablecimientos() {
            PgSqlDataAdapter dsTipos_Establecimiento = new PgSqlDataAdapter( "select tp.tipo,\r\n\t                               tp.descripcion,\r\n                                   true as marcado\r\n                            from lealtad.talleres_tipo_establecimiento tp\r\n                            order by tp.orden",psConnection );
            dsMapas1.establecimiento.Clear();
            dsTipos_Establecimiento.Fill(this.dsMapas1.establecimiento);
            
        }

        /// <summary>
        /// Collects the checked type codes from grdFiltros and clears old pins. If at least one
        /// type is checked, it asks for businesses near the green marker and adds one red pin per
        /// row, with the tallerid in the pin's Tag. If no type is checked, it only clears. The
        /// query runs on its own connection, built from the shared connection string plus its
        /// password, and that connection is closed at the end.
        /// </summary>
        private void cmdDibujarTalleres_Click(object sender, EventArgs e)
        {
            ArrayList lista_tipos_establecimiento = new ArrayList();
            foreach ( UltraGridRow registro in this.grdFiltros.Rows ) {
                if ( ( Boolean ) registro.Cells[ "marcado" ].Value == true )
                {
                    lista_tipos_establecimiento.Add( ( Int32 ) registro.Cells[ "tipo" ].Value );
                }
            }

            PgSqlConnection psConexionTalleres = new PgSqlConnection( psConnection.ConnectionString );
            psConexionTalleres.Password = psConnection.Password;
            psConexionTalleres.Open();
            this.cmdLimpiar_Click( sender, e );
            if ( lista_tipos_establecimiento.Count > 0 )
            {
                // The :latitud and :longitud placeholders in the WHERE text are bound just below
                // to the green marker's position.
                PgSqlCommand cmdTalleres = new PgSqlCommand( "select t.tallerid,\r\n\t                               t.nombretaller,\r\n\t                               t.latitud,\r\n\t                               t.longitud,\r\n                                   lealtad.sp_devuelve_direccion_taller_lealtad_abreviada ( t.tallerid ) as direccion\r\n                            from lealtad.talleres  t "+this.where_tipo_establecimiento( lista_tipos_establecimiento )+" order by t.coloniaid", psConexionTalleres );
                Double latitud_actual = this.gMapControl1.Overlays[0].Markers[0].Position.Lat;
                Double longitud_actual = this.gMapControl1.Overlays[0].Markers[0].Position.Lng;
                cmdTalleres.Parameters.Add( "latitud", PgSqlType.Double ).Value = latitud_actual;
                cmdTalleres.Parameters.Add( "longitud", PgSqlType.Double ).Value = longitud_actual;
                PgSqlDataReader srTalleres = cmdTalleres.ExecuteReader();
                while ( srTalleres.Read() )
                {
                    // Column indexes follow the SELECT order: 0 tallerid, 1 nombretaller, 2
                    // latitud, 3 longitud, 4 direccion.
                    double latitud_taller = srTalleres.GetDouble( 2 );
                    double longitud_taller = srTalleres.GetDouble( 3 );
                    GMarkerGoogle marca = new GMarkerGoogle( new PointLatLng( latitud_taller, longitud_taller ), GMarkerGoogleType.red_pushpin );
                    marca.ToolTipText = srTalleres.GetString( 1 ) +"\n"+ srTalleres.GetString( 4 ); 
                    marca.ToolTip.Font = new Font( FontFamily.GenericSansSerif,9 );                   
                    marca.Tag = srTalleres.GetInt32( 0 );
                    this.gMapControl1.Overlays[0].Markers.Add( marca );
                }
                srTalleres.Close();
                
            }
            psConexionTalleres.Close();

        }
        /// <summary>
        /// Joins the type codes into one OR group, then adds the proximity filter and a filter that
        /// excludes the reference point's own latitude and longitude. For [1, 3] it returns "where
        /// ( t.tipo_establecimiento = 1 or t.tipo_establecimiento = 3 ) and
        /// lealtad.es_punto_cercano(...) and (...)". An empty list returns "", so no parameters are
        /// referenced.
        /// </summary>
        private String where_tipo_establecimiento( ArrayList lista ) {
            string where = "";
            if ( lista.Count > 0 ) {
                foreach ( Int32 seleccionado in lista ) {
                    if ( where.Trim() == "" ) {
                        where = "where ( ";
                    } else {
                        where += " or ";
                    }
                    where += "  t.tipo_establecimiento = " + seleccionado + " ";
                }
                where += " ) ";
                where += " and lealtad.es_punto_cercano (  t.latitud, t.longitud, :latitud, :longitud ) and (t.latitud != :latitud and t.longitud != :longitud ) ";
            }
            return where;
        }

        /// <summary>
        /// Same restart loop as limpiar_mapa: every pin goes and only the green marker at index 0
        /// stays.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            for ( int i = 0; i < this.gMapControl1.Overlays[ 0 ].Markers.Count; i++ ) {
                if ( i > 0 ) {
                    this.gMapControl1.Overlays[ 0 ].Markers.RemoveAt( i );
                    i = -1;
                }
            }
        }

        /// <summary>
        /// Markers with no Tag are ignored. A marker whose Tag matches the green marker's is the
        /// current workshop, and clicking it shows an error. Any other pin asks for confirmation;
        /// on Yes it stores the id and sets DialogResult.Yes, which closes a modal form.
        /// </summary>
        private void gMapControl1_OnMarkerClick_1(GMapMarker item, MouseEventArgs e)
        {
          if ( item.Tag != null ) {
                if ( !Equals( this.gMapControl1.Overlays[ 0 ].Markers[ 0 ].Tag, item.Tag ) ) {
                    int taller_id = Convert.ToInt32( item.Tag );
                    TallerClienteExperto taller = new TallerClienteExperto( psConnection );
                    taller.RecuperarRegistro( taller_id );
                    if ( CajaDialogo.Question( "Ha seleccionado el taller  " + taller.NombreTaller + "¿ Desea continuar ?" ) == DialogResult.Yes ) {
                        this.TallerID_Seleccionado = taller_id;
                        this.DialogResult = DialogResult.Yes;
                    }
                } else {
                    CajaDialogo.Error( "Actualmente trabaja en el taller seleccionado." );
                }
            }
        }

        /// <summary>
        /// Draws the green marker and the nearby pins, then strips the pins, so the form opens
        /// showing only the green marker.
        /// </summary>
        private void frmDetectarCoordenadasEnMapav2_Load(object sender, EventArgs e)
        {
            this.OrientarANuevasCoordenadas(lat, lon, tallerid);
            limpiar_mapa();
        }

        /// <summary>
        /// Attached to most controls' KeyDown, so Escape closes the form from wherever the focus
        /// is.
        /// </summary>
        private void cmdLimpiar_KeyDown(object sender, KeyEventArgs e)
        {
            if ( e.KeyCode == Keys.Escape ) {
                this.cmdCancelar_Click( sender, e );
            }
        }

        /// <summary>
        /// After the 300000 ms (five minute) interval, captures the map and closes, just as the
        /// capture button does.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.foto_mapa();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Aceptar, Cancelar, grdFiltros and the draw and clear buttons all start hidden. That
        /// leaves three ways out: Capturar Mapa, Escape, or a confirmed pin click.
        /// </summary>
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetectarCoordenadasEnMapav2));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("establecimiento", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcado");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gMapControl1 = new GMap.NET.WindowsForms.GMapControl();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMapas1 = new SistemaLealtad.Datasets.dsMapas();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdDibujarTalleres = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButton1);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLongitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLatitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdAceptar);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCancelar);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Location = new System.Drawing.Point(0, 293);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(622, 79);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraButton1
            // 
            appearance4.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ultraButton1.Appearance = appearance4;
            this.ultraButton1.Location = new System.Drawing.Point(463, 5);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(128, 67);
            this.ultraButton1.TabIndex = 9;
            this.ultraButton1.Text = "Capturar Mapa";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(60, 54);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.ReadOnly = true;
            this.txtLongitud.Size = new System.Drawing.Size(355, 21);
            this.txtLongitud.TabIndex = 7;
            this.txtLongitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(60, 27);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.ReadOnly = true;
            this.txtLatitud.Size = new System.Drawing.Size(355, 21);
            this.txtLatitud.TabIndex = 6;
            this.txtLatitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance9.Image = global::SistemaLealtad.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance9;
            this.cmdAceptar.Location = new System.Drawing.Point(627, 6);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance10.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance10;
            this.cmdCancelar.Location = new System.Drawing.Point(628, 42);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(133, 35);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "[ ESC ] - Cancelar";
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 18);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Longitud:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Latitud:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(408, 23);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Coordenadas Actuales:";
            // 
            // gMapControl1
            // 
            this.gMapControl1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(-1, -86);
            this.gMapControl1.MarkersEnabled = true;
            this.gMapControl1.MaxZoom = 2;
            this.gMapControl1.MinZoom = 2;
            this.gMapControl1.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.NegativeMode = false;
            this.gMapControl1.PolygonsEnabled = true;
            this.gMapControl1.RetryLoadTile = 0;
            this.gMapControl1.RoutesEnabled = true;
            this.gMapControl1.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMapControl1.SelectedAreaFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(65)))), ((int)(((byte)(105)))), ((int)(((byte)(225)))));
            this.gMapControl1.ShowTileGridLines = false;
            this.gMapControl1.Size = new System.Drawing.Size(622, 375);
            this.gMapControl1.TabIndex = 2;
            this.gMapControl1.Zoom = 0;
            this.gMapControl1.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMapControl1_OnMarkerClick_1);
            this.gMapControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            this.gMapControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick);
            this.gMapControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick_1);
            this.gMapControl1.MouseCaptureChanged += new System.EventHandler(this.gMapControl1_MouseCaptureChanged);
            this.gMapControl1.MouseHover += new System.EventHandler(this.gMapControl1_MouseHover);
            this.gMapControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseMove);
            // 
            // grdFiltros
            // 
            this.grdFiltros.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.grdFiltros.DataMember = "establecimiento";
            this.grdFiltros.DataSource = this.dsMapas1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(173, 0);
            ultraGridColumn3.Header.Caption = "Ver";
            ultraGridColumn3.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFiltros.Location = new System.Drawing.Point(386, -1);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(247, 196);
            this.grdFiltros.TabIndex = 3;
            this.grdFiltros.Text = "Seleccione los talleres a mapear";
            this.grdFiltros.Visible = false;
            this.grdFiltros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // dsMapas1
            // 
            this.dsMapas1.DataSetName = "dsMapas";
            this.dsMapas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox4.Appearance = appearance7;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Location = new System.Drawing.Point(386, -109);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(247, 102);
            this.ultraPictureBox4.TabIndex = 27;
            this.ultraPictureBox4.Visible = false;
            // 
            // cmdDibujarTalleres
            // 
            this.cmdDibujarTalleres.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.cmdDibujarTalleres.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdDibujarTalleres.Appearance = appearance3;
            this.cmdDibujarTalleres.Location = new System.Drawing.Point(386, 201);
            this.cmdDibujarTalleres.Name = "cmdDibujarTalleres";
            this.cmdDibujarTalleres.Size = new System.Drawing.Size(136, 56);
            this.cmdDibujarTalleres.TabIndex = 28;
            this.cmdDibujarTalleres.Text = "Ver negocios cercanos al punto verde";
            this.cmdDibujarTalleres.Visible = false;
            this.cmdDibujarTalleres.Click += new System.EventHandler(this.cmdDibujarTalleres_Click);
            this.cmdDibujarTalleres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.cmdLimpiar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = global::SistemaLealtad.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance1;
            this.cmdLimpiar.Location = new System.Drawing.Point(528, 201);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(105, 56);
            this.cmdLimpiar.TabIndex = 29;
            this.cmdLimpiar.Text = "Limpiar Mapa";
            this.cmdLimpiar.Visible = false;
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // timer1
            // 
            this.timer1.Interval = 300000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDetectarCoordenadasEnMapav2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 463);
            this.ControlBox = false;
            this.Controls.Add(this.gMapControl1);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdDibujarTalleres);
            this.Controls.Add(this.ultraPictureBox4);
            this.Controls.Add(this.grdFiltros);
            this.Controls.Add(this.ultraPanel1);
            this.MaximumSize = new System.Drawing.Size(636, 501);
            this.MinimumSize = new System.Drawing.Size(636, 501);
            this.Name = "frmDetectarCoordenadasEnMapav2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Direccion del Taller en el Mapa";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDetectarCoordenadasEnMapav2_Load);
            this.Click += new System.EventHandler(this.frmDetectarCoordenadasEnMapav2_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmDetectarCoordenadasEnMapav2_MouseClick);
            this.Move += new System.EventHandler(this.frmDetectarCoordenadasEnMapav2_Move);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The snapshot is taken before Close, while the control still shows the map.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            this.foto_mapa();
            this.Close();
        }

        private void frmDetectarCoordenadasEnMapav2_Move(object sender, EventArgs e)
        {
         
        }

        private void frmDetectarCoordenadasEnMapav2_Click(object sender, EventArgs e)
        {
     
        }

        private void frmDetectarCoordenadasEnMapav2_MouseClick(object sender, MouseEventArgs e)
        {

        }

        
    }
}
