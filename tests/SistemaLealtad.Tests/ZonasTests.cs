/*
 * Tests the zone (polígono) forms end to end against the database. The first test builds a square
 * zone with one workshop inside it and one outside. It then walks frmMapearTalleresPoligonos
 * through its location cascade, zone assignment, detail grid, reports, map provider and filter
 * widgets, checking both the database and what the screen shows. The second test drives
 * frmMantenimientoDePoligonos through its dialogs to create a sector zone, add and undo vertices,
 * delete the zone, restore a saved view and discard an empty zone on closing. Nombre gives every
 * test run fresh names, and Taller, Punto, Aceptar and Controles build the rows and operate the
 * dialogs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using GMap.NET.WindowsForms;
using SistemaLealtad.Formas;
using SistemaLealtad.Poligonos;
using Xunit;

namespace SistemaLealtad.Tests
{
    public class ZonasTests
    {
        [Fact]
        public void ZonasDelMapaAsignanTalleresYMuestranSuDetalle()
        {
            using (var c = Bd.Conexion())
            {
                // One fresh name serves as the país, departamento, ciudad, sector and colonia
                // names and the zone name, so each cascade level can be picked by it.
                string n = Nombre();
                int ciudad = EsqueletoTests.Ciudad(c, n);
                // The id is max(poligono_id) + 1 taken in the insert itself, without using the
                // poligonos counter; an empty table gives 1.
                int zona = Convert.ToInt32(Bd.Escalar(c, @"insert into poligonos.poligonos (poligono_id, poligono_nombre, ciudad_id, tipo)
                    select coalesce(max(poligono_id), 0) + 1, :p0, :p1::int, 3 from poligonos.poligonos returning poligono_id", n, ciudad.ToString()));
                // A square from 15.49 to 15.51 latitude and -88.01 to -87.99 longitude, listed
                // corner by corner in orden 1–4.
                Bd.Escalar(c, @"insert into poligonos.poligonos_puntos (poligono_id, orden, latitud, longitud)
                    values (:p0::int, 1, 15.49, -88.01), (:p0::int, 2, 15.49, -87.99), (:p0::int, 3, 15.51, -87.99), (:p0::int, 4, 15.51, -88.01)", zona.ToString());
                string colonia = Bd.Escalar(c, @"with s as (insert into lealtad.direccion_barrios_sectores (nombre_sector, ciudadid) values (:p0, :p1::int) returning sectorid, ciudadid)
                    insert into lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, sectorid, ciudadid, tipo) select :p0, sectorid, ciudadid, 'COLONIA' from s returning coloniaid", n, ciudad.ToString()).ToString();
                // DENTRO sits at the square's centre (15.5, -88.0).
                int dentro = Taller(c, n + " DENTRO", "15.5", "-88.0", colonia);
                // FUERA is 0.09° north of the square's top edge, outside the zone but in the same
                // colonia and city.
                int fuera = Taller(c, n + " FUERA", "15.6", "-88.0", colonia);

                var forma = new frmMapearTalleresPoligonos(c, Program.Sucursal);
                forma.Show();
                // Single throws unless exactly one polygon on overlay 0 carries the zone's name.
                GMapPolygon poligono = forma.gMapControl1.Overlays[0].Polygons.Single(p => p.Name == n);
                // As opened, the zone lies in the part of the map that the selected zone's box leaves free.
                var centro = forma.gMapControl1.FromLatLngToLocal(new GMap.NET.PointLatLng(15.5, -88.0));
                // The zone's centre must land inside the map's client area as the form opens.
                Assert.True(forma.gMapControl1.ClientRectangle.Contains((int)centro.X, (int)centro.Y));
                // The map's bounds must not overlap groupBox1.
                Assert.False(forma.gMapControl1.Bounds.IntersectsWith(Bd.Campo<GroupBox>(forma, "groupBox1").Bounds));

                // Ver Talleres: the workshops of the colonias checked down país 97's cascade.
                Bd.Escalar(c, @"update crm.paises_departamentos d set paisid = 97 from crm.paises_departamentos_ciudades ci
                    where ci.departamentoid = d.departamentoid and ci.ciudadid = :p0::int", ciudad.ToString());
                // Each level is checked and then left, in this order, presumably letting the next
                // level fill from the one above.
                foreach (string nivel in new[] { "cmbPais", "cmbDepartamento", "cmbCiudad", "cmbSector" })
                {
                    // The país level matches on DataValue 97 and the lower levels match on the
                    // shared name; Single throws if a level holds no such item or more than one.
                    Bd.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(forma, nivel).Items.Single(i => Equals(i.DataValue, 97) || i.DisplayText == n).CheckState = CheckState.Checked;
                    Bd.Invocar(forma, nivel + "_Leave", null, EventArgs.Empty);
                }
                Bd.Invocar(forma, "ultraButton2_Click", null, EventArgs.Empty);
                // Only DENTRO is asserted here, though FUERA belongs to the same colonia.
                Assert.Contains(n + " DENTRO", forma.gMapControl1.Overlays[0].Markers.Select(m => m.ToolTipText));


                Bd.Invocar(forma, "button1_Click", null, EventArgs.Empty);
                // The zone is expected written onto the inside workshop's poligono_id.
                Assert.Equal(zona, Convert.ToInt32(Bd.Escalar(c, "select poligono_id from lealtad.talleres where tallerid = :p0::int", dentro.ToString())));
                // The outside workshop's poligono_id is expected to stay null.
                Assert.True(Bd.Escalar(c, "select poligono_id from lealtad.talleres where tallerid = :p0::int", fuera.ToString()) is DBNull);

                var punto = forma.gMapControl1.FromLatLngToLocal(new GMap.NET.PointLatLng(15.5, -88.0));
                // The mouse is placed over the zone centre before the polygon click, the position
                // the click handler is then expected to use.
                Bd.Invocar(forma, "gMapControl1_MouseMove", forma.gMapControl1, new MouseEventArgs(MouseButtons.None, 0, punto.X, punto.Y, 0));
                Bd.Invocar(forma, "gMapControl1_OnPolygonClick", poligono, null);
                Assert.Equal(n, Bd.Campo<Label>(forma, "lblPoligonoSeleccionado").Text);
                var grid = Bd.Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(forma, "grClientes");
                // The grid ids are expected to be the inside workshop alone.
                Assert.Equal(new[] { dentro }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => Convert.ToInt32(r.Cells["id"].Value)));

                Bd.Invocar(forma, "button3_Click", null, EventArgs.Empty);
                // Last() takes the most recently opened report viewer.
                var visor = Application.OpenForms.OfType<Core.frmReporteador>().Last();
                Assert.True(visor.Paginas > 0);
                visor.Close();

                // A city: its establishments in the grid, both maps centred on it.
                Bd.Escalar(c, "update crm.paises_departamentos_ciudades set latitud = 15.5, longitud = -88.0 where ciudadid = :p0::int", ciudad.ToString());
                Bd.Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(forma, "cmbCiudadD").Value = ciudad;
                // Picking the city lists both its workshops, inside and outside the zone, so the
                // count is 2.
                Assert.Equal(2, grid.Rows.Count);
                // The detail map is expected centred on the city's stored latitude, 15.5.
                Assert.Equal(15.5, Bd.Campo<GMapControl>(forma, "gMapDetallePoligono").Position.Lat, 6);

                Bd.Campo<ComboBox>(forma, "cbxProveedoresMapa").SelectedItem = "Mapas de Bing";
                // Choosing "Mapas de Bing" is expected to switch the main map to GMap.NET's Bing
                // provider instance.
                Assert.Same(GMap.NET.MapProviders.GMapProviders.BingMap, forma.gMapControl1.MapProvider);
                Bd.Invocar(forma, "ultraButton3_Click", null, EventArgs.Empty);
                // Single throws unless exactly one such list is open.
                Application.OpenForms.OfType<Reportes.Comprobacion_de_Puntos.frmListadoClientesPuntosNoCuadranLocalMP>().Single().Close();

                Bd.Campo<CheckBox>(forma, "chkCiudades").Checked = false;
                // Unticking chkCiudades is expected to take the city-type zone off the map.
                Assert.DoesNotContain(forma.gMapControl1.Overlays[0].Polygons, p => p.Name == n);
                forma.Close();

                // As a user finds it: the city box shows no city until one is picked, and its arrow
                // picks none; the check lists show at once what Limpiar and Marcar Todos leave checked.
                forma = new frmMapearTalleresPoligonos(c, Program.Sucursal);
                var ciudadD = Bd.Campo<Infragistics.Win.UltraWinGrid.UltraCombo>(forma, "cmbCiudadD");
                var colonias = Bd.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(forma, "cmbColonias");
                var tipos = Bd.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(forma, "cmbEstablecimientos");
                var limpiarColonias = Bd.Campo<Control>(forma, "ultraButton1");
                // The cascade is redone on the fresh form; país 97 was already set on the
                // departamento earlier in the test.
                foreach (string nivel in new[] { "cmbPais", "cmbDepartamento", "cmbCiudad", "cmbSector" })
                {
                    Bd.Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(forma, nivel).Items.Single(i => Equals(i.DataValue, 97) || i.DisplayText == n).CheckState = CheckState.Checked;
                    Bd.Invocar(forma, nivel + "_Leave", null, EventArgs.Empty);
                }
                // Each step asserts the state left by the click or key of the step before it.
                Bd.Usar(forma,
                    () => { Assert.Equal("", ciudadD.Text); Bd.Clic(ciudadD, new System.Drawing.Rectangle(ciudadD.Width - 16, 0, 16, ciudadD.Height)); },
                    () => { Assert.True(ciudadD.DroppedDown); Assert.Null(ciudadD.Value); Assert.Equal("", ciudadD.Text); Bd.Xdotool("key Escape"); },
                    () => { Assert.Null(ciudadD.Value); Assert.True(MuestraTexto(colonias)); Assert.True(MuestraTexto(tipos)); Bd.Clic(limpiarColonias); },
                    () => { Assert.Equal("Marcar Todos", limpiarColonias.Text); Assert.Equal("", colonias.Text); Assert.False(MuestraTexto(colonias)); Bd.Clic(limpiarColonias); },
                    () => { Assert.Equal(n, colonias.Text); Assert.True(MuestraTexto(colonias)); Bd.Clic(Bd.Campo<Control>(forma, "button2")); },
                    () => { Assert.Equal("", tipos.Text); Assert.False(MuestraTexto(tipos)); });
            }
        }

        /// <summary>Whether the box of a combo, as the display shows it (the arrow left out), holds any text.</summary>
        private static bool MuestraTexto(Control pCombo)
        {
            // Inset 4 px from the top, left and bottom, and 20 px from the right so the drop-down
            // arrow is excluded. A 100×22 combo gives a 76×14 box, and a combo under 25×9 px makes
            // the Bitmap constructor throw.
            var caja = new System.Drawing.Rectangle(4, 4, pCombo.Width - 24, pCombo.Height - 8);
            using (var imagen = new System.Drawing.Bitmap(caja.Width, caja.Height))
            {
                // Copies what is actually on screen, so the combo must be shown and not covered by
                // another window.
                using (var g = System.Drawing.Graphics.FromImage(imagen))
                    g.CopyFromScreen(pCombo.PointToScreen(caja.Location), System.Drawing.Point.Empty, caja.Size);
                for (int x = 0; x < caja.Width; x++)
                    for (int y = 0; y < caja.Height; y++)
                        if (imagen.GetPixel(x, y) != imagen.GetPixel(0, 0)) return true;
                return false;
            }
        }

        [Fact]
        public void ZonaDeSectorSeGuardaConSusPuntosYSeElimina()
        {
            using (var c = Bd.Conexion())
            {
                string n = Nombre();
                int ciudad = EsqueletoTests.Ciudad(c, n);
                // The sector carries the fresh name so the dialog's combos can pick it by
                // FindStringExact.
                int sector = Convert.ToInt32(Bd.Escalar(c, "insert into lealtad.direccion_barrios_sectores (nombre_sector, ciudadid) values (:p0, :p1::int) returning sectorid", n, ciudad.ToString()));
                // The counter's current value is the id the next zone is expected to receive.
                long id = Convert.ToInt64(Bd.Escalar(c, "select id_siguiente from poligonos.poligonos_tablas_id where nombre_table = 'poligonos'"));

                var forma = new frmMantenimientoDePoligonos(c, Program.Sucursal);
                forma.Show();
                // The three dialogs that follow button1 are handled in order: choose the Sector
                // type, pick the name in each visible level, then close the last.
                Bd.ConVentanas(() => Bd.Invocar(forma, "button1_Click", null, EventArgs.Empty),
                    v => { Controles<RadioButton>(v).Single(r => r.Text == "Sector").Checked = true; Aceptar(v); },
                    v => { foreach (ComboBox nivel in Controles<ComboBox>(v).Where(x => x.Visible)) nivel.SelectedIndex = nivel.FindStringExact(n); Aceptar(v); },
                    v => v.Close());
                // tipo 4 is what the saved row is checked for when the Sector type is chosen.
                Assert.Equal(sector, Convert.ToInt32(Bd.Escalar(c, "select sector_id from poligonos.poligonos where poligono_id = :p0::bigint and tipo = 4", id.ToString())));
                Assert.Equal(id + 1, Convert.ToInt64(Bd.Escalar(c, "select id_siguiente from poligonos.poligonos_tablas_id where nombre_table = 'poligonos'")));

                // Two points make no polygon: the form says so and saves nothing.
                Punto(forma, 15.40, -88.10);
                Punto(forma, 15.40, -88.00);
                // With two vertices, generating opens a window that is closed, and the assertions
                // below show nothing new was saved.
                Bd.ConVentanas(() => Bd.Invocar(forma, "cmdGenerarPoligono_Click", null, EventArgs.Empty), v => v.Close());
                Punto(forma, 15.45, -88.00);
                Punto(forma, 15.45, -88.20);
                // Ctrl+Z drops the last vertex (15.45, -88.20), leaving (15.40, -88.10), (15.40,
                // -88.00), (15.45, -88.00).
                Bd.Invocar(forma, "gMapaCrearPoligono_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.Z));
                Bd.Invocar(forma, "cmdGenerarPoligono_Click", null, EventArgs.Empty);
                // The highest orden must hold the undone list's last longitude, -88.0, proving the
                // undo removed the right vertex.
                Assert.Equal(-88.0, Convert.ToDouble(Bd.Escalar(c, "select longitud from poligonos.poligonos_puntos where poligono_id = :p0::bigint order by orden desc limit 1", id.ToString())));
                // Three vertices: the two kept from the refused attempt plus one of the later two.
                Assert.Equal(3L, Bd.Escalar(c, "select count(*) from poligonos.poligonos_puntos where poligono_id = :p0::bigint", id.ToString()));

                var gMapa = Bd.Campo<GMapControl>(forma, "gMapaCrearPoligono");
                GMapPolygon poligono = gMapa.Overlays[0].Polygons.Single(p => p.Name == n);
                Bd.ConVentanas(() => Bd.Invocar(forma, "gMapaCrearPoligono_OnPolygonClick", poligono, null),
                    v => { Controles<CheckBox>(v).Single().Checked = true; Aceptar(v); });
                Assert.Equal(0L, Bd.Escalar(c, "select count(*) from poligonos.poligonos where poligono_id = :p0::bigint", id.ToString()));

                // A bookmark brings the view back.
                gMapa.Position = new GMap.NET.PointLatLng(15.3, -87.9);
                // The view at (15.3, -87.9) is stored, the map is moved away, and cmdZoomIn is
                // expected to bring latitude 15.3 back.
                Bd.Invocar(forma, "cmdGuardarZoomIn_Click", null, EventArgs.Empty);
                gMapa.Position = new GMap.NET.PointLatLng(14.0, -87.0);
                Bd.Invocar(forma, "cmdZoomIn_Click", null, EventArgs.Empty);
                Assert.Equal(15.3, gMapa.Position.Lat, 6);

                // A zone started and left with no points is discarded on closing.
                long otra = id + 1;
                Bd.ConVentanas(() => Bd.Invocar(forma, "button1_Click", null, EventArgs.Empty),
                    v => { Controles<RadioButton>(v).Single(r => r.Text == "País").Checked = true; Aceptar(v); },
                    v => { Controles<ComboBox>(v).First().SelectedIndex = Controles<ComboBox>(v).First().FindStringExact(n); Aceptar(v); },
                    v => v.Close());
                Assert.Equal(1L, Bd.Escalar(c, "select count(*) from poligonos.poligonos where poligono_id = :p0::bigint", otra.ToString()));
                // The closing prompt is answered Yes, and the empty zone's row is expected to be
                // removed.
                Bd.ConVentanas(() => Bd.Invocar(forma, "cmdCerrar_Click", null, EventArgs.Empty), v => v.DialogResult = DialogResult.Yes);
                Assert.Equal(0L, Bd.Escalar(c, "select count(*) from poligonos.poligonos where poligono_id = :p0::bigint", otra.ToString()));
            }
        }

        private static string Nombre()
        {
            // "ZT" plus 10 upper-case hex digits from a new Guid, 12 characters, unique per call.
            return "ZT" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        }

        private static int Taller(PgSqlConnection c, string pNombre, string pLatitud, string pLongitud, string pColonia)
        {
            // Coordinates arrive as strings and are cast to numeric, so 15.5 is stored exactly.
            // Type 1 and fixed street fields are filled in for every row.
            return Convert.ToInt32(Bd.Escalar(c, @"insert into lealtad.talleres (nombretaller, latitud, longitud, coloniaid, tipo_establecimiento, calle, avenida)
                values (:p0, :p1::numeric, :p2::numeric, :p3::int, 1, 'CALLE 1', 'AVENIDA 2') returning tallerid", pNombre, pLatitud, pLongitud, pColonia));
        }

        /// <summary>A vertex added with F2 where the cursor stands.</summary>
        private static void Punto(frmMantenimientoDePoligonos pForma, double pLatitud, double pLongitud)
        {
            Bd.Campo<TextBox>(pForma, "txtLatitud").Text = pLatitud.ToString();
            Bd.Campo<TextBox>(pForma, "txtLongitud").Text = pLongitud.ToString();
            // F2 is expected to add a vertex at the coordinates typed into the two boxes.
            Bd.Invocar(pForma, "gMapaCrearPoligono_KeyDown", null, new KeyEventArgs(Keys.F2));
        }

        private static void Aceptar(Form pVentana)
        {
            // Single throws unless the window has exactly one direct child button labelled
            // "Aceptar".
            Controles<Button>(pVentana).Single(b => b.Text == "Aceptar").PerformClick();
        }

        private static System.Collections.Generic.IEnumerable<T> Controles<T>(Control pPadre)
        {
            // Controls lists direct children only, so controls nested in panels or group boxes are
            // not returned.
            return pPadre.Controls.OfType<T>();
        }
    }
}
