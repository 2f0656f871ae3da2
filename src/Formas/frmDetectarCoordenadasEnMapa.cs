/*
 * Shows a reference point as a green marker on a Google map, with red markers for nearby shops of
 * the establishment types checked in the grid. Double-clicking the map moves the reference point,
 * and clicking a shop marker picks that shop. Every redraw goes through cmdDibujarTalleres_Click:
 * it strips every marker of overlay 0 except the first, then queries the shops near that first
 * marker. All handlers rely on the green marker staying at index 0 of Overlays[0]. The dialog ends
 * with OK from Aceptar, with Yes plus TallerID_Seleccionado after a confirmed shop pick, or is
 * closed by Cancelar or Escape.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using SistemaLealtad.Clases;

using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Core.Clases;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Formas
{
    public partial class frmDetectarCoordenadasEnMapa : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the markers drawn on the map; each setup method replaces it with a new overlay and
        /// adds it as the only overlay, so Overlays[0] is this overlay.
        /// </summary>
        public GMapOverlay overlay1;
        /// <summary>
        /// Connection passed in by the caller and used for the lookups; cmdDibujarTalleres_Click
        /// opens its own copy of it instead of using it directly.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Set by either OrientarANuevasCoordenadas overload, so that a later Load skips
        /// ConfiguracionInicialControlMapas and keeps the point already drawn.
        /// </summary>
        bool Se_llamo_funcion_graficadora;

        /// <summary>
        /// Reference coordinates from the constructor; ConfiguracionInicialControlMapas replaces
        /// them with the branch's coordinates when sSucursal is set.
        /// </summary>
        double pLat;
        double pLon;
        /// <summary>
        /// Stays -1 unless the user confirms a shop in gMapControl1_OnMarkerClick_1.
        /// </summary>
        public int TallerID_Seleccionado = -1;
        public string sSucursal;
        /// <summary>
        ///  Evento que se dispara cuando esta iniciando
        /// la configuración de los mapas para dar formas
        /// </summary>
        public event EventHandler CargandoMapa;
        /// <summary>
        /// Evento que se dispara cuando la forma de los mapas
        /// ha terminado de cargarse
        /// </summary>
        public event EventHandler MapasCargados;

        /// <summary>
        /// The type catalogue is loaded here, before Load, so the grid already has its checked rows
        /// when the first drawing reads it.
        /// </summary>
        public frmDetectarCoordenadasEnMapa(double pLatitud, double pLongitud, PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();

            psConnection = pConnection;

            pLat = pLatitud;
            pLon = pLongitud;
            sSucursal = pSucursal;
            CargarTipoEstablecimientos();
        }

        /// <summary>
        /// Raises CargandoMapa, sets up the provider and zoom range, then draws the green marker
        /// and nearby shops, and finally raises MapasCargados.
        /// </summary>
        public void ConfiguracionInicialControlMapas()
        {

            if (this.CargandoMapa != null)
            {
                this.CargandoMapa(this, new System.EventArgs());
            }

            gMapControl1.MapProvider = GoogleMapProvider.Instance;

            // Replaces the fixed zoom range of 2 set at design time with 0 to 17.
            gMapControl1.MinZoom = 0;
            gMapControl1.MaxZoom = 17;

            gMapControl1.Zoom = 12;

            gMapControl1.Manager.Mode = AccessMode.ServerOnly;

            gMapControl1.CanDragMap = true;
            gMapControl1.Overlays.Clear();

            overlay1 = new GMapOverlay("marcadores");

            // With a branch code, the branch record's coordinates win over the ones given to the
            // constructor and are stored in pLat/pLon for the recentering below.
            if(sSucursal != null)
            {
                Galnelin.Core.Sucursal taller = new Galnelin.Core.Sucursal(psConnection);
                taller.RecuperarRegistro(sSucursal);

                overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(Convert.ToDouble(taller.Latitud), Convert.ToDouble(taller.Longitud)), GMarkerGoogleType.green_dot));
                this.pLat = Convert.ToDouble(taller.Latitud);
                this.pLon = Convert.ToDouble(taller.Longitud);
            }
            else
            {
                overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLat, pLon), GMarkerGoogleType.green_dot));
            }
            

            gMapControl1.Overlays.Add(overlay1);

            // This fit is overridden further down by the explicit position and zoom 12; the nearby
            // shops are drawn in between.
            gMapControl1.ZoomAndCenterMarkers(overlay1.Id);

            this.cmdDibujarTalleres_Click(this, new EventArgs());

            gMapControl1.Position = new GMap.NET.PointLatLng(pLat, pLon);
            gMapControl1.Zoom = 12;

            if (this.MapasCargados != null)
            {
                this.MapasCargados(this, new EventArgs());
            }
        }

        /// <summary>
        /// Redraws around a given point and tags the green marker with the shop id, so clicking
        /// that same shop later is reported as the current one.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud, int pTallerID)
        {
            Se_llamo_funcion_graficadora = true;

            gMapControl1.Overlays.Clear();

            overlay1 = new GMapOverlay("marcadores");

            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green_dot));

            gMapControl1.Overlays.Add(overlay1);


            TallerClienteExperto taller = new TallerClienteExperto(psConnection);
            taller.RecuperarRegistro(pTallerID);


            // Index 0 is the green marker just added; its Tag is compared with the clicked
            // marker's Tag in gMapControl1_OnMarkerClick_1.
            gMapControl1.Overlays[0].Markers[0].ToolTipText = taller.NombreTaller + "\nDirección: " + taller.DireccionCompleta;
            gMapControl1.Overlays[0].Markers[0].Tag = taller.TallerID;

            // A point of exactly (0, 0) is treated as having no coordinates, so the map is placed
            // by a place-name search instead of by the marker.
            if (pLatitud == 0 && pLongitud == 0)
            {
                gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }

            this.cmdDibujarTalleres_Click(this, new EventArgs());

            if (pLatitud != 0 || pLongitud != 0)
                gMapControl1.ZoomAndCenterMarkers(overlay1.Id);

            return true;
        }

        /// <summary>
        /// Same as the three-argument overload but without a shop lookup, so the green marker has
        /// no Tag and no tooltip; here the view is fitted before the nearby shops are drawn.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud)
        {
            Se_llamo_funcion_graficadora = true;

            gMapControl1.Overlays.Clear();

            overlay1 = new GMapOverlay("marcadores");

            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green_dot));


            gMapControl1.Overlays.Add(overlay1);

            if (pLatitud == 0 && pLongitud == 0)
            {
              gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }

            if (pLatitud != 0 || pLongitud != 0)
                gMapControl1.ZoomAndCenterMarkers(overlay1.Id);

            this.cmdDibujarTalleres_Click(this, new EventArgs());

            return true;
        }

        private void gMapControl1_OnMarkerClick(GMapMarker item, MouseEventArgs e)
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
        /// Shows the coordinates under the cursor in the read-only boxes; they follow the mouse and
        /// do not show the marker position.
        /// </summary>
        private void gMapControl1_MouseMove(object sender, MouseEventArgs e)
        {
            txtLongitud.Value = gMapControl1.FromLocalToLatLng(e.X, e.Y).Lng;
            txtLatitud.Value = gMapControl1.FromLocalToLatLng(e.X, e.Y).Lat;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // For a form shown modally, setting DialogResult closes it and returns OK to the
            // caller.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Agrega el marcador necesario en la posición donde
        /// se ha dado doble click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gMapControl1_MouseDoubleClick_1(object sender, MouseEventArgs e)
        {
            // The handler works through Overlays[0] rather than this new overlay, so the green
            // marker keeps its Tag and tooltip while it is moved.
            overlay1 = new GMapOverlay("marcadores");

            if (gMapControl1.Overlays[0].Markers.Count > 0)
            {
                gMapControl1.Overlays[0].Markers[0].Position = gMapControl1.FromLocalToLatLng(e.X, e.Y);
                // Moving the reference point requeries the nearby shops around the new position.
                cmdDibujarTalleres_Click(sender, e);
            }
            else
            {
                overlay1.Markers.Add(new GMarkerGoogle(gMapControl1.FromLocalToLatLng(e.X, e.Y), GMarkerGoogleType.green_dot));
            }
        }

        /// <summary>
        /// Carga catalago de establecimentos 
        /// </summary>
        private void CargarTipoEstablecimientos()
        {
            PgSqlDataAdapter da;
            // Every type comes back with marcado true, so all types start checked in the grid.
            String sql = "select tp.tipo,\r\n	                               tp.descripcion,\r\n                                   true as marcado\r\n                            from lealtad.talleres_tipo_establecimiento tp\r\n                            order by tp.orden";

            da = new PgSqlDataAdapter(new PgSqlCommand(sql, psConnection));
            // Cleared before the fill so that repeated loads do not add duplicate rows to the
            // table.
            dsMapas1.establecimiento.Clear();
            da.Fill(dsMapas1.establecimiento);
        }

        private void cmdDibujarTalleres_Click(object sender, EventArgs e)
        {
            //Todos los puntos con los tipos marcados
            ArrayList lista = new ArrayList();
            PgSqlConnection conn;
            PgSqlCommand pcm;
            PgSqlDataReader pdr;

            //Clata la lista de tipo de establecimientos seleccionados
            foreach (UltraGridRow row in grdFiltros.Rows)
            {
                // Collects the tipo of each checked grid row; with none checked, only the green
                // marker is left on the map.
                if ((bool)row.Cells["marcado"].Value == true)
                {
                    lista.Add((int)row.Cells["tipo"].Value);
                }
            }

            conn = new PgSqlConnection(psConnection.ConnectionString);
            // The password is copied on its own in addition to the connection string before the
            // separate connection is opened.
            conn.Password = psConnection.Password;
            conn.Open();

            // Removes the red markers of the previous drawing before the new query adds its
            // markers.
            cmdLimpiar_Click(sender, e);

            if (lista.Count > 0)
            {
                // Reader columns: 0 shop id, 1 name, 2 latitude, 3 longitude, 4 short address,
                // read in that order below.
                pcm = new PgSqlCommand("select t.tallerid,\r\n	                               t.nombretaller,\r\n	                               t.latitud,\r\n	                               t.longitud,\r\n                                   lealtad.sp_devuelve_direccion_taller_lealtad_abreviada ( t.tallerid ) as direccion\r\n                            from lealtad.talleres  t " + this.where_tipo_establecimiento(lista) + " order by t.coloniaid", conn);

                // The search centre is always the green marker at index 0, wherever it was last
                // moved.
                double par_latitud = gMapControl1.Overlays[0].Markers[0].Position.Lat;
                double par_longitud = gMapControl1.Overlays[0].Markers[0].Position.Lng;

                pcm.Parameters.Add("latitud", PgSqlType.Double).Value = par_latitud;
                pcm.Parameters.Add("longitud", PgSqlType.Double).Value = par_longitud;

                pdr = pcm.ExecuteReader();
                while (pdr.Read())
                {

                    double nTallerLatitud = pdr.GetDouble(2);
                    double nTallerLongitud = pdr.GetDouble(3);

                    GMarkerGoogle marcador = new GMarkerGoogle(new PointLatLng(nTallerLatitud, nTallerLongitud), GMarkerGoogleType.red_dot);

                    marcador.ToolTipText = pdr.GetString(1) + "\n" + pdr.GetString(4);
                    marcador.ToolTip.Font = new Font(FontFamily.GenericSansSerif, 9);
                    // The shop id in Tag is what gMapControl1_OnMarkerClick_1 converts with
                    // Convert.ToInt32 and looks up.
                    marcador.Tag = pdr.GetInt32(0);

                    gMapControl1.Overlays[0].Markers.Add(marcador);
                }
                pdr.Close();
            }
            conn.Close();
        }

        /// <summary>
        /// Clausula where por tipo de establecimiento
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        private string where_tipo_establecimiento(ArrayList lista)
        {
            // Returns an empty string for an empty list. For types [1, 3] it yields "where (
            // t.tipo_establecimiento = 1  or   t.tipo_establecimiento = 3  ) and" followed by the
            // nearness test and the coordinate exclusion.
            String lsWhere = "";

            if (lista.Count > 0)
            {
                foreach (int item in lista)
                {
                    if (lsWhere.Trim() == "")
                    {
                        lsWhere = "where ( ";
                    }
                    else
                    {
                        lsWhere += " or ";
                    }

                    lsWhere = lsWhere + "  t.tipo_establecimiento = " + item + " ";
                }

                lsWhere += " ) ";
                // This is the only place that uses :latitud and :longitud, which the caller binds.
                // The last test keeps only rows whose latitude and longitude both differ from the
                // green point.
                lsWhere = lsWhere + " and lealtad.es_punto_cercano (  t.latitud, t.longitud, :latitud, :longitud ) and (t.latitud != :latitud and t.longitud != :longitud ) ";
            }

            return lsWhere;
        }

        /// <summary>
        /// Removes every marker of overlay 0 except index 0. After each removal i is reset to -1 so
        /// the scan restarts. Example with 3 markers: index 1 is removed, then index 1 again, and
        /// the loop ends with only the green marker.
        /// </summary>
        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            //Esta funcion siempre inicia con un cerero de marcadores ( overlay )
            //Entonces eliminamos todos los demas marcadores
            for (int i = 0; i < gMapControl1.Overlays[0].Markers.Count; i++)
            {
                if (i > 0)
                {
                    gMapControl1.Overlays[0].Markers.RemoveAt(i);
                    i = -1;
                }
            }
        }

        /// <summary>
        /// Markers without a Tag are ignored, and that includes the green marker when it was placed
        /// without a shop id.
        /// </summary>
        private void gMapControl1_OnMarkerClick_1(GMapMarker item, MouseEventArgs e)
        {                             
            //Toma un taller cliente experto
            if (item.Tag != null)
            {                                
                //Si el taller seleccionado no es igual al taller actual
                if (!Equals(gMapControl1.Overlays[0].Markers[0].Tag, item.Tag))
                {
                    //Pregunta si esta seguro de la selección
                    int liTallerID;
                    TallerClienteExperto taller;
                    liTallerID = Convert.ToInt32(item.Tag);

                    taller = new TallerClienteExperto(psConnection);
                    taller.RecuperarRegistro(liTallerID);

                    if (Core.Clases.CajaDialogo.CajaDialogo.Question("Ha seleccionado el taller  " + taller.NombreTaller + "¿ Desea continuar ?") == DialogResult.Yes)
                    {
                        TallerID_Seleccionado = liTallerID;
                        // Setting the result to Yes closes a modal dialog; the caller reads
                        // TallerID_Seleccionado.
                        this.DialogResult = System.Windows.Forms.DialogResult.Yes;
                    }
                }
                else
                {
                    Core.Clases.CajaDialogo.CajaDialogo.Error("Actualmente trabaja en el taller seleccionado.");
                }
            }
        }

        private void frmDetectarCoordenadasEnMapa_Load(object sender, EventArgs e)
        {

            // Initial configuration runs only if no OrientarANuevasCoordenadas call drew the map
            // before the form loaded.
            if (!Se_llamo_funcion_graficadora)
            {
                ConfiguracionInicialControlMapas();
            }
        }

        /// <summary>
        /// Every control on the form uses this handler, so Escape anywhere closes the form through
        /// cmdCancelar_Click.
        /// </summary>
        private void cmdLimpiar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                cmdCancelar_Click(sender, e);
            }
        }
    }
}
