using Devart.Data.PostgreSql;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using SistemaLealtad.Formas;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Color = System.Drawing.Color;
using System.Data.OleDb;

namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        private void cmbEstablecimientos_Validating(object sender, CancelEventArgs e)
        {
            // An empty text skips every step, so the existing markers and grid rows stay as they
            // are.
            if(!String.IsNullOrEmpty(cmbEstablecimientos.Text))
            { 
                if (cmbEstablecimientos.SelectedItem.DisplayText != "Todos" && UnoDiferenteDeTodos())
                {
                    // Both count checks keep Overlays[0] and the Clear call from indexing an empty
                    // collection.
                    if (gMapDetallePoligono.Overlays.Count > 0)
                    {
                        if (gMapDetallePoligono.Overlays[0].Markers.Count > 0)
                        {
                            // Old markers must be removed first, because z below starts at 0 and
                            // Markers[z] has to land on the marker just added.
                            gMapDetallePoligono.Overlays[0].Markers.Clear();
                        }
                    }

                    DisableTodos();
                    
                    // A zero or negative polygon id skips both the map and the grid refresh. The
                    // markers have already been cleared above, but dsPoligonos1.clientes keeps its
                    // previous rows.
                    if(PoligonoEnDetalle > 0)
                    {
                        PgSqlDataReader reader;
                        // Selects six columns for the workshops of one polygon. The loop reads
                        // them by position, so this order must match the GetXxx indexes below.
                        PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                                              tallerid,
                                              nombretaller,
                                              latitud,
                                              longitud,
                                              tipo_establecimiento,
                                              poligono_id
                                            FROM lealtad.talleres tl
                                            where tl.poligono_id = :poligonoid;", psConnection);

                        // The polygon id is bound as an integer parameter under the :poligonoid
                        // placeholder, not spliced into the text.
                        cmd.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;

                        // The reader holds psConnection until reader.Close() below. The detail
                        // query runs on the same connection only after that.
                        reader = cmd.ExecuteReader();

                        // Counts the markers added in this pass. Markers[z] is the newly added
                        // marker only while the overlay started the loop empty.
                        int z = 0;

                        while (reader.Read())
                        {
                            // The columns are read positionally (0 to 5) with typed getters. id
                            // and poligono_id are read but do not affect the markers.
                            int id = reader.GetInt32(0);
                            string nombre = reader.GetString(1);
                            double lat = reader.GetDouble(2);
                            double longi = reader.GetDouble(3);
                            int tipo_establecimiento = reader.GetInt32(4);
                            int poligono_id = reader.GetInt32(5);

                            // Type codes 1 to 9 each get a fixed marker style and show only when
                            // that type is checked. Any other code falls to default.
                            switch (tipo_establecimiento)
                            {
                                case 1:
                                    // One marker is added for each checked combo item whose
                                    // DataValue equals the row's type. Example: a type-1 row with
                                    // item 1 checked gets one blue_dot; with item 1 unchecked it
                                    // gets none.
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        // Convert.ToInt32 turns each item's DataValue into an int
                                        // for the comparison. A DataValue that cannot convert
                                        // throws here.
                                        if(item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            // Add appends at the end, so the new marker sits at
                                            // index z until z is incremented.
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.blue_dot));
                                            // Hit testing is turned on so the marker can react to
                                            // the mouse, for example to show its tooltip.
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            // The workshop name becomes the tooltip. z++ then
                                            // moves to the next free index.
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 2 draws a red_dot, under the same rule that the type must
                                // be checked.
                                case 2:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            // Same add, hit-test and tooltip sequence as type 1,
                                            // only the marker style differs.
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.red_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 3 draws a yellow_dot when checked.
                                case 3:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.yellow_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 4 draws a green_dot when checked.
                                case 4:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.green_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 5 draws a pink_dot when checked.
                                case 5:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.pink_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 6 draws a purple_dot when checked.
                                case 6:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.purple_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }

                                    break;

                                // Type 7 draws an orange_dot when checked.
                                case 7:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.orange_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 8 draws a lightblue_dot when checked.
                                case 8:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.lightblue_dot));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Type 9 uses the blue pin style rather than a dot.
                                case 9:
                                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                                    {
                                        if (item.CheckState == CheckState.Checked && Convert.ToInt32(item.DataValue) == tipo_establecimiento)
                                        {
                                            DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.blue));
                                            DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                            DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                            z++;
                                        }
                                    }
                                    break;

                                // Codes outside 1 to 9 get a red pin without any checkbox test, so
                                // they show even when no item is checked.
                                default:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.red));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;
                            }
                        }

                        // Closing here frees psConnection for the detail command below.
                        reader.Close();

                        // The detail query builds the address with PostgreSQL || from sector,
                        // colonia type and name, street and avenue. In PostgreSQL a NULL in any
                        // piece makes the whole address NULL. Phones come from the database
                        // function poligonos.sp_obtener_telefonos_taller per workshop. The text
                        // has no closing semicolon, so an extra AND clause can be appended.
                        string sql = @"select tl.tallerid as id,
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

                        // Holds the checked type codes that later form the SQL type filter.
                        ArrayList tiposEstablecimiento = new ArrayList();

                        // Only checked items with a DataValue above zero are kept. Items whose
                        // value is zero or negative never reach the filter.
                        foreach (ValueListItem item in cmbEstablecimientos.Items)
                        {
                            if (item.CheckState == CheckState.Checked)
                            {
                                int id = Convert.ToInt32(item.DataValue);
                                if (id > 0)
                                {
                                    tiposEstablecimiento.Add(id);
                                }
                            }
                        }

                        // With no qualifying checked type, the grid is neither cleared nor
                        // refilled and keeps its previous rows.
                        if(tiposEstablecimiento.Count > 0)
                        {
                            // In this branch the base query runs with only the polygon filter and
                            // no type clause.
                            if (tiposEstablecimiento.Count == 1 && Convert.ToInt32(tiposEstablecimiento[0]) == -1)
                            {
                                //busco y lleno los clientes
                                dsPoligonos1.clientes.Clear();
                                // Same polygon parameter as the marker query.
                                PgSqlCommand command = new PgSqlCommand(sql, psConnection);
                                command.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;

                                PgSqlDataAdapter adapter = new PgSqlDataAdapter(command);
                                // Fill loads the result rows into the clientes table.
                                adapter.Fill(dsPoligonos1.clientes);
                            }
                            else
                            {
                                // Marks whether the first term is written yet, so only the later
                                // terms get the " or " prefix.
                                Boolean hayUno = false;
                                // Opens the parenthesised group so that the OR terms stay inside
                                // the polygon's AND condition.
                                sql = sql + " and (";

                                foreach (int item in tiposEstablecimiento)
                                {
                                    if (!hayUno)
                                    {
                                        // The values are ints from Convert.ToInt32, so only digits
                                        // are appended. Example: checked types 2 and 5 give " and
                                        // (tpe.tipo = 2 or tpe.tipo = 5)".
                                        sql = sql + "tpe.tipo = " + item;
                                        hayUno = true;
                                    }
                                    else
                                    {
                                        sql = sql + " or tpe.tipo = " + item;
                                    }
                                }

                                // Closes the group opened above. The filter needs at least one
                                // type, which the Count > 0 check guarantees.
                                sql = sql + ")";

                                //busco y lleno los clientes
                                dsPoligonos1.clientes.Clear();
                                // The polygon id is still bound as a parameter, while the type
                                // codes are already part of the text.
                                PgSqlCommand command = new PgSqlCommand(sql, psConnection);
                                command.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;

                                PgSqlDataAdapter adapter = new PgSqlDataAdapter(command);
                                // clientes was cleared just before, so the table holds only this
                                // polygon's rows of the checked types.
                                adapter.Fill(dsPoligonos1.clientes);
                            }
                        }
                    }
                }
                else if (cmbEstablecimientos.SelectedItem.DisplayText == "Todos" && cmbEstablecimientos.SelectedItem.CheckState == CheckState.Checked)
                {
                    foreach (ValueListItem item in cmbEstablecimientos.Items)
                    {
                        if (item.DisplayText != "Todos")
                        {
                            // Every specific type is unchecked, so a later filtered pass starts
                            // with no types checked.
                            item.CheckState = CheckState.Unchecked;
                        }
                        else
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }

                    // Counterpart of DisableTodos() in the filtered path.
                    EnableTodos();

                    // Same guarded clear as above, needed before z restarts at 0.
                    if (gMapDetallePoligono.Overlays.Count > 0)
                    {
                        if (gMapDetallePoligono.Overlays[0].Markers.Count > 0)
                        {
                            gMapDetallePoligono.Overlays[0].Markers.Clear();
                        }
                    }

                    // Without a positive polygon id, neither markers nor grid are reloaded.
                    if (PoligonoEnDetalle > 0)
                    {
                        PgSqlDataReader reader;
                        // Same six-column workshop query as the filtered path, read by the same
                        // column positions.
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

                       // The reader holds psConnection until it is closed after the loop.
                       reader = cmd.ExecuteReader();
                        
                        // Same role as before: z is the index of the next marker, valid while the
                        // overlay started empty.
                        int z = 0;

                        // Every workshop row of the polygon gets exactly one marker, with no
                        // checkbox test.
                        while (reader.Read())
                        {
                            int id = reader.GetInt32(0);
                            string nombre = reader.GetString(1);
                            double lat = reader.GetDouble(2);
                            double longi = reader.GetDouble(3);
                            int tipo_establecimiento = reader.GetInt32(4);
                            int poligono_id = reader.GetInt32(5);

                            // This mapping must stay in step with the filtered path's switch, so
                            // that a type keeps the same color in both views.
                            switch (tipo_establecimiento)
                            {
                                // Type 1 draws a blue_dot.
                                case 1:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.blue_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 2 draws a red_dot.
                                case 2:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.red_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 3 draws a yellow_dot.
                                case 3:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.yellow_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 4 draws a green_dot.
                                case 4:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.green_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 5 draws a pink_dot.
                                case 5:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.pink_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 6 draws a purple_dot.
                                case 6:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.purple_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 7 draws an orange_dot.
                                case 7:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.orange_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 8 draws a lightblue_dot.
                                case 8:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.lightblue_dot));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Type 9 uses the blue pin style.
                                case 9:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.blue));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;

                                // Any other code gets a red pin, as in the filtered path.
                                default:
                                    DetallePolygonoOverlay.Markers.Add(new GMarkerGoogle(new PointLatLng(lat, longi), GMarkerGoogleType.red));
                                    DetallePolygonoOverlay.Markers[z].IsHitTestVisible = true;
                                    DetallePolygonoOverlay.Markers[z].ToolTipText = nombre;
                                    z++;
                                    break;
                            }
                        }

                        // Must close before the detail command runs on psConnection.
                        reader.Close();

                        // The Contains check keeps repeated validations from adding the same
                        // overlay to the map more than once. Only this path attaches the overlay
                        // and sets the zoom.
                        if (!gMapDetallePoligono.Overlays.Contains(DetallePolygonoOverlay))
                        {
                            gMapDetallePoligono.Overlays.Add(DetallePolygonoOverlay);
                        }
                        // Sets the zoom level to a fixed 14. The map's position is not changed
                        // here.
                        gMapDetallePoligono.Zoom = 14;

                        // Same detail query as the filtered path, run here with only the polygon
                        // condition.
                        string sql = @"select tl.tallerid as id,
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

                        //busco y lleno los clientes
                        dsPoligonos1.clientes.Clear();
                        // The polygon id is bound the same way as in the marker query.
                        PgSqlCommand command = new PgSqlCommand(sql, psConnection);
                        command.Parameters.Add("poligonoid", PgSqlType.Int).Value = PoligonoEnDetalle;

                        PgSqlDataAdapter adapter = new PgSqlDataAdapter(command);
                        // clientes was cleared just before, so it holds every workshop of the
                        // polygon, across all types.
                        adapter.Fill(dsPoligonos1.clientes);
                    }
                }
            }
        }
    }
}
