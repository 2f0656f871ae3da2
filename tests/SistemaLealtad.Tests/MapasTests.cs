/*
 * Drives the map forms against the database. Each test inserts workshops, colonias, routes or
 * branches at known coordinates, opens a form and calls its handlers. It then checks the markers,
 * tooltips, selected ids and images the form produces. Taller and Sector create the rows, and
 * Textos reads back the first overlay's marker tooltips, which every marker assertion relies on.
 * The Id prefix shared by all inserted names lets assertions pick out this class's rows among the
 * tooltips.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using GMap.NET;
using GMap.NET.WindowsForms;
using SistemaLealtad.Formas;
using SistemaLealtad.Mantenimiento_de_Colonias;
using Xunit;

namespace SistemaLealtad.Tests
{
    public class MapasTests
    {
        // A place of its own for each test (open sea), so other rows are never near.
        static readonly Random Azar = new Random();
        /// <summary>
        /// Instance fields, and xUnit builds a new instance per test, so each test gets its own
        /// point: latitude in [-45, -40) and longitude in [160, 165), rounded to 6 decimals.
        /// </summary>
        readonly double Lat = Math.Round(-45 + Azar.NextDouble() * 5, 6), Lon = Math.Round(160 + Azar.NextDouble() * 5, 6);
        /// <summary>
        /// Static, so every test of the class in one run shares this prefix: "MAP" plus 8
        /// upper-case hex digits, 11 characters in all.
        /// </summary>
        static readonly string Id = "MAP" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        static string[] Textos(GMapControl mapa)
        {
            // Only overlay 0 is read, and a marker with no tooltip yields "" so that StartsWith
            // and Contains checks can run over the result.
            return mapa.Overlays[0].Markers.Select(m => m.ToolTipText ?? "").ToArray();
        }

        /// <summary>A workshop of type pTipo at (pLat, pLon) in colonia pColonia; returns its id.</summary>
        static int Taller(PgSqlConnection c, string pNombre, int pTipo, double pLat, double pLon, object pColonia = null)
        {
            // Coordinates are written with "R" and the invariant culture so the decimal separator
            // is a point whatever the machine's culture. The SQL casts them to numeric, and an
            // absent colonia goes in as a null parameter.
            return Convert.ToInt32(Bd.Escalar(c, @"insert into lealtad.talleres (nombretaller, tipo_establecimiento, latitud, longitud, coloniaid)
                values (:p0, :p1::int, :p2::numeric, :p3::numeric, :p4::int) returning tallerid",
                pNombre, pTipo.ToString(), pLat.ToString("R", System.Globalization.CultureInfo.InvariantCulture),
                pLon.ToString("R", System.Globalization.CultureInfo.InvariantCulture), pColonia == null ? null : pColonia.ToString()));
        }

        /// <summary>A sector of the test's own ciudad; returns (sectorid, ciudadid).</summary>
        static int[] Sector(PgSqlConnection c)
        {
            // The ciudad is named after Id, so the first call creates it and later calls in the
            // same run reuse it.
            int ciudad = EsqueletoTests.Ciudad(c, Id);
            object sector = Bd.Escalar(c, "insert into lealtad.direccion_barrios_sectores (nombre_sector, ciudadid) values (:p0, :p1::int) returning sectorid", Id, ciudad.ToString());
            // Index 0 is the sector, index 1 its ciudad, the order the callers read them in.
            return new[] { Convert.ToInt32(sector), ciudad };
        }

        [Fact]
        public void MapearTalleresGraficaLosTalleresDeLasColoniasYTiposMarcadosYLasSucursales()
        {
            using (var c = Bd.Conexion())
            {
                int[] sector = Sector(c);
                // The colonia hangs under the new sector, which is what CargarColonias is given
                // further down.
                object colonia = Bd.Escalar(c, "insert into lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, sectorid, ciudadid) values (:p0, :p1::int, :p2::int) returning coloniaid", Id, sector[0].ToString(), sector[1].ToString());
                Taller(c, Id + " BODEGA", 1, Lat, Lon, colonia);
                // More types than the grid shows whole: the last one is shown in part.
                Taller(c, Id + " TL", TalleresTests.Tipo(c), Lat, Lon, colonia);
                // The branch gets descripcion = Id and sucursal = the first 10 of Id's 11
                // characters, note the swapped :p1, :p0 order.
                Bd.Escalar(c, "insert into public.localidades (sucursal, descripcion, latitud, longitud) values (:p1, :p0, 15.5, -88)", Id, Id.Substring(0, 10));
                var forma = new frmMapearTalleres(c);
                var tipos = Bd.Campo<Datasets.dsMapas>(forma, "dsMapas1").establecimiento;
                DataGridView grid = Bd.Vista(Bd.Campo<Control>(forma, "grdFiltros"));
                // The x of this column's header cell, plus 4, is where the cabecera click lands on
                // the header's check box.
                int ver = grid.Columns["marcado"].Index;
                // One character per type row, in table order: with three types all ticked the
                // string is "111".
                Func<string> marcados = () => string.Join("", tipos.Rows.Cast<System.Data.DataRow>().Select(t => (bool)t["marcado"] ? "1" : "0"));
                string todos = null;
                Action cabecera = () => Bd.Clic(grid, new System.Drawing.Rectangle(grid.GetCellDisplayRectangle(ver, -1, false).X + 4, 0, 13, grid.ColumnHeadersHeight));
                // The header's box clears every type, then ticks them all; a click on the last
                // type's box, shown in part, clears that type alone.
                Bd.Usar(forma,
                    () => { todos = marcados(); cabecera(); },
                    () => Assert.Equal(todos.Replace('1', '0'), marcados()),
                    cabecera,
                    () => { Assert.Equal(todos, marcados()); System.Drawing.Rectangle caja; Bd.FilaParcial(grid, ver, out caja); Bd.Clic(grid, caja); },
                    () =>
                    {
                        // After the header's clear-and-tick, only the last type is cleared: "111"
                        // becomes "110". TL is expected to be missing below because its type is
                        // that last row.
                        Assert.Equal(todos.Substring(1) + "0", marcados());
                        // Loads the colonias of the test's sector, so BODEGA's colonia is among
                        // those mapped.
                        forma.CargarColonias(new ArrayList { sector[0] }, true);
                        Bd.Invocar(forma, "ultraButton2_Click", forma, EventArgs.Empty);
                        var textos = Textos(forma.gMapControl1);
                        Assert.Contains(Id + " BODEGA", textos);
                        Assert.DoesNotContain(Id + " TL", textos);
                        // The branch inserted above is expected as a marker whose tooltip ends
                        // with its descripcion.
                        Assert.Contains("GALNELIN - " + Id, textos);
                    });
            }
        }

        [Fact]
        public void DialogoDeUbicacionMuestraLosNegociosCercanosYDevuelveElElegido()
        {
            using (var c = Bd.Conexion())
            {
                int actual = Taller(c, Id + " ACTUAL", 1, Lat, Lon);
                // About 0.005° north and 0.003° east of ACTUAL, close enough to be listed. LEJANO,
                // 0.1° north, is not.
                int cercano = Taller(c, Id + " CERCANO", 1, Lat + 0.005, Lon + 0.003);
                Taller(c, Id + " LEJANO", 1, Lat + 0.1, Lon);
                var forma = new frmDetectarCoordenadasEnMapa(Lat, Lon, c, null);
                forma.OrientarANuevasCoordenadas(Lat, Lon, actual);
                forma.Show();
                var marcas = forma.gMapControl1.Overlays[0].Markers;
                // Marker 0 is skipped and only the first tooltip line, the name, is compared.
                // ACTUAL and LEJANO must both be absent, leaving CERCANO alone.
                Assert.Equal(new[] { Id + " CERCANO" }, Textos(forma.gMapControl1).Skip(1).Where(t => t.StartsWith(Id)).Select(t => t.Split('\n')[0]));

                Bd.Respuesta = DialogResult.Yes;
                // The marker is found by its Tag, the boxed tallerid, which is why
                // cercano.Equals(m.Tag) is used rather than ==.
                Bd.Invocar(forma, "gMapControl1_OnMarkerClick_1", marcas.First(m => cercano.Equals(m.Tag)), null);
                Assert.Equal(cercano, forma.TallerID_Seleccionado);
                Assert.Equal(DialogResult.Yes, forma.DialogResult);
                forma.Close();
            }
        }

        [Fact]
        public void DobleClicMueveElPuntoVerdeYElTallerActualNoSePuedeElegir()
        {
            using (var c = Bd.Conexion())
            {
                int actual = Taller(c, Id + " ACTUAL", 1, Lat, Lon);
                // NORTE lies 0.025° north of the start point, which is too far to be listed before
                // the move.
                Taller(c, Id + " NORTE", 2, Lat + 0.025, Lon + 0.001);
                var forma = new frmDetectarCoordenadasEnMapa(Lat, Lon, c, null);
                forma.ConfiguracionInicialControlMapas();
                forma.OrientarANuevasCoordenadas(Lat, Lon, actual);
                forma.Show();
                var mapa = forma.gMapControl1;
                Assert.DoesNotContain(Textos(mapa), t => t.StartsWith(Id + " NORTE"));
                var punto = mapa.FromLatLngToLocal(new PointLatLng(Lat + 0.01, Lon + 0.002));
                Bd.Invocar(forma, "gMapControl1_MouseDoubleClick_1", mapa, new MouseEventArgs(MouseButtons.Left, 2, punto.X, punto.Y, 0));
                // Marker 0 is the green point and is expected within 0.001° of the double-clicked
                // latitude Lat + 0.01.
                Assert.InRange(mapa.Overlays[0].Markers[0].Position.Lat, Lat + 0.009, Lat + 0.011);
                // After the move NORTE is only 0.015° from the point and must now appear.
                Assert.Contains(Textos(mapa), t => t.StartsWith(Id + " NORTE"));

                // The workshop it already is, now a red pin beside the moved point: refused.
                Bd.Mensajes.Clear();
                // Skip(1) passes over the green point so that the pin found is the workshop's own
                // marker, not the point sitting on the same spot.
                Bd.Invocar(forma, "gMapControl1_OnMarkerClick_1", mapa.Overlays[0].Markers.Skip(1).First(m => actual.Equals(m.Tag)), null);
                Assert.Contains("Error: Actualmente trabaja en el taller seleccionado.", Bd.Mensajes);
                // The refusal leaves the selection at -1.
                Assert.Equal(-1, forma.TallerID_Seleccionado);
                forma.Close();
            }
        }

        [Fact]
        public void DialogoV2MuestraElTallerYEntregaLaImagenDelMapa()
        {
            using (var c = Bd.Conexion())
            {
                int taller = Taller(c, Id + " V2", 1, Lat, Lon);
                var forma = new frmDetectarCoordenadasEnMapav2(Lat, Lon, c, taller);
                forma.Show();
                // V2 is expected to show only the one workshop it is given.
                Assert.Single(forma.gMapControl1.Overlays[0].Markers);
                Assert.StartsWith(Id + " V2\nDirección:", forma.gMapControl1.Overlays[0].Markers[0].ToolTipText);
                Bd.Invocar(forma, "ultraButton1_Click", forma, EventArgs.Empty);
                Assert.True(forma.IsDisposed);
                // The image is expected to be taken at the map control's width, and remains
                // readable after the form is disposed.
                Assert.Equal(forma.gMapControl1.Width, forma.Imagen_Mapa.Width);
            }
        }

        [Fact]
        public void DialogoDeRutaNumeraLasParadasEnOrdenYEntregaLaImagen()
        {
            using (var c = Bd.Conexion())
            {
                object ruta = Bd.Escalar(c, "insert into televentas.rutas (nombre_ruta) values (:p0) returning ruta_id", Id);
                for (int i = 1; i <= 3; i++)
                    Bd.Escalar(c, "insert into televentas.rutas_nodos values (:p0::int, :p1::int, :p2::int)", ruta.ToString(), i.ToString(),
                        Taller(c, Id + " PARADA " + i, 1, Lat + i * 0.01, Lon).ToString());
                // The 0, 0 coordinates are passed while the stop positions come from the route's
                // rows.
                var forma = new frmDetectarCoordenadasEnMapaRutaTeleVentas(0, 0, c, Convert.ToInt32(ruta));
                forma.Show();
                // Markers are labelled by stop order, in that order.
                Assert.Equal(new[] { "1", "2", "3" }, Textos(forma.gMapControl1));
                // Marker 1 is stop 2, at Lat + 0.02, compared to 6 decimals.
                Assert.Equal(Lat + 0.02, forma.gMapControl1.Overlays[0].Markers[1].Position.Lat, 6);
                Bd.Invocar(forma, "ultraButton1_Click", forma, EventArgs.Empty);
                Assert.NotNull(forma.Imagen_Mapa);
            }
        }

        [Fact]
        public void ColoniaNuevaSeGuardaEnMayusculasYLuegoSeCorrige()
        {
            using (var c = Bd.Conexion())
            {
                int[] sector = Sector(c);
                // The name has surrounding spaces and lower case, and the type is lower case.
                var colonia = new ObjColonia(c) { NombreColonia = "  colonia " + Id + " ", SectorID = sector[0], CiudadID = sector[1], TipoColonia = "colonia" };
                Assert.True(colonia.InsertarRegistroDeColonia());
                // The stored row is expected trimmed and upper-cased: name "COLONIA MAP…" and tipo
                // 'COLONIA'.
                object id = Bd.Escalar(c, "select coloniaid from lealtad.direcciones_ciudades_barrios_colonias where nombre_colonia = :p0 and tipo = 'COLONIA'", "COLONIA " + Id);
                Assert.NotNull(id);

                colonia.ColoniaID = Convert.ToInt32(id);
                colonia.NombreColonia = "barrio " + Id;
                colonia.TipoColonia = "barrio";
                // A CiudadID of 0 is given on the update, yet the final check still expects the
                // sector's ciudad, sector[1].
                colonia.CiudadID = 0;
                Assert.True(colonia.ActualizadDatosDeColonia());
                // "barrio MAP…" upper-cased gives nombre "BARRIO MAP…" and tipo BARRIO, hence the
                // doubled word.
                Assert.Equal("BARRIO BARRIO " + Id + " " + sector[1], Bd.Escalar(c, "select tipo || ' ' || nombre_colonia || ' ' || ciudadid from lealtad.direcciones_ciudades_barrios_colonias where coloniaid = :p0::int", id.ToString()));
            }
        }
    }
}
