/*
 * Handles the reports, Excel export, city filter and map settings of the polygon mapping form,
 * working on the two map controls, the clients grid and the dsPoligonos1 tables over psConnection.
 * When the city combo changes, the form reloads that city's establishments and looks up the city's
 * coordinate. It then centres both maps there, clears the detail map's markers and polygons,
 * resets the selected-polygon label and picks a zoom. The report button turns every grid row whose
 * record loads into a point, sends the list to the report viewer with a snapshot of the detail
 * map, and shows the viewer as a child of the same MDI parent. The map-layer checkboxes all rerun
 * ConfiguracionInicialControlMapas.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GrapeCity.ActiveReports;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolTip;
using SistemaLealtad.Poligonos;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        private void cmbEstablecimientos_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        private void cmbEstablecimientos_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }

        // Reporte de establecimientos listados en el grid
        private void button3_Click(object sender, EventArgs e)
        {
            ArrayList listaPuntos = new ArrayList();
            // The snapshot is taken once, before the loop, so the report shows the detail map
            // exactly as it is on screen when the button is pressed.
            var imagen = ImageToByte(gMapDetallePoligono.ToImage());            

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grClientes.Rows)
            {
                // A new object is built for each row because each one that loads is kept in the
                // list; rows whose id fails RecuperarRegistro are skipped without notice.
                EstablecimientoCoordenadasPoligono puntoEnPoligono = new EstablecimientoCoordenadasPoligono(psConnection);
                if (puntoEnPoligono.RecuperarRegistro(Convert.ToInt32(row.Cells["id"].Value)))
                {
                    // Se agrega a la colección de puntos del polígono
                    listaPuntos.Add(puntoEnPoligono);
                }
            }

            // The report receives the loaded points, the connection, the map image and the current
            // label text, which is "Ninguno" after a city change.
            Core.frmReporteador frmReporteador = new Core.frmReporteador(new Poligonos.rptReporteClientesPoligonoFiltrados(listaPuntos, psConnection) { Imagen = imagen, PoligonoSeleccionado = lblPoligonoSeleccionado.Text });
            frmReporteador.MdiParent = this.MdiParent;
            frmReporteador.Show();
        }

        public static byte[] ImageToByte(Image img)
        {
            ImageConverter converter = new ImageConverter();
            // Returns the bytes produced by ImageConverter; the method is static, so it needs no
            // form instance.
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        private void button4_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "Excel 2003|*.xls";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The grid is written to the path the user chose, limited by the filter to .xls.
                ultraGridExcelExporter1.Export(grClientes, saveFileDialog1.FileName);
                // A process is then started on the saved file name to open the exported workbook.
                System.Diagnostics.Process proceso = new System.Diagnostics.Process();
                proceso.StartInfo.FileName = saveFileDialog1.FileName;
                proceso.Start();
            }
        }

        private void CargarCiudadesFiltroPoligono()
        {
            // Clearing first keeps repeated loads from piling up rows.
            dsPoligonos1.ciudades.Clear();

            Devart.Data.PostgreSql.PgSqlDataAdapter daCiudades = new Devart.Data.PostgreSql.PgSqlDataAdapter(new Devart.Data.PostgreSql.PgSqlCommand("select * from poligonos.sp_carga_ciudades_poligonos_trazados();", psConnection));
            daCiudades.Fill(dsPoligonos1.ciudades);

            // A "Todas" row with id 0 is appended after the database rows. Id 0 is the value
            // cmbCiudadD_ValueChanged treats as "all cities", and it is also passed on to
            // sp_carga_establecimientos.
            System.Data.DataRow nuevaCiudadD = dsPoligonos1.ciudades.NewRow();
            nuevaCiudadD["id"] = 0;
            nuevaCiudadD["descripcion"] = "Todas";

            dsPoligonos1.ciudades.Rows.Add(nuevaCiudadD);
        }

        private void CargarEstablecimientosPorCiudad(int ciudadID)
        {
            dsPoligonos1.clientes.Clear();

            Devart.Data.PostgreSql.PgSqlCommand spCargaEstablecimientos = new Devart.Data.PostgreSql.PgSqlCommand("select * from poligonos.sp_carga_establecimientos(:p_ciudad_id);", psConnection);
            // The city id is bound as a typed parameter instead of being put into the SQL text.
            spCargaEstablecimientos.Parameters.Add("p_ciudad_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = ciudadID;
            Devart.Data.PostgreSql.PgSqlDataAdapter daEstablecimientos = new Devart.Data.PostgreSql.PgSqlDataAdapter(spCargaEstablecimientos);
            daEstablecimientos.Fill(dsPoligonos1.clientes);
        }

        private void cmbCiudadD_ValueChanged(object sender, EventArgs e)
        {
            CargarEstablecimientosPorCiudad(Convert.ToInt32(cmbCiudadD.Value));

            //Recupera las coordenadas de la ciudad seleccionada
            CoordenadaD coordCiudad = RecuperarCoordenadaCiudad(Convert.ToInt32(cmbCiudadD.Value));

            // Both maps share this centre, so they stay aligned after each city change.
            GMap.NET.PointLatLng point = new GMap.NET.PointLatLng(coordCiudad.latitud, coordCiudad.longitud);
            gMapControl1.Position = point;
            gMapDetallePoligono.Position = point;

            // Con esto borramos los marcadores sobre el mapa y las áreas
            if (gMapDetallePoligono.Overlays.Count > 0)
            {
                // Only overlay index 0 is cleared; the Count check keeps an empty overlay
                // collection from throwing.
                gMapDetallePoligono.Overlays[0].Markers.Clear();
                gMapDetallePoligono.Overlays[0].Polygons.Clear();
            }

            // The label is reset because the polygon it named has just been removed, and the
            // report reads this text.
            lblPoligonoSeleccionado.Text = "Ninguno";

            // Todas las ciudades
            if (Convert.ToInt32(cmbCiudadD.Value) == 0)
            {
                // For example, id 0 gives the wide zoom 7, and any real city id such as 5 gives
                // street-level zoom 13.
                gMapControl1.Zoom = 7;
                gMapDetallePoligono.Zoom = 7;
            }
            else
            {
                gMapControl1.Zoom = 13;
                gMapDetallePoligono.Zoom = 13;
            }
        }

        private CoordenadaD RecuperarCoordenadaCiudad(int ciudadID)
        {
            CoordenadaD  coordenada = new CoordenadaD();

            Devart.Data.PostgreSql.PgSqlCommand spRecuperarCoordenadas = new Devart.Data.PostgreSql.PgSqlCommand("select * from poligonos.sp_recupera_coordenada_ciudad(:p_ciudad_id);", psConnection);
            spRecuperarCoordenadas.Parameters.Add("p_ciudad_id", Devart.Data.PostgreSql.PgSqlType.Int).Value = ciudadID;
            Devart.Data.PostgreSql.PgSqlDataReader rPuntos = spRecuperarCoordenadas.ExecuteReader();
            
            // Only the first row is read, with column 0 as latitude and column 1 as longitude; if
            // no row comes back, the fields keep whatever CoordenadaD sets on construction.
            if (rPuntos.Read())
            {
                    coordenada.latitud = rPuntos.GetDouble(0);
                    coordenada.longitud = rPuntos.GetDouble(1);
            }

            // The reader is closed before returning, so the command leaves nothing open on the
            // connection.
            rPuntos.Close();

            return coordenada;
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbxProveedoresMapa_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo text must match these exact strings; any other text leaves both providers
            // unchanged, and each branch sets both maps to the same provider.
            if (cbxProveedoresMapa.Text == "Mapas de Google")
            {
                gMapDetallePoligono.MapProvider = GMapProviders.GoogleMap;
                gMapControl1.MapProvider = GMapProviders.GoogleMap;
            }

            if (cbxProveedoresMapa.Text == "Mapas de Bing")
            {
                gMapDetallePoligono.MapProvider = GMapProviders.BingMap;
                gMapControl1.MapProvider = GMapProviders.BingMap;
            }

            if (cbxProveedoresMapa.Text == "Mapas de Yahoo")
            {
                gMapDetallePoligono.MapProvider = GMapProviders.YahooMap;
                gMapControl1.MapProvider = GMapProviders.YahooMap;
            }
        }

        private void chkCiudades_CheckedChanged(object sender, EventArgs e)
        {
            // The city combo can only be used while its checkbox is checked, and the maps are
            // reconfigured either way.
            cmbCiudadD.Enabled = chkCiudades.Checked;
            ConfiguracionInicialControlMapas();
        }

        private void chkPaises_CheckedChanged(object sender, EventArgs e)
        {
            // Every layer checkbox makes this same call, so changing any of them rebuilds the map
            // setup.
            ConfiguracionInicialControlMapas();
        }

        private void chkDeptos_CheckedChanged(object sender, EventArgs e)
        {
            ConfiguracionInicialControlMapas();
        }

        private void chkSectores_CheckedChanged(object sender, EventArgs e)
        {
            ConfiguracionInicialControlMapas();
        }

        private void chkColonias_CheckedChanged(object sender, EventArgs e)
        {
            ConfiguracionInicialControlMapas();
        }

        private void ultraButton3_Click(object sender, EventArgs e)
        {
            // The list form gets the connection and sSucursal and opens as a sibling under the
            // same MDI parent.
            Reportes.Comprobacion_de_Puntos.frmListadoClientesPuntosNoCuadranLocalMP frmListado = new Reportes.Comprobacion_de_Puntos.frmListadoClientesPuntosNoCuadranLocalMP(psConnection, sSucursal);
            frmListado.MdiParent = this.MdiParent;
            frmListado.Show();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
