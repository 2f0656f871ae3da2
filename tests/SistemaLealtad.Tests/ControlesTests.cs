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
        public void CodigoDeProductoLlenaLaLinea()
        {
            using (var c = Bd.Conexion())
            {
                string codigo = NuevoProducto(c);
                DataRowView linea = Detalle(c, codigo).Single(l => l["codigoproducto"] != DBNull.Value);
                Assert.Equal(codigo, linea["codigoproducto"]);
                Assert.Equal("PRODUCTO " + codigo, linea["descripcion"]);
                Assert.Equal(1, linea["cantidad"]);
                Assert.Equal(0m, linea["subtotal"]);
            }
        }

        [Fact]
        public void CodigoDeProductoQueNoExisteOInhabilitadoSeRechaza()
        {
            using (var c = Bd.Conexion())
            {
                string inhabilitado = NuevoProducto(c);
                Bd.Escalar(c, "update public.productos set inhabilitado = true where codigoproducto = :p0", inhabilitado);
                foreach (string codigo in new[] { "NO-" + Guid.NewGuid().ToString("N").Substring(0, 8), inhabilitado })
                    Assert.All(Detalle(c, codigo), l => Assert.Equal(DBNull.Value, l["codigoproducto"]));
            }
        }

        static string NuevoProducto(Devart.Data.PostgreSql.PgSqlConnection c)
        {
            string codigo = "CTP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Bd.Escalar(c, "insert into public.productos (codigoproducto, descripcion) values (:p0, :p1)", codigo, "PRODUCTO " + codigo);
            return codigo;
        }

        /// <summary>Types the code in the product grid's new line, as a user would, and gives back the lines shown.</summary>
        static System.Collections.Generic.List<DataRowView> Detalle(Devart.Data.PostgreSql.PgSqlConnection c, string pCodigo)
        {
            var control = new cControlDetalleProductos { psConnection = c, sSucursal = Program.Sucursal };
            Mostrar(control);
            DataGridView grid = control.Controls[0].Controls.OfType<DataGridView>().First(g => g.Dock == DockStyle.Fill);
            grid.Focus();
            grid.CurrentCell = grid.Rows[0].Cells["codigoproducto"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = pCodigo;
            grid.NotifyCurrentCellDirty(true);
            Bd.Invocar(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
            return ((BindingSource)grid.DataSource).List.Cast<DataRowView>().ToList();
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
