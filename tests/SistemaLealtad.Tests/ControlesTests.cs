using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SistemaLealtad.Controles;
using Xunit;

namespace SistemaLealtad.Tests
{
    public class ControlesTests
    {
        [Fact]
        public void MarcarSucursalEnSorteoSeGuardaAlInstante()
        {
            using (var c = Bd.Conexion())
            {
                string sucursal = "CT" + Guid.NewGuid().ToString("N").Substring(0, 8);
                int sorteo = new Random().Next(100000, int.MaxValue);
                // More branches than the grid shows whole.
                for (int i = 0; i < 14; i++)
                    Bd.Escalar(c, "insert into public.localidades (sucursal, descripcion) values (:p0, 'CONTROLES')", i == 0 ? sucursal : sucursal.Substring(0, 8) + i);
                var control = new ctl_mantenimiento_sorteo_sucursales { Dock = DockStyle.Fill };
                var forma = new Form();
                forma.Controls.Add(control);
                var grid = (DataGridView)control.Controls[0];
                Func<int, string> suc = i => (string)((DataRowView)grid.Rows[i].DataBoundItem)["sucursal"];
                string activo = "select activo::text from lealtad.sorteos_sucursales where sorteo_id = :p0::int and sucursal = :p1";
                int fila = -1, parcial = -1;
                Bd.Usar(forma,
                    () => { control.construir_control(c, sorteo); fila = grid.Rows.Cast<DataGridViewRow>().First(r => suc(r.Index) == sucursal).Index; },
                    () => Pulsar(grid, 2, fila),
                    () => Assert.Equal("true", Bd.Escalar(c, activo, sorteo.ToString(), sucursal)),
                    () => Pulsar(grid, 2, fila),
                    () =>
                    {
                        Assert.Equal("false", Bd.Escalar(c, activo, sorteo.ToString(), sucursal));
                        Assert.Equal(false, ((DataRowView)grid.Rows[fila].DataBoundItem)["activo"]);
                        grid.CurrentCell = grid[0, 0];
                    },
                    () =>
                    {
                        // From the top, a click on the box of the bottom row, shown only in part, ticks that branch alone.
                        System.Drawing.Rectangle caja;
                        parcial = Bd.FilaParcial(grid, 2, out caja);
                        Bd.Clic(grid, caja);
                    },
                    () => Assert.Equal(new[] { "true", null }, new[] { Bd.Escalar(c, activo, sorteo.ToString(), suc(parcial)), Bd.Escalar(c, activo, sorteo.ToString(), suc(parcial + 1)) }));
            }
        }

        [Fact]
        public void CadaCodigoDeProductoLlenaSuLinea()
        {
            using (var c = Bd.Conexion())
            {
                string uno = NuevoProducto(c), dos = NuevoProducto(c);
                // A line per code typed in the new-line row.
                var lineas = Detalle(c, null, uno, dos, uno);
                Assert.Equal(new[] { uno, dos, uno }, lineas.Select(l => l["codigoproducto"]));
                Assert.All(lineas, l => Assert.Equal("PRODUCTO " + l["codigoproducto"] + "|1|0", l["descripcion"] + "|" + l["cantidad"] + "|" + l["subtotal"]));
            }
        }

        [Fact]
        public void CodigoDeProductoQueNoExisteOInhabilitadoSeRechaza()
        {
            using (var c = Bd.Conexion())
            {
                string inhabilitado = NuevoProducto(c), valido = NuevoProducto(c);
                Bd.Escalar(c, "update public.productos set inhabilitado = true where codigoproducto = :p0", inhabilitado);
                // Refused, the line waits for another code.
                var lineas = Detalle(c, null, "NO-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "|" + inhabilitado + "|" + valido);
                Assert.Equal(new object[] { valido }, lineas.Select(l => l["codigoproducto"]));
            }
        }

        [Fact]
        public void CadaArticuloRelacionadoQuedaEnSuLinea()
        {
            using (var c = Bd.Conexion())
            {
                string uno = NuevoProducto(c), dos = NuevoProducto(c), a1 = NuevoProducto(c), a2 = NuevoProducto(c);
                // Line 1, its article (after a code that does not exist), line 2, its article; then
                // a click on each line, on the new-line row and on line 2's row selector.
                var vistos = new System.Collections.Generic.List<string>();
                var lineas = Detalle(c, vistos, uno, "+NO-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "|" + a1, dos, "+" + a2, "=1", "=2", "=3", "^2");
                Assert.Equal(new[] { uno, dos }, lineas.Select(l => l["codigoproducto"]));
                Assert.Equal(new[] { a1 + "|PRODUCTO " + a1, a2 + "|PRODUCTO " + a2 },
                    lineas.Select(l => string.Join(",", l.GetChildRows("FK_detalleArticulos_articulosRelacionados").Select(a => a["codigoproducto"] + "|" + a["descripcion"]))));
                Assert.Equal(2, lineas[0].Table.DataSet.Tables["articulosRelacionados"].Rows.Count);
                // Each line shows its article and the band's add row (-); the new-line row, no row.
                Assert.Equal(new[] { a1 + ",-", a2 + ",-", "", a2 + ",-" }, vistos);
            }
        }

        static string NuevoProducto(Devart.Data.PostgreSql.PgSqlConnection c)
        {
            string codigo = "CTP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Bd.Escalar(c, "insert into public.productos (codigoproducto, descripcion) values (:p0, :p1)", codigo, "PRODUCTO " + codigo);
            return codigo;
        }

        /// <summary>
        /// In the product grid, for each entry: a click on the new-line row, then its codes (split
        /// by |), each typed and entered. An entry "+codes" does the same in the related articles'
        /// band below; "=N" is a click on the grid's row N (from 1), "^N" on its row selector, and
        /// each adds to pVistos the codes of the rows the band below shows then ("-" for one with
        /// none). Gives back the lines the grid keeps.
        /// </summary>
        static DataRow[] Detalle(Devart.Data.PostgreSql.PgSqlConnection c, System.Collections.Generic.List<string> pVistos, params string[] pEntradas)
        {
            var control = new cControlDetalleProductos { psConnection = c, sSucursal = Program.Sucursal, Dock = DockStyle.Fill };
            var forma = new Form { Size = new System.Drawing.Size(800, 400) };
            forma.Controls.Add(control);
            DataGridView grid = Bd.Vista(control.Controls[0]);
            DataGridView articulos = control.Controls[0].Controls.OfType<DataGridView>().First(g => g != grid);
            var pasos = new System.Collections.Generic.List<Action>();
            foreach (string entrada in pEntradas)
            {
                if (entrada.StartsWith("=") || entrada.StartsWith("^"))
                {
                    pasos.Add(() => Bd.Clic(grid, entrada[0] == '^' ? -1 : grid.Columns["codigoproducto"].Index, int.Parse(entrada.Substring(1)) - 1));
                    pasos.Add(() => pVistos.Add(string.Join(",", articulos.Rows.Cast<DataGridViewRow>()
                        .Where(r => r.Visible).Select(r => r.Cells["codigoproducto"].FormattedValue.ToString() == "" ? "-" : r.Cells["codigoproducto"].FormattedValue))));
                    continue;
                }
                DataGridView destino = entrada.StartsWith("+") ? articulos : grid;
                pasos.Add(() => Bd.Clic(destino, destino.Columns["codigoproducto"].Index, destino.Rows.Count - 1));
                foreach (string codigo in entrada.TrimStart('+').Split('|'))
                {
                    pasos.Add(() => Bd.Xdotool("type " + codigo));
                    pasos.Add(() => Bd.Xdotool("key Return"));
                }
            }
            Bd.Usar(forma, pasos.ToArray());
            return Bd.Campo<DataSet>(control, "dsDetalleControlDetalleArticulos2").Tables["detalleArticulos"].Select("", "detalleid desc");
        }

        /// <summary>A click on a cell's content, as the grid raises it.</summary>
        static void Pulsar(DataGridView pGrid, int pColumna, int pFila)
        {
            Bd.Invocar(pGrid, "OnCellContentClick", new DataGridViewCellEventArgs(pColumna, pFila));
        }
    }
}
