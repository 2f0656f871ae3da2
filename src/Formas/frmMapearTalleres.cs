/*
 * Shows rows of lealtad.talleres from a PostgreSQL database as markers on a GMap.NET map. Rows are
 * filtered by a cascade of checked-list combos running from country down to colonia, and by a grid
 * of establishment types. The constructor fills the type grid and the country combo through the
 * shared connection, and the country load cascades into departments; the Load handler then sets up
 * the map and its single overlay. Leaving a combo reloads the next level from its checked items
 * and clears every level below it. The draw button turns the checked colonias and types into one
 * SQL filter and replaces the overlay's markers; other handlers save the map as a JPEG and show
 * the cursor's coordinates.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms.Markers;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Datasets;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;

#endregion

namespace SistemaLealtad.Formas
{
    public class frmMapearTalleres : Form
    {
        /// <summary>
        /// The overlay every marker is drawn on. ConfiguracionInicialControlMapas and
        /// OrientarANuevasCoordenadas both recreate it as the control's only overlay, and the
        /// drawing code reaches it through Overlays[0], so that index must keep pointing at it.
        /// </summary>
        private GMap.NET.WindowsForms.GMapOverlay overlay1;
        /// <summary>
        /// Connection handed in by the caller and used by every query in this form. Each reader is
        /// closed before the next command runs on it.
        /// </summary>
        private PgSqlConnection psConnection;
        private IContainer components = null;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        public GMap.NET.WindowsForms.GMapControl gMapControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLongitud;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLatitud;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdDibujarTalleres;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbPais;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbColonias;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSector;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCiudad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDepartamento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        /// <summary>
        /// Used only by the print button to pick the path of the JPEG file.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog sfd;
        /// <summary>
        /// Checked by default; when set, drawing talleres also plots the branch rows from
        /// public.localidades.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkVerSucursales;
        /// <summary>
        /// Bound to dsMapas1.establecimiento. Its marcado checkboxes decide which establishment
        /// types where_colonias adds to the filter.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        /// <summary>
        /// Typed dataset whose establecimiento table is filled by CargarTipoEstablecimientos and
        /// shown in grdFiltros.
        /// </summary>
        private SistemaLealtad.Datasets.dsMapas dsMapas1;

        #region constructor destructor

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="pConnection">Connection a PostgreSQL</param>
        public frmMapearTalleres(PgSqlConnection pConnection)
        {
            // The controls and dsMapas1 must exist before the loaders below fill them.
            InitializeComponent();
            // Stored before the loaders run, since each of them queries through this connection.
            psConnection = pConnection;
            // Fills the country combo, which also reloads the department combo through the
            // cascade.
            CargarPais();
            CargarTipoEstablecimientos();
        }


        /// <summary>
        ///     Destructor
        /// </summary>
        ~frmMapearTalleres()
        {
            // Runs when the finalizer collects the form, and closes and disposes the connection
            // this form was given.
            psConnection.Close();
            psConnection.Dispose();
            psConnection = null;
        }

        #endregion

        /// <summary>
        /// Map setup waits for Load, so the filters are already filled by the constructor before
        /// the map is configured.
        /// </summary>
        private void frmMapearTalleres_Load(object sender, EventArgs e)
        {
            ConfiguracionInicialControlMapas();
        }

        /// <summary>
        /// Loads every establishment type in orden order. The query sets marcado to true, so every
        /// type starts checked in grdFiltros and is included in the filter until the user unchecks
        /// it.
        /// </summary>
        private void CargarTipoEstablecimientos()
        {
            PgSqlDataAdapter da =
                new PgSqlDataAdapter(
                    new PgSqlCommand(@"select tp.tipo,
	                               tp.descripcion,
                                   true as marcado
                            from lealtad.talleres_tipo_establecimiento tp
                            order by tp.orden", psConnection));
            // Clearing first keeps a repeated call from appending duplicate rows to the bound
            // table.
            dsMapas1.establecimiento.Clear();
            da.Fill(dsMapas1.establecimiento);
        }

        /// <summary>
        ///     Este metodo configura el control de mapas, de acuerdo a su logica de proveedor de mapas
        /// </summary>
        public void ConfiguracionInicialControlMapas()
        {
            //Proveedores de Mapas
            gMapControl1.MapProvider = GMapProviders.GoogleMap;
            //Configuracion del Control
            gMapControl1.MinZoom = 0;
            // The designer fixes both MinZoom and MaxZoom at 2, so these limits are widened here
            // before the zoom of 1 is applied.
            gMapControl1.MaxZoom = 17; //0 mostrar Planeta Tierra / 17 mostrar Ciudad, Calle, Número
            gMapControl1.Zoom = 1; //Se establece un zoom inicial
            // Tiles are fetched from the server and also kept in the local cache.
            gMapControl1.Manager.Mode = GMap.NET.AccessMode.ServerAndCache;
            gMapControl1.CanDragMap = true;
            // Clearing the overlays and adding one new overlay makes overlay1 the only one, which
            // the Overlays[0] lookups in the drawing code rely on.
            gMapControl1.Overlays.Clear();
            overlay1 = new GMap.NET.WindowsForms.GMapOverlay("elberio");
            gMapControl1.Overlays.Add(overlay1);
            // Moves the view to a fixed city by keyword search. The overlay has no markers yet.
            gMapControl1.SetPositionByKeywords("SAN PEDRO SULA");
            gMapControl1.ZoomAndCenterMarkers(overlay1.Id); //centrar dentro del mapa todos los Markers CARGADOS
        }

        /// <summary>
        /// Replaces the overlay with one that holds a single red dot at the given point, and always
        /// returns true. The point (0, 0) counts as "no coordinates": the marker is still placed
        /// there, but the view moves to a fixed city by keyword instead of to the marker.
        /// </summary>
        public bool OrientarANuevasCoordenadas(double pLatitud,
                                               double pLongitud)
        {
            gMapControl1.Overlays.Clear();

            overlay1 = new GMap.NET.WindowsForms.GMapOverlay("elberio");
            overlay1.Markers.Add(new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.red_dot));
            gMapControl1.Overlays.Add(overlay1);
            // The fallback applies only when both values are exactly zero; a point such as (0,
            // 5.2) is still centered on its marker.
            if ((pLatitud == 0) && (pLongitud == 0))
            {
                gMapControl1.SetPositionByKeywords("SAN PEDRO SULA, HONDURAS");
            }
            else
            {
                gMapControl1.ZoomAndCenterMarkers(overlay1.Id); //centrar dentro del mapa todos los Markers CARGADOS
            }
            return true;
        }

        /// <summary>
        ///     Método que carga los Paises
        /// </summary>
        public void CargarPais()
        {
            // Selects only the country whose id is bound below, so this combo holds at most one
            // item.
            PgSqlCommand psComando = new PgSqlCommand(
                                                      @"select paisid,
	                               nombrepais
                            from crm.paises pa
                            where pa.paisid = :paisid", psConnection);

            psComando.Parameters.Add("paisid", PgSqlType.Integer).Value = 97;
            cmbPais.Items.Clear();
            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            PgSqlDataReader psLector = psComando.ExecuteReader();

            while (psLector.Read())
            {
                ValueListItem vli = new ValueListItem(psLector.GetInt32(0), psLector.GetString(1));
                cmbPais.Items.Add(vli);
            }
            psLector.Close();

            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            //Seleccion de Paises que se seran para hacer la carga de todos los departamentos de los paises
            ArrayList paises = new ArrayList();


            // Every loaded country is checked and its id collected, so the department query runs
            // for it straight away.
            foreach (ValueListItem pais in cmbPais.Items)
            {
                pais.CheckState = CheckState.Checked;
                paises.Add(pais.DataValue);
            }

            // Passing false leaves every department unchecked. The cascade therefore stops here:
            // CargarCiudades receives an empty list and only clears the lower combos.
            CargarDepartamentos(paises, false);
        }

        /// <summary>
        ///     Método que carga los departamentos desde un paises
        /// </summary>
        /// <param name="paises">paises ya filtrados</param>
        public void CargarDepartamentos(ArrayList paises,
                                        bool CheckALL)
        {
            // The WHERE text comes from where_paises. For an empty list it is an empty string, but
            // the query only runs when paises has items.
            PgSqlCommand psComando = new PgSqlCommand(
                                                      @"select dep.departamentoid,
                                  dep.nombre_departamento
                            from crm.paises_departamentos dep
                            " + where_paises(paises) + @" 
                            order by dep.paisid,
		                             dep.nombre_departamento", psConnection);

            cmbDepartamento.Items.Clear();
            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();
            // With no countries, the combos below are cleared and nothing is queried.
            if (paises.Count > 0)
            {
                PgSqlDataReader psLector = psComando.ExecuteReader();

                while (psLector.Read())
                {
                    ValueListItem vli = new ValueListItem(psLector.GetInt32(0), psLector.GetString(1));
                    // CheckALL sets the starting check state of every loaded department. Both
                    // callers in this form pass false.
                    if (CheckALL)
                    {
                        vli.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        vli.CheckState = CheckState.Unchecked;
                    }
                    cmbDepartamento.Items.Add(vli);
                }
                psLector.Close();

                cmbCiudad.Items.Clear();
                cmbSector.Items.Clear();
                cmbColonias.Items.Clear();

                //Seleccion de ciudades que se seran para hacer la carga de todos las coniudades de los departamentos
                ArrayList departamentos = new ArrayList();


                // Only checked departments are passed down. Right after a load with CheckALL false
                // there are none, so cities stay empty until the user checks departments and
                // leaves the combo.
                foreach (ValueListItem depto in cmbDepartamento.Items)
                {
                    if (depto.CheckState == CheckState.Checked)
                    {
                        departamentos.Add(depto.DataValue);
                    }
                }

                CargarCiudades(departamentos, false);
            }
        }

        /// <summary>
        ///     Método que carga las ciudades en base a los departamentos seleccionados
        /// </summary>
        /// <param name="departamentos">departamentos ya filtrados</param>
        public void CargarCiudades(ArrayList departamentos,
                                   bool CheckALL)
        {
            // where_departamentos builds OR'd equality tests on ciud.departamentoid, matching the
            // alias used in this query. Cities come back sorted by name.
            PgSqlCommand psComando = new PgSqlCommand(
                                                      @" select ciud.ciudadid,
	                               ciud.descripcion_ciudad
                            from crm.paises_departamentos_ciudades ciud
                            " + where_departamentos(departamentos) + @" order by ciud.descripcion_ciudad", psConnection);


            cmbCiudad.Items.Clear();
            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            // An empty department list leaves cities, sectors and colonias empty, with no query
            // run.
            if (departamentos.Count > 0)
            {
                PgSqlDataReader psLector = psComando.ExecuteReader();

                while (psLector.Read())
                {
                    ValueListItem vli = new ValueListItem(psLector.GetInt32(0), psLector.GetString(1));
                    if (CheckALL)
                    {
                        vli.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        vli.CheckState = CheckState.Unchecked;
                    }
                    cmbCiudad.Items.Add(vli);
                }
                psLector.Close();

                cmbSector.Items.Clear();
                cmbColonias.Items.Clear();

                //Seleccion de coniudades que se seran para hacer la carga de todos los Sectores de dichas ciudades
                ArrayList ciudades = new ArrayList();


                // Only checked cities go to CargarSectores. After this load with CheckALL false
                // there are none, so the lower levels stay empty.
                foreach (ValueListItem ciudad in cmbCiudad.Items)
                {
                    if (ciudad.CheckState == CheckState.Checked)
                    {
                        ciudades.Add(ciudad.DataValue);
                    }
                }

                CargarSectores(ciudades, false);
            }
        }

        /// <summary>
        ///     Método que carga los sectores en base a las ciudades seleccionadas
        /// </summary>
        /// <param name="ciudades">ciudades ya filtradas</param>
        public void CargarSectores(ArrayList ciudades,
                                   bool CheckALL)
        {
            // The table is aliased sec, so the sec.ciudadid terms from where_ciudades resolve
            // against it.
            PgSqlCommand psComando = new PgSqlCommand(
                                                      @"SELECT 
                                  sectorid,
                                  nombre_sector
                                FROM 
                                  lealtad.direccion_barrios_sectores sec
                            " + where_ciudades(ciudades) + @"  order by sec.nombre_sector", psConnection);


            cmbSector.Items.Clear();
            cmbColonias.Items.Clear();

            // With no cities selected, nothing is queried and the sector and colonia combos stay
            // empty.
            if (ciudades.Count > 0)
            {
                PgSqlDataReader psLector = psComando.ExecuteReader();

                while (psLector.Read())
                {
                    ValueListItem vli = new ValueListItem(psLector.GetInt32(0), psLector.GetString(1));
                    if (CheckALL)
                    {
                        vli.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        vli.CheckState = CheckState.Unchecked;
                    }
                    cmbSector.Items.Add(vli);
                }
                psLector.Close();

                cmbColonias.Items.Clear();

                //Seleccion de ciudades que se seran para hacer la carga de todos Las colonias de estos Sectores
                ArrayList sectores = new ArrayList();


                // Only checked sectors feed CargarColonias. Right after this load none are
                // checked, so colonias stay empty until cmbSector is left with checks.
                foreach (ValueListItem sector in cmbSector.Items)
                {
                    if (sector.CheckState == CheckState.Checked)
                    {
                        sectores.Add(sector.DataValue);
                    }
                }
                CargarColonias(sectores, false);
            }
        }


        /// <summary>
        ///     Método que carga las colonias
        /// </summary>
        /// <param name="sectores">sectores ya filtrados</param>
        public void CargarColonias(ArrayList sectores,
                                   bool CheckALL)
        {
            // The colonia table is also aliased sec, so the sec.sectorid text from where_sectores
            // applies to it.
            PgSqlCommand psComando = new PgSqlCommand(
                                                      @" SELECT 
                                    coloniaid,
                                    nombre_colonia
                                FROM 
                                  lealtad.direcciones_ciudades_barrios_colonias sec
                                " + where_sectores(sectores) + @" order by sec.nombre_colonia ", psConnection);


            cmbColonias.Items.Clear();

            // Without checked sectors the colonia combo stays empty, and drawing then shows no
            // talleres.
            if (sectores.Count > 0)
            {
                PgSqlDataReader psLector = psComando.ExecuteReader();

                while (psLector.Read())
                {
                    ValueListItem vli = new ValueListItem(psLector.GetInt32(0), psLector.GetString(1));
                    if (CheckALL)
                    {
                        vli.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        vli.CheckState = CheckState.Unchecked;
                    }
                    cmbColonias.Items.Add(vli);
                }
                psLector.Close();
            }
        }

        /// <summary>
        /// Builds a WHERE clause of OR'd equality tests on sec.sectorid, or returns an empty string
        /// for an empty list. For ids 3 and 9 it returns "where   sec.sectorid = 3  or
        /// sec.sectorid = 9 ". Each element is unboxed as int, so the list must hold the Int32
        /// DataValues that the loaders store.
        /// </summary>
        private string where_sectores(ArrayList sectores)
        {
            string resultado = "";

            if (sectores.Count > 0)
            {
                foreach (int idSector in sectores)
                {
                    // An empty result marks the first id, which gets "where " instead of " or ".
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ";
                    }
                    else
                    {
                        resultado += " or ";
                    }


                    resultado += @"  sec.sectorid = " + idSector.ToString() + " ";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Follows the same pattern as where_sectores over sec.ciudadid. A list holding only 4
        /// gives "where   sec.ciudadid = 4 ".
        /// </summary>
        private string where_ciudades(ArrayList ciudades)
        {
            string resultado = "";

            if (ciudades.Count > 0)
            {
                foreach (int idCiudad in ciudades)
                {
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ";
                    }
                    else
                    {
                        resultado += " or ";
                    }


                    resultado += @"  sec.ciudadid = " + idCiudad.ToString() + " ";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Follows the same OR pattern over ciud.departamentoid, the alias used by the
        /// CargarCiudades query.
        /// </summary>
        private string where_departamentos(ArrayList departamentos)
        {
            string resultado = "";

            if (departamentos.Count > 0)
            {
                foreach (int idDepartamento in departamentos)
                {
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ";
                    }
                    else
                    {
                        resultado += " or ";
                    }


                    resultado += @"  ciud.departamentoid = " + idDepartamento.ToString() + " ";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Follows the same OR pattern over dep.paisid for the CargarDepartamentos query.
        /// </summary>
        private string where_paises(ArrayList paises)
        {
            string resultado = "";


            if (paises.Count > 0)
            {
                foreach (int idpais in paises)
                {
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ";
                    }
                    else
                    {
                        resultado += " or ";
                    }


                    resultado += @"  dep.paisid = " + idpais.ToString() + " ";
                }
            }

            return resultado;
        }

        /// <summary>
        /// Builds the WHERE clause for lealtad.talleres, aliased t. The colonia ids are OR'd inside
        /// parentheses, then ANDed with the types checked in grdFiltros, which are also OR'd inside
        /// parentheses. For colonias 5 and 7 and types 1 and 2 it yields where ( t.coloniaid = 5 or
        /// t.coloniaid = 7 ) and ( t.tipo_establecimiento = 1 or t.tipo_establecimiento = 2 ). If
        /// no type is checked, only the colonia group remains, so every type is shown.
        /// </summary>
        private string where_colonias(ArrayList colonias)
        {
            string resultado = "";

            if (colonias.Count > 0)
            {
                foreach (int idcolonia in colonias)
                {
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ( ";
                    }
                    else
                    {
                        resultado += " or ";
                    }


                    resultado += @"  t.coloniaid = " + idcolonia.ToString() + " ";
                }
                resultado += " ) ";
            }


            //Condicones de establecimientos
            ArrayList tipoEstablecimiento = new ArrayList();
            // Each row's marcado cell is cast to bool and its tipo cell to int, so every row must
            // hold non-null values of those types.
            foreach (UltraGridRow red in grdFiltros.Rows)
            {
                if ((bool)red.Cells["marcado"].Value)
                {
                    tipoEstablecimiento.Add((int)red.Cells["tipo"].Value);
                }
            }

            if (tipoEstablecimiento.Count > 0)
            {
                // The AND joins the type group to the colonia group. When there are no colonias,
                // the first loop pass opens the clause with "where ( " instead.
                if (resultado.Trim() != "")
                {
                    resultado += " and ( ";
                }
                foreach (int idEstablecimiento in tipoEstablecimiento)
                {
                    if (resultado.Trim() == "")
                    {
                        resultado = "where ( ";
                    }

                    // Every type term ends with " or ", and the last one is cut off after the
                    // loop.
                    resultado += @"  t.tipo_establecimiento = " + idEstablecimiento.ToString() + " or ";
                }
                if (resultado.Trim().EndsWith("or"))
                {
                    // Cuts at the trimmed length minus 2, which drops the final "or" and the space
                    // after it. The text never starts with blanks, so the trimmed and untrimmed
                    // lengths differ only by that trailing space.
                    resultado = resultado.Substring(0, resultado.Trim().Length - 2);
                }
                resultado += " ) ";
            }

            return resultado;
        }

        /// <summary>
        /// Wired in InitializeComponent but has no body. Reloading the next level happens in the
        /// Leave handlers instead.
        /// </summary>
        private void cmbPais_SelectionChangeCommitted(object sender,
                                                      EventArgs e)
        {
        }

        private void cmbPais_SelectionChanged(object sender,
                                              EventArgs e)
        {
        }

        private void cmbDepartamento_SelectionChanged(object sender,
                                                      EventArgs e)
        {
        }

        private void cmbCiudad_SelectionChanged(object sender,
                                                EventArgs e)
        {
        }

        private void cmbSector_SelectionChanged(object sender,
                                                EventArgs e)
        {
        }

        /// <summary>
        /// Handles the click of cmdDibujarTalleres, which InitializeComponent wires to this method.
        /// It redraws the markers for taller rows in the checked colonias whose type is checked in
        /// grdFiltros, then adds branch markers if requested.
        /// </summary>
        private void ultraButton2_Click(object sender,
                                        EventArgs e)
        {
            //Cargo las Colonias seleccionadoas
            ArrayList colonias = new ArrayList();


            foreach (ValueListItem colonia in cmbColonias.Items)
            {
                if (colonia.CheckState == CheckState.Checked)
                {
                    colonias.Add(colonia.DataValue);
                }
            }

            // Overlays[0] is the overlay created on Load. Its markers are cleared even when no
            // colonia is checked, so an empty selection leaves only the branch markers, if any.
            gMapControl1.Overlays[0].Markers.Clear();

            if (colonias.Count > 0)
            {
                // Rows are sorted by coloniaid. Latitude and longitude are read with GetDouble and
                // the type with GetInt32, so those columns must be non-null for every matching
                // row.
                PgSqlCommand psComando = new PgSqlCommand(@"select t.tallerid,
	                               t.nombretaller,
	                               t.latitud,
	                               t.longitud,
                                   t.tipo_establecimiento
                            from lealtad.talleres  t
                            " + where_colonias(colonias) + " order by t.coloniaid", psConnection);

                PgSqlDataReader psLector = psComando.ExecuteReader();


                while (psLector.Read())
                {
                    double pLatitud = psLector.GetDouble(2);
                    double pLongitud = psLector.GetDouble(3);
                    int pTipo = psLector.GetInt32(4);
                    GMarkerGoogle mark;

                    // Each tipo_establecimiento value from 1 to 8 picks its own marker style. Any
                    // other value falls through to the plain pink marker.
                    switch (pTipo)
                    {
                        case 1:
                            //Bodega
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.red);
                            break;
                        case 2:
                            //truck
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.yellow);
                            break;
                        case 3:
                            //subasta
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.blue);
                            break;
                        case 4:
                            //clinica
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.purple);
                            break;
                        case 5:
                            //oficinag
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.purple_dot);
                            break;
                        case 6:
                            //miscelaneos
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.pink_dot);
                            break;
                        case 7:
                            //gasolinera
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.green);
                            break;
                        case 8:
                            //farmacia
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.orange);
                            break;
                        default:
                            mark = new GMarkerGoogle(new PointLatLng(pLatitud, pLongitud), GMarkerGoogleType.pink);
                            break;
                    }
                    // The taller name becomes the marker's hover text.
                    mark.ToolTipText = psLector.GetString(1);
                    gMapControl1.Overlays[0].Markers.Add(mark);
                }

                psLector.Close();
            }

            // The branch markers are added only after the taller reader is closed, because both
            // queries use the same connection.
            if (chkVerSucursales.Checked)
            {
                GraficarSucursalesEnMapa();
            }
        }

        /// <summary>
        /// Adds a big green marker for each active row in public.localidades that has both
        /// coordinates, with its description as the tooltip after a fixed prefix. It appends to
        /// Overlays[0] without clearing it, relying on the caller's earlier clear.
        /// </summary>
        private void GraficarSucursalesEnMapa()
        {
            //Grafico las Sucursales por si el usuario desea hacerlo.
            PgSqlCommand psComando =
                new PgSqlCommand(
                                 @"select sucursal,
                                   descripcion,
                                   direccion,
                                   latitud,
                                   longitud
                            from public.localidades loc
                            where loc.activa and
                            latitud is not null and longitud is not null", psConnection);

            PgSqlDataReader psLectorSuc = psComando.ExecuteReader();


            while (psLectorSuc.Read())
            {
                double pLatitudSuc = psLectorSuc.GetDouble(3);
                double pLongitudSuc = psLectorSuc.GetDouble(4);


                GMarkerGoogle marcadorSuc;
                marcadorSuc =
                    new GMarkerGoogle(new PointLatLng(pLatitudSuc, pLongitudSuc), GMarkerGoogleType.green_big_go);

                marcadorSuc.ToolTipText = "GALNELIN - " + psLectorSuc.GetString(1);
                gMapControl1.Overlays[0].Markers.Add(marcadorSuc);
            }
            psLectorSuc.Close();
        }

        private void cmdUCDepartamento_Click(object sender,
                                             EventArgs e)
        {
        }

        private void cmdUCMunicipio_Click(object sender,
                                          EventArgs e)
        {
        }

        private void cmdUCSector_Click(object sender,
                                       EventArgs e)
        {
        }

        private void cmdUCBarrios_Click(object sender,
                                        EventArgs e)
        {
        }

        private void cmbPais_AfterEditorButtonCheckStateChanged(object sender,
                                                                EditorButtonEventArgs e)
        {
        }

        private void cmbDepartamento_AfterEditorButtonCheckStateChanged(object sender,
                                                                        EditorButtonEventArgs e)
        {
        }

        private void cmbCiudad_AfterEditorButtonCheckStateChanged(object sender,
                                                                  EditorButtonEventArgs e)
        {
        }

        private void cmbSector_AfterEditorButtonCheckStateChanged(object sender,
                                                                  EditorButtonEventArgs e)
        {
        }

        private void cmbColonias_AfterEditorButtonCheckStateChanged(object sender,
                                                                    EditorButtonEventArgs e)
        {
        }

        /// <summary>
        /// Collects the checked country ids and reloads the departments, which also clears cities,
        /// sectors and colonias. Leaving the combo without changing anything still reloads, and the
        /// lower checks are lost.
        /// </summary>
        private void cmbPais_Leave(object sender,
                                   EventArgs e)
        {
            //De los elementos que han sido SeleccionadoS - - hacer la carga de Los departamentos al hacer sailda del control
            ArrayList pais = new ArrayList();


            foreach (ValueListItem p in cmbPais.Items)
            {
                if (p.CheckState == CheckState.Checked)
                {
                    pais.Add(p.DataValue);
                }
            }

            CargarDepartamentos(pais, false);
        }

        /// <summary>
        /// Reloads cities from the checked departments. Each time focus leaves this combo, sectors
        /// and colonias are cleared along with their checks.
        /// </summary>
        private void cmbDepartamento_Leave(object sender,
                                           EventArgs e)
        {
            //De los elementos que han sido SeleccionadoS - - hacer la carga de Los deptos al hacer sailda del control
            ArrayList departamentos = new ArrayList();


            foreach (ValueListItem depto in cmbDepartamento.Items)
            {
                if (depto.CheckState == CheckState.Checked)
                {
                    departamentos.Add(depto.DataValue);
                }
            }

            CargarCiudades(departamentos, false);
        }

        /// <summary>
        /// Reloads sectors from the checked cities, which also clears the colonia list.
        /// </summary>
        private void cmbCiudad_Leave(object sender,
                                     EventArgs e)
        {
            //De los elementos que han sido SeleccionadoS - - hacer la carga de Las ciuydades al hacer sailda del control
            ArrayList ciudades = new ArrayList();


            foreach (ValueListItem ciudad in cmbCiudad.Items)
            {
                if (ciudad.CheckState == CheckState.Checked)
                {
                    ciudades.Add(ciudad.DataValue);
                }
            }

            CargarSectores(ciudades, false);
        }

        /// <summary>
        /// Unlike the levels above, colonias are loaded with CheckALL true. Every colonia of the
        /// checked sectors therefore starts checked and is ready to draw.
        /// </summary>
        private void cmbSector_Leave(object sender,
                                     EventArgs e)
        {
            //De los elementos que han sido SeleccionadoS - - hacer la carga de Las ciuydades al hacer sailda del control
            ArrayList sectores = new ArrayList();


            foreach (ValueListItem sector in cmbSector.Items)
            {
                if (sector.CheckState == CheckState.Checked)
                {
                    sectores.Add(sector.DataValue);
                }
            }

            CargarColonias(sectores, true);
        }

        private void ultraButton1_Click(object sender,
                                        EventArgs e)
        {
            //Marcar o deshaecr la marca de la todas las colonias
            if (ultraButton1.Text == "Limpiar")
            {
                foreach (ValueListItem col in cmbColonias.Items)
                {
                    col.CheckState = CheckState.Unchecked;
                }
                ultraButton1.Text = "Marcar Todos";
            }
            else
            {
                foreach (ValueListItem col in cmbColonias.Items)
                {
                    col.CheckState = CheckState.Checked;
                }
                ultraButton1.Text = "Limpiar";
            }
        }

        /// <summary>
        /// Wired to the map control's Load event, but has no body.
        /// </summary>
        private void gMapControl1_Load(object sender,
                                       EventArgs e)
        {
        }

        /// <summary>
        /// Print button: renders the current map view to an image and saves it as a JPEG at the
        /// chosen path. It then starts a process with that file name so the saved image opens
        /// outside the form. Cancelling the dialog does nothing.
        /// </summary>
        private void ultraButton2_Click_1(object sender,
                                          EventArgs e)
        {
            sfd.Filter = "JPEG (*.jpg)|*.jpg";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Image img = gMapControl1.ToImage();
                img.Save(sfd.FileName, ImageFormat.Jpeg);
                Process pr = new Process {StartInfo = {FileName = sfd.FileName}};
                pr.Start();
            }
        }

        private void btnSaveImage_Click(object sender,
                                        EventArgs e)
        {
        }

        /// <summary>
        ///     Metodo para Generar un Imagen desde algun Container
        /// </summary>
        /// <param name="SourcePoint">Punto Origen</param>
        /// <param name="DestinationPoint">Punto Destino</param>
        /// <param name="SelectionRectangle">Rectangulo a recortar</param>
        /// <param name="FilePath">Ruta de Acceso</param>
        /// <returns></returns>
        public Image CaptureImage(Point SourcePoint,
                                  Point DestinationPoint,
                                  Rectangle SelectionRectangle,
                                  string FilePath)
        {
            // Copies a screen area of SelectionRectangle.Size, starting at SourcePoint in screen
            // coordinates, to DestinationPoint in a new bitmap. It re-encodes the bitmap as JPEG
            // in memory and returns an image decoded from that stream. The returned image does not
            // depend on the bitmap, which is disposed, but reads from the MemoryStream, which
            // stays open as Image.FromStream requires.
            using (Bitmap Img = new Bitmap(SelectionRectangle.Width, SelectionRectangle.Height))
            {
                using (Graphics g = Graphics.FromImage(Img))
                {
                    //Copiamos desde el Screen a la Imagen, solo el Rectangle pasado en el 3er parametro
                    g.CopyFromScreen(SourcePoint, DestinationPoint, SelectionRectangle.Size);
                }

                MemoryStream ms = new MemoryStream();
                // JPEG encoding is lossy, so the returned image can differ slightly from the
                // pixels on screen.
                Img.Save(ms, ImageFormat.Jpeg);
                //Devuelve una Imagen del Recurso actual.
                return Image.FromStream(ms);
            }
        }

        /// <summary>
        /// Converts the cursor's pixel position to map coordinates on every move and shows them in
        /// the read-only boxes in the bottom panel.
        /// </summary>
        private void gMapControl1_MouseMove(object sender,
                                            MouseEventArgs e)
        {
            txtLongitud.Value = gMapControl1.FromLocalToLatLng(e.X, e.Y).Lng;
            txtLatitud.Value = gMapControl1.FromLocalToLatLng(e.X, e.Y).Lat;
        }

        /// <summary>
        /// Disposes the designer components. The connection is not handled here; the finalizer
        /// closes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The map fills the left side, the filter panel is docked right and
        /// the coordinates panel is docked at the bottom. grdFiltros is bound to the
        /// establecimiento table, with tipo hidden and marcado shown as a checkbox column that has
        /// a header checkbox. Each location combo is a checked list whose value comes from its
        /// checked items. The code also wires the Leave cascade handlers, cmdDibujarTalleres to
        /// ultraButton2_Click, and ultraButton2 to ultraButton2_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("establecimiento", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcado");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMapearTalleres));
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMapas1 = new SistemaLealtad.Datasets.dsMapas();
            this.chkVerSucursales = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmdDibujarTalleres = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmbColonias = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbSector = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCiudad = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDepartamento = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPais = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.gMapControl1 = new GMap.NET.WindowsForms.GMapControl();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColonias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.txtLongitud);
            this.ultraPanel3.ClientArea.Controls.Add(this.txtLatitud);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdAceptar);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdCancelar);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 529);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(1100, 54);
            this.ultraPanel3.TabIndex = 6;
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(308, 27);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.ReadOnly = true;
            this.txtLongitud.Size = new System.Drawing.Size(210, 21);
            this.txtLongitud.TabIndex = 14;
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(48, 27);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.ReadOnly = true;
            this.txtLatitud.Size = new System.Drawing.Size(197, 21);
            this.txtLatitud.TabIndex = 13;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = SistemaLealtad.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance1;
            this.cmdAceptar.Location = new System.Drawing.Point(826, 3);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(128, 46);
            this.cmdAceptar.TabIndex = 12;
            this.cmdAceptar.Text = "Aceptar";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Location = new System.Drawing.Point(960, 3);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(138, 46);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "Cancelar";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(253, 31);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 17);
            this.ultraLabel2.TabIndex = 10;
            this.ultraLabel2.Text = "Longitud:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(4, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 17);
            this.ultraLabel1.TabIndex = 9;
            this.ultraLabel1.Text = "Latitud:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(4, 11);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(408, 23);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Coordenadas Actuales:";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.grdFiltros);
            this.ultraPanel1.ClientArea.Controls.Add(this.chkVerSucursales);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdDibujarTalleres);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButton2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButton1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPictureBox4);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbColonias);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel8);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbSector);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel7);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbCiudad);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel6);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbDepartamento);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel5);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbPais);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel4);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel1.Location = new System.Drawing.Point(761, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(339, 529);
            this.ultraPanel1.TabIndex = 7;
            // 
            // grdFiltros
            // 
            this.grdFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiltros.DataMember = "establecimiento";
            this.grdFiltros.DataSource = this.dsMapas1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(227, 0);
            ultraGridColumn3.Header.Caption = "Ver";
            ultraGridColumn3.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(51, 0);
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFiltros.Location = new System.Drawing.Point(6, 198);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(327, 199);
            this.grdFiltros.TabIndex = 30;
            this.grdFiltros.Text = "Tipos de Establecimientos a Mapear";
            // 
            // dsMapas1
            // 
            this.dsMapas1.DataSetName = "dsMapas";
            this.dsMapas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chkVerSucursales
            // 
            this.chkVerSucursales.Checked = true;
            this.chkVerSucursales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVerSucursales.Location = new System.Drawing.Point(6, 413);
            this.chkVerSucursales.Name = "chkVerSucursales";
            this.chkVerSucursales.Size = new System.Drawing.Size(302, 20);
            this.chkVerSucursales.TabIndex = 29;
            this.chkVerSucursales.Text = "Ver las sucursales GALNELIN en Mapa";
            // 
            // cmdDibujarTalleres
            // 
            this.cmdDibujarTalleres.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.cmdDibujarTalleres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = SistemaLealtad.Properties.Resources.application_view_columns;
            this.cmdDibujarTalleres.Appearance = appearance3;
            this.cmdDibujarTalleres.Location = new System.Drawing.Point(6, 439);
            this.cmdDibujarTalleres.Name = "cmdDibujarTalleres";
            this.cmdDibujarTalleres.Size = new System.Drawing.Size(327, 41);
            this.cmdDibujarTalleres.TabIndex = 15;
            this.cmdDibujarTalleres.Text = "Ver Talleres";
            this.cmdDibujarTalleres.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = SistemaLealtad.Properties.Resources.printer;
            this.ultraButton2.Appearance = appearance4;
            this.ultraButton2.Location = new System.Drawing.Point(6, 486);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(327, 37);
            this.ultraButton2.TabIndex = 28;
            this.ultraButton2.Text = "ImprimirMapa";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click_1);
            // 
            // ultraButton1
            // 
            this.ultraButton1.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButton1.Location = new System.Drawing.Point(270, 156);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(63, 21);
            this.ultraButton1.TabIndex = 27;
            this.ultraButton1.Text = "Limpiar";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            this.ultraPictureBox4.Appearance = appearance5;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox4.Image = resources.GetObject("ultraPictureBox4.Image");
            this.ultraPictureBox4.Location = new System.Drawing.Point(6, 4);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(330, 53);
            this.ultraPictureBox4.TabIndex = 26;
            // 
            // cmbColonias
            // 
            this.cmbColonias.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbColonias.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cmbColonias.Location = new System.Drawing.Point(106, 156);
            this.cmbColonias.Name = "cmbColonias";
            this.cmbColonias.Size = new System.Drawing.Size(159, 21);
            this.cmbColonias.TabIndex = 24;
            this.cmbColonias.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbColonias_AfterEditorButtonCheckStateChanged);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(6, 161);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(117, 31);
            this.ultraLabel8.TabIndex = 25;
            this.ultraLabel8.Text = "Barrios o Colonias:";
            // 
            // cmbSector
            // 
            this.cmbSector.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbSector.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cmbSector.Location = new System.Drawing.Point(106, 132);
            this.cmbSector.Name = "cmbSector";
            this.cmbSector.Size = new System.Drawing.Size(227, 21);
            this.cmbSector.TabIndex = 22;
            this.cmbSector.SelectionChanged += new System.EventHandler(this.cmbSector_SelectionChanged);
            this.cmbSector.Leave += new System.EventHandler(this.cmbSector_Leave);
            this.cmbSector.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbSector_AfterEditorButtonCheckStateChanged);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(5, 136);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(143, 16);
            this.ultraLabel7.TabIndex = 23;
            this.ultraLabel7.Text = "Sector:";
            // 
            // cmbCiudad
            // 
            this.cmbCiudad.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbCiudad.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cmbCiudad.Location = new System.Drawing.Point(106, 108);
            this.cmbCiudad.Name = "cmbCiudad";
            this.cmbCiudad.Size = new System.Drawing.Size(227, 21);
            this.cmbCiudad.TabIndex = 20;
            this.cmbCiudad.SelectionChanged += new System.EventHandler(this.cmbCiudad_SelectionChanged);
            this.cmbCiudad.Leave += new System.EventHandler(this.cmbCiudad_Leave);
            this.cmbCiudad.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbCiudad_AfterEditorButtonCheckStateChanged);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(6, 113);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(143, 28);
            this.ultraLabel6.TabIndex = 21;
            this.ultraLabel6.Text = "Municipio ó Ciudad:";
            // 
            // cmbDepartamento
            // 
            this.cmbDepartamento.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbDepartamento.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cmbDepartamento.Location = new System.Drawing.Point(106, 84);
            this.cmbDepartamento.Name = "cmbDepartamento";
            this.cmbDepartamento.Size = new System.Drawing.Size(227, 21);
            this.cmbDepartamento.TabIndex = 18;
            this.cmbDepartamento.SelectionChanged += new System.EventHandler(this.cmbDepartamento_SelectionChanged);
            this.cmbDepartamento.Leave += new System.EventHandler(this.cmbDepartamento_Leave);
            this.cmbDepartamento.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbDepartamento_AfterEditorButtonCheckStateChanged);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(6, 87);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel5.TabIndex = 19;
            this.ultraLabel5.Text = "Departamento:";
            // 
            // cmbPais
            // 
            this.cmbPais.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbPais.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this.cmbPais.Location = new System.Drawing.Point(106, 60);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Size = new System.Drawing.Size(227, 21);
            this.cmbPais.TabIndex = 16;
            this.cmbPais.SelectionChanged += new System.EventHandler(this.cmbPais_SelectionChanged);
            this.cmbPais.SelectionChangeCommitted += new System.EventHandler(this.cmbPais_SelectionChangeCommitted);
            this.cmbPais.Leave += new System.EventHandler(this.cmbPais_Leave);
            this.cmbPais.AfterEditorButtonCheckStateChanged += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cmbPais_AfterEditorButtonCheckStateChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(6, 65);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(143, 23);
            this.ultraLabel4.TabIndex = 17;
            this.ultraLabel4.Text = "Pais:";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.gMapControl1);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(761, 529);
            this.ultraPanel2.TabIndex = 8;
            // 
            // gMapControl1
            // 
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gMapControl1.EmptyTileColor = System.Drawing.Color.Navy;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(0, 0);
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
            this.gMapControl1.Size = new System.Drawing.Size(761, 529);
            this.gMapControl1.TabIndex = 3;
            this.gMapControl1.Zoom = 0D;
            this.gMapControl1.Load += new System.EventHandler(this.gMapControl1_Load);
            this.gMapControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseMove);
            // 
            // frmMapearTalleres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 583);
            this.Controls.Add(this.ultraPanel2);
            this.Controls.Add(this.ultraPanel1);
            this.Controls.Add(this.ultraPanel3);
            this.Name = "frmMapearTalleres";
            this.Text = "Mapear Talleres";
            this.Load += new System.EventHandler(this.frmMapearTalleres_Load);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbColonias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
