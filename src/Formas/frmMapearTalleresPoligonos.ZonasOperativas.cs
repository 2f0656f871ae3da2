using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using SistemaLealtad.Poligonos;
using System.Data;
namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        #region "MapaZonasOperativas"   
        private void button1_Click(object sender, EventArgs e)
        {
            
            // Removing the previous overlay first keeps repeated clicks from stacking duplicate
            // markers and polygons on the map.
            if (Overlay1 != null)
            {
                gMapPrueba.Overlays.Remove(Overlay1);
            }
            Overlay1 = new GMapOverlay();
            gMapPrueba.MapProvider = GMapProviders.GoogleMap;
            gMapPrueba.MinZoom = 1;
            gMapPrueba.MaxZoom = 18;
            gMapPrueba.Zoom = 13;
            gMapPrueba.Manager.Mode = GMap.NET.AccessMode.ServerAndCache;
            ArrayList EstablecimientoCoordenadas = new ArrayList();

            //Lista Talleres
            PgSqlDataReader lector = new PgSqlCommand(@"SELECT 
                                    tallerid,
                                    latitud,
                                    longitud,
                                    poligono_id
                            FROM lealtad.talleres lt
                            where lt.poligono_id is null", psConnection).ExecuteReader();
            // The list of workshops is filled only here and read by every polygon pass, so it
            // holds the state as it was before any update in this click.
            EstablecimientoCoordenadas.Clear();
            while (lector.Read())
            {
                EstablecimientoCoordenadasPoligono tallerCoordenadas = new EstablecimientoCoordenadasPoligono(psConnection);
                tallerCoordenadas.tallerid = lector.GetInt32(0);
                tallerCoordenadas.latitud = lector.GetDouble(1);
                tallerCoordenadas.longitud = lector.GetDouble(2);
                // A null polygon id is stored as 0; the query already limits rows to null ids, so
                // every loaded workshop starts at 0.
                tallerCoordenadas.poligono_id = lector.IsDBNull(3) ? 0 : lector.GetInt32(3);
                EstablecimientoCoordenadas.Add(tallerCoordenadas);
            }
            lector.Close();

            //lista poligonos
            foreach (PoligonoPropertys polys in ListaPoligonos)
            {
                int cantidadPuntos = 0;

                #region "Count"

                PgSqlCommand cmdContarPuntos = new PgSqlCommand(@"SELECT count(id_colonia)
                                FROM poligonos.perimetros p
                                where p.id_colonia = :id", psConnection);
                cmdContarPuntos.Parameters.Add("id", PgSqlType.Int).Value = polys.id;
                // The row count sizes the coordinate arrays passed to pointInPolygon and is also
                // used as that method's corner count.
                cantidadPuntos = Convert.ToInt32(cmdContarPuntos.ExecuteScalar());
                #endregion

                ArrayList cargarPuntos = CargarPuntosDePoligono(polys.id);

                List<PointLatLng> points = new List<PointLatLng>();
                foreach (PoligonosMapLatLon item in cargarPuntos)
                {
                    points.Add(new PointLatLng(Convert.ToDouble(item.latitud), Convert.ToDouble(item.longitud)));
                }
                polygon = new GMapPolygon(points, polys.nombre);

                polygon.IsVisible = true;
                polygon.IsHitTestVisible = true;
                polygon.Fill = new SolidBrush(Color.FromArgb(80, Color.Orange));
                polygon.Stroke = new Pen(Color.Orange, 4);
                

                #region "Verficar puntos dentro de poligono"
                // One workshop can fall inside several polygons; each match adds a marker and runs
                // an update, so the id of the last matching polygon in ListaPoligonos is the value
                // left in the table.
                foreach (EstablecimientoCoordenadasPoligono item in EstablecimientoCoordenadas)
                {
                    // The arrays are rebuilt for every workshop from the same perimeter points;
                    // latitude goes in the X array and longitude in the Y array, matching the x
                    // and y arguments below.
                    float[] polyX = new float[cantidadPuntos];
                    float[] polyY = new float[cantidadPuntos];


                    int indice = 0;
                    foreach (PoligonosMapLatLon latLng in cargarPuntos)
                    {
                        polyX[indice] = (float)latLng.latitud;
                        polyY[indice] = (float)latLng.longitud;
                        indice++;
                    }

                    if (pointInPolygon(cantidadPuntos, polyX, polyY, (float)item.latitud, (float)item.longitud))
                    {
                        Overlay1.Markers.Add(new GMarkerGoogle(new GMap.NET.PointLatLng(item.latitud, item.longitud), GMarkerGoogleType.red_dot));


                        // Each update runs and commits on its own. A failure rolls back only that
                        // workshop, shows a message and moves on to the next one.
                        PgSqlTransaction trx = psConnection.BeginTransaction();
                        try
                        {
                            PgSqlCommand cmdupdateVariablepoligonoID = new PgSqlCommand(@"UPDATE lealtad.talleres 
                                SET poligono_id = :poligono_id
                                WHERE tallerid = :tallerid;", psConnection);

                            cmdupdateVariablepoligonoID.Parameters.Add("poligono_id", PgSqlType.Int).Value = polys.id;                            
                            cmdupdateVariablepoligonoID.Parameters.Add("tallerid", PgSqlType.Int).Value = item.tallerid;
                            cmdupdateVariablepoligonoID.ExecuteScalar();

                            trx.Commit();
                        }
                        catch (Exception e1)
                        {
                            trx.Rollback();
                            MessageBox.Show("Ocurrrio un error!" + e1.Message);
                        }
                    }
                }
                #endregion


                Overlay1.Polygons.Add(polygon);
                // The overlay is added to the map only once, on the first polygon, and later
                // polygons are added to the same overlay object.
                if (!gMapPrueba.Overlays.Contains(Overlay1))
                {
                    gMapPrueba.Overlays.Add(Overlay1);
                }

            }
        }
        #region "pointinpolygon"
        /// <summary>
        /// Even-odd ray test: for each edge from corner j to corner i whose y span straddles y, it
        /// works out the edge's x at height y and flips the result when that x is left of the
        /// point. Example: corners (0,0),(0,2),(2,2),(2,0) with point (1,1). Only edges 0→1, where
        /// x is 0 and 0 &lt; 1, and 3→2, where x is 2, straddle y=1. One flip gives true. A point
        /// exactly on a corner's y level counts on one side only because of the &lt; and &gt;=
        /// pair.
        /// </summary>
        bool pointInPolygon(int polycorners, float[] polyX, float[] polyY, float x, float y)
        {
            int i, j = polycorners - 1;
            bool oddNodes = false;

            for (i = 0; i < polycorners; i++)
            {
                if ((((polyY[i] < y) && (polyY[j] >= y)) || (polyY[j] < y &&
            polyY[i] >= y)) && (polyX[i] + (y - polyY[i]) /
            (polyY[j] - polyY[i]) * (polyX[j] - polyX[i]) < x))
                {
                    oddNodes = !oddNodes;
                }
                j = i;
            }
            return oddNodes;
        }
        #endregion

        #endregion


        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        private void gMapDetallePoligono_Load(object sender, EventArgs e)
        {

        }

        private void cmbEstablecimientos_ValueChanged(object sender, EventArgs e)
        {

        }
        private void DisableTodos()
        {
            foreach (ValueListItem item in cmbEstablecimientos.Items)
            {
                if (item.DisplayText == "Todos")
                {
                    item.CheckState = CheckState.Unchecked;
                }
            }
        }
        private void EnableTodos()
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
        }
        private void ultraPanel2_PaintClient(object sender, PaintEventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        private bool UnoDiferenteDeTodos()
        {
            bool cancelar = false;
            foreach (ValueListItem item in cmbEstablecimientos.Items)
            {
                if (item.CheckState == CheckState.Checked && item.DisplayText != "Todos")
                {
                    cancelar = true;
                    break;
                }
            }

            return cancelar;
        }
    }

}
