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
                Bd.Escalar(c, "insert into public.localidades (sucursal, descripcion) values (:p0, 'CONTROLES')", sucursal);
                var control = new ctl_mantenimiento_sorteo_sucursales();
                Mostrar(control);
                control.construir_control(c, sorteo);
                var grid = (DataGridView)control.Controls[0];
                int fila = grid.Rows.Cast<DataGridViewRow>().First(r => (string)((DataRowView)r.DataBoundItem)["sucursal"] == sucursal).Index;
                string activo = "select activo::text from lealtad.sorteos_sucursales where sorteo_id = :p0::int and sucursal = :p1";

                Pulsar(grid, 2, fila);
                Assert.Equal("true", Bd.Escalar(c, activo, sorteo.ToString(), sucursal));
                Pulsar(grid, 2, fila);
                Assert.Equal("false", Bd.Escalar(c, activo, sorteo.ToString(), sucursal));
                Assert.Equal(false, ((DataRowView)grid.Rows[fila].DataBoundItem)["activo"]);
            }
        }

        [Fact]
        public void CadaCodigoDeProductoLlenaSuLinea()
        {
            using (var c = Bd.Conexion())
            {
                string uno = NuevoProducto(c), dos = NuevoProducto(c);
                // A line per code typed in the new-line row, also after a sort by code.
                var lineas = Detalle(c, uno, dos, null, uno);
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
                var lineas = Detalle(c, "NO-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "|" + inhabilitado + "|" + valido);
                Assert.Equal(new object[] { valido }, lineas.Select(l => l["codigoproducto"]));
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
        /// by |), each typed and entered; a null entry is a click on the code column's header (a
        /// sort). Gives back the lines the grid keeps.
        /// </summary>
        static DataRow[] Detalle(Devart.Data.PostgreSql.PgSqlConnection c, params string[] pEntradas)
        {
            var control = new cControlDetalleProductos { psConnection = c, sSucursal = Program.Sucursal, Dock = DockStyle.Fill };
            var forma = new Form { Size = new System.Drawing.Size(800, 400) };
            forma.Controls.Add(control);
            DataGridView grid = Bd.Vista(control.Controls[0]);
            var pasos = new System.Collections.Generic.List<Action>();
            foreach (string entrada in pEntradas)
            {
                pasos.Add(() => Bd.Clic(grid, grid.Columns["codigoproducto"].Index, entrada == null ? -1 : grid.Rows.Count - 1));
                if (entrada == null) continue;
                foreach (string codigo in entrada.Split('|'))
                {
                    pasos.Add(() => Bd.Xdotool("type " + codigo));
                    pasos.Add(() => Bd.Xdotool("key Return"));
                }
            }
            Bd.Usar(forma, pasos.ToArray());
            return Bd.Campo<DataSet>(control, "dsDetalleControlDetalleArticulos2").Tables["detalleArticulos"].Select("", "detalleid desc");
        }

        static void Mostrar(Control pControl)
        {
            var forma = new Form();
            pControl.Dock = DockStyle.Fill;
            forma.Controls.Add(pControl);
            forma.Show();
            Application.DoEvents();
        }

        /// <summary>A click on a cell's content, as the grid raises it.</summary>
        static void Pulsar(DataGridView pGrid, int pColumna, int pFila)
        {
            Bd.Invocar(pGrid, "OnCellContentClick", new DataGridViewCellEventArgs(pColumna, pFila));
        }
    }
}
