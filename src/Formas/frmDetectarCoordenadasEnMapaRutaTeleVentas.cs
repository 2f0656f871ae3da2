/*
 * Shows a route's stops on a GMap map and lets the user capture the map as an image. The
 * constructor loads establishment types into the filter grid and sets up the map with one overlay
 * at index 0, which every other method reads as Overlays[0]. It then draws the route's stops from
 * a database function, and the Load event draws them again. The zoom level is held in ZoomActual:
 * the zoom-changed handler forces the map back to it, so only code that updates ZoomActual first
 * changes the zoom for good. The OrientarANuevasCoordenadas overloads put a green marker at index
 * 0 and add red pins for nearby workshops of the checked types; clicking one of those pins can
 * return its id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using Core.Lealtad.Clases;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    public class frmDetectarCoordenadasEnMapaRutaTeleVentas : Form
    {
        /// <summary>
        /// Overlay named "marcas". It is replaced by ConfiguracionInicialControlMapas, by both
        /// OrientarANuevasCoordenadas overloads and by the double-click handler.
        /// </summary>
        GMapOverlay overlay1;
        PgSqlConnection psConnection;
        /// <summary>
        /// Zoom level the map is held to. MouseRueda and dibujar_ruta change it;
        /// gMapControl1_OnMapZoomChanged restores it.
        /// </summary>
        double ZoomActual;
        /// <summary>
        /// Starts false in the constructor. The caller must set it to true before double-click
        /// repositioning and marker selection do anything.
        /// </summary>
        public bool InteraccionMarcas;
        /// <summary>
        /// Static, so the last capture from any instance of this form is shared by all of them and
        /// stays after the form closes.
        /// </summary>
        public static Image ImagenMapa;
        int tallerid;
        double lat, lon;
        /// <summary>
        /// Kept so the Load handler can draw the same route again.
        /// </summary>
        int ruta_id;
        public Image Imagen_Mapa { get { return ImagenMapa; } }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public GMapControl gMapControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLongitud;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLatitud;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private SistemaLealtad.Datasets.dsMapas dsMapas1;
        private Infragistics.Win.Misc.UltraButton cmdDibujarTalleres;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private System.Windows.Forms.Timer timer1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private GMapControl gMapControl2;

        /// <summary>
        /// Raised by ConfiguracionInicialControlMapas before it changes the map. No handler can be
        /// attached yet when the constructor makes that call.
        /// </summary>
        public event EventHandler CargandoMapa;
        public event EventHandler MapasCargados;

        /// <summary>
        /// variable que tendra el taller que se la selecciona al usuario.
        /// </summary>
        public int TallerID_Seleccionado = -1;

        /// <summary>
        /// establece en la clase la latitud y longitud que tendra el taller en actual.
        /// </summary>
        /// <param name="pLatitud">poner la latitud</param>
        /// <param name="pLongitud">poner la longitud</param>
        /// <param name="pConnection">conexion.</param>
        public frmDetectarCoordenadasEnMapaRutaTeleVentas(double pLatitud, double pLongitud, PgSqlConnection pConnection, int rutaid)
        {
            // InitializeComponent must run first, because the later steps use gMapControl1,
            // dsMapas1 and the zoom handler it attaches.
            InitializeComponent();
            InteraccionMarcas = false;
            psConnection = pConnection;
            CargarTipoEstablecimientos();
            lat = pLatitud;
            lon = pLongitud;
            // Holds the designer zoom until dibujar_ruta replaces it with the level that fits the
            // route.
            ZoomActual = gMapControl1.Zoom;
            ConfiguracionInicialControlMapas();
            ruta_id = rutaid;
            // Runs on the caller's connection, and adds the stop markers to the overlay that
            // ConfiguracionInicialControlMapas has just created.
            dibujar_ruta(ruta_id);
            MouseWheel += MouseRueda;
        }

        /// <summary>
        /// método hace zoom por la función del mouse.
        /// </summary>
        /// <param name="sender">envía la propiedad Object que indica el invocador de la función.</param>
        /// <param name="e">envía que el mouse hizo un evento a través del Booleano EventArgs. </param>
        private void MouseRueda(object sender, MouseEventArgs e)
        {
            // ZoomActual is updated before Zoom, so the zoom-changed handler keeps the new level
            // instead of reverting it. For example, at zoom 12.0 one wheel notch up gives 12.1,
            // and one notch down gives 11.9.
            if (e.Delta > 0) { ZoomActual += 0.1; gMapControl1.Zoom += 0.1; }
            else { ZoomActual -= 0.1; gMapControl1.Zoom -= 0.1; }
        }

        public void foto_mapa()
        {
            // ToImage renders the map as it currently looks, with its markers, and stores it in
            // the static ImagenMapa.
            ImagenMapa = gMapControl1.ToImage();
        }


        #region Establecimiento coordenadas
        /// <summary>
        /// formato para establecer la configuración que tendran las porpiedades del mapa.
        /// </summary>
        public void ConfiguracionInicialControlMapas()
        {
            if (CargandoMapa != null)
            {
                CargandoMapa(this, new EventArgs());
            }

            // Tiles come from Google Maps. ServerAndCache mode loads tiles from the server and
            // also uses the local tile cache.
            gMapControl1.MapProvider = GMapProviders.GoogleMap;
            gMapControl1.MinZoom = 3;
            gMapControl1.MaxZoom = 19;
            gMapControl1.Zoom = 10;
            gMapControl1.Manager.Mode = AccessMode.ServerAndCache;
            gMapControl1.CanDragMap = true;

            // Removing all overlays before adding "marcas" makes it the only overlay, at index 0,
            // which the rest of the form depends on.
            gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("marcas");
            gMapControl1.Overlays.Add(overlay1);

            gMapControl1.SetPositionByKeywords("SAN PEDRO SULA");
            gMapControl1.ZoomAndCenterMarkers(overlay1.Id);

            if (MapasCargados != null)
            {
                MapasCargados(this, new EventArgs());
            }
        }

        void limpiar_mapa()
        {
            // Removes every marker except the first. Each removal sets xi back to -1, so the scan
            // restarts. With 3 markers: index 1 is removed, the scan restarts, index 1 is removed
            // again, and only marker 0 remains.
            for (int xi = 0; xi < gMapControl1.Overlays[0].Markers.Count; xi++)
            {
                if (xi > 0)
                {
                    gMapControl1.Overlays[0].Markers.RemoveAt(xi);
                    xi = -1;
                }
            }
        }

        /// <summary>
        /// orientación del mapa a nuevas coordenadas.
        /// </summary>
        /// <param name="pLatitud">latitud del taller que se seleccionara dentro de la aplicación.</param>
        /// <param name="pLongitud">longitud del taller que se seleccionara dentro de la aplicación.</param>
        /// <returns>verdadero al terminar.</returns>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud, int pTallerID)
        {
            gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("marcas");
            // The green marker is the only one in the new overlay, so it is Markers[0].
            // cmdDibujarTalleres_Click uses it as the search center, and cmdLimpiar_Click keeps
            // it.
            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green_dot));
            gMapControl1.Overlays.Add(overlay1);

            TallerClienteExperto Taller = new TallerClienteExperto(psConnection);
            Taller.RecuperarRegistro(pTallerID);
            // The workshop's name and address are read from the database through
            // TallerClienteExperto on the shared connection.
            gMapControl1.Overlays[0].Markers[0].ToolTipText = Taller.NombreTaller + "\nDirección: " + Taller.DireccionCompleta;
            // The workshop id on the green marker is compared with the clicked marker's Tag in
            // gMapControl1_OnMarkerClick_1.
            gMapControl1.Overlays[0].Markers[0].Tag = Taller.TallerID;

            // Latitude and longitude both equal to 0 are treated as "no coordinates", so the map
            // is centered by a place-name search instead.
            if (pLatitud == 0 && pLongitud == 0)
            {
                gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }

            // Clears every marker except the green one, then adds red pins for nearby workshops.
            cmdDibujarTalleres_Click(this, new EventArgs());

            // Zooming to the markers is skipped at (0,0), so the keyword position is kept.
            if (pLatitud != 0 || pLongitud != 0)
                gMapControl1.ZoomAndCenterMarkers(overlay1.Id);
            return true;
        }

        /// <summary>
        /// orienta el mapa a la latitud y longitud del taller seleccionado.
        /// </summary>
        /// <param name="pLatitud">latitud del taller que se seleccionara dentro de la aplicación.</param>
        /// <param name="pLongitud">longitud del taller que se seleccionara dentro de la aplicación.</param>
        /// <returns>verdadero al terminar.</returns>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud)
        {
            // Same as the three-argument overload, but without a tooltip or Tag on the green
            // marker. It also zooms to the markers before drawing workshops, even at (0,0).
            gMapControl1.Overlays.Clear();
            overlay1 = new GMapOverlay("marcas");
            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green_dot));
            gMapControl1.Overlays.Add(overlay1);

            if (pLatitud == 0 && pLongitud == 0)
            {
                gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }

            gMapControl1.ZoomAndCenterMarkers(overlay1.Id);
            cmdDibujarTalleres_Click(this, new EventArgs());

            return true;
        }


        #endregion

        private void gMapControl1_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
        }


        #region Eventos de los mapas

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

        private void gMapControl1_MouseMove(object sender, MouseEventArgs e)
        {
            // Converts the cursor's pixel position to geographic coordinates, so the read-only
            // boxes follow the mouse.
            txtLongitud.Value = gMapControl1.FromLocalToLatLng( e.X, e.Y ).Lng;
            txtLatitud.Value = gMapControl1.FromLocalToLatLng( e.X, e.Y ).Lat;
        }

        #endregion


        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void gMapControl1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            if (InteraccionMarcas)
            {
                overlay1 = new GMapOverlay("marcas");

                // Moves the existing green marker to the double-clicked point and redraws the
                // nearby workshops around its new position.
                if (gMapControl1.Overlays[0].Markers.Count > 0)
                {
                    gMapControl1.Overlays[0].Markers[0].Position = gMapControl1.FromLocalToLatLng(e.X, e.Y);
                    cmdDibujarTalleres_Click(sender, e);
                }
                else
                {
                    overlay1.Markers.Add(new GMarkerGoogle(gMapControl1.FromLocalToLatLng(e.X, e.Y), GMarkerGoogleType.green_dot));
                }
            }
        }

        private void CargarTipoEstablecimientos()
        {
            // All types come back with marcado = true, so every type is checked in the grid at
            // first. They are ordered by the table's orden column.
            string Query = "select tp.tipo," +
                           "       tp.descripcion," +
                           "       true as marcado " +
                           "from lealtad.talleres_tipo_establecimiento tp " +
                           "order by tp.orden";

            PgSqlDataAdapter Adaptador = new PgSqlDataAdapter(Query, psConnection);
            // Clearing first means a repeated call replaces the rows instead of adding them twice.
            dsMapas1.establecimiento.Clear();
            Adaptador.Fill(dsMapas1.establecimiento);
        }

        private void cmdDibujarTalleres_Click(object sender, EventArgs e)
        {
            ArrayList Lista_Tipos = new ArrayList();

            // Collects the tipo of each grid row whose "Ver" checkbox is checked.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in grdFiltros.Rows)
            {
                if ((bool)r.Cells["marcado"].Value == true)
                {
                    Lista_Tipos.Add( (Int32)r.Cells["tipo"].Value );
                }
            }

            // Opens a separate connection from the same connection string, used for this query
            // only and closed at the end.
            PgSqlConnection psConnection = new PgSqlConnection( this.psConnection.ConnectionString );
            psConnection.Open();
            // Runs on every call, so earlier red pins are removed even when no type is checked.
            cmdLimpiar_Click(sender, e);

            if( Lista_Tipos.Count > 0 )
            {
                // Column positions matter: the reader below takes 0 = id, 1 = name, 2 = latitude,
                // 3 = longitude and 4 = short address.
                string consulta = "select t.tallerid," +
                                  "       t.nombretaller," +
                                  "       t.latitud," +
                                  "       t.longitud," +
                                  "       lealtad.sp_devuelve_direccion_taller_lealtad_abreviada ( t.tallerid ) as direccion " +
                                  "from lealtad.talleres  t " +
                                  where_tipo_establecimiento( Lista_Tipos ) +
                                  " order by t.coloniaid";

                PgSqlCommand com = new PgSqlCommand(consulta, psConnection);

                // The first marker of overlay 0 is the search center, so one must already exist
                // whenever at least one type is checked.
                double latitud_centro = gMapControl1.Overlays[0].Markers[0].Position.Lat;
                double longitud_centro = gMapControl1.Overlays[0].Markers[0].Position.Lng;

                // These bind the :latitud and :longitud placeholders that
                // where_tipo_establecimiento writes into the query.
                com.Parameters.Add( "latitud", PgSqlType.Double).Value = latitud_centro;
                com.Parameters.Add( "longitud", PgSqlType.Double).Value = longitud_centro;

                PgSqlDataReader Data = com.ExecuteReader();

                while( Data.Read() )
                {
                    double latitud_taller   = Data.GetDouble(2);
                    double longitud_taller  = Data.GetDouble(3);

                    GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(latitud_taller, longitud_taller), GMarkerGoogleType.red_pushpin);
                    marker.ToolTipText = Data.GetString(1) + "\n" + Data.GetString(4);
                    marker.ToolTip.Font = new Font(FontFamily.GenericSansSerif, 9 );
                    // The Tag holds the workshop id, which gMapControl1_OnMarkerClick_1 reads
                    // back.
                    marker.Tag = Data.GetInt32(0);

                    gMapControl1.Overlays[0].Markers.Add(marker);
                }

                Data.Close();
            }

            psConnection.Close();
        }

        /// <summary>
        /// Builds the WHERE clause from the checked types. For [2, 5] it gives "where (
        /// t.tipo_establecimiento = 2 or t.tipo_establecimiento = 5 )", plus the nearness test on
        /// the center. It also excludes rows whose latitude or longitude equals the center's. An
        /// empty list returns "", so the query has no filter.
        /// </summary>
        private string where_tipo_establecimiento( ArrayList lista )
        {
            string resp = "";

            if( lista.Count > 0 )
            {
                foreach( Int32 tipo in lista )
                {
                    // An empty string marks the first type, which opens the parenthesis. Every
                    // later type is joined with "or".
                    if( resp.Trim() == "" )
                    {
                        resp = "where ( ";
                    }
                    else
                    {
                        resp += " or ";
                    }

                    resp += "  t.tipo_establecimiento = " + tipo + " ";
                }

                resp += " ) ";
                resp += " and lealtad.es_punto_cercano (  t.latitud, t.longitud, :latitud, :longitud ) and (t.latitud != :latitud and t.longitud != :longitud ) ";
            }

            return resp;
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            // Same loop as limpiar_mapa: it removes every marker except index 0.
            for (int xi = 0; xi < gMapControl1.Overlays[0].Markers.Count; xi++)
            {
                if (xi > 0)
                {
                    gMapControl1.Overlays[0].Markers.RemoveAt(xi);
                    xi = -1;
                }
            }
        }

        private void gMapControl1_OnMarkerClick_1(GMapMarker item, MouseEventArgs e)
        {
            if (InteraccionMarcas)
            {
                // Only markers with a Tag (workshop pins and route stops) lead to a selection.
                // Markers with no Tag are ignored.
                if (item.Tag != null)
                {
                    if (gMapControl1.Overlays[0].Markers[0].Tag != item.Tag)
                    {
                        int tallerid = Convert.ToInt32(item.Tag);
                        TallerClienteExperto taller = new TallerClienteExperto(psConnection);
                        taller.RecuperarRegistro( tallerid );

                        // Asks the user to confirm. Only Yes stores the id in
                        // TallerID_Seleccionado, and setting DialogResult to Yes closes a form
                        // shown with ShowDialog.
                        if ( CajaDialogo.Question("Ha seleccionado el taller  " + taller.NombreTaller + "¿ Desea continuar ?" ) == DialogResult.Yes)
                        {
                            TallerID_Seleccionado = tallerid;

                            DialogResult = DialogResult.Yes;
                        }
                    }
                    else
                    {
                        CajaDialogo.Error("Actualmente trabaja en el taller seleccionado.");
                    }
                }
            }
        }

        private void frmDetectarCoordenadasEnMapaRutaTeleVentas_Load(object sender, EventArgs e)
        {
            // Clears every stop and draws the route again.
            gMapControl1.Overlays[0].Markers.Clear();
            // dibujar_ruta fits the view to the markers again and resets ZoomActual, so the zoom
            // after loading matches the route.
            dibujar_ruta(ruta_id);
        }

        private void cmdLimpiar_KeyDown(object sender, KeyEventArgs e)
        {
            // The text boxes, grid, map and buttons all use this handler, so Escape from any of
            // them acts as cancel.
            if (e.KeyCode == Keys.Escape)
            {
                cmdCancelar_Click(sender, e);
            }
        }

        /// <summary>
        /// The designer sets the interval to 300000 ms (five minutes). Each tick captures the map
        /// and closes the form.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            foto_mapa();
            Close();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            foto_mapa();

            Close();
        }

        private void frmDetectarCoordenadasEnMapaRutaTeleVentas_Move(object sender, EventArgs e)
        {
        }

        private void frmDetectarCoordenadasEnMapaRutaTeleVentas_Click(object sender, EventArgs e)
        {
        }

        private void frmDetectarCoordenadasEnMapaRutaTeleVentas_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #region dibujar_ruta
        private void dibujar_ruta(int ruta_id)
        {
            // The database function returns the route's nodes, read with the same column positions
            // as the workshop query: id, name, latitude, longitude, address.
            PgSqlCommand comm = new PgSqlCommand("select * from televentas.ft_carga_nodos_para_visualizar_talleres_en_el_mapa (:p_ruta);", psConnection);
            comm.Parameters.Add("p_ruta", PgSqlType.Int).Value = ruta_id;

            PgSqlDataReader Data = comm.ExecuteReader();

            // Numbers the stops from 1 in the order the function returns them.
            int i = 1;
            while (Data.Read())
            {
                double latitud_taller = Data.GetDouble(2);
                double longitud_taller = Data.GetDouble(3);

                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(latitud_taller, longitud_taller), GMarkerGoogleType.purple_dot);
                marker.ToolTipText = Data.GetString(1) + "\n" + Data.GetString(4);
                marker.ToolTip.Font = new Font(FontFamily.GenericSansSerif, 9);
                marker.Tag = Data.GetInt32(0);
                marker.ToolTipMode = MarkerTooltipMode.Always;
                // Replaces the name-and-address text, so each stop's permanent tooltip shows only
                // its sequence number.
                marker.ToolTipText = (i++).ToString();
                gMapControl1.Overlays[0].Markers.Add(marker);
            }
            // The zoom handler is detached while the view is fitted to the markers, so it cannot
            // pull the zoom back to the old ZoomActual. ZoomActual then takes the fitted level
            // before the handler is attached again.
            gMapControl1.OnMapZoomChanged -= gMapControl1_OnMapZoomChanged;
            gMapControl1.ZoomAndCenterMarkers(gMapControl1.Overlays[0].Id);
            ZoomActual = gMapControl1.Zoom;
            gMapControl1.OnMapZoomChanged += gMapControl1_OnMapZoomChanged;
            Data.Close();
        }
        #endregion
        #region zoom to mouse wheel
        private void gMapControl1_OnMapZoomChanged()
        {
                // Runs on every zoom change from any source, so a change is undone unless
                // ZoomActual was updated first.
                gMapControl1.Zoom = ZoomActual;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The map's MouseClick goes to an empty handler, and the accept, cancel,
        /// filter and drawing controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetectarCoordenadasEnMapaRutaTeleVentas));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("establecimiento", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcado");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.gMapControl2 = new GMap.NET.WindowsForms.GMapControl();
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
            this.ultraPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButton1);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLongitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLatitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdAceptar);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCancelar);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.Location = new System.Drawing.Point(12, 388);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(760, 86);
            this.ultraPanel1.TabIndex = 1;
            // 
            // ultraButton1
            // 
            appearance4.Image = resources.GetObject("appearance4.Image");
            this.ultraButton1.Appearance = appearance4;
            this.ultraButton1.Location = new System.Drawing.Point(433, 9);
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
            appearance1.Image = SistemaLealtad.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance1;
            this.cmdAceptar.Location = new System.Drawing.Point(623, 5);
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
            appearance2.Image = SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Location = new System.Drawing.Point(624, 41);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(133, 35);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "[ ESC ] - Cancelar";
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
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
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 17);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Longitud:";
            // 
            // gMapControl2
            // 
            this.gMapControl2.Bearing = 0F;
            this.gMapControl2.CanDragMap = true;
            this.gMapControl2.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl2.GrayScaleMode = false;
            this.gMapControl2.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl2.LevelsKeepInMemmory = 5;
            this.gMapControl2.Location = new System.Drawing.Point(30, 530);
            this.gMapControl2.MarkersEnabled = true;
            this.gMapControl2.MaxZoom = 2;
            this.gMapControl2.MinZoom = 2;
            this.gMapControl2.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl2.Name = "gMapControl2";
            this.gMapControl2.NegativeMode = false;
            this.gMapControl2.PolygonsEnabled = true;
            this.gMapControl2.RetryLoadTile = 0;
            this.gMapControl2.RoutesEnabled = true;
            this.gMapControl2.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.gMapControl2.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.gMapControl2.ShowTileGridLines = false;
            this.gMapControl2.Size = new System.Drawing.Size(53, 22);
            this.gMapControl2.TabIndex = 10;
            this.gMapControl2.Visible = false;
            this.gMapControl2.Zoom = 0D;
            // 
            // gMapControl1
            // 
            this.gMapControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(0, 2);
            this.gMapControl1.MarkersEnabled = true;
            this.gMapControl1.MaxZoom = 30;
            this.gMapControl1.MinZoom = 0;
            this.gMapControl1.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.NegativeMode = false;
            this.gMapControl1.PolygonsEnabled = true;
            this.gMapControl1.RetryLoadTile = 0;
            this.gMapControl1.RoutesEnabled = true;
            this.gMapControl1.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Fractional;
            this.gMapControl1.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.gMapControl1.ShowTileGridLines = false;
            this.gMapControl1.Size = new System.Drawing.Size(785, 380);
            this.gMapControl1.TabIndex = 2;
            this.gMapControl1.Zoom = 15D;
            this.gMapControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick_1);
            this.gMapControl1.MouseHover += new System.EventHandler(this.gMapControl1_MouseHover);
            this.gMapControl1.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMapControl1_OnMarkerClick_1);
            this.gMapControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick);
            this.gMapControl1.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.gMapControl1_OnMapZoomChanged);
            this.gMapControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseMove);
            this.gMapControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            this.gMapControl1.MouseCaptureChanged += new System.EventHandler(this.gMapControl1_MouseCaptureChanged);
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
            this.grdFiltros.Location = new System.Drawing.Point(468, 88);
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
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox4.Appearance = appearance5;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraPictureBox4.Image = resources.GetObject("ultraPictureBox4.Image");
            this.ultraPictureBox4.Location = new System.Drawing.Point(468, -20);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(247, 102);
            this.ultraPictureBox4.TabIndex = 27;
            this.ultraPictureBox4.Visible = false;
            // 
            // cmdDibujarTalleres
            // 
            this.cmdDibujarTalleres.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.cmdDibujarTalleres.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = resources.GetObject("appearance3.Image");
            this.cmdDibujarTalleres.Appearance = appearance3;
            this.cmdDibujarTalleres.Location = new System.Drawing.Point(468, 290);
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
            this.cmdLimpiar.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.cmdLimpiar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance6.Image = SistemaLealtad.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance6;
            this.cmdLimpiar.Location = new System.Drawing.Point(610, 290);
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
            // frmDetectarCoordenadasEnMapaRutaTeleVentas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.ControlBox = false;
            this.Controls.Add(this.gMapControl2);
            this.Controls.Add(this.gMapControl1);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdDibujarTalleres);
            this.Controls.Add(this.ultraPictureBox4);
            this.Controls.Add(this.grdFiltros);
            this.Controls.Add(this.ultraPanel1);
            this.MaximumSize = new System.Drawing.Size(800, 700);
            this.MinimumSize = new System.Drawing.Size(800, 700);
            this.Name = "frmDetectarCoordenadasEnMapaRutaTeleVentas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Clientes en la Ruta";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmDetectarCoordenadasEnMapaRutaTeleVentas_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmDetectarCoordenadasEnMapaRutaTeleVentas_MouseClick);
            this.Click += new System.EventHandler(this.frmDetectarCoordenadasEnMapaRutaTeleVentas_Click);
            this.Move += new System.EventHandler(this.frmDetectarCoordenadasEnMapaRutaTeleVentas_Move);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
