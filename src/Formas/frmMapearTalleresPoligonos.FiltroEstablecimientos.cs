using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;

using GrapeCity.ActiveReports;

using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;



namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        private void cmbEstablecimientos_SelectionChanged(object sender, EventArgs e)
        {
            // An empty combo text skips all work, so clearing the combo leaves the current markers
            // and table rows in place.
            if (!String.IsNullOrEmpty(cmbEstablecimientos.Text))
            {
                if (cmbEstablecimientos.SelectedItem.DisplayText != "Todos" && UnoDiferenteDeTodos())
                {
                    //Elimino los marcadores del overlay principal
                    if (gMapDetallePoligono.Overlays.Count > 0 && gMapDetallePoligono.Overlays[0].Markers.Count > 0)
                    {
                         // Markers are removed from the first overlay before new ones are added.
                         // The marker counter i below depends on adding to an overlay that starts
                         // this pass with no markers.
                         gMapDetallePoligono.Overlays[0].Markers.Clear();
                    }
                    DisableTodos();
                    
                    // A PoligonoEnDetalle of zero or less means no polygon is being shown. The
                    // markers are still cleared above, but no query runs and the table is not
                    // touched.
                    if (PoligonoEnDetalle > 0)
                    {
                        // Returns one row per establishment in the polygon, with coordinates and
                        // its numeric type, whatever is checked in the combo. The filtering by
                        // checked type happens in C# inside the switch below.
                        PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                                              tallerid,
                                              nombretaller,
                                              latitud,
                                              longitud,
                                              tipo_establecimiento,
                                              poligono_id
                                            FROM lealtad.talleres tl
                                            where tl.poligono_id = :poligonoid;", psConnection);
                        // The polygon id is bound as a typed parameter instead of being
                        // concatenated into the SQL text.
                        cmd.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                        PgSqlDataReader reader = cmd.ExecuteReader();

                        // i counts the markers added in this pass and is used as the index of the
                        // marker just added. It stays correct only while it equals the overlay's
                        // marker count before each Add, so it must advance exactly once per Add
                        // and never otherwise.
                        int i = 0;
                        while (reader.Read())
                        {
                            // Only the name, coordinates and type are used. The id and poligono_id
                            // read here feed nothing further in this method.
                            int id = reader.GetInt32(0);
                            string nombre = reader.GetString(1);
                            double lat = reader.GetDouble(2);
                            double longitud = reader.GetDouble(3);
                            int tipo_establecimiento = reader.GetInt32(4);
                            int poligono_id = reader.GetInt32(5);

                            switch (tipo_establecimiento)
                            {
                                case 1:

                                    // All combo items are scanned for a checked entry whose
                                    // DataValue equals this row's type. If two checked items
                                    // shared the same value, the row would get two stacked
                                    // markers, each with its own index i.
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        // Convert.ToInt32 on a null DataValue returns 0, so an
                                        // item without a value never matches a real type.
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            // The marker is added first and then looked up by
                                            // index i to make it hit-testable and give it the
                                            // establishment name as a tooltip.
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.blue_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            // i moves forward only inside the match, because no
                                            // marker was added when the item is unchecked.
                                            i++;
                                        }
                                    }
                                    break;

                                case 2:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.red_pushpin));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 3:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.yellow_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 4:

                                   foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.green_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 5:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.pink_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 6:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.purple_pushpin));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 7:

                                   foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.orange_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 8:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.lightblue_dot));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                case 9:

                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.blue));
                                            DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                            i++;
                                        }
                                    }
                                    break;

                                // Unlike cases 1 to 9, the default case consults no checkbox. A
                                // row whose type is outside 1 to 9 is drawn in red_small on every
                                // filtered redraw, whatever is selected.
                                default:   //Tipo de establecimiento no especificado

                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.red_small));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    // The counter advances here for the same indexing reason as in
                                    // the checked cases.
                                    i++;
                                    break;
                            }

                            
                        }

                        // The reader is closed before the next command is executed on
                        // psConnection. Otherwise a second reader would be opened while this one
                        // is still active on the same connection.
                        reader.Close();

                        // Builds the table query. direccion joins sector, colony type and name,
                        // street and avenue with ||. In PostgreSQL, any NULL part makes the whole
                        // direccion NULL. Phones come from poligonos.sp_obtener_telefonos_taller
                        // per taller. The inner joins drop establishments that lack a matching
                        // type, colony, sector or polygon row, so the table can list fewer rows
                        // than the map shows.
                        String sql = @"select tl.tallerid as id,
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

                        // Collects the DataValue of every checked item, which becomes the type
                        // filter for the table query.
                        ArrayList selections = new ArrayList();

                        foreach (ValueListItem item in cmbEstablecimientos.Items)
                        {
                            if (item.CheckState == CheckState.Checked)
                            {
                                int datavalue = Convert.ToInt32(item.DataValue);
                                // Only positive values are kept. An item whose DataValue is null
                                // (converted to 0) or negative adds nothing to the filter.
                                if (datavalue > 0)
                                {
                                    selections.Add(datavalue);
                                }   
                            }
                        }

                        // When no positive value is checked, neither branch runs.
                        // dsPoligonos1.clientes keeps the rows from the previous load while the
                        // map has just been redrawn.
                        if (selections.Count > 0)
                        {
                            if (selections.Count == 1 && Convert.ToInt32(selections[0]) == -1)
                            {
                                dsPoligonos1.clientes.Clear();
                                PgSqlCommand cmdClientes = new PgSqlCommand(sql,psConnection);
                                cmdClientes.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                                PgSqlDataAdapter daClientes = new PgSqlDataAdapter(cmdClientes);
                                daClientes.Fill(dsPoligonos1.clientes);

                                return;
                            }

                            else
                            {
                                bool first = false;
                                // The type filter is appended as literal integers joined with OR.
                                // For example, selections [2, 5] produce " and (tpe.tipo = 2 or
                                // tpe.tipo = 5)". Only ints from the combo reach this text; the
                                // polygon id stays a bound parameter.
                                sql = sql + " and (";

                                foreach (int aux in selections)
                                {
                                    // first turns true after the first term is written, so only
                                    // later terms get the " or " prefix.
                                    if (!first)
                                    {
                                        sql = sql + "tpe.tipo = " + aux;
                                        first = true;
                                    }

                                    else
                                    {
                                        sql = sql + " or tpe.tipo = " + aux;

                                    }
                                }
                                // The closing parenthesis keeps the OR group bound together, so
                                // the poligono_id condition still applies to every alternative.
                                sql = sql + ")";

                                // The table is cleared before Fill, so rows from the previous
                                // selection do not stay mixed with the new result.
                                dsPoligonos1.clientes.Clear();
                                PgSqlCommand cmdClientes = new PgSqlCommand(sql,psConnection);
                                cmdClientes.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                                PgSqlDataAdapter daClientes = new PgSqlDataAdapter(cmdClientes);
                                daClientes.Fill(dsPoligonos1.clientes);

                                return;
                            }
                        }    
                    }
                }

                else if (cmbEstablecimientos.SelectedItem.DisplayText == "Todos" && cmbEstablecimientos.SelectedItem.CheckState == CheckState.Checked)
                {
                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                    {
                        if (item.DisplayText == "Todos")
                        {
                            item.CheckState = CheckState.Checked;
                        }

                        else
                        {
                            item.CheckState = CheckState.Unchecked;
                        }
                    }

                    // EnableTodos() is called after the checks are reset and before the map is
                    // redrawn.
                    EnableTodos();

                    //Elimino los marcadores del overlay principal
                    if (gMapDetallePoligono.Overlays.Count > 0 && gMapDetallePoligono.Overlays[0].Markers.Count > 0)
                    {
                        gMapDetallePoligono.Overlays[0].Markers.Clear();
                    }


                    // With no polygon in detail, the branch ends after resetting the checks and
                    // clearing markers, and it leaves the table as it was.
                    if (PoligonoEnDetalle > 0)
                    {
                        // Same establishment query as the filtered path. Here every returned row
                        // is drawn.
                        PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                                              tallerid,
                                              nombretaller,
                                              latitud,
                                              longitud,
                                              tipo_establecimiento,
                                              poligono_id
                                            FROM lealtad.talleres tl
                                            where tl.poligono_id = :poligonoid;", psConnection);
                        cmd.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                        PgSqlDataReader reader = cmd.ExecuteReader();

                        int i = 0;
                        // No checkbox is consulted here, so each row adds exactly one marker and i
                        // always equals the number of rows read so far.
                        while (reader.Read())
                        {
                            int id = reader.GetInt32(0);
                            string nombre = reader.GetString(1);
                            double lat = reader.GetDouble(2);
                            double longitud = reader.GetDouble(3);
                            int tipo_establecimiento = reader.GetInt32(4);
                            int poligono_id = reader.GetInt32(5);

                            // Same type to marker style mapping as the filtered switch. Type 1
                            // gives blue_dot, through type 9 which gives blue, and anything else
                            // gives red_small.
                            switch (tipo_establecimiento)
                            {
                                case 1:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.blue_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 2:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.red_pushpin));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 3:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.yellow_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 4:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.green_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 5:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.pink_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 6:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.purple_pushpin));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 7:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.orange_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 8:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.lightblue_dot));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                case 9:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.blue));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;

                                default:   //Tipo de establecimiento no especificado

                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longitud), GMarkerGoogleType.red_small));
                                    DetallePolygonoOverlay.Markers[i].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[i].ToolTipText = nombre;

                                    i++;
                                    break;
                            }

                            
                        }

                        // The reader is closed before the table query reuses psConnection.
                        reader.Close();

                        if (!gMapDetallePoligono.Overlays.Contains(DetallePolygonoOverlay))
                        {
                            gMapDetallePoligono.Overlays.Add(DetallePolygonoOverlay);
                        }

                        gMapDetallePoligono.Zoom = 14;

                        // Same table query as the filtered path, without any type condition, so
                        // every establishment in the polygon that passes the inner joins is
                        // listed.
                        String sql = @"select tl.tallerid as id,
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
                        // The table is cleared before filling, as in the filtered path, so the
                        // unfiltered load replaces the earlier rows instead of adding to them.
                        dsPoligonos1.clientes.Clear();
                        PgSqlCommand cmdClientes = new PgSqlCommand(sql,psConnection);
                        cmdClientes.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;
                        PgSqlDataAdapter daClientes = new PgSqlDataAdapter(cmdClientes);
                        daClientes.Fill(dsPoligonos1.clientes);
                    }
                }
            }
        }
    }
}
