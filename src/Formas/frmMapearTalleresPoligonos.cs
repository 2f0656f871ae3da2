/*
 * Draws saved polygons on a map and fills cascading location filter combos from a PostgreSQL
 * connection given to the constructor. The constructor loads countries and establishment types.
 * Form load then reads the stored polygon list, fetches each polygon's points and draws them on
 * one shared overlay. Country, department, city, sector and colonia loads chain together: each
 * clears every level below it, rebuilds its own combo, and passes its checked ids to the next
 * level. Small helpers turn id lists into WHERE clauses joined with OR. The check boxes decide
 * which polygon levels the stored function returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Infragistics.Win.Misc;
using Infragistics.Shared;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.Projections;
using GMap.NET.WindowsForms.ToolTips;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Core;

using System.ComponentModel.Design;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        PgSqlConnection psConnection;
        /// <summary>
        /// Holds PoligonoPropertys entries (id and name) read from the database; it is replaced on
        /// every map setup.
        /// </summary>
        ArrayList ListaPoligonos;

        /// <summary>
        /// Shared overlay that every drawn polygon goes into; it is created once in the constructor
        /// and re-added to gMapControl1 on each setup.
        /// </summary>
        GMapOverlay polyOverlay;
        GMapOverlay DetallePolygonoOverlay;
        /// <summary>
        /// Starts at 0 in the constructor.
        /// </summary>
        private int PoligonoEnDetalle;
        private string sSucursal;

        GMapPolygon polygon;
        private GMapOverlay Overlay1;

        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel3;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        public GMapControl gMapControl1;
        private UltraTextEditor txtLongitud;
        private UltraTextEditor txtLatitud;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel3;
        private UltraButton cmdDibujarTalleres;
        private UltraComboEditor cmbPais;
        private UltraComboEditor cmbColonias;
        private UltraLabel ultraLabel8;
        private UltraComboEditor cmbSector;
        private UltraLabel ultraLabel7;
        private UltraComboEditor cmbCiudad;
        private UltraLabel ultraLabel6;
        private UltraComboEditor cmbDepartamento;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel4;
        private UltraPictureBox ultraPictureBox4;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private System.Windows.Forms.SaveFileDialog sfd;
        private UltraCheckEditor chkVerSucursales;
        private UltraGrid grdFiltros;
        private SistemaLealtad.Datasets.dsMapas dsMapas1;
        public GMapControl gMapDetallePoligono;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblPoligonoSeleccionado;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtPoligonoId;
        private GMapControl gMapPrueba;
        private UltraGrid grClientes;
        private UltraLabel ultraLabel9;
        private UltraComboEditor cmbEstablecimientos;
        private UltraLabel ultraLabel10;
        private SistemaLealtad.Poligonos.dsPoligonos dsPoligonos1;
        private System.Windows.Forms.Button button2;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private UltraCombo cmbCiudadD;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbxProveedoresMapa;
        /// <summary>
        /// The five check boxes below are read when the polygon list is requested, one boolean per
        /// location level.
        /// </summary>
        private System.Windows.Forms.CheckBox chkColonias;
        private System.Windows.Forms.CheckBox chkSectores;
        private System.Windows.Forms.CheckBox chkCiudades;
        private System.Windows.Forms.CheckBox chkDeptos;
        private System.Windows.Forms.CheckBox chkPaises;
        private UltraButton ultraButton3;


        /// <summary>
        /// InitializeComponent must run first, because CargarPais and CargarTipoEstablecimientos
        /// write into combos and datasets the designer creates. The overlays and list are created
        /// here so they exist before the Load handler draws polygons.
        /// </summary>
        public frmMapearTalleresPoligonos(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            psConnection = pConnection;
            sSucursal = pSucursal;
            PoligonoEnDetalle = 0;
            CargarPais();
            CargarTipoEstablecimientos();
            
            polyOverlay = new GMapOverlay("Poligonos");
            DetallePolygonoOverlay = new GMapOverlay("Poligono Seleccionado");
            ListaPoligonos = new ArrayList();
        }

        /// <summary>
        /// Runs the map setup after the filter combos are filled. Convert.ToInt32 turns a null
        /// combo value into 0, so with no city selected the establishment load receives 0.
        /// </summary>
        private void frmMapearTalleresPoligonos_Load(object sender, EventArgs e)
        {
            CargarCiudadesFiltroPoligono();
            CargarEstablecimientosPorCiudad(Convert.ToInt32(cmbCiudadD.Value));
            lblPoligonoSeleccionado.Text = "";
            ConfiguracionInicialControlMapas();
            CargarTiposEstablecimientosD();
        }

        private void CargarTiposEstablecimientosD()
        {
            // This clears the dataset table, but the rows read below go into the combo's item
            // list, which is not cleared here.
            dsPoligonos1.tipos_establecimientos.Clear();
            string sQuery = @"select * from poligonos.sp_carga_tipos_de_establecimientos();";
            PgSqlCommand cmd_CargadeDatos = new PgSqlCommand(sQuery, psConnection);
            PgSqlDataReader pgsqlReder = cmd_CargadeDatos.ExecuteReader();
            int contador = 0;
            while (pgsqlReder.Read())
            {
                ValueListItem valor;
                valor = new ValueListItem(pgsqlReder.GetInt32(0), pgsqlReder.GetString(1));
                valor.CheckState = System.Windows.Forms.CheckState.Unchecked;
                cmbEstablecimientos.Items.Add(valor);
                contador++;
            }
            pgsqlReder.Close();

            if (contador >= 2)
            {
                ValueListItem Todos;
                Todos = new ValueListItem(-1, "Todos");
                cmbEstablecimientos.Items.Add(Todos);
            }
            foreach (ValueListItem item in cmbEstablecimientos.Items)
            {
                if (item.DisplayText == "Total")
                {
                    item.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
            cmbEstablecimientos.Text = null;
            EnableTodos();
        }

        /// <summary>
        /// Fills dsMapas1.establecimiento with every type in the table's orden order. The literal
        /// true column makes every row start as marcado; the tipo and marcado column names match
        /// the ones where_colonias reads from grdFiltros rows.
        /// </summary>
        private void CargarTipoEstablecimientos()
        {
            string sQuery = @"select tp.tipo,
	                               tp.descripcion,
                                   true as marcado
                            from lealtad.talleres_tipo_establecimiento tp
                            order by tp.orden";

            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(new PgSqlCommand(sQuery, psConnection));
            dsMapas1.establecimiento.Clear();
            adaptador.Fill(dsMapas1.establecimiento);
        }
        
        /// <summary>
        /// Clears and redraws every polygon. On a repeat call polyOverlay is Overlays[0], so its
        /// polygons are emptied first; without that, each reload would stack duplicate shapes on
        /// the shared overlay. The list is rebuilt from the database, and each polygon's points are
        /// fetched one query per polygon before drawing. The overlay is attached after all polygons
        /// are added, then the click handler is subscribed and the zoom is set.
        /// </summary>
        public void ConfiguracionInicialControlMapas()
        {
            if (gMapControl1.Overlays.Count > 0)
                gMapControl1.Overlays[0].Polygons.Clear();

            ListaPoligonos.Clear();
            gMapControl1.Overlays.Clear();

            ListaPoligonos = CargaListaDePoligonos();
            // Zoom is bounded between 2 and 18, and the center is a fixed coordinate pair set in
            // code.
            gMapControl1.MapProvider = GMapProviders.GoogleMap;
            gMapControl1.MinZoom = 2;
            gMapControl1.MaxZoom = 18;

            gMapControl1.Position = new PointLatLng(15.5016566621255, -88.0061531066895);

            ListaPoligonos = CargaListaDePoligonos();

            foreach (PoligonoPropertys p in ListaPoligonos)
            {
                ArrayList ListaPuntosDePoligonos = CargarPuntosDePoligono(p.id);
                TrazarPoligono(p.nombre, ListaPuntosDePoligonos);
                // TrazarPoligono already empties this list, so this second Clear leaves it empty
                // either way.
                ListaPuntosDePoligonos.Clear();
            }


            gMapControl1.Overlays.Add(polyOverlay);
            gMapControl1.OnPolygonClick += new PolygonClick(gMapControl1_OnPolygonClick_);
            gMapControl1.Zoom = 13;
        }

        /// <summary>
        /// Polygon click handler; its body is empty, so a click on a polygon has no effect here.
        /// </summary>
        void gMapControl1_OnPolygonClick_(GMapPolygon item, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Runs the stored function with one boolean per location level, taken from the five check
        /// boxes, and maps column 0 to id and column 1 to nombre. The local list shadows the field;
        /// the caller assigns the result. On any error a message box is shown and whatever rows
        /// were read before the failure are returned, which may be none.
        /// </summary>
        private ArrayList CargaListaDePoligonos()
        {
            ArrayList ListaPoligonos = new ArrayList();

            try
            {
                string sQuery = @"select * from poligonos.v2_ft_carga_poligonos_creados (:p_cargar_paises,
                                                                                      :p_cargar_deptos,
                                                                                      :p_cargar_ciudades,
                                                                                      :p_cargar_sectores,
                                                                                      :p_cargar_colonias)";

                PgSqlCommand cmd_CargadeDatos = new PgSqlCommand(sQuery, psConnection);
                cmd_CargadeDatos.Parameters.Add("p_cargar_paises", PgSqlType.Boolean).Value = chkPaises.Checked;
                cmd_CargadeDatos.Parameters.Add("p_cargar_deptos", PgSqlType.Boolean).Value = chkDeptos.Checked;
                cmd_CargadeDatos.Parameters.Add("p_cargar_ciudades", PgSqlType.Boolean).Value = chkCiudades.Checked;
                cmd_CargadeDatos.Parameters.Add("p_cargar_sectores", PgSqlType.Boolean).Value = chkSectores.Checked;
                cmd_CargadeDatos.Parameters.Add("p_cargar_colonias", PgSqlType.Boolean).Value = chkColonias.Checked;

                PgSqlDataReader pgsqlReder = cmd_CargadeDatos.ExecuteReader();


                while (pgsqlReder.Read())
                {
                    PoligonoPropertys PoligonoGrabadoEnTabla;
                    PoligonoGrabadoEnTabla = new PoligonoPropertys();
                    PoligonoGrabadoEnTabla.id = pgsqlReder.GetInt32(0);
                    PoligonoGrabadoEnTabla.nombre = pgsqlReder.GetString(1);
                    ListaPoligonos.Add(PoligonoGrabadoEnTabla);
                }
                pgsqlReder.Close();
                return ListaPoligonos;
            }

            catch (System.Exception excep)
            {
                MessageBox.Show("Error en la consulta de la lista de Poligonos, \n" + excep.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return ListaPoligonos;
            }
        }

        /// <summary>
        /// Returns the points of one polygon as PoligonosMapLatLon entries, with column 0 as
        /// latitude and column 1 as longitude, both converted to decimal. The polygon id is passed
        /// as the p_colonia_id parameter. On error a message is shown and the points read so far
        /// are returned.
        /// </summary>
        private ArrayList CargarPuntosDePoligono(int poligonoID)
        {
            ArrayList puntoPoligono = new ArrayList();
            PoligonosMapLatLon puntos;
            puntos = new PoligonosMapLatLon();
            try
            {
                string sQuery = @"select * from poligonos.sp_recupera_puntos_poligono(:p_colonia_id)";

                PgSqlCommand cmd_ListaDepartamentos = new PgSqlCommand(sQuery, psConnection);
                cmd_ListaDepartamentos.Parameters.Add("p_colonia_id", PgSqlType.Integer).Value = poligonoID;

                PgSqlDataReader pgReader = cmd_ListaDepartamentos.ExecuteReader();
                while (pgReader.Read())
                {
                    puntos.latitud = Convert.ToDecimal(pgReader[0]);
                    puntos.longitud = Convert.ToDecimal(pgReader[1]);

                    puntoPoligono.Add(puntos);
                }
                pgReader.Close();

                return puntoPoligono;
            }

            catch (System.Exception excep)
            {
                MessageBox.Show("Error en la consulta de Coordenadas de Poligonos, \n" + excep.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return puntoPoligono;
            }
        }

        /// <summary>
        /// Converts each decimal point to a double PointLatLng in list order and builds a named
        /// polygon on polyOverlay. IsHitTestVisible must stay true for OnPolygonClick to fire on
        /// the shape. The fill uses alpha 80 of 255, so the map shows through, and the border is an
        /// opaque 4-pixel orange line. The caller's list is emptied at the end.
        /// </summary>
        private void TrazarPoligono(string nombre, ArrayList ListaP)
        {
            List<PointLatLng> points = new List<PointLatLng>();
            GMapPolygon poligonoTrazado;

            foreach (PoligonosMapLatLon p in ListaP)
            {
                points.Add(new PointLatLng(Convert.ToDouble(p.latitud),
                                           Convert.ToDouble(p.longitud)));
            }

            poligonoTrazado = new GMapPolygon(points, nombre);
            poligonoTrazado.IsVisible = true;
            poligonoTrazado.IsHitTestVisible = true;
            poligonoTrazado.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
            poligonoTrazado.Stroke = new Pen(Color.Orange, 4);
            polyOverlay.Polygons.Add(poligonoTrazado);
            ListaP.Clear();
        }

        /// <summary>
        /// GraphicsPath.IsVisible tests the point against the path's default alternate (even-odd)
        /// fill, so the point and the polygon must use the same coordinate axes.
        /// </summary>
        public static bool IsInsidePolygon(PointF[] polygon, PointF point)
        {
            using (GraphicsPath graphicsPath = new GraphicsPath())
            {
                graphicsPath.AddPolygon(polygon);
                return graphicsPath.IsVisible(point.X, point.Y);
            }
        }

        /// <summary>
        /// Builds the path from a fixed four-slot array with latitude as X and longitude as Y, so
        /// the tested point must use the same order. More than four entries in ListaP throws
        /// IndexOutOfRangeException. With fewer entries, the unfilled slots stay at (0,0) and
        /// become vertices.
        /// </summary>
        public static bool IsInsidePolygon2(PointF point, ArrayList ListaP)
        {
            using (GraphicsPath graphicsPath = new GraphicsPath())
            {
                PointF[] transformedPolygon = new PointF[4];
                int i = 0;

                foreach (PoligonosMapLatLon p in ListaP)
                {
                    transformedPolygon[i] = new PointF((float)p.latitud, (float)p.longitud);
                    i++;
                }

                graphicsPath.AddPolygon(transformedPolygon);
                return graphicsPath.IsVisible(point.X, point.Y);
            }
        }
        
        private void clickPOligono()
        {
        }

        /// <summary>
        /// Uses the Bing provider and sets GMaps.Instance.Mode to ServerOnly, so tiles are
        /// requested from the server and not from a cache. That mode is process-wide and applies to
        /// every GMap control. The start position comes from a keyword geocode.
        /// </summary>
        public void ConfiguracionInicialMapaPoligono()
        {
            gMapControl1.MapProvider = BingMapProvider.Instance;
            GMap.NET.GMaps.Instance.Mode = AccessMode.ServerOnly;
            gMapControl1.SetPositionByKeywords("Honduras, San Pedro Sula");
        }

        /// <summary>
        /// Returns true regardless of the arguments; the coordinates are not used.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud, double pLongitud)
        {
            return true;
        }

        /// <summary>
        /// Loads only the country whose paisid is fixed in code, clears all lower combos, then
        /// checks every country item and passes their ids down. Because the departments are loaded
        /// with CheckALL false, none are checked. CargarCiudades therefore gets an empty list, runs
        /// no query and leaves cities, sectors and colonias empty.
        /// </summary>
        public void CargarPais()
        {
            string sQuery = @"select paisid,
	                               nombrepais
                            from crm.paises pa
                            where pa.paisid = :paisid";


            PgSqlCommand cmdPaises = new PgSqlCommand(sQuery, psConnection);
            cmdPaises.Parameters.Add("paisid", PgSqlType.Integer).Value = 97;

            cmbPais.Items.Clear();
            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            PgSqlDataReader drPaises = cmdPaises.ExecuteReader();
            while (drPaises.Read())
            {
                ValueListItem item;
                item = new ValueListItem(drPaises.GetInt32(0), drPaises.GetString(1));
                cmbPais.Items.Add(item);
            }
            drPaises.Close();

            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            ArrayList PaisesSeleccionados = new ArrayList();

            #region revisa el combo de seleccion de paises
            foreach (ValueListItem item in cmbPais.Items)
            {
                item.CheckState = CheckState.Checked;
                PaisesSeleccionados.Add(item.DataValue);
            }
            #endregion

            CargarDepartamentos(PaisesSeleccionados, false);
        }

        /// <summary>
        /// Builds an OR filter on dep.paisid, so the alias in the FROM clause must stay dep. It
        /// clears the lower combos before checking the count, so an empty country list leaves every
        /// lower level empty without querying. Items are checked only when CheckALL is true, and
        /// the checked ids go to CargarCiudades.
        /// </summary>
        public void CargarDepartamentos(ArrayList paises, bool CheckALL)
        {
            string sQuery = @"select dep.departamentoid,
                                  dep.nombre_departamento
                            from crm.paises_departamentos dep " +
                           where_paises(paises) + " " +
                          @"order by dep.paisid,
		                             dep.nombre_departamento";


            PgSqlCommand cmd_ListaDepartamentos = new PgSqlCommand(sQuery, psConnection);


            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            if (paises.Count > 0)
            {
                PgSqlDataReader pgReader = cmd_ListaDepartamentos.ExecuteReader();
                while (pgReader.Read())
                {
                    ValueListItem item;
                    item = new ValueListItem(pgReader.GetInt32(0), pgReader.GetString(1));
                    if (CheckALL)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        item.CheckState = CheckState.Unchecked;
                    }

                    cmbDepartamento.Items.Add(item);
                }
                pgReader.Close();


                // Lower levels are cleared again after the read, then rebuilt only from department
                // items that are checked.
                cmbCiudad.Items.Clear();
                cmbSector.Items.Clear();
                cmbColonias.Items.Clear();

                ArrayList Departamentos = new ArrayList();

                #region Revisa el combo de selección de Departamentos
                foreach (ValueListItem item in cmbDepartamento.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        Departamentos.Add(item.DataValue);
                    }
                }
                #endregion

                CargarCiudades(Departamentos, false);

            }
        }

        /// <summary>
        /// Same pattern one level down: filter on ciud.departamentoid, clear the lower combos,
        /// query only when the list is non-empty, then pass checked city ids to CargarSectores.
        /// With an empty list, where_departamentos returns an empty string, and the Count check
        /// keeps the unfiltered query from running.
        /// </summary>
        public void CargarCiudades(ArrayList departamentos, bool CheckALL)
        {
            string sQuery = @" select ciud.ciudadid,
	                               ciud.descripcion_ciudad
                            from crm.paises_departamentos_ciudades ciud
                            " + where_departamentos(departamentos) + " order by ciud.descripcion_ciudad";


            PgSqlCommand cmdPaises = new PgSqlCommand(sQuery, psConnection);




            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            if (departamentos.Count > 0)
            {
                PgSqlDataReader drPaises = cmdPaises.ExecuteReader();
                while (drPaises.Read())
                {
                    ValueListItem item;
                    item = new ValueListItem(drPaises.GetInt32(0), drPaises.GetString(1));
                    if (CheckALL)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        item.CheckState = CheckState.Unchecked;
                    }

                    cmbCiudad.Items.Add(item);
                }
                drPaises.Close();

                cmbSector.Items.Clear();
                cmbColonias.Items.Clear();

                ArrayList Ciudades = new ArrayList();

                #region Revisa el combo de selección de Ciudades 
                foreach (ValueListItem item in cmbCiudad.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        Ciudades.Add(item.DataValue);
                    }
                }
                #endregion

                CargarSectores(Ciudades, false);
            }
        }

        /// <summary>
        /// Filters sectors by sec.ciudadid through where_ciudades, which depends on the table alias
        /// sec. With CheckALL false no sector is checked, so CargarColonias receives an empty list
        /// and only clears cmbColonias.
        /// </summary>
        public void CargarSectores(ArrayList ciudades, bool CheckALL)
        {
            string sQuery = @"SELECT 
                                  sectorid,
                                  nombre_sector
                                FROM 
                                  lealtad.direccion_barrios_sectores sec " +
                             where_ciudades(ciudades) +
                                "  order by sec.nombre_sector";

            PgSqlCommand cmd_ListaSectores = new PgSqlCommand(sQuery, psConnection);

            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            if (ciudades.Count > 0)
            {
                PgSqlDataReader pgReader = cmd_ListaSectores.ExecuteReader();
                while (pgReader.Read())
                {
                    ValueListItem item;
                    item = new ValueListItem(pgReader.GetInt32(0), pgReader.GetString(1));

                    if (CheckALL)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        item.CheckState = CheckState.Unchecked;
                    }

                    cmbSector.Items.Add(item);
                }
                pgReader.Close();


                cmbColonias.Items.Clear();

                ArrayList Sectores = new ArrayList();

                #region Revisa el combo de selección de Sectores
                foreach (ValueListItem item in cmbSector.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        Sectores.Add(item.DataValue);
                    }
                }
                #endregion

                CargarColonias(Sectores, false);

            }
        }

        /// <summary>
        /// Last level of the cascade: colonias for the given sectors, ordered by name, checked only
        /// when CheckALL is true; nothing further is called.
        /// </summary>
        public void CargarColonias(ArrayList sectores, bool CheckALL)
        {
             
            string sQuery = @" SELECT 
                                    coloniaid,
                                    nombre_colonia
                                FROM 
                                  lealtad.direcciones_ciudades_barrios_colonias sec
                                " +
                             where_sectores(sectores) +
                             " order by sec.nombre_colonia ";

            PgSqlCommand cmd_ListaSectores = new PgSqlCommand(sQuery, psConnection);

            cmbColonias.Items.Clear();
            if (sectores.Count > 0)
            {
                PgSqlDataReader pgReader = cmd_ListaSectores.ExecuteReader();
                while (pgReader.Read())
                {
                    ValueListItem item;
                    item = new ValueListItem(pgReader.GetInt32(0), pgReader.GetString(1));

                    if (CheckALL)
                    {
                        item.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        item.CheckState = CheckState.Unchecked;
                    }

                    cmbColonias.Items.Add(item);
                }
                pgReader.Close();
            }
        }

        /// <summary>
        /// Builds "where" before the first id and " or " before each later one. For [3, 7] the
        /// result is "where   sec.sectorid = 3  or   sec.sectorid = 7 ". An empty list gives an
        /// empty string. Each element is unboxed to int, so the list must hold boxed ints, as
        /// ValueListItem.DataValue does when built from GetInt32.
        /// </summary>
        private string where_sectores(ArrayList sectores)
        {
            string filtro = "";

            if (sectores.Count > 0)
            {
                foreach (int s in sectores)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ";
                    }
                    else
                    {
                        filtro = filtro + " or ";
                    }

                    filtro = filtro + "  sec.sectorid = " + s + " ";
                }

            }


            return filtro;
        }

        /// <summary>
        /// Same construction on sec.ciudadid; the alias matches the sector query in CargarSectores.
        /// </summary>
        private string where_ciudades(ArrayList ciudades)
        {
            string filtro = "";

            if (ciudades.Count > 0)
            {
                foreach (int c in ciudades)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ";
                    }
                    else
                    {
                        filtro = filtro + " or ";
                    }

                    filtro = filtro + "  sec.ciudadid = " + c + " ";
                }

            }


            return filtro;
        }

        /// <summary>
        /// Same construction on ciud.departamentoid, matching the alias in CargarCiudades.
        /// </summary>
        private string where_departamentos(ArrayList departamentos)
        {
            string filtro = "";

            if (departamentos.Count > 0)
            {
                foreach (int d in departamentos)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ";
                    }
                    else
                    {
                        filtro = filtro + " or ";
                    }

                    filtro = filtro + "  ciud.departamentoid = " + d + " ";
                }

            }


            return filtro;
        }

        /// <summary>
        /// Same construction on dep.paisid, matching the alias in CargarDepartamentos.
        /// </summary>
        private string where_paises(ArrayList paises)
        {
            string filtro = "";

            if (paises.Count > 0)
            {
                foreach (int p in paises)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ";
                    }
                    else
                    {
                        filtro = filtro + " or ";
                    }

                    filtro = filtro + "  dep.paisid = " + p + " ";
                }

            }


            return filtro;
        }

        /// <summary>
        /// Combines two parenthesised groups for a query that uses alias t. The first group is
        /// colonia ids joined by OR. The second group is the tipo values of every grdFiltros row
        /// whose marcado cell is true, also joined by OR and linked to the first with AND.
        /// </summary>
        private string where_colonias(ArrayList colonias)
        {
            string filtro = "";

            if (colonias.Count > 0)
            {
                foreach (int p in colonias)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ( ";
                    }
                    else
                    {
                        filtro = filtro + " or ";
                    }

                    filtro = filtro + "  t.coloniaid = " + p + " ";
                }

                filtro = filtro + " ) ";
            }



            //continuamos con la parte de los filtros por tipo de talleres
            ArrayList tt = new ArrayList();

            // The cell values are cast directly, so every row needs a non-null bool in marcado and
            // an int in tipo, or the cast throws.
            foreach (UltraGridRow r in grdFiltros.Rows)
            {
                if ((bool)r.Cells["marcado"].Value == true)
                {
                    tt.Add((int)r.Cells["tipo"].Value);
                }
            }

            // Example: colonias [5] and checked tipos [1, 2] give "where (   t.coloniaid = 5  )
            // and (   t.tipo_establecimiento = 1  or   t.tipo_establecimiento = 2  or ". The
            // trailing "or" is then cut and " ) " appended. With no colonias, the first tipo
            // starts the clause with "where ( ". With neither list, the result is an empty string.
            if (tt.Count > 0)
            {
                if (filtro.Trim() != "")
                {
                    filtro = filtro + " and ( ";
                }

                foreach (int p in tt)
                {
                    if (filtro.Trim() == "")
                    {
                        filtro = "where ( ";
                    }

                    filtro = filtro + "  t.tipo_establecimiento = " + p + " or ";
                }

                // Trim removes the final space, so taking the trimmed length minus 2 drops exactly
                // the trailing "or" and its trailing space, leaving the last condition intact.
                if (filtro.Trim().EndsWith("or"))
                {
                    filtro = filtro.Substring(0, filtro.Trim().Length - 2);
                }

                filtro = filtro + " ) ";
            }

            return filtro;
        }

        private void cmbPais_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        private void cmbPais_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void cmbDepartamento_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void cmbCiudad_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void cmbSector_SelectionChanged(object sender, EventArgs e)
        {
        }

        
    }
}
