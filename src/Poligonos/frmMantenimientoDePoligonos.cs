/*
 * Lets a user draw, store, reload and delete map polygons kept in PostgreSQL. A new polygon is
 * first configured through dialogs, which insert its record under an id read from
 * poligonos_tablas_id. Its vertices are then added at the mouse position with F2 or a double-click
 * and held in PuntosPoligonosDouble, each with a yellow marker, along with a red preview line.
 * Generar Polígono writes them in order and redraws them as a filled polygon. One overlay, ove1,
 * holds every marker, line and polygon, zoom changes are pinned to ZoomActual, and pending points
 * can be saved to and loaded from .poly text files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.IO;
using System.Text;
using Galnelin.Core.Lealtad.Clases;
using SistemaLealtad.Poligonos.Clases_Poligonos;
using Galnelin.Core;

namespace SistemaLealtad.Poligonos
{
    public partial class frmMantenimientoDePoligonos : Form
    {
        #region Atributos

        /// <summary>
        /// Shared by every query and transaction in the form; it is used as passed in and is never
        /// opened or closed here.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Vertices (PuntoPoligono) of the polygon being drawn that are not stored yet. Each F2 or
        /// double-click appends one and Ctrl+Z drops the last, in step with ove1.Markers. Generar
        /// Polígono writes them in list order and then clears the list.
        /// </summary>
        ArrayList PuntosPoligonosDouble;
        /// <summary>
        /// The single overlay carrying markers, the preview route and all polygons. Every method
        /// that shows it clears the map's Overlays first and adds only ove1, so Overlays[0], used
        /// by the reload and save code, is this object.
        /// </summary>
        GMapOverlay ove1;
        /// <summary>
        /// PoligonoProperties entries that the click-to-delete handler searches by name. A reload
        /// refills it with id and name only; a newly configured or file-loaded polygon is appended
        /// to it.
        /// </summary>
        ArrayList ListaPoligonos;
        string PolygoneSelection;
        int Pais_id;
        int Depto_id;
        int Ciudad_id;
        int Sector_id;
        String sSucursal;

        private String NombreArchivoCargado = "";
        private String TextoAGrabar = "";

        string NombrePoligonoNew;
        /// <summary>
        /// The polygon currently being configured. A Poligono_id of 0 makes F2 and double-click
        /// refuse to add points, and a positive id with no stored points makes Cerrar ask before
        /// closing.
        /// </summary>
        PoligonoProperties PoligonoCreado;

        /// <summary>
        /// Its Latitud and Longitud, read once by RecuperarRegistro in the constructor, give the
        /// starting map centre.
        /// </summary>
        Galnelin.Core.Sucursal sucursal;

        /// <summary>
        /// Coordinates of the last point visited by the most recent loop over points, used to
        /// centre the map after drawing, storing or loading.
        /// </summary>
        double UltimaLon;
        double UltimaLat;

        /// <summary>
        /// Zoom level the map is held to: OnMapZoomChanged puts the map back to this value unless
        /// ZoomManual is set, so every intended zoom change must also be copied here.
        /// </summary>
        double ZoomActual;

        /// <summary>
        /// View saved by the first Guardar Zoom button; ZoomIn stays 0 until that button is
        /// pressed, and 0 makes its Ir a Zoom button do nothing.
        /// </summary>
        double ZoomInLat;
        double ZoomInLon;
        double ZoomIn;

        /// <summary>
        /// View saved by the second Guardar Zoom button, with the same rule that 0 means nothing
        /// saved.
        /// </summary>
        double ZoomOutLat;
        double ZoomOutLon;
        double ZoomOut;
        /// <summary>
        /// True only while a saved view is being applied, so OnMapZoomChanged lets the new zoom
        /// through instead of restoring ZoomActual.
        /// </summary>
        bool ZoomManual;

        #endregion

        #region Constructor

        /// <summary>
        /// Settings made here replace the designer's: maximum zoom 20 instead of 18, wheel zoom
        /// about the view centre, and a start zoom of 12 instead of 14.
        /// </summary>
        public frmMantenimientoDePoligonos(PgSqlConnection pscConnection, string Sucursal)
        {
            InitializeComponent();

            PuntosPoligonosDouble = new ArrayList();
            psConnection = pscConnection;

            ListaPoligonos = new ArrayList();

            sucursal = new Galnelin.Core.Sucursal(pscConnection);
            sucursal.RecuperarRegistro(Sucursal);

            gMapaCrearPoligono.MapProvider = GMapProviders.GoogleMap;
            gMapaCrearPoligono.MinZoom = 2;
            gMapaCrearPoligono.MaxZoom = 20;
            gMapaCrearPoligono.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.ViewCenter;
            gMapaCrearPoligono.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Fractional;
            // The chained assignment stores 12 both on the map and in ZoomActual, so the zoom
            // guard keeps this starting level.
            ZoomActual = gMapaCrearPoligono.Zoom = 12;
            // ServerAndCache lets tiles come from the provider as well as from the local tile
            // cache.
            gMapaCrearPoligono.Manager.Mode = GMap.NET.AccessMode.ServerAndCache;

            // ove1 is created here but only put on the map by the first method that draws
            // something.
            ove1 = new GMapOverlay("1");
            gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(Convert.ToDouble(sucursal.Latitud), Convert.ToDouble(sucursal.Longitud));
            // PoligonoCreado must exist before any handler runs, because F2, double-click and
            // Cerrar all read its Poligono_id.
            PoligonoCreado = new PoligonoProperties(pscConnection);

            // Wheel events on the form go to MouseRueda, which zooms in steps of 0.1.
            this.MouseWheel += new MouseEventHandler(MouseRueda);


        }

        private void MouseRueda(object sender, MouseEventArgs e)
        {

            // Each notch moves ZoomActual and the map by the same 0.1, so the zoom guard sees
            // matching values and keeps the change; for example 12 becomes 12.1 on a forward notch
            // and 11.9 on a backward one. Only the sign of Delta counts, so a large Delta is still
            // a single step.
            if (e.Delta > 0)
            {
                ZoomActual = ZoomActual + 0.1;
                gMapaCrearPoligono.Zoom += 0.1;
            }
            else
            {
                ZoomActual = ZoomActual - .1;
                gMapaCrearPoligono.Zoom -= 0.1;
            }

        }

        #endregion

        #region ClickEventos

        /// <summary>
        /// Decides whether closing may leave a configured polygon with no points behind. With
        /// Poligono_id above 0 and ContienePuntos false, Yes deletes that record and closes the
        /// form, while No keeps the form open.
        /// </summary>
        private void cmdCerrar_Click(object sender, System.EventArgs e)
        {

            if (this.PoligonoCreado.Poligono_id > 0)
            {
                if (!PoligonoCreado.ContienePuntos(PoligonoCreado.Poligono_id))
                {
                    if (MessageBox.Show("Se configuró el Polígono: " + PoligonoCreado.NombrePoligono + ". Pero no se definieron sus Puntos.\n¿Desea Descartarlo y Salir?", "Confirmación",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PoligonoCreado.DeletePoligonoSinPuntosGrabados(PoligonoCreado.Poligono_id);
                        this.Close();
                        return;
                    }
                    else
                    {
                        // Markers track the points added since the last store, so more than two
                        // means there are already enough for Generar Polígono, and the reminder
                        // says so.
                        if (ove1.Markers.Count > 2)
                        {
                            MessageBox.Show("Debería definir los puntos restantes para dibujar el Polígono, luego Presione el botón [Generar Polígono]", "Confirmación",
                                            MessageBoxButtons.OK, MessageBoxIcon.Question);
                        }
                        return;
                    }
                }
                else
                {
                    this.Close();
                }
            }

            this.Close();
        }

        /// <summary>
        /// F2 adds a vertex at the coordinates MouseMove last wrote to the text boxes, that is,
        /// where the cursor last was over the map; Ctrl+Z removes the last vertex. The map receives
        /// keys only while it has focus, which is why clicks on the form and on the text boxes hand
        /// focus back to it.
        /// </summary>
        private void gMapaCrearPoligono_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // An id of 0 means no polygon has been configured, and points need an id to be
                // stored under.
                if (PoligonoCreado.Poligono_id == 0)
                {
                    MessageBox.Show("¡Aun no se ha hecho la Configuración inicial del nuevo Polígono!", "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Guarda la Marca y Estara flotando en el aire
                PuntoPoligono pos = new PuntoPoligono();
                pos.PoligonoId = PoligonoCreado.Poligono_id;
                pos.Latitud = Convert.ToDouble(txtLatitud.Text);
                pos.Longitud = Convert.ToDouble(txtLongitud.Text);
                PuntosPoligonosDouble.Add(pos);

                GMarkerGoogle cGMarkerGoogle = new GMarkerGoogle(new PointLatLng(pos.Latitud, pos.Longitud), GMarkerGoogleType.yellow_small);
                cGMarkerGoogle.IsHitTestVisible = true;
                ove1.Markers.Add(cGMarkerGoogle);
                // Clearing and re-adding keeps ove1 as the only overlay, at index 0.
                gMapaCrearPoligono.Overlays.Clear();
                gMapaCrearPoligono.Overlays.Add(ove1);

                gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(Convert.ToDouble(txtLatitud.Text), Convert.ToDouble(txtLongitud.Text));
                ZoomActual = gMapaCrearPoligono.Zoom;

                // A line needs two vertices. The whole route is rebuilt from every pending point
                // each time; with three points it runs first, second, third, is not closed, and
                // the map is centred on the third.
                if (PuntosPoligonosDouble.Count >= 2)
                {
                    ArrayList ListaP = new ArrayList();

                    foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                    {
                        RutaMapLatLon BufferRuta = new RutaMapLatLon();
                        BufferRuta.latitud = Convert.ToDecimal(BufferPunto.Latitud);
                        BufferRuta.longitud = Convert.ToDecimal(BufferPunto.Longitud);
                        ListaP.Add(BufferRuta);
                        UltimaLat = BufferPunto.Latitud;
                        UltimaLon = BufferPunto.Longitud;
                    }
                    // TrazarRuta sets zoom 13, so ZoomActual is then read back from the map so
                    // that the guard holds whatever zoom results.
                    TrazarRuta(PoligonoCreado.NombrePoligono, ListaP);
                    gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                    ZoomActual = gMapaCrearPoligono.Zoom;

                }


            }

            //Control + Z se eliminará último Marker o Punto
            if ((e.Control && e.KeyCode == Keys.Z) && ove1.Markers.Count > 0)
            {
                // The last marker and the last pending point are removed together to keep both
                // lists in step.
                int IndexMarker = ove1.Markers.Count - 1;
                ove1.Markers.RemoveAt(IndexMarker);
                if (PuntosPoligonosDouble.Count > 0)
                {
                    int IndexPunto = PuntosPoligonosDouble.Count - 1;
                    PuntosPoligonosDouble.RemoveAt(IndexPunto);
                }
                // With two or more points left, the route is rebuilt. With one left there is no
                // line to draw, so only the old route is cleared. With none left nothing more is
                // done.
                if (PuntosPoligonosDouble.Count >= 2)
                {

                    ove1.Routes.Clear();
                    ArrayList ListaP = new ArrayList();

                    foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                    {
                        RutaMapLatLon BufferRuta = new RutaMapLatLon();
                        BufferRuta.latitud = Convert.ToDecimal(BufferPunto.Latitud);
                        BufferRuta.longitud = Convert.ToDecimal(BufferPunto.Longitud);
                        ListaP.Add(BufferRuta);
                        UltimaLat = BufferPunto.Latitud;
                        UltimaLon = BufferPunto.Longitud;
                    }
                    TrazarRuta(PoligonoCreado.NombrePoligono, ListaP);
                    gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                    ZoomActual = gMapaCrearPoligono.Zoom;

                }
                else if (PuntosPoligonosDouble.Count == 1)
                {
                    ove1.Routes.Clear();
                }
            }

        }

        /// <summary>
        /// Returns id_siguiente from the row of poligonos.poligonos_tablas_id named 'poligonos'; it
        /// only reads the value and does not advance it. No row gives a null result, which
        /// Convert.ToInt32 turns into 0, and any exception also yields 0, which the rest of the
        /// form treats as no configured polygon.
        /// </summary>
        private int PoligonoIdSiguiente()
        {
            int escalar = 0;

            PgSqlCommand command = new PgSqlCommand(@"SELECT id_siguiente
                               FROM poligonos.poligonos_tablas_id pti
                               where pti.nombre_table = 'poligonos';", this.psConnection);

            try
            {
                escalar = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception)
            {
                escalar = 0;
            }

            return escalar;
        }

        /// <summary>
        /// Configures a new polygon with two dialogs: the first picks the type and the second
        /// gathers place ids and names. Every case follows the same steps: it copies the ids and
        /// names into PoligonoCreado and the matching fields, reads the next id and inserts the
        /// record. It then adds a copy to ListaPoligonos so that a click on the finished polygon
        /// can find it. Vertices are added afterwards with F2 or a double-click.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            //Ventana que pregunta sobre el tipo de polígono a crear
            frmOpcionesDePoligonoDraw DlgOpcionesTipo = new frmOpcionesDePoligonoDraw();

            if (DlgOpcionesTipo.ShowDialog() == DialogResult.OK)
            {
                frmOpcionesDePoligonoDraw.TipoPoligono TipoP = DlgOpcionesTipo.tipo;

                switch (TipoP)
                {
                    // For a barrio or colonia the polygon name is the one typed in the dialog; the
                    // other types take the name of the chosen country, department, city or sector.
                    case frmOpcionesDePoligonoDraw.TipoPoligono.BarrioColonia:
                        {
                            frmConfiguracionNuevoPoligono ConfiguracionNuevoBarrioColonia;
                            ConfiguracionNuevoBarrioColonia = new frmConfiguracionNuevoPoligono(this.psConnection);

                            if (ConfiguracionNuevoBarrioColonia.ShowDialog() == DialogResult.OK)
                            {
                                PoligonoCreado.pais_id = Pais_id = ConfiguracionNuevoBarrioColonia.PaisId;
                                PoligonoCreado.departamento_id = Depto_id = ConfiguracionNuevoBarrioColonia.DeptoId;
                                PoligonoCreado.ciudad_id = Ciudad_id = ConfiguracionNuevoBarrioColonia.CiudadId;
                                PoligonoCreado.Sector_id = Sector_id = ConfiguracionNuevoBarrioColonia.SectorId;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = ConfiguracionNuevoBarrioColonia.NombrePoligono;
                                // The id is read before the insert, so the record and the points
                                // added later with F2 share it.
                                PoligonoCreado.Poligono_id = PoligonoIdSiguiente();

                                PoligonoCreado.NombrePais = ConfiguracionNuevoBarrioColonia.NombrePais;
                                PoligonoCreado.NombreCiudad = ConfiguracionNuevoBarrioColonia.NombreCiudad;
                                PoligonoCreado.NombreDepto = ConfiguracionNuevoBarrioColonia.NombreDepto;
                                PoligonoCreado.NombreSector = ConfiguracionNuevoBarrioColonia.NombreSector;
                                PoligonoCreado.Tipo = PoligonoProperties.TipoPoligono.BarrioColonia;

                                // When the insert reports false, no message is shown and
                                // ListaPoligonos is not extended, but PoligonoCreado keeps the
                                // ids, name and id set above.
                                if (PoligonoCreado.InsertNewPoligono() == true)
                                {
                                    MessageBox.Show("¡Datos Configurados!\nNecesita agregar los puntos que dibujarán el Polígono " + PoligonoCreado.NombrePoligono + ".\nUbiquese con el mouse donde desea insertar cada punto, presione la Tecla [F2] ó [Doble Click Izquierdo] para insertarlo.\nAl terminar de insertar los puntos, presione el Botón: [Generar Poligono]", "Confirmación",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    //Para personalizado por el nombre del poligono
                                    PoligonoProperties Polygone = new PoligonoProperties(this.psConnection);
                                    // Polygone is a separate object from PoligonoCreado, so later
                                    // changes to PoligonoCreado do not alter the entry that the
                                    // delete handler matches by NombrePoligono.
                                    Polygone.Tipo = PoligonoProperties.TipoPoligono.BarrioColonia;

                                    Polygone.Poligono_id = PoligonoCreado.Poligono_id;
                                    Polygone.pais_id = PoligonoCreado.pais_id;
                                    Polygone.NombrePais = PoligonoCreado.NombrePais;
                                    Polygone.ciudad_id = PoligonoCreado.ciudad_id;
                                    Polygone.NombreCiudad = PoligonoCreado.NombreCiudad;
                                    Polygone.departamento_id = PoligonoCreado.departamento_id;
                                    Polygone.NombreDepto = PoligonoCreado.NombreDepto;
                                    Polygone.Sector_id = PoligonoCreado.Sector_id;
                                    Polygone.NombreSector = PoligonoCreado.NombreSector;
                                    this.lblNombrePoligono.Text = Polygone.NombrePoligono = PoligonoCreado.NombrePoligono;
                                    ListaPoligonos.Add(Polygone);

                                    //no cargo poligonos porque se estan ingresando recien

                                }
                            }
                            else
                            {
                                // On cancel the ids are zeroed and PoligonoCreado is replaced with
                                // a new object, discarding whatever was set up before.
                                Pais_id = 0;
                                Depto_id = 0;
                                Ciudad_id = 0;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = "";
                                PoligonoCreado.Poligono_id = 0;
                                PoligonoCreado.pais_id = Pais_id;
                                PoligonoCreado.departamento_id = Depto_id;
                                PoligonoCreado.ciudad_id = Ciudad_id;

                                PoligonoCreado = new PoligonoProperties(this.psConnection);

                            }
                            // Focus returns to the map so that F2 reaches its KeyDown handler
                            // straight away.
                            gMapaCrearPoligono.Focus();
                            break;
                        }
                    case frmOpcionesDePoligonoDraw.TipoPoligono.Pais:
                        {
                            frmConfiguracionNuevoPoligono ConfiguracionNuevoPais;
                            // Each type passes its own combination of the five flags to the
                            // configuration dialog; the Pais case sets only the first.
                            ConfiguracionNuevoPais = new frmConfiguracionNuevoPoligono(this.psConnection, true, false, false, false, false);

                            if (ConfiguracionNuevoPais.ShowDialog() == DialogResult.OK)
                            {
                                PoligonoCreado.pais_id = Pais_id = ConfiguracionNuevoPais.PaisId;
                                PoligonoCreado.departamento_id = Depto_id = ConfiguracionNuevoPais.DeptoId;
                                PoligonoCreado.ciudad_id = Ciudad_id = ConfiguracionNuevoPais.CiudadId;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = ConfiguracionNuevoPais.NombrePais;
                                PoligonoCreado.Poligono_id = PoligonoIdSiguiente();

                                PoligonoCreado.NombrePais = ConfiguracionNuevoPais.NombrePais;
                                PoligonoCreado.NombreCiudad = ConfiguracionNuevoPais.NombreCiudad;
                                PoligonoCreado.NombreDepto = ConfiguracionNuevoPais.NombreDepto;
                                PoligonoCreado.NombreSector = ConfiguracionNuevoPais.NombreSector;
                                PoligonoCreado.Tipo = PoligonoProperties.TipoPoligono.Pais;

                                if (PoligonoCreado.InsertNewPoligono() == true)
                                {
                                    MessageBox.Show("¡Datos Configurados!\nNecesita agregar los puntos que dibujarán el Polígono " + PoligonoCreado.NombrePoligono + ".\nUbiquese con el mouse donde desea insertar cada punto, presione la Tecla [F2] ó [Doble Click Izquierdo] para insertarlo.\nAl terminar de insertar los puntos, presione el Botón: [Generar Poligono]", "Confirmación",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    //Para personalizado por el nombre del poligono
                                    PoligonoProperties Polygone = new PoligonoProperties(this.psConnection);
                                    // The list entry copies only the country fields for this type;
                                    // Departamento adds the department, Ciudad adds department and
                                    // city, and Sector and BarrioColonia add the sector as well.
                                    Polygone.Tipo = PoligonoProperties.TipoPoligono.Pais;

                                    Polygone.Poligono_id = PoligonoCreado.Poligono_id;
                                    Polygone.pais_id = PoligonoCreado.pais_id;
                                    Polygone.NombrePais = PoligonoCreado.NombrePais;
                                    this.lblNombrePoligono.Text = Polygone.NombrePoligono = PoligonoCreado.NombrePoligono;
                                    ListaPoligonos.Add(Polygone);
                                }

                            }
                            else
                            {
                                Pais_id = 0;
                                Depto_id = 0;
                                Ciudad_id = 0;

                                PoligonoCreado = new PoligonoProperties(this.psConnection);

                            }
                            gMapaCrearPoligono.Focus();
                            break;
                        }
                    case frmOpcionesDePoligonoDraw.TipoPoligono.Ciudad:
                        {
                            frmConfiguracionNuevoPoligono ConfiguracionNuevoCiudad;
                            ConfiguracionNuevoCiudad = new frmConfiguracionNuevoPoligono(this.psConnection, true, true, true, false, false);

                            if (ConfiguracionNuevoCiudad.ShowDialog() == DialogResult.OK)
                            {
                                this.PoligonoCreado.pais_id = Pais_id = ConfiguracionNuevoCiudad.PaisId;
                                this.PoligonoCreado.departamento_id = Depto_id = ConfiguracionNuevoCiudad.DeptoId;
                                this.PoligonoCreado.ciudad_id = Ciudad_id = ConfiguracionNuevoCiudad.CiudadId;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = ConfiguracionNuevoCiudad.NombreCiudad;
                                PoligonoCreado.Poligono_id = PoligonoIdSiguiente();

                                PoligonoCreado.NombrePais = ConfiguracionNuevoCiudad.NombrePais;
                                PoligonoCreado.NombreCiudad = ConfiguracionNuevoCiudad.NombreCiudad;
                                PoligonoCreado.NombreDepto = ConfiguracionNuevoCiudad.NombreDepto;
                                PoligonoCreado.NombreSector = ConfiguracionNuevoCiudad.NombreSector;
                                PoligonoCreado.Tipo = PoligonoProperties.TipoPoligono.Ciudad;

                                if (PoligonoCreado.InsertNewPoligono() == true)
                                {
                                    MessageBox.Show("¡Datos Configurados!\nNecesita agregar los puntos que dibujarán el Polígono " + PoligonoCreado.NombrePoligono + ".\nUbiquese con el mouse donde desea insertar cada punto, presione la Tecla [F2] ó [Doble Click Izquierdo] para insertarlo.\nAl terminar de insertar los puntos, presione el Botón: [Generar Poligono]", "Confirmación",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    //Para personalizado por el nombre del poligono
                                    PoligonoProperties Polygone = new PoligonoProperties(this.psConnection);
                                    Polygone.Tipo = PoligonoProperties.TipoPoligono.Ciudad;

                                    Polygone.Poligono_id = PoligonoCreado.Poligono_id;
                                    Polygone.pais_id = PoligonoCreado.pais_id;
                                    Polygone.NombrePais = PoligonoCreado.NombrePais;
                                    Polygone.ciudad_id = PoligonoCreado.ciudad_id;
                                    Polygone.NombreCiudad = PoligonoCreado.NombreCiudad;
                                    Polygone.departamento_id = PoligonoCreado.departamento_id;
                                    Polygone.NombreDepto = PoligonoCreado.NombreDepto;
                                    this.lblNombrePoligono.Text = Polygone.NombrePoligono = PoligonoCreado.NombrePoligono;
                                    ListaPoligonos.Add(Polygone);
                                }


                            }
                            else
                            {
                                Pais_id = 0;
                                Depto_id = 0;
                                Ciudad_id = 0;
                                PoligonoCreado = new PoligonoProperties(this.psConnection);
                            }
                            gMapaCrearPoligono.Focus();
                            break;
                        }
                    case frmOpcionesDePoligonoDraw.TipoPoligono.Departamento:
                        {
                            frmConfiguracionNuevoPoligono ConfiguracionNuevoDepto;
                            ConfiguracionNuevoDepto = new frmConfiguracionNuevoPoligono(this.psConnection, true, true, false, false, false);

                            if (ConfiguracionNuevoDepto.ShowDialog() == DialogResult.OK)
                            {
                                PoligonoCreado.pais_id = Pais_id = ConfiguracionNuevoDepto.PaisId;
                                PoligonoCreado.departamento_id = Depto_id = ConfiguracionNuevoDepto.DeptoId;
                                PoligonoCreado.ciudad_id = Ciudad_id = ConfiguracionNuevoDepto.CiudadId;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = ConfiguracionNuevoDepto.NombreDepto;
                                PoligonoCreado.Poligono_id = PoligonoIdSiguiente();

                                PoligonoCreado.NombrePais = ConfiguracionNuevoDepto.NombrePais;
                                PoligonoCreado.NombreCiudad = ConfiguracionNuevoDepto.NombreCiudad;
                                PoligonoCreado.NombreDepto = ConfiguracionNuevoDepto.NombreDepto;
                                PoligonoCreado.NombreSector = ConfiguracionNuevoDepto.NombreSector;
                                PoligonoCreado.Tipo = PoligonoProperties.TipoPoligono.Departamento;

                                if (PoligonoCreado.InsertNewPoligono() == true)
                                {
                                    MessageBox.Show("¡Datos Configurados!\nNecesita agregar los puntos que dibujarán el Polígono " + PoligonoCreado.NombrePoligono + ".\nUbiquese con el mouse donde desea insertar cada punto, presione la Tecla [F2] ó [Doble Click Izquierdo] para insertarlo.\nAl terminar de insertar los puntos, presione el Botón: [Generar Poligono]", "Confirmación",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    //Para personalizado por el nombre del poligono
                                    PoligonoProperties Polygone = new PoligonoProperties(this.psConnection);
                                    Polygone.Tipo = PoligonoProperties.TipoPoligono.Departamento;

                                    Polygone.Poligono_id = PoligonoCreado.Poligono_id;
                                    Polygone.pais_id = PoligonoCreado.pais_id;
                                    Polygone.NombrePais = PoligonoCreado.NombrePais;
                                    Polygone.departamento_id = PoligonoCreado.departamento_id;
                                    Polygone.NombreDepto = PoligonoCreado.NombreDepto;
                                    this.lblNombrePoligono.Text = Polygone.NombrePoligono = PoligonoCreado.NombrePoligono;
                                    ListaPoligonos.Add(Polygone);
                                }


                            }
                            else
                            {
                                Pais_id = 0;
                                Depto_id = 0;
                                Ciudad_id = 0;
                                PoligonoCreado = new PoligonoProperties(this.psConnection);
                            }
                            gMapaCrearPoligono.Focus();
                            break;
                        }
                    case frmOpcionesDePoligonoDraw.TipoPoligono.Sector:
                        {
                            frmConfiguracionNuevoPoligono ConfiguracionNuevoPais;
                            ConfiguracionNuevoPais = new frmConfiguracionNuevoPoligono(this.psConnection, true, true, true, true, false);

                            if (ConfiguracionNuevoPais.ShowDialog() == DialogResult.OK)
                            {
                                PoligonoCreado.pais_id = Pais_id = ConfiguracionNuevoPais.PaisId;
                                PoligonoCreado.departamento_id = Depto_id = ConfiguracionNuevoPais.DeptoId;
                                PoligonoCreado.ciudad_id = Ciudad_id = ConfiguracionNuevoPais.CiudadId;
                                PoligonoCreado.Sector_id = Sector_id = ConfiguracionNuevoPais.SectorId;
                                PoligonoCreado.NombrePoligono = NombrePoligonoNew = ConfiguracionNuevoPais.NombreSector;
                                PoligonoCreado.Poligono_id = PoligonoIdSiguiente();

                                PoligonoCreado.NombrePais = ConfiguracionNuevoPais.NombrePais;
                                PoligonoCreado.NombreCiudad = ConfiguracionNuevoPais.NombreCiudad;
                                PoligonoCreado.NombreDepto = ConfiguracionNuevoPais.NombreDepto;
                                PoligonoCreado.NombreSector = ConfiguracionNuevoPais.NombreSector;
                                PoligonoCreado.Tipo = PoligonoProperties.TipoPoligono.Sector;

                                if (PoligonoCreado.InsertNewPoligono() == true)
                                {
                                    MessageBox.Show("¡Datos Configurados!\nNecesita agregar los puntos que dibujarán el Polígono " + PoligonoCreado.NombrePoligono + ".\nUbiquese con el mouse donde desea insertar cada punto, presione la Tecla [F2] ó [Doble Click Izquierdo] para insertarlo.\nAl terminar de insertar los puntos, presione el Botón: [Generar Poligono]", "Confirmación",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                    //Para personalizado por el nombre del poligono
                                    PoligonoProperties Polygone = new PoligonoProperties(this.psConnection);
                                    Polygone.Tipo = PoligonoProperties.TipoPoligono.Sector;

                                    Polygone.Poligono_id = PoligonoCreado.Poligono_id;
                                    Polygone.pais_id = PoligonoCreado.pais_id;
                                    Polygone.NombrePais = PoligonoCreado.NombrePais;
                                    Polygone.ciudad_id = PoligonoCreado.ciudad_id;
                                    Polygone.NombreCiudad = PoligonoCreado.NombreCiudad;
                                    Polygone.departamento_id = PoligonoCreado.departamento_id;
                                    Polygone.NombreDepto = PoligonoCreado.NombreDepto;
                                    Polygone.Sector_id = PoligonoCreado.Sector_id;
                                    Polygone.NombreSector = PoligonoCreado.NombreSector;
                                    this.lblNombrePoligono.Text = Polygone.NombrePoligono = PoligonoCreado.NombrePoligono;
                                    ListaPoligonos.Add(Polygone);
                                }

                            }
                            else
                            {
                                Pais_id = 0;
                                Depto_id = 0;
                                Ciudad_id = 0;
                                PoligonoCreado = new PoligonoProperties(this.psConnection);
                            }
                            gMapaCrearPoligono.Focus();
                            break;
                        }
                }
            }
        
        
        }

        /// <summary>
        /// Converts the pixel under the cursor to latitude and longitude on every move. The
        /// read-only text boxes are the only place F2 and double-click take coordinates from, so a
        /// point is added where the mouse was last over the map.
        /// </summary>
        private void gMapaCrearPoligono_MouseMove(object sender, MouseEventArgs e)
        {
            txtLatitud.Text = gMapaCrearPoligono.FromLocalToLatLng(e.X, e.Y).Lat.ToString();
            txtLongitud.Text = gMapaCrearPoligono.FromLocalToLatLng(e.X, e.Y).Lng.ToString();
        }

        /// <summary>
        /// Stores the pending vertices and turns them into a filled polygon. At least three are
        /// required, and zero gets its own message. All points go in one transaction with orden
        /// counting from 1 in list order, so four points get 1, 2, 3 and 4. A failure while
        /// inserting rolls back the whole set and leaves the pending list, markers and preview line
        /// as they were, so the user can try again.
        /// </summary>
        private void cmdGenerarPoligono_Click(object sender, System.EventArgs e)
        {
            if (PuntosPoligonosDouble.Count == 0)
            {
                MessageBox.Show("¡No hay ninguna marca!\n¡No se puede generar un Polígono!", "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (PuntosPoligonosDouble.Count < 3)
            {
                MessageBox.Show("¡Al menos debes agregar tres (3) marcas para generar un Polígono!", "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PgSqlTransaction ptransaction = this.psConnection.BeginTransaction();

            try
            {

                //Ajuste para guardar Puntos o Marcas de un Polígono
                //Para posterior cargar todos los puntos
                //Insert ft_insert_poligono_varios

                int orden = 1;
                // Each point sends its own PoligonoId, which is the id set when the point was
                // added.
                foreach (PuntoPoligono item in PuntosPoligonosDouble)
                {
                    //Guardar los Marcadores que contendran el poligono
                    PgSqlCommand command4 = new PgSqlCommand(@"select * from poligonos.v2_ft_insert_poligono_varios ( :p_poligono_id,
                                                                                          :p_orden,
                                                                                          :p_latitud,
                                                                                          :p_longitud);", this.psConnection);
                    command4.Parameters.Add("p_poligono_id", PgSqlType.Int).Value = item.PoligonoId;
                    command4.Parameters.Add("p_orden", PgSqlType.Int).Value = orden;
                    command4.Parameters.Add("p_latitud", PgSqlType.Double).Value = item.Latitud;
                    command4.Parameters.Add("p_longitud", PgSqlType.Double).Value = item.Longitud;
                    command4.ExecuteScalar();
                    orden++;

                    UltimaLat = item.Latitud;
                    UltimaLon = item.Longitud;

                }
                ptransaction.Commit();

                ove1.Markers.Clear();

                // The polygon is drawn from the rows just stored, read back through
                // v2_ft_carga_puntos_poligono_varios, rather than from the pending list, so the
                // map shows what the database holds.
                ArrayList Listap = CargarPuntosDePoligono(PoligonoCreado.Poligono_id);
                TrazarPoligono(PoligonoCreado.NombrePoligono, Listap);

                //Limpiamos el ArrayList
                PuntosPoligonosDouble.Clear();

                //Centramos la vista en el último marcador
                gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                // The zoom left by TrazarPoligono becomes ZoomActual so that the guard keeps it.
                ZoomActual = gMapaCrearPoligono.Zoom;

            }
            catch (Exception ex)
            {

                ptransaction.Rollback();
                MessageBox.Show("¡No se pudo completar la insercion del poligono!\n" + ex.Message, "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            gMapaCrearPoligono.Focus();

        }

        /// <summary>
        /// Asks v2_ft_carga_poligonos_creados for the polygons of the types whose check boxes are
        /// ticked, one boolean per type. It builds PoligonoProperties objects holding only the id
        /// from column 0 and the name from column 1. On an error it shows a message and returns the
        /// entries read before the error, which may be none.
        /// </summary>
        private ArrayList CargaListaDePoligonos()
        {
            ArrayList ListaPConfig = new ArrayList();

            try
            {
                PgSqlCommand command1 = new PgSqlCommand(@"select * from poligonos.v2_ft_carga_poligonos_creados (:p_cargar_paises,
                                                                                      :p_cargar_deptos,
                                                                                      :p_cargar_ciudades,
                                                                                      :p_cargar_sectores,
                                                                                      :p_cargar_colonias)", this.psConnection);


                command1.Parameters.Add("p_cargar_paises", PgSqlType.Boolean).Value = chkPaises.Checked;
                command1.Parameters.Add("p_cargar_deptos", PgSqlType.Boolean).Value = chkDeptos.Checked;
                command1.Parameters.Add("p_cargar_ciudades", PgSqlType.Boolean).Value = chkCiudades.Checked;
                command1.Parameters.Add("p_cargar_sectores", PgSqlType.Boolean).Value = chkSectores.Checked;
                command1.Parameters.Add("p_cargar_colonias", PgSqlType.Boolean).Value = chkColonias.Checked;

                PgSqlDataReader reader1 = command1.ExecuteReader();

                while (reader1.Read())
                {
                    PoligonoProperties BufferCarga = new PoligonoProperties(this.psConnection);
                    BufferCarga.Poligono_id = reader1.GetInt32(0);
                    BufferCarga.NombrePoligono = reader1.GetString(1);

                    ListaPConfig.Add(BufferCarga);

                }
                return ListaPConfig;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la consulta de la lista de Poligonos, \n" + ex.Message, "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ListaPConfig;
            }
        }

        /// <summary>
        /// Reads the stored vertices of one polygon, with decimal latitude in column 0 and
        /// longitude in column 1, in the order the function returns them; that order becomes the
        /// drawing order. An error shows a message and returns the points read so far.
        /// </summary>
        private ArrayList CargarPuntosDePoligono(int poligonoID)
        {
            ArrayList Lista = new ArrayList();
            try
            {

                PgSqlCommand command2 = new PgSqlCommand(@"select * from  poligonos.v2_ft_carga_puntos_poligono_varios (:p_poligono_id);", this.psConnection);

                command2.Parameters.Add("p_poligono_id", PgSqlType.Int).Value = poligonoID;

                PgSqlDataReader reader2 = command2.ExecuteReader();

                while (reader2.Read())
                {
                    PoligonosMapLatLon BufferCarga = new PoligonosMapLatLon();
                    BufferCarga.latitud = reader2.GetDecimal(0);
                    BufferCarga.longitud = reader2.GetDecimal(1);

                    Lista.Add(BufferCarga);

                }
                return Lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error en la consulta de Coordenadas de Poligonos, \n" + ex.Message, "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Lista;
            }
        }

        /// <summary>
        /// Draws one closed orange polygon from PoligonosMapLatLon items. Its name is the text the
        /// click handler compares with ListaPoligonos, so it must equal the entry's NombrePoligono.
        /// It also clears the preview route, sets zoom 13 and empties the caller's list, so that
        /// list cannot be reused after the call.
        /// </summary>
        private void TrazarPoligono(string nombre, ArrayList ListaP)
        {
            List<PointLatLng> points = new List<PointLatLng>();

            foreach (PoligonosMapLatLon item in ListaP)
            {
                points.Add(new PointLatLng(Convert.ToDouble(item.latitud), Convert.ToDouble(item.longitud)));
            }

            GMapPolygon polygon = new GMapPolygon(points, nombre);

            polygon.IsVisible = true;
            polygon.IsHitTestVisible = true;
            // These are the resting colours; OnPolygonLeave restores the same values after a
            // hover, so both places must change together.
            polygon.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
            polygon.Stroke = new Pen(Color.Orange, 4);

            ove1.IsVisibile = true;
            ove1.Polygons.Add(polygon);

            gMapaCrearPoligono.Overlays.Clear();
            gMapaCrearPoligono.Overlays.Add(ove1);
            ove1.Routes.Clear();

            gMapaCrearPoligono.Zoom = 13;

            ListaP.Clear();

        }

        //Tambien se utilizará para actualizar la carga de Poligonos
        public void CargarInicialPoligonosGuardados()
        {
            // The polygons of ove1 are cleared here; markers and the preview line are cleared
            // below together with the points.
            if (gMapaCrearPoligono.Overlays.Count > 0)
                gMapaCrearPoligono.Overlays[0].Polygons.Clear();

            // Points not yet stored with Generar Polígono are dropped here, with their markers.
            PuntosPoligonosDouble.Clear();
            ove1.Markers.Clear();
            ove1.Routes.Clear();
            ListaPoligonos.Clear();

            // The list is rebuilt from the database with only id and name, so entries added during
            // this session are replaced by what was stored.
            ListaPoligonos = CargaListaDePoligonos();

            // Each polygon costs one more query for its points, and each TrazarPoligono call
            // clears and re-adds ove1 and sets zoom 13.
            foreach (PoligonoProperties item in ListaPoligonos)
            {
                ArrayList ListaP = CargarPuntosDePoligono(item.Poligono_id);
                TrazarPoligono(item.NombrePoligono, ListaP);
                ListaP.Clear();
            }
            // Zoom is set to 13 once more after the loop, which also covers the case of an empty
            // list.
            gMapaCrearPoligono.Zoom = 13;

        }

        /// <summary>
        /// The designer ticks chkColonias before attaching its handler, so this is the first load
        /// and it shows only the types ticked at that point, which is Colonias alone.
        /// </summary>
        private void frmMantenimientoDePoligonos_Load(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }

        /// <summary>
        /// Undoes any zoom change that was not first copied into ZoomActual, whatever caused it,
        /// except while a saved view is being applied. Code that sets Zoom therefore has to update
        /// ZoomActual as well, or its change will not last.
        /// </summary>
        private void gMapaCrearPoligono_OnMapZoomChanged()
        {
            if (ZoomManual == false)
                gMapaCrearPoligono.Zoom = ZoomActual;
        }

        /// <summary>
        /// Draws the open red preview line through the pending points. Only one route is kept, so
        /// each call replaces the previous line. Like TrazarPoligono, it re-adds ove1, sets zoom 13
        /// and empties the caller's list.
        /// </summary>
        private void TrazarRuta(string nombre, ArrayList ListaP)
        {
            List<PointLatLng> points = new List<PointLatLng>();

            foreach (RutaMapLatLon item in ListaP)
            {
                points.Add(new PointLatLng(Convert.ToDouble(item.latitud), Convert.ToDouble(item.longitud)));
            }

            GMapRoute Ruta = new GMapRoute(points, nombre);
            Ruta.IsVisible = true;
            Ruta.IsHitTestVisible = true;
            Ruta.Stroke = new Pen(Color.Red, 2);

            ove1.IsVisibile = true;
            ove1.Routes.Clear();

            ove1.Routes.Add(Ruta);

            gMapaCrearPoligono.Overlays.Clear();
            gMapaCrearPoligono.Overlays.Add(ove1);

            gMapaCrearPoligono.Zoom = 13;

            ListaP.Clear();
        }

        /// <summary>
        /// Both coordinate text boxes use this handler; sending focus back to the map lets the next
        /// F2 or Ctrl+Z reach it.
        /// </summary>
        private void txtLatitud_Click(object sender, EventArgs e)
        {
            gMapaCrearPoligono.Focus();
        }

        /// <summary>
        /// Clicks on the empty form area also return focus to the map for the same reason.
        /// </summary>
        private void frmMantenimientoDePoligonos_Click(object sender, EventArgs e)
        {
            gMapaCrearPoligono.Focus();
        }

        /// <summary>
        /// Adds a vertex the same way F2 does: it uses the coordinates MouseMove last wrote, makes
        /// the same check for a configured polygon and redraws the preview in the same way.
        /// </summary>
        private void gMapaCrearPoligono_DoubleClick(object sender, EventArgs e)
        {
            if (PoligonoCreado.Poligono_id == 0)
            {
                MessageBox.Show("¡Aun no se ha hecho la Configuración inicial del nuevo Polígono!", "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Guarda la Marca y Estara flotando en el aire
            PuntoPoligono pos = new PuntoPoligono();
            pos.PoligonoId = PoligonoCreado.Poligono_id;
            pos.Latitud = Convert.ToDouble(txtLatitud.Text);
            pos.Longitud = Convert.ToDouble(txtLongitud.Text);
            PuntosPoligonosDouble.Add(pos);

            GMarkerGoogle cGMarkerGoogle = new GMarkerGoogle(new PointLatLng(pos.Latitud, pos.Longitud), GMarkerGoogleType.yellow_small);
            cGMarkerGoogle.IsHitTestVisible = true;
            ove1.Markers.Add(cGMarkerGoogle);
            gMapaCrearPoligono.Overlays.Clear();
            gMapaCrearPoligono.Overlays.Add(ove1);

            gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(Convert.ToDouble(txtLatitud.Text), Convert.ToDouble(txtLongitud.Text));
            ZoomActual = gMapaCrearPoligono.Zoom;

            if (PuntosPoligonosDouble.Count >= 2)
            {
                ArrayList ListaP = new ArrayList();

                foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                {
                    RutaMapLatLon BufferRuta = new RutaMapLatLon();
                    BufferRuta.latitud = Convert.ToDecimal(BufferPunto.Latitud);
                    BufferRuta.longitud = Convert.ToDecimal(BufferPunto.Longitud);
                    ListaP.Add(BufferRuta);
                    UltimaLat = BufferPunto.Latitud;
                    UltimaLon = BufferPunto.Longitud;
                }
                TrazarRuta(PoligonoCreado.NombrePoligono, ListaP);
                gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                ZoomActual = gMapaCrearPoligono.Zoom;

            }

        }
        private void gMapaCrearPoligono_OnPolygonLeave(GMapPolygon item)
        {
            // When the hover ends, the polygon gets back the same fill and pen TrazarPoligono
            // gives it.
            item.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
            item.Stroke = new Pen(Color.Orange, 4);
        }

        private void gMapaCrearPoligono_OnPolygonEnter(GMapPolygon item)
        {
            // While hovered, a blue fill with alpha 120 (against 80 at rest) and a 5-pixel pen
            // mark the polygon under the cursor.
            item.Fill = new SolidBrush(Color.FromArgb(120, Color.LightSkyBlue));
            item.Stroke = new Pen(Color.LightBlue, 5);
        }
        /// <summary>
        /// Offers actions on the clicked polygon and, when deletion is chosen, looks for the first
        /// ListaPoligonos entry whose trimmed NombrePoligono equals the polygon's name. With three
        /// entries and a match at the second, posicion ends at 1 and that entry is removed; with no
        /// match the loop runs out, posicion equals Count and the error message is shown. Polygons
        /// sharing a name always resolve to the first matching entry.
        /// </summary>
        private void gMapaCrearPoligono_OnPolygonClick(GMapPolygon item, MouseEventArgs e)
        {
            frmAccionesSobrePoligono EliminarPolyDlg = new frmAccionesSobrePoligono(item.Name);
            
            if (EliminarPolyDlg.ShowDialog() == DialogResult.OK)
            {
                if (EliminarPolyDlg.EliminarPoligono == true)
                {
                    //Primero eliminar
                    int idPoli = 0;
                    int posicion = 0;
                    foreach (PoligonoProperties Polygone in ListaPoligonos)
                    {
                        if (Polygone.NombrePoligono.Trim() == item.Name.Trim())
                        {
                            idPoli = Polygone.Poligono_id;
                            break;
                        }
                        posicion++;
                    }
                    if (posicion < ListaPoligonos.Count)
                    {
                        ListaPoligonos.RemoveAt(posicion);
                        // An entry with id 0 is dropped from the list without touching the
                        // database or the map.
                        if (idPoli > 0)
                        {
                            // The list entry is removed before the database call, while the map
                            // polygon is removed and PoligonoCreado replaced only after the
                            // commit.
                            PgSqlTransaction ptransaction = this.psConnection.BeginTransaction();

                            try
                            {
                                PgSqlCommand command1 = new PgSqlCommand("select * from poligonos.v2_ft_delete_polygone (:p_poligono_id)", this.psConnection);

                                command1.Parameters.Add("p_poligono_id", PgSqlType.Int).Value = idPoli;
                                command1.ExecuteScalar();

                                ptransaction.Commit();
                                ove1.Polygons.Remove(item);
                                lblNombrePoligono.Text = "";
                                // PoligonoCreado is replaced whichever polygon was deleted, so
                                // Cerrar no longer asks about the polygon that was in progress.
                                PoligonoCreado = new PoligonoProperties(this.psConnection);

                            }
                            catch (Exception ex)
                            {

                                ptransaction.Rollback();
                                MessageBox.Show("¡No se pudo Eliminar del poligono!\n" + ex.Message, "Error",
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("¡No se pudo Eliminar del poligono! Hubo un error de Indice en un ArrayList: ListaPoligonos\n", "Error",                           
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        /// <summary>
        /// Jumps to the view saved by the first Guardar Zoom button. ZoomManual is raised around
        /// the change so the zoom guard accepts the new level, and ZoomActual is set to that level
        /// so later guard calls keep it.
        /// </summary>
        private void cmdZoomIn_Click(object sender, EventArgs e)
        {
            //zoom in
            if (ZoomIn > 0)
            {
                ZoomManual = true;

                gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(ZoomInLat, ZoomInLon);
                gMapaCrearPoligono.Zoom = ZoomIn;
                ZoomActual = ZoomIn;
                ZoomManual = false;

            }


        }

        /// <summary>
        /// Saves the current zoom and centre. A saved zoom is at least the map's minimum of 2, so
        /// it never equals the 0 that means nothing saved.
        /// </summary>
        private void cmdGuardarZoomIn_Click(object sender, EventArgs e)
        {
            ZoomIn = gMapaCrearPoligono.Zoom;
            ZoomInLat = gMapaCrearPoligono.Position.Lat;
            ZoomInLon = gMapaCrearPoligono.Position.Lng;
        }

        private void cmdGuardarZoomOut_Click(object sender, EventArgs e)
        {
            // Same scheme as the first pair, for the second bookmark.
            ZoomOut = gMapaCrearPoligono.Zoom;
            ZoomOutLat = gMapaCrearPoligono.Position.Lat;
            ZoomOutLon = gMapaCrearPoligono.Position.Lng;
        }

        private void cmdZoomOut_Click(object sender, EventArgs e)
        {

            //zoom out
            if (ZoomOut > 0)
            {
                // Same steps as cmdZoomIn_Click, applied to the second saved view.
                ZoomManual = true;

                gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(ZoomOutLat, ZoomOutLon);
                gMapaCrearPoligono.Zoom = ZoomOut;
                ZoomActual = ZoomOut;
                ZoomManual = false;

            }


        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void txtLongitud_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLatitud_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region ChekeEventos

        /// <summary>
        /// Each type check box triggers a full reload through CargarInicialPoligonosGuardados,
        /// using the new set of ticked types.
        /// </summary>
        private void chkColonias_CheckedChanged(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }

        private void chkSectores_CheckedChanged(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }

        private void chkCiudades_CheckedChanged(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }

        private void chkDeptos_CheckedChanged(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }

        private void chkPaises_CheckedChanged(object sender, EventArgs e)
        {
            CargarInicialPoligonosGuardados();
        }
        #endregion

        #region gMap_ClickEvento
        /// <summary>
        /// Loads pending vertices and header fields from a .poly file in the layout written by
        /// cmdGuardarEstado_Click, and shows them as markers and a preview line. It also registers
        /// a new polygon record named after the file. The points are not stored here; Generar
        /// Polígono still has to be pressed.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Archivos poly|*.poly";
            openFileDialog1.FileName = "Seleccione un archivo de Texto";
            openFileDialog1.Title = "Cargar Polígono en Edición";
            openFileDialog1.InitialDirectory = "Bibliotecas\\Documentos";
            openFileDialog1.FileName = "polygone";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                NombreArchivoCargado = openFileDialog1.FileName;

            // The test uses the field, which keeps its value from any earlier pick, while the read
            // below uses the dialog's FileName.
            if (NombreArchivoCargado != "" && NombreArchivoCargado != null)
            {
                PoligonoProperties pPolygone = new PoligonoProperties(this.psConnection);
                String[] lineas = null;

                // A failed read leaves lineas null, and the load is skipped without a message.
                try { lineas = File.ReadAllLines(openFileDialog1.FileName); } catch { }

                if (lineas != null)
                {
                    // Pending points from before are discarded and replaced by the file's points.
                    PuntosPoligonosDouble.Clear();
                    foreach (String Linea in lineas)
                    {
                        PuntoPoligono pos = new PuntoPoligono();

                        // Header lines are recognised by their prefix and parsed from a fixed
                        // offset past the label and the colon, matching the writer: 'Type
                        // polygone: 3' yields 3 from offset 15. For 'Depto id: 5' the offset 9
                        // leaves ' 5', which Convert.ToInt32 accepts because leading spaces are
                        // allowed.
                        if (Linea.Length >= 13) if ((Linea.Substring(0, 13) == "Type polygone")) pPolygone.Tipo = (PoligonoProperties.TipoPoligono)Convert.ToInt32(Linea.Substring(15, Linea.Length - 15));
                        if (Linea.Length >= 7) if ((Linea.Substring(0, 7) == "Pais id")) pPolygone.pais_id = Convert.ToInt32(Linea.Substring(9, Linea.Length - 9));
                        if (Linea.Length >= 8) if ((Linea.Substring(0, 8) == "Depto id")) pPolygone.departamento_id = Convert.ToInt32(Linea.Substring(9, Linea.Length - 9));
                        if (Linea.Length >= 11) if ((Linea.Substring(0, 9) == "Ciudad id")) pPolygone.ciudad_id = Convert.ToInt32(Linea.Substring(11, Linea.Length - 11));
                        if (Linea.Length >= 9) if ((Linea.Substring(0, 9) == "Sector id")) pPolygone.Sector_id = Convert.ToInt32(Linea.Substring(11, Linea.Length - 11));
                        if (Linea.Length >= 10) if ((Linea.Substring(0, 10) == "Colonia id")) pPolygone.Colonia_id = Convert.ToInt32(Linea.Substring(12, Linea.Length - 12));

                        int i = 0;
                        String Separador = "";
                        Boolean SenalSepSep = false;
                        Boolean Sep2encontrado = true;
                        Boolean SenalSepSep3 = true;
                        String final = ""; //id
                        String sLatitud = ""; //lat
                        String sLongitud = ""; //lon

                        // Point lines have the form %id#lat$lon. Tracing '%7#14.5$-87.2':
                        // characters before '#' collect in final as '%7'. The '#' switches on
                        // latitude capture in the same pass, so sLatitud becomes '#14.5', which is
                        // why its first character is cut below. At '$', the rest of the line,
                        // '-87.2', becomes sLongitud.
                        if (Linea.Length > 0 && Linea[0] == '%')
                        {
                            for (; i < Linea.Length; i++)
                            {

                                if ((Linea[i] != '#') && (SenalSepSep != true))
                                {
                                    final += Linea[i];
                                }

                                if (Linea[i] == '#') { SenalSepSep = true; Sep2encontrado = false; }
                                if ((Linea[i] != '$') && (Sep2encontrado != true))
                                {
                                    sLatitud += Linea[i];
                                }
                                if (Linea[i] == '$') { Sep2encontrado = true; SenalSepSep3 = false; }
                                if ((SenalSepSep3 == false) && (Linea[i] == '$'))
                                {
                                    Separador = Linea;
                                    sLongitud = Separador.Substring(i + 1, Separador.Length - 1 - i);

                                    SenalSepSep3 = true;
                                }
                            }

                            // The id written in the file is not used. Each point line reads the
                            // next polygon id again, and the same value is also given to
                            // pPolygone.
                            pos.PoligonoId = pPolygone.Poligono_id = PoligonoIdSiguiente();
                            // Latitude and longitude are converted in the current culture, the
                            // same culture the writer used to format them.
                            pos.Latitud = Convert.ToDouble(sLatitud.Substring(1, sLatitud.Length - 1));
                            pos.Longitud = Convert.ToDouble(sLongitud);
                            PuntosPoligonosDouble.Add(pos);
                        }

                    }

                    //Limpieza
                    ove1.Markers.Clear();
                    ove1.Routes.Clear();

                    foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                    {
                        GMarkerGoogle cGMarkerGoogle = new GMarkerGoogle(new PointLatLng(BufferPunto.Latitud, BufferPunto.Longitud), GMarkerGoogleType.yellow_small);
                        cGMarkerGoogle.IsHitTestVisible = true;
                        ove1.Markers.Add(cGMarkerGoogle);

                        UltimaLat = BufferPunto.Latitud;
                        UltimaLon = BufferPunto.Longitud;
                    }

                    gMapaCrearPoligono.Overlays.Clear();
                    gMapaCrearPoligono.Overlays.Add(ove1);

                    gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                    ZoomActual = gMapaCrearPoligono.Zoom;

                    if (PuntosPoligonosDouble.Count >= 2)
                    {
                        ArrayList ListaP = new ArrayList();

                        foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                        {
                            RutaMapLatLon BufferRuta = new RutaMapLatLon();
                            BufferRuta.latitud = Convert.ToDecimal(BufferPunto.Latitud);
                            BufferRuta.longitud = Convert.ToDecimal(BufferPunto.Longitud);
                            ListaP.Add(BufferRuta);
                            UltimaLat = BufferPunto.Latitud;
                            UltimaLon = BufferPunto.Longitud;
                        }
                        TrazarRuta(PoligonoCreado.NombrePoligono, ListaP);
                        gMapaCrearPoligono.Position = new GMap.NET.PointLatLng(UltimaLat, UltimaLon);
                        ZoomActual = gMapaCrearPoligono.Zoom;

                    }

                    PoligonoCreado = new PoligonoProperties(this.psConnection);
                    // pPolygone, carrying the header ids and the id read for the points, becomes
                    // the polygon in progress, so F2, Ctrl+Z and Cerrar now act on it.
                    PoligonoCreado = pPolygone;
                    DireccionesCRM Directrices = new DireccionesCRM(this.psConnection);

                    PoligonoCreado.NombreCiudad = Directrices.RecuperaNombreCiudad(PoligonoCreado.ciudad_id);
                    PoligonoCreado.NombrePais = Directrices.RecuperarNombrePais(PoligonoCreado.pais_id);
                    PoligonoCreado.NombreSector = Directrices.RecuperaNombreSector(PoligonoCreado.Sector_id);
                    PoligonoCreado.NombreDepto = Directrices.RecuperaNombreDepto(PoligonoCreado.departamento_id);
                    String Buffer = "";
                    String AyudaFinalName = "";

                    // The polygon name is the file name without its five-character '.poly' suffix.
                    // Backslashes become '$' and the loop collects the characters after the last
                    // '$', so 'D:\Poly\Norte.poly' gives 'Norte.poly' and then 'Norte'. If the
                    // full path is five characters or fewer, Buffer keeps the converted path
                    // instead.
                    Buffer = openFileDialog1.FileName.Replace("\\", "$");

                    for (int x = Buffer.Length - 1; x >= 0; x--)
                    {
                        if (Buffer[x] == '$') break;
                        AyudaFinalName = Buffer[x] + AyudaFinalName;
                    }

                    if (openFileDialog1.FileName.Length > 5)
                        Buffer = AyudaFinalName.Substring(0, AyudaFinalName.Length - 5);

                    this.lblNombrePoligono.Text = PoligonoCreado.NombrePoligono = Buffer;
                    // It is added to ListaPoligonos so that a click on the finished polygon can
                    // find it by name, and its record is then inserted; the insert's result is not
                    // checked.
                    this.ListaPoligonos.Add(PoligonoCreado);
                    PoligonoCreado.InsertNewPoligono();
                    MessageBox.Show("¡Puntos Cargados con Exito!");

                }

                StreamReader Obj = new StreamReader(NombreArchivoCargado, Encoding.Default);
                Obj.ReadToEnd();
                Obj.Close();
            }

        }

        /// <summary>
        /// Writes the polygon in progress to a .poly text file in the layout button2_Click reads.
        /// The file has six header lines (the type as its integer value, the four place ids and
        /// Colonia_id), then one '%id#lat$lon' line per pending point. It runs only when the
        /// overlay holds more than one marker, so once Generar Polígono has stored the points and
        /// cleared the markers there is nothing to save.
        /// </summary>
        private void cmdGuardarEstado_Click(object sender, EventArgs e)
        {
            StreamWriter Archivo;

            saveFileDialog1.FileName = this.PoligonoCreado.NombrePoligono;
            saveFileDialog1.Filter = "Ficheros poly|*.poly";

            if (gMapaCrearPoligono.Overlays.Count > 0 && gMapaCrearPoligono.Overlays[0].Markers.Count > 1)
            {
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Passing false overwrites any existing file with the same name.
                    Archivo = new StreamWriter(saveFileDialog1.FileName, false);
                    String TextoAGrabar = "";

                    TextoAGrabar = "Type polygone: " + Convert.ToInt32(PoligonoCreado.Tipo).ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "";
                    TextoAGrabar = "Pais id: " + this.PoligonoCreado.pais_id.ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "";
                    TextoAGrabar = "Depto id: " + this.PoligonoCreado.departamento_id.ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "";
                    TextoAGrabar = "Ciudad id: " + this.PoligonoCreado.ciudad_id.ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "";
                    TextoAGrabar = "Sector id: " + this.PoligonoCreado.Sector_id.ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "Colonia id: " + this.PoligonoCreado.Colonia_id.ToString();
                    Archivo.WriteLine(TextoAGrabar);

                    TextoAGrabar = "";

                    foreach (PuntoPoligono BufferPunto in PuntosPoligonosDouble)
                    {
                        // The values are formatted with the default ToString, so the file carries
                        // the current culture's decimal separator.
                        TextoAGrabar = "%" + BufferPunto.PoligonoId + "#" + BufferPunto.Latitud + "$" + BufferPunto.Longitud;
                        Archivo.WriteLine(TextoAGrabar);
                    }

                    Archivo.Flush();
                    Archivo.Close();

                    MessageBox.Show("¡Puntos Guardados con Exito!");

                }
            }

        }

        #endregion

        /// <summary>
        /// Chooses the tile provider by comparing the selected text with the three strings the
        /// designer puts in the list, so any change to those strings needs the same change here.
        /// Text matching none of them leaves the provider unchanged.
        /// </summary>
        private void cbxProveedoresMapa_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbxProveedoresMapa.Text == "Mapas de Google")
            {
                gMapaCrearPoligono.MapProvider = GMapProviders.GoogleMap;
            }

            if (cbxProveedoresMapa.Text == "Mapas de Bing")
            {
                gMapaCrearPoligono.MapProvider = GMapProviders.BingMap;
            }

            if (cbxProveedoresMapa.Text == "Mapas de Yahoo")
            {
                gMapaCrearPoligono.MapProvider = GMapProviders.YahooMap;
            }
        }

    }
}
