/*
 * These xUnit tests drive the loyalty category forms, the scale form and two reports against a
 * live PostgreSQL connection from Bd.Conexion. Each test seeds its own rows tagged with a code
 * from Unico, so filters and counts only see that test's data. Forms are built directly, their
 * handlers are called by name through Bd.Invocar, and their private fields are read with Bd.Campo.
 * Some steps instead send real clicks and xdotool keystrokes to a shown form through Bd.Usar. Each
 * test then checks both the form's data and the database tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito;
using Xunit;

namespace SistemaLealtad.Tests
{
    public class CategoriasTests
    {
        [Fact]
        public void ListaCuentasCreditoConSugerenciaDeLaEscalaYBusquedaPorNombre()
        {
            using (var c = Bd.Conexion())
            {
                // Every row this test inserts is named or coded from u, so the grid lookups below
                // match only this test's rows.
                string u = Unico();
                // Next(99999) returns 0 to 99998, so the least average lies between 777000 and
                // 876998; the code returned is the category the form should suggest.
                int categoria = Categoria(c, u, 777000 + new Random().Next(99999));
                // Reads the stored minimum back so the exact value the database kept is compared
                // at the promedio check.
                decimal minimo = Convert.ToDecimal(Bd.Escalar(c, "select promedio_minimo from lealtad.clasificaciones_clientes where codigo = :p0::int", categoria.ToString()));
                // Two accounts: u is active, and u + "X" ("CUENTA u CERRADA") is inactive and
                // should stay hidden until ckMostrarTodos is ticked.
                Bd.Escalar(c, "insert into lealtad.cuentas_credito (cuenta, nombre_comercial, activa) values (:p0, :p1, true), (:p0 || 'X', :p1 || ' CERRADA', false)", u, "CUENTA " + u);
                // One invoice for account u totalling three times the minimum. For example, a
                // minimum of 800000 gives a total of 2400000, and the form is expected to show a
                // promedio of 800000, which matches the suggested category.
                Bd.Escalar(c, "insert into lealtad.facturas (numerofactura, sucursal, total, cuentacredito) values (:p0, '001', :p1::numeric * 3, :p0)", u, minimo.ToString(System.Globalization.CultureInfo.InvariantCulture));

                var forma = new frmConsultaClasificacionClientesExpertosCredito(c, Program.UsuarioActual, Program.Sucursal);
                Bd.Invocar(forma, "cmdCargarDatos_Click", null, EventArgs.Empty);
                var ds = Bd.Campo<dsClasificacionClientesExpertosCredito>(forma, "dsClasificacionClientesExpertosCredito1");
                // Single fails if the load returned u's row more than once or not at all.
                DataRow fila = ds.clasificacion_expertos_credito.Select("codigo = '" + u + "'").Single();
                Assert.Equal(categoria, fila["sugerencia_id"]);
                Assert.Equal(minimo, fila["promedio"]);
                // A clasificacion_id of 0 is what the form shows for an account with no saved
                // classification yet.
                Assert.Equal(0, fila["clasificacion_id"]);
                Assert.Empty(ds.clasificacion_expertos_credito.Select("codigo = '" + u + "X'"));

                Bd.Campo<System.Windows.Forms.CheckBox>(forma, "ckMostrarTodos").Checked = true;
                // With ckMostrarTodos ticked, the reload also brings the inactive account into the
                // dataset.
                Bd.Invocar(forma, "cmdCargarDatos_Click", null, EventArgs.Empty);
                // The search leaves the two accounts shown, also after a click on the name header (a sort).
                var grid = Bd.Campo<UltraGrid>(forma, "ultraGrid1");
                DataGridView vista = Bd.Vista(grid);
                // The lowercase search "cuenta u" is expected to match both "CUENTA u" and "CUENTA
                // u CERRADA". The second step clicks the nombre header (row -1) to sort the grid.
                Bd.Usar(forma,
                    () => Bd.Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(forma, "txtBusquedaRapida").Value = "cuenta " + u,
                    () => Bd.Clic(vista, vista.Columns["nombre"].Index, -1));
                var visibles = grid.Rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).Select(r => r.Cells["codigo"].Value).ToList();
                // The codes are sorted before comparing because the header click changes the
                // grid's order.
                Assert.Equal(new object[] { u, u + "X" }, visibles.OrderBy(v => v).ToArray());
                // Checks the visible rows of the view as well as the UltraGrid's filter state, so
                // both must show exactly the two accounts.
                Assert.Equal(2, vista.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
            }
        }

        [Fact]
        public void CambioDeClasificacionSeGuardaYQuedaEnElHistorial()
        {
            using (var c = Bd.Conexion())
            {
                string u = Unico();
                // Two categories are created: one named u and one named u + " PLATA", each with
                // its own random least average.
                int categoria = Categoria(c, u, 888000 + new Random().Next(99999)), plata = Categoria(c, u + " PLATA", 999000 + new Random().Next(99999));
                Bd.Escalar(c, "insert into lealtad.cuentas_credito (cuenta, nombre_comercial) values (:p0, :p0)", u);
                // The form opens for credit customer u, currently "SIN CLASIFICAR", with the new
                // category u / categoria as the preselected choice to save.
                var forma = new frmCambiarCategoriaClienteExperto_CuentaCredito(c, frmCambiarCategoriaClienteExperto_CuentaCredito.TipoCliente.ClienteCredito,
                    u, u, "SIN CLASIFICAR", 0, 100m, u, categoria, Program.UsuarioActual);
                Bd.Invocar(forma, "cmdGuardar_Click", null, EventArgs.Empty);

                Assert.True(forma.ActualizoClasificacion);
                Assert.Equal(u, forma.NuevaClasificacion);
                // A credit customer's classification is stored with tipo_cliente = 2, per this
                // query.
                Assert.Equal(categoria, Convert.ToInt32(Bd.Escalar(c, "select clasificacion_id from lealtad.clasificacion_clientes_experto_credito where tipo_cliente = 2 and codigo_cliente = :p0", u)));
                // After saving, the first history row holds the change just made.
                UltraGridRow historial = Bd.Campo<UltraGrid>(forma, "grHistorial").Rows[0];
                Assert.Equal(u, historial.Cells["clasificacion"].Value);
                Assert.Equal(Program.CodigoEmpleado, historial.Cells["nombre"].Value);
                // The date is compared as the cell's displayed text in dd/MM/yyyy format.
                Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), historial.Cells["fecha"].Text);

                // Another category typed in full over the picked one is taken as that category.
                UltraCombo combo = Bd.Campo<UltraCombo>(forma, "cbxClasificacion");
                // Clicks the left half of the combo, selects all its text and types another
                // category's full name, then clicks Guardar; the saved code must be that typed
                // category's.
                Bd.Usar(forma,
                    () => Bd.Clic(combo, new System.Drawing.Rectangle(0, 0, combo.Width / 2, combo.Height)),
                    () => Bd.Xdotool("key ctrl+a"),
                    () => Bd.Xdotool("type \"" + u + " PLATA\""),
                    () => Bd.Clic(Bd.Campo<Control>(forma, "cmdGuardar")));
                Assert.Equal(plata, Convert.ToInt32(Bd.Escalar(c, "select clasificacion_id from lealtad.clasificacion_clientes_experto_credito where tipo_cliente = 2 and codigo_cliente = :p0", u)));
            }
        }

        [Fact]
        public void CambioSinClasificacionElegidaNoGuardaNiRegistra()
        {
            using (var c = Bd.Conexion())
            {
                string u = Unico();
                var forma = new frmCambiarCategoriaClienteExperto_CuentaCredito(c, frmCambiarCategoriaClienteExperto_CuentaCredito.TipoCliente.ClienteExperto,
                    u, u, "SIN CLASIFICAR", 0, 0m, "SIN CLASIFICAR", 0, Program.UsuarioActual);
                // Clearing the combo's value leaves no classification picked.
                Bd.Campo<UltraCombo>(forma, "cbxClasificacion").Value = null;
                // Messages are cleared first so only those raised by this save are checked.
                Bd.Mensajes.Clear();
                Bd.Invocar(forma, "cmdGuardar_Click", null, EventArgs.Empty);

                Assert.False(forma.ActualizoClasificacion);
                Assert.Contains(Bd.Mensajes, m => m.Contains("¡No se pudo guardar la clasificacion para este cliente!"));
                // count(*) returns a bigint, so the expected value is 0L to match the boxed type.
                Assert.Equal(0L, Bd.Escalar(c, "select count(*) from lealtad.log_clasificacion_clientes where codigo_cliente = :p0", u));
            }
        }

        [Fact]
        public void EscalaGuardaCategoriasNuevasYCambiadas()
        {
            using (var c = Bd.Conexion())
            {
                string u = Unico();
                var forma = new frmMantEscalaClasificacionExpertoCredito(c, Program.Sucursal, Program.UsuarioActual);
                DataTable escala = Bd.Campo<dsClasificacionClientesExpertosCredito>(forma, "dsClasificacionClientesExpertosCredito1").escala;
                // Agregar appends a new row at the end of escala, which the next two lines fill
                // in.
                Bd.Invocar(forma, "cmdAgregar_Click", null, EventArgs.Empty);
                escala.Rows[escala.Rows.Count - 1]["descripcion"] = u;
                escala.Rows[escala.Rows.Count - 1]["promedio_minimo"] = 12.5m;
                Bd.Invocar(forma, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Equal(12.5m, Bd.Escalar(c, "select promedio_minimo from lealtad.clasificaciones_clientes where descripcion = :p0", u));

                // The row is found again by its description; the second save has to update it
                // rather than add another.
                escala.Select("descripcion = '" + u + "'").Single()["promedio_minimo"] = 20m;
                Bd.Invocar(forma, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Equal(20m, Bd.Escalar(c, "select promedio_minimo from lealtad.clasificaciones_clientes where descripcion = :p0", u));

                // An average typed as the grid shows it ("1,500.00"), and Guardar clicked with the
                // cell still in edit: it is saved and the reloaded scale shows.
                DataGridView vista = Bd.Vista(Bd.Campo<UltraGrid>(forma, "grEscala"));
                // The row's index in escala is used as its grid row index.
                int fila = escala.Rows.IndexOf(escala.Select("descripcion = '" + u + "'").Single());
                // The value is typed with a thousands separator and Guardar is clicked while the
                // cell is still in edit mode. After the reload, every escala row must be visible,
                // and 1,500.00 must be stored as 1500.
                Bd.Usar(forma,
                    () => Bd.Clic(vista, vista.Columns["promedio_minimo"].Index, fila),
                    () => Bd.Xdotool("type 1,500.00"),
                    () => Assert.True(vista.IsCurrentCellInEditMode),
                    () => Bd.Clic(Bd.Campo<Control>(forma, "cmdGuardar")),
                    () => Assert.Equal(escala.Rows.Count, vista.Rows.Cast<DataGridViewRow>().Count(f => f.Visible)));
                Assert.Equal(1500m, Bd.Escalar(c, "select promedio_minimo from lealtad.clasificaciones_clientes where descripcion = :p0", u));
            }
        }

        [Fact]
        public void EscalaConCategoriaSinDescripcionNoGuardaNada()
        {
            using (var c = Bd.Conexion())
            {
                var forma = new frmMantEscalaClasificacionExpertoCredito(c, Program.Sucursal, Program.UsuarioActual);
                // The row Agregar adds is left with no description.
                Bd.Invocar(forma, "cmdAgregar_Click", null, EventArgs.Empty);
                Bd.Mensajes.Clear();
                Bd.Invocar(forma, "cmdGuardar_Click", null, EventArgs.Empty);
                Assert.Contains(Bd.Mensajes, m => m.StartsWith("Advertencia"));
                // Checks the whole table, so a blank-description row left by any earlier run would
                // also fail this test.
                Assert.Equal(0L, Bd.Escalar(c, "select count(*) from lealtad.clasificaciones_clientes where trim(descripcion) = ''"));
            }
        }

        [Fact]
        public void ReportePuntosAcumuladosPorFacturaDeLaSucursalYElRango()
        {
            using (var c = Bd.Conexion())
            {
                string u = Unico();
                // The two customers are named "E u" and "X u" by Cliente.
                int exclusivo = Cliente(c, u, 1), experto = Cliente(c, u, 2);
                // Only invoice u, at this branch and dated today, falls inside the report: 10
                // points from the exclusive customer plus 5 from the expert. Invoice uB is at
                // branch OTRA and invoice uC is three days old, so both are excluded.
                Bd.Escalar(c, @"insert into lealtad.movimientos_puntos (clienteid, sucursal, numerofactura, puntos, fecha_hora)
                                values (:p0::int, :p2, :p3, 10, now()), (:p1::int, :p2, :p3, 5, now()),
                                       (:p0::int, 'OTRA', :p3 || 'B', 7, now()), (:p0::int, :p2, :p3 || 'C', 9, now() - interval '3 days')",
                    exclusivo.ToString(), experto.ToString(), Program.Sucursal, u);
                // The date range runs from today to today, for this branch only.
                var reporte = new Reportes.rptDetallePuntosAcumuladosClientesPorVentas(c, DateTime.Today, DateTime.Today, Program.Sucursal);
                var visor = new Core.frmReporteador(reporte);

                Assert.True(visor.Paginas > 0);
                // The pattern "u%" would also match uB and uC, so Single proves the report
                // filtered them out; the 15 points are 10 + 5.
                DataRow[] filas = ((DataTable)reporte.DataSource).Select("numerofactura like '" + u + "%'");
                Assert.Single(filas);
                Assert.Equal(15, filas[0]["puntos_acumulados"]);
                Assert.Equal("E " + u, filas[0]["cliente_exclusivo"]);
                Assert.Equal("X " + u, filas[0]["cliente_experto"]);
            }
        }

        [Fact]
        public void ComparadorDejaSoloLosClientesCuyosPuntosNoCuadranConMisPuntos()
        {
            using (var c = Bd.Conexion())
            {
                string u = Unico();
                int cuadra = Cliente(c, u, 1), noCuadra = Cliente(c, u, 2);
                // Local balances are 30 for cuadra and 40 for noCuadra.
                Bd.Escalar(c, "insert into lealtad.movimientos_puntos (clienteid, sucursal, puntos) values (:p0::int, '001', 30), (:p1::int, '001', 40)", cuadra.ToString(), noCuadra.ToString());
                var misPuntos = new Core.Lealtad.Clases.MisPuntosProxy(c, Program.Sucursal);
                misPuntos.AcreditarPuntos(u + "A", "30", "T", cuadra.ToString(), 0, 0);
                // MisPuntos gets 30 for cuadra, which matches its local balance, and 25 for
                // noCuadra, which does not.
                misPuntos.AcreditarPuntos(u + "B", "25", "T", noCuadra.ToString(), 0, 0);

                var forma = new Reportes.Comprobacion_de_Puntos.frmListadoClientesPuntosNoCuadranLocalMP(c, Program.Sucursal);
                // Any window the handler opens is closed, so the report can finish.
                Bd.ConVentanas(() => Bd.Invocar(forma, "cmdGenerarReporte_Click", null, EventArgs.Empty), v => v.Close());

                // Rows are picked by names ending in u, so customers from other tests do not
                // count.
                var filas = Bd.Campo<UltraGrid>(forma, "ultraGrid1").Rows.Cast<UltraGridRow>().Where(r => r.Cells["nombre"].Value.ToString().EndsWith(u)).ToList();
                Assert.Single(filas);
                Assert.Equal(noCuadra, filas[0].Cells["cliente_id"].Value);
                Assert.Equal(25, filas[0].Cells["puntos_mp"].Value);
                Assert.Equal(40, filas[0].Cells["puntos_local"].Value);
            }
        }

        static string Unico()
        {
            // DateTime.Ticks has about 18 digits; dropping the first eight keeps the fast-changing
            // tail as the unique part.
            return "CT" + DateTime.Now.Ticks.ToString().Substring(8);
        }

        /// <summary>A new category of the scale with that least average; its code.</summary>
        static int Categoria(PgSqlConnection c, string pNombre, decimal pMinimo)
        {
            // The first argument is null, and the minimum is sent in invariant culture so its
            // decimal separator is always a point.
            return Convert.ToInt32(Bd.Escalar(c, "select lealtad.ft_guardar_escala_clasificacion(null, :p0, :p1::numeric)", pNombre, pMinimo.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        /// <summary>A customer of that tier (1 Exclusivo, 2 Experto) named "E u" or "X u"; its id.</summary>
        static int Cliente(PgSqlConnection c, string u, int pTipo)
        {
            // The first name is E or X and the surname is u, so the customer's full name ends in
            // u.
            return Convert.ToInt32(Bd.Escalar(c, "insert into lealtad.clientes (tipo_cliente, nombres, apellido1, sucursal) values (:p0::int, :p1, :p2, '001') returning clienteid",
                pTipo.ToString(), pTipo == 1 ? "E" : "X", u));
        }
    }
}
