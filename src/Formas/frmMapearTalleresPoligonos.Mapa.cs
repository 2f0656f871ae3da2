/*
 * Plots establishments from PostgreSQL on a GMap.NET map and shows a detail map for a clicked
 * polygon. The filter combos cascade: when each one loses focus, its checked values are passed to
 * a Cargar method that fills the next level, down to colonias. The draw button puts one marker per
 * establishment in the chosen colonias into gMapControl1.Overlays[0], optionally followed by
 * active branches. A polygon click looks the polygon up in ListaPoligonos by name and redraws
 * gMapDetallePoligono through the shared DetallePolygonoOverlay. It also fills
 * dsPoligonos1.clientes and adds that polygon's establishment markers. All queries run on the
 * form's psConnection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Core;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms.Markers;//Librería GMarkerGoogle
using Infragistics.Win;

namespace SistemaLealtad.Formas

{
    public partial class frmMapearTalleresPoligonos: Form
    {
        /// <summary>
        /// Rebuilds the main map from scratch on each click, so markers never pile up across
        /// clicks; with no colonia checked the taller query is skipped and only the branch markers,
        /// if chosen, remain.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // Holds the DataValue of every checked colonia, in the combo's item order; this list
            // is the only input to the WHERE text below.
            ArrayList selectedItems = new ArrayList();
            foreach (ValueListItem item in this.cmbColonias.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.DataValue);
                }
            }
            // Limpiar los puntos de los marcadores existentes
            gMapControl1.Overlays[0].Markers.Clear();

            // An empty selection skips the query entirely, because the concatenated filter would
            // otherwise have no colonias to restrict on.
            if (selectedItems.Count > 0)
            {
                // The text from where_colonias sits between the table alias and ORDER BY, so
                // whatever it returns must be valid SQL in that position and may refer to alias t.
                PgSqlCommand sql = new PgSqlCommand(@"select t.tallerid,
	                               t.nombretaller,
	                               t.latitud,
	                               t.longitud,
                                   t.tipo_establecimiento
                            from lealtad.talleres  t " + this.where_colonias(selectedItems) + @" order by t.coloniaid", this.psConnection);
                // The reader is closed before GraficarSucursalesEnMapa opens its own reader on the
                // same psConnection.
                PgSqlDataReader dr = sql.ExecuteReader();

                while (dr.Read())
                {
                    // Columns are read by position: 2 is latitud, 3 is longitud and 4 is
                    // tipo_establecimiento. Reordering the SELECT list changes which value lands
                    // where.
                    double Lat = dr.GetDouble(2);
                    double Lon = dr.GetDouble(3);
                    int Tipo = dr.GetInt32(4);

                    GMarkerGoogle marker;
                    // The establishment type picks the icon; for example, Tipo 3 gives a blue
                    // marker, and Tipo 0 or 9 falls to the default pink. This mapping differs from
                    // the one used on the detail map.
                    switch (Tipo)
                    {
                        case 1:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon),GMarkerGoogleType.red_small);
                            break;
                        case 2:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.yellow);
                            break;
                        case 3:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.blue);
                            break;
                        case 4:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.purple_small);
                            break;
                        case 5:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.purple_pushpin);
                            break;
                        case 6:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.pink_dot);
                            break;
                        case 7:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.green);
                            break;
                        case 8:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.orange);
                            break;
                        default:
                            marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.pink);
                            break;
                    }
                    // The tooltip is nombretaller, column 1 of the query.
                    marker.ToolTipText = dr.GetString(1);
                    gMapControl1.Overlays[0].Markers.Add(marker);
                }
                dr.Close();
            }

            // Branches go into the same overlay after the taller markers, so the Clear at the
            // start of the next click removes them too.
            if (chkVerSucursales.Checked == true)
            {
                GraficarSucursalesEnMapa();
            }
        }

        /// <summary>
        /// Adds one green_big_go marker for each active branch. Rows without coordinates are
        /// dropped in the SQL, so every row read here has both values.
        /// </summary>
        private void GraficarSucursalesEnMapa()
        {
            PgSqlCommand sqlSuc = new PgSqlCommand(@"select sucursal,
                                   descripcion,
                                   direccion,
                                   latitud,
                                   longitud
                            from public.localidades loc
                            where loc.activa and
                            latitud is not null and longitud is not null", this.psConnection);
            PgSqlDataReader drSuc = sqlSuc.ExecuteReader();

            while (drSuc.Read())
            {
                // Ordinals 3 and 4 are latitud and longitud in this SELECT list. Columns 0 and 2
                // are fetched but not read.
                double Lat = drSuc.GetDouble(3);
                double Lon = drSuc.GetDouble(4);

                GMarkerGoogle marker = new GMarkerGoogle(new PointLatLng(Lat, Lon), GMarkerGoogleType.green_big_go);
                // The tooltip is a fixed prefix followed by descripcion, column 1.
                marker.ToolTipText = "GALNELIN - " + drSuc.GetString(1);
                gMapControl1.Overlays[0].Markers.Add(marker);
            }
            drSuc.Close();
        }

        private void cmdUCDepartamento_Click(object sender, EventArgs e)
        {
        }
        private void cmdUCMunicipio_Click(object sender, EventArgs e)
        {
        }

        private void cmdUCSector_Click(object sender, EventArgs e)
        {
        }

        private void cmdUCBarrios_Click(object sender, EventArgs e)
        {
        }

        private void cmbPais_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
        }

        private void cmbDepartamento_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
        }

        private void cmbCiudad_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
        }

        private void cmbSector_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
        }

        private void cmbColonias_AfterEditorButtonCheckStateChanged(object sender, EditorButtonEventArgs e)
        {
        }

        /// <summary>
        /// First step of the cascade: the checked countries are passed to CargarDepartamentos when
        /// the combo loses focus. The second argument is false here and in the next two handlers,
        /// and true only when loading colonias.
        /// </summary>
        private void cmbPais_Leave(object sender, EventArgs e)
        {
            ArrayList selectedItems = new ArrayList();
            foreach (ValueListItem item in this.cmbPais.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.DataValue);
                }
            }
            this.CargarDepartamentos(selectedItems, false);
        }

        /// <summary>
        /// Passes the checked departments to CargarCiudades when the combo loses focus.
        /// </summary>
        private void cmbDepartamento_Leave(object sender, EventArgs e)
        {

            ArrayList selectedItems = new ArrayList();
            foreach (ValueListItem item in this.cmbDepartamento.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.DataValue);
                }
            }
            this.CargarCiudades(selectedItems, false);

        }

        /// <summary>
        /// Passes the checked cities to CargarSectores when the combo loses focus.
        /// </summary>
        private void cmbCiudad_Leave(object sender, EventArgs e)
        {
            ArrayList selectedItems = new ArrayList();
            foreach (ValueListItem item in this.cmbCiudad.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.DataValue);
                }
            }
            this.CargarSectores(selectedItems, false);
        }

        /// <summary>
        /// Last step of the cascade: the checked sectors are passed to CargarColonias, the only
        /// call that gets true as its second argument.
        /// </summary>
        private void cmbSector_Leave(object sender, EventArgs e)
        {
            ArrayList selectedItems = new ArrayList();
            foreach (ValueListItem item in this.cmbSector.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    selectedItems.Add(item.DataValue);
                }
            }
            this.CargarColonias(selectedItems, true);
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (ultraButton1.Text == "Limpiar")
            {
                foreach (var item in this.cmbColonias.Items)
                {
                    item.CheckState = CheckState.Unchecked;
                }
                ultraButton1.Text = "Marcar Todos";
            }
            else
            {
                foreach (var item in this.cmbColonias.Items)
                {
                    item.CheckState = CheckState.Checked;
                }
                ultraButton1.Text = "Limpiar";
            }
        }

        private void gMapControl1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes the current main map image to the path picked in sfd, then starts a process whose
        /// FileName is that saved file.
        /// </summary>
        private void ultraButton2_Click_1(object sender, EventArgs e)
        {
            sfd.Filter = "JPEG (*.jpg)|*.jpg";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // ToImage renders the control's current view, so the file holds only what is
                // visible at the present zoom and position.
                gMapControl1.ToImage().Save(sfd.FileName);

                System.Diagnostics.Process process = new System.Diagnostics.Process
                {
                    StartInfo = { FileName = sfd.FileName }
                };
                process.Start();
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies a screen region to an in-memory JPEG and returns it as an Image. The bitmap gets
        /// the rectangle's size, so an 800x600 rectangle gives an 800x600 capture.
        /// </summary>
        public Image CaptureImage(Point SourcePoint, Point DestinationPoint,Rectangle SelectionRectangle, string FilePath)
        {
            // Create Bitmap
            using (Bitmap bitmap = new Bitmap(SelectionRectangle.Width, SelectionRectangle.Height))
            {
                // Draw Bitmap from Screen
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Copies SelectionRectangle.Size pixels, starting at SourcePoint on screen, to
                    // DestinationPoint in the bitmap.
                    g.CopyFromScreen(SourcePoint, DestinationPoint, SelectionRectangle.Size);
                };
                // Create Memory Stream
                MemoryStream ms = new MemoryStream();

                // Save Bitmap as Stream
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                // Return Stream as Image
                return Image.FromStream(ms);
            }
        }

        /// <summary>
        /// Keeps the coordinate boxes in step with the cursor. OnPolygonClick later reads these
        /// boxes to center the detail map, so their value at click time is the click position.
        /// </summary>
        private void gMapControl1_MouseMove(object sender, MouseEventArgs e)
        {
            this.txtLongitud.Value = this.gMapControl1.FromLocalToLatLng(e.X, e.Y).Lng;
            this.txtLatitud.Value = this.gMapControl1.FromLocalToLatLng(e.X, e.Y).Lat;
        }



        /// <summary>
        /// Handles a click on a polygon. It resets the establishment checks, finds the clicked
        /// polygon by name and redraws the detail map with its outline and markers. It also loads
        /// its clients into the grid table, then calls EnableTodos whether or not a match was
        /// found.
        /// </summary>
        private void gMapControl1_OnPolygonClick(GMapPolygon item, MouseEventArgs e)
        {
            foreach (var item1 in cmbEstablecimientos.Items)
            {
                item1.CheckState = CheckState.Unchecked;
            }

            // ListaPoligonos is untyped, so each entry is cast to PoligonoPropertys. Names are
            // compared after trimming both sides, and the break at the end stops at the first
            // match.
            foreach (var PValues in ListaPoligonos)
            {
                PoligonoPropertys Poligonos = (PoligonoPropertys)PValues;
                if (Poligonos.nombre.Trim() == item.Name.Trim())
                {

                    lblPoligonoSeleccionado.Text = Poligonos.nombre;

                    // The detail map is reconfigured on every click; clearing its overlays keeps
                    // previous polygons from staying on it.
                    gMapDetallePoligono.MapProvider = GMapProviders.GoogleMap;
                    gMapDetallePoligono.MinZoom = 1;
                    gMapDetallePoligono.MaxZoom = 18;
                    gMapDetallePoligono.Zoom = 13;
                    gMapDetallePoligono.Manager.Mode = AccessMode.ServerAndCache;
                    gMapDetallePoligono.Overlays.Clear();
                    gMapDetallePoligono.Position = new GMap.NET.PointLatLng(Convert.ToDouble(txtLatitud.Text), Convert.ToDouble(txtLongitud.Text));

                    // Scans the list again with the same trimmed-name test, so it reaches the same
                    // first matching entry; its own break ends the scan after one match.
                    foreach (var pValues in ListaPoligonos)
                    {
                        PoligonoPropertys POL = (PoligonoPropertys)pValues;
                        if (POL.nombre.Trim() == item.Name.Trim())
                        {
                            // The returned list is consumed by TrazarPoligonoDetalle, which
                            // empties it. That is why A is already empty by the later A.Clear.
                            ArrayList A = CargarPuntosDePoligono(POL.id);
                            TrazarPoligonoDetalle(POL.nombre, A);
                            // The id is kept on the form and bound as the parameter of the clients
                            // query below.
                            PoligonoEnDetalle = POL.id;

                            // The clients query inner-joins type, colonia, sector and polygon
                            // tables. A taller missing any of those rows is left out of the grid
                            // but still gets a marker from the next query, which has no joins. In
                            // PostgreSQL, || with a NULL operand yields NULL, so any missing
                            // address part blanks the whole direccion.
                            string clientes = @"select tl.tallerid as id,
	                                                          tl.nombretaller as nombre,
                                                              (dbs.nombre_sector||', '|| dr.tipo ||' '|| dr.nombre_colonia||', '||tl.calle||' '||tl.avenida)as direccion,
                                                              poligonos.sp_obtener_telefonos_taller(tl.tallerid) as telefono,
                                                              po.poligono_nombre as poligono
                                                    from lealtad.talleres tl join
                                                         lealtad.talleres_tipo_establecimiento tpe on
                                                         tl.tipo_establecimiento = tpe.tipo join
                                                         lealtad.direcciones_ciudades_barrios_colonias dr on
                                                         dr.coloniaid = tl.coloniaid join
                                                         lealtad.direccion_barrios_sectores dbs ON
                                                         dbs.sectorid = dr.sectorid join
                                                         poligonos.poligonos po on
                                                         po.poligono_id = tl.poligono_id
                                                    WHERE tl.poligono_id = :poligonoid";
                            // Clearing first keeps the grid from holding rows left from the
                            // previously clicked polygon.
                            dsPoligonos1.clientes.Clear();
                            PgSqlCommand s = new PgSqlCommand(clientes, psConnection);
                            // Binds the named :poligonoid placeholder as an integer.
                            s.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                            PgSqlDataAdapter da1 = new PgSqlDataAdapter(s);
                            da1.Fill(dsPoligonos1.clientes);

                            // Selects the talleres assigned to the polygon, with position and
                            // type, to draw them on the detail map.
                            PgSqlCommand sql = new PgSqlCommand(@"SELECT 
                                              tallerid,
                                              nombretaller,
                                              latitud,
                                              longitud,
                                              tipo_establecimiento,
                                              poligono_id
                                            FROM lealtad.talleres tl
                                            where tl.poligono_id = :poligonoid;", psConnection);

                            sql.Parameters.Add("poligonoid", PgSqlType.Int).Value = POL.id;
                            PgSqlDataReader dr = sql.ExecuteReader();
                            // i is the index of the marker just added, used to set its properties.
                            // This works only because TrazarPoligonoDetalle called Clear on the
                            // overlay, so the markers start at index 0.
                            int i = 0;
                            while (dr.Read())
                            {
                                int clienteid = dr.GetInt32(0);
                                string nombre = dr.GetString(1);
                                double Lat = dr.GetDouble(2);
                                double Lon = dr.GetDouble(3);
                                int tipo = dr.GetInt32(4);
                                int polyid = dr.GetInt32(5);

                                // Icon per type on the detail map. For example, type 1 gives
                                // blue_dot here but red_small on the main map, and any type
                                // outside 1 to 9 gives red_small.
                                switch (tipo)
                                {
                                    case 1:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.blue_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 2:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.red_pushpin));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 3:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.yellow_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 4:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.green_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 5:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.pink_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 6:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.purple_pushpin));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 7:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.orange_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 8:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.lightblue_dot));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    case 9:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.blue));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;

                                    default:
                                        DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(Lat, Lon), GMarkerGoogleType.red_small));
                                        DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                        DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;
                                        i++;
                                        break;
                                }
                            }
                            dr.Close();
                            // The overlay is added back after being filled. Because Overlays was
                            // cleared above, the same overlay object is present only once per
                            // click.
                            gMapDetallePoligono.Overlays.Add(DetallePolygonoOverlay);
                            // This zoom overrides the 13 set while configuring the map.
                            gMapDetallePoligono.Zoom = 14;



                            // Repeats the emptying already done inside TrazarPoligonoDetalle.
                            A.Clear();
                            break;
                        }
                    }
                    break;
                }
            }
            EnableTodos();
        }

        private void TrazarPoligonoDetalle(string nombre, ArrayList ListaP)
        {
            List<PointLatLng> points = new List<PointLatLng>();


            foreach (PoligonosMapLatLon valPoint in ListaP)
            {
                points.Add(new PointLatLng(Convert.ToDouble(valPoint.latitud), Convert.ToDouble(valPoint.longitud)));
            }

            // The polygon carries nombre as its Name, the same kind of value OnPolygonClick
            // compares against.
            GMapPolygon DetallePolygon = new GMapPolygon(points, nombre);
            DetallePolygon.IsVisible = true;
            DetallePolygon.IsHitTestVisible = true;
            DetallePolygon.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
            DetallePolygon.Stroke = new Pen(Color.Orange, 4);
            // Clear empties the overlay's markers as well as its polygons, so this must run before
            // the caller adds establishment markers.
            DetallePolygonoOverlay.Clear();
            DetallePolygonoOverlay.Polygons.Add(DetallePolygon);
            // Empties the caller's list as a side effect; callers cannot reuse the points
            // afterwards.
            ListaP.Clear();
        }
        /// <summary>
        /// Highlights a polygon while the pointer is over it, with a denser light-blue fill (alpha
        /// 120) and a 5-pixel stroke.
        /// </summary>
        private void gMapControl1_OnPolygonEnter(GMapPolygon item)
        {
            item.Fill = new SolidBrush(Color.FromArgb(120, Color.LightSkyBlue));
            item.Stroke = new Pen(Color.LightBlue, 5);
        }

        /// <summary>
        /// Restores the orange alpha-80 fill and 4-pixel stroke used by TrazarPoligonoDetalle. Any
        /// polygon the pointer leaves ends in that style, whatever it looked like before.
        /// </summary>
        private void gMapControl1_OnPolygonLeave(GMapPolygon item)
        {
            item.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
            item.Stroke = new Pen(Color.Orange, 4);
        }

        private void gMapControl1_Click(object sender, EventArgs e)
        {
            
        }
    }
}
