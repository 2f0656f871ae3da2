/*
 * Exercises the loyalty promotions against a live PostgreSQL connection. It covers the marketing
 * maintenance form, the add and modify dialogs, the query dialogs, and the classes a point of sale
 * calls. Each test seeds its own rows through Promo or direct SQL, then drives the forms by
 * invoking their private handlers through Bd. Results are read back with Bd.Escalar and Columna.
 * Windows a handler opens are answered by the callbacks passed to Bd.ConVentanas, and yes/no
 * prompts by Bd.Respuesta. Shown messages collect in Bd.Mensajes, which tests clear before
 * checking it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.Clases;
using SistemaLealtad.Datasets;
using SistemaLealtad.Formas;
using Xunit;

namespace SistemaLealtad.Tests
{
    /// <summary>The promotions of the marketing department and the calls a point of sale makes.</summary>
    public class PromocionesTests
    {
        static readonly Random Azar = new Random();
        /// <summary>
        /// Next's upper bound is exclusive, so the number always has nine digits and the result ten
        /// characters, e.g. "P123456789"; the Substring(0, 10) calls made on it therefore keep the
        /// whole code.
        /// </summary>
        static string Unico() { return "P" + Azar.Next(100000000, 999999999); }

        /// <summary>A current promotion enabled at the branch, with one product query and, if given, one client query.</summary>
        static int Promo(PgSqlConnection cn, int tipo, string sucursal, bool todos, string productos, string clientes = null)
        {
            int id = Convert.ToInt32(Bd.Escalar(cn, @"insert into lealtad.promociones (descripcion, fecha_desde, fecha_hasta, tipo_promocion, aplica_cualquier_cliente)
                values ('PRUEBA ' || :p0, current_date - 1, current_date + 1, :p1::int, :p2::boolean) returning promocionid", sucursal, tipo.ToString(), todos.ToString()));
            // Every promotion made here gets exactly one product query row, which the tests later
            // count and compare.
            Bd.Escalar(cn, "insert into lealtad.promociones_detalle_productos (promocionid, query_string) values (:p0::int, :p1)", id.ToString(), productos);
            // The client query row is added only when clientes is given, for promotions limited to
            // some customers.
            if (clientes != null)
                Bd.Escalar(cn, "insert into lealtad.promociones_detalle_clientes (promocionid, query_string) values (:p0::int, :p1)", id.ToString(), clientes);
            // Enables the new promotion at the given branch, so the branch-scoped lookups in the
            // tests can find it.
            Bd.Escalar(cn, "select lealtad.sp_actualizar_estado_sucursal_promocion(:p0::int, null, :p1, true)", id.ToString(), sucursal);
            return id;
        }

        static object Columna(PgSqlConnection cn, string columna, int id)
        {
            // The expression is spliced into the SQL, so callers pass concatenations such as a ||
            // '|' || b to compare several columns as one string. With no matching row,
            // BorraUnaPromocion expects the result to be null.
            return Bd.Escalar(cn, "select " + columna + " from lealtad.promociones where promocionid = :p0::int", id.ToString());
        }

        [Fact]
        public void ListaYMuestraUnaPromocion()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10);
                int id = Promo(cn, 1, suc, true, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();

                // The form fills dsPromociones1 on its own once shown, so the seeded promotion
                // must already be in its Promociones table.
                Assert.Contains(Bd.Campo<dsPromociones>(forma, "dsPromociones1").Promociones.Rows.Cast<System.Data.DataRow>(), r => (int)r["promocionid"] == id);
                Bd.Invocar(forma, "CargarPromocion", id);
                Assert.Equal("PRUEBA " + suc, Bd.Campo<UltraTextEditor>(forma, "txtDescripcion").Value);
                Assert.Equal("select 'A1'", Bd.Campo<dsPromociones>(forma, "dsPromociones1").Productos.Rows[0]["query_string"]);
                Bd.Mensajes.Clear();
                // An id no promotion has: CargarPromocion reports the failure as a message naming
                // the id, and the test goes on.
                Bd.Invocar(forma, "CargarPromocion", -5);
                Assert.Contains("Error: No se pudo recuperar la promoción No. -5", Bd.Mensajes);

                // Modificar on another row than the one shown shows that row's promotion, changed.
                Bd.Invocar(forma, "CargarPromocion", id);
                // This second promotion is made after the form loaded its list, so
                // CargarDetallePromociones must run again before its row appears in
                // grdPromociones.
                int otra = Promo(cn, 1, suc, true, "select 'A1'");
                Bd.Invocar(forma, "CargarDetallePromociones");
                var fila = Bd.Campo<UltraGrid>(forma, "grdPromociones").Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["promocionid"].Value) == otra);
                // Any yes/no prompt during the edit below is answered Yes.
                Bd.Respuesta = DialogResult.Yes;
                // The modificar button opens the edit dialog, and the callback renames the
                // promotion and saves. The main form then shows the edited promotion's new
                // description, although a different promotion was loaded before the click.
                Bd.ConVentanas(() => Bd.Invocar(forma, "grdPromociones_ClickCellButton", forma, new CellEventArgs(fila.Cells["modificar"])),
                    v => { Bd.Campo<UltraTextEditor>(v, "txtDescripcion").Value = "OTRA " + suc; Bd.Invocar(v, "cmdGuardar_Click", v, EventArgs.Empty); });
                Assert.Equal("OTRA " + suc, Bd.Campo<UltraTextEditor>(forma, "txtDescripcion").Value);
                forma.Close();
            }
        }

        [Fact]
        public void AgregaUnaPromocionCompreXLleveZConSuHoraDeInicio()
        {
            using (var cn = Bd.Conexion())
            {
                var forma = new frmAgregarNuevaPromocion(cn);
                forma.Show();
                string desc = "NUEVA " + Unico();
                Bd.Campo<UltraTextEditor>(forma, "txtDescripcion").Value = desc;
                // The type chosen in the combo; the saved row is checked below only for
                // description, units, product query and start time.
                Bd.Campo<UltraCombo>(forma, "cmbTipoPromocion").Value = 4;
                Bd.Campo<UltraNumericEditor>(forma, "txtCompreXUnidades").Value = 2;
                Bd.Campo<UltraTextEditor>(forma, "txtCodigoProductoQuery").Value = "select 'A1'";
                Bd.Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(forma, "txtHoraInicio").Value = "08:30:00";
                Bd.Respuesta = DialogResult.Yes;
                // A successful save closes with DialogResult.OK and exposes the new id through
                // IDPromocionCreada, which the reads below use.
                Bd.Invocar(forma, "cmdGuardar_Click", forma, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal(desc, Columna(cn, "descripcion", forma.IDPromocionCreada));
                // Three columns joined by '|' in one read: 2 units, the product query text and the
                // start time.
                Assert.Equal("2|select 'A1'|08:30:00", Columna(cn, "compre_x_unidades || '|' || codigoproductos_query || '|' || hora_inicio", forma.IDPromocionCreada));
                forma.Close();
            }
        }

        [Fact]
        public void ModificaUnaPromocionConservandoSusDias()
        {
            using (var cn = Bd.Conexion())
            {
                int id = Promo(cn, 6, Unico().Substring(0, 10), true, "select 'A1'");
                // The days are set straight in SQL as an integer array, so the form's save must
                // carry them through without their being edited.
                Bd.Escalar(cn, "update lealtad.promociones set multiplica_puntos_dias_semana = '{1,3}' where promocionid = :p0::int", id.ToString());
                var forma = new frmModificarPromocion(cn, id);
                forma.Show();
                Bd.Campo<UltraTextEditor>(forma, "txtDescripcion").Value = "CAMBIADA";
                // 2.5 reads back as "2.50" below, so the stored value keeps two decimals.
                Bd.Campo<UltraNumericEditor>(forma, "txtMultiplicadorPuntos").Value = 2.5;
                Bd.Respuesta = DialogResult.Yes;
                Bd.Invocar(forma, "cmdGuardar_Click", forma, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal("CAMBIADA|2.50|{1,3}", Columna(cn, "descripcion || '|' || multiplicador_puntos || '|' || multiplica_puntos_dias_semana::text", id));
                forma.Close();
            }
        }

        [Fact]
        public void BorraUnaPromocion()
        {
            using (var cn = Bd.Conexion())
            {
                // A client query is given as well, so the delete can be seen to remove client
                // detail rows along with the promotion.
                int id = Promo(cn, 2, Unico().Substring(0, 10), true, "select 'A1'", "select 1");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();
                Bd.Invocar(forma, "CargarPromocion", id);
                Bd.Respuesta = DialogResult.Yes;
                Bd.Invocar(forma, "cmdBorrarPromocion_Click", forma, EventArgs.Empty);

                Assert.Null(Columna(cn, "promocionid", id));
                // count(*) comes back as a long, hence 0L.
                Assert.Equal(0L, Bd.Escalar(cn, "select count(*) from lealtad.promociones_detalle_clientes where promocionid = :p0::int", id.ToString()));
                // The form also drops the row from its own dataset, without the test reloading it.
                Assert.DoesNotContain(Bd.Campo<dsPromociones>(forma, "dsPromociones1").Promociones.Rows.Cast<System.Data.DataRow>(), r => (int)r["promocionid"] == id);
                forma.Close();
            }
        }

        [Fact]
        public void AgregaModificaYBorraLosQuerysDeProductosYClientes()
        {
            using (var cn = Bd.Conexion())
            {
                int id = Promo(cn, 3, Unico().Substring(0, 10), false, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                forma.Show();
                Bd.Invocar(forma, "CargarPromocion", id);
                // Packs the row count and the greatest query into one string. With A1 and the
                // added query it reads "2select 'B2'  union select 'C3'", because 'B' sorts after
                // 'A'.
                string consulta = "select count(*) || max(query_string) from lealtad.promociones_detalle_productos where promocionid = :p0::int";
                UltraGrid productos = Bd.Campo<UltraGrid>(forma, "grdProductos"), clientes = Bd.Campo<UltraGrid>(forma, "grdClientes");
                // The typed query spans two lines, and it is stored with CR and LF each turned
                // into a space, hence the two spaces in the expected text.
                Action<frmAgregarNuevoQuery> escribir = q => { q.txtDetalleQuery.Value = "select 'B2'\r\nunion select 'C3'"; Bd.Invocar(q, "cmdAceptar_Click", q, EventArgs.Empty); };

                Bd.ConVentanas(() => Bd.Invocar(forma, "cmdAgregarQueryProductos_Click", forma, EventArgs.Empty), v => escribir((frmAgregarNuevoQuery)v));
                Assert.Equal("2select 'B2'  union select 'C3'", Bd.Escalar(cn, consulta, id.ToString()));
                // Row 1 is the added query; changing it to D4 leaves two rows, with D4 as the
                // greatest.
                Bd.ConVentanas(() => Bd.Invocar(forma, "grdProductos_ClickCellButton", forma, new CellEventArgs(productos.Rows[1].Cells["modificar"])),
                    v => { ((frmModificarQuery)v).txtDetalleQuery.Value = "select 'D4'"; Bd.Invocar(v, "cmdAceptar_Click", v, EventArgs.Empty); });
                Assert.Equal("2select 'D4'", Bd.Escalar(cn, consulta, id.ToString()));
                // Answers Yes to the delete prompt; it stays Yes for the client delete further
                // down, which sets nothing itself.
                Bd.Respuesta = DialogResult.Yes;
                Bd.Invocar(forma, "grdProductos_ClickCellButton", forma, new CellEventArgs(productos.Rows[1].Cells["borrar"]));
                // Only the seeded A1 query remains.
                Assert.Equal("1select 'A1'", Bd.Escalar(cn, consulta, id.ToString()));

                Bd.ConVentanas(() => Bd.Invocar(forma, "cmdAgregarQueryClientes_Click", forma, EventArgs.Empty), v => escribir((frmAgregarNuevoQuery)v));
                // The client query is stored the same way and shows at once in grdClientes.
                Assert.Equal("select 'B2'  union select 'C3'", clientes.Rows[0].Cells["query_string"].Value);
                Bd.Invocar(forma, "grdClientes_ClickCellButton", forma, new CellEventArgs(clientes.Rows[0].Cells["borrar"]));
                Assert.Equal(0L, Bd.Escalar(cn, "select count(*) from lealtad.promociones_detalle_clientes where promocionid = :p0::int", id.ToString()));
                forma.Close();
            }
        }

        [Fact]
        public void ProbarQueryMuestraSusFilasYSoloAceptaSelect()
        {
            using (var cn = Bd.Conexion())
            {
                // The dialog is never shown; its handlers run on the unshown form.
                var dialogo = new frmAgregarNuevoQuery(cn);
                Bd.Campo<UltraCheckEditor>(dialogo, "chkShowQueryResults").Checked = true;
                dialogo.txtDetalleQuery.Value = "select 'X' union select 'Y'";
                // With chkShowQueryResults ticked, testing the query opens a frmShowQueryResults
                // holding its rows; Last takes the newest such form.
                Bd.Invocar(dialogo, "cmdTestQuery_Click", dialogo, EventArgs.Empty);
                var resultados = Application.OpenForms.OfType<frmShowQueryResults>().Last();
                Assert.Equal(2, resultados.dtResultados.Rows.Count);
                resultados.Close();

                Bd.Mensajes.Clear();
                dialogo.txtDetalleQuery.Value = "delete from lealtad.promociones";
                // Accepting a non-SELECT statement posts exactly this one error and leaves
                // DialogResult short of OK.
                Bd.Invocar(dialogo, "cmdAceptar_Click", dialogo, EventArgs.Empty);
                Assert.Equal(new[] { "Error: Solo se pueden ejecutar sentencias SELECT." }, Bd.Mensajes);
                Assert.NotEqual(DialogResult.OK, dialogo.DialogResult);

                // A SELECT followed by another statement is refused too.
                Bd.Mensajes.Clear();
                dialogo.txtDetalleQuery.Value = "select 'X'; select 'Y'";
                Bd.Invocar(dialogo, "cmdAceptar_Click", dialogo, EventArgs.Empty);
                Assert.Equal(new[] { "Error: Solo se pueden ejecutar sentencias SELECT." }, Bd.Mensajes);
                Assert.NotEqual(DialogResult.OK, dialogo.DialogResult);
            }
        }

        [Fact]
        public void HabilitaLaPromocionEnUnaSucursalYSusBanderas()
        {
            using (var cn = Bd.Conexion())
            {
                // More branches than the grid shows whole.
                for (int i = 0; i < 12; i++)
                {
                    string suc = Unico().Substring(0, 10);
                    // Inserted straight into public.localidades, the table whose branches fill the
                    // form's branch grid.
                    Bd.Escalar(cn, "insert into public.localidades (sucursal, descripcion) values (:p0, :p1)", suc, "SUCURSAL " + suc);
                }
                // Not applying to every client, so the client grid starts enabled and the later
                // tick can be seen to disable it.
                int id = Promo(cn, 3, Unico().Substring(0, 10), false, "select 'A1'");
                var forma = new frmMantenimiento_Promociones_Mercadeo(cn);
                UltraGrid grid = Bd.Campo<UltraGrid>(forma, "grdSucursales");
                // Clicks go through the DataGridView that Bd.Vista returns for grdSucursales, and
                // its row count is compared with the UltraGrid's below.
                DataGridView vista = Bd.Vista(grid);
                // Reads the saved flag for the branch shown in grid row i. Equals(true, ...)
                // treats a missing row or a null flag as false, so a branch never saved reads as
                // unticked.
                Func<int, bool> habilitada = i => Equals(true, Bd.Escalar(cn, "select habilitada from lealtad.promociones_sucursales where promocionid = :p0::int and sucursal = :p1",
                                                                          id.ToString(), (string)grid.Rows[i].Cells["sucursal"].Value));
                bool[] antes = null;
                // parcial stays -1 until Bd.FilaParcial finds the partly shown row.
                int columna = vista.Columns["habilitada"].Index, parcial = -1;
                // Each tick of a branch is saved as it is clicked, and the grid keeps every branch.
                Bd.Usar(forma,
                    () => { Bd.Invocar(forma, "CargarPromocion", id); antes = new[] { habilitada(0), habilitada(1) }; },
                    () => Bd.Clic(vista, vista.Columns["habilitada"].Index, 0),
                    () => Assert.Equal(!antes[0], habilitada(0)),
                    () => Bd.Clic(vista, vista.Columns["habilitada"].Index, 1),
                    () => Assert.Equal(new[] { !antes[0], !antes[1] }, new[] { habilitada(0), habilitada(1) }),
                    () => Assert.Equal(grid.Rows.Count, vista.Rows.Count),
                    () =>
                    {
                        // A click on the box of the bottom row, shown only in part, ticks that row alone.
                        System.Drawing.Rectangle caja;
                        // Gives the index of the bottom row that is cut off and, through caja, the
                        // visible part of its check box, where the click then lands.
                        parcial = Bd.FilaParcial(vista, columna, out caja);
                        // The row below is read too, so the assertion can show the click did not
                        // reach row parcial + 1.
                        antes = new[] { habilitada(parcial), habilitada(parcial + 1) };
                        Bd.Clic(vista, caja);
                    },
                    () => Assert.Equal(new[] { !antes[0], antes[1] }, new[] { habilitada(parcial), habilitada(parcial + 1) }),
                    () =>
                    {
                        // These two ticks are saved at once: the read right after shows both
                        // columns true, with no save button pressed.
                        Bd.Campo<UltraCheckEditor>(forma, "chkAplicaCualquierFormaPago").Checked = true;
                        Bd.Campo<UltraCheckEditor>(forma, "chkAplicaAtodosLosClientes").Checked = true;
                        // Booleans concatenated to text come out as true or false, hence
                        // "true|true".
                        Assert.Equal("true|true", Columna(cn, "aplica_cualquier_forma_pago || '|' || aplica_cualquier_cliente", id));
                        // Applying to all clients disables the client query grid.
                        Assert.False(Bd.Campo<UltraGrid>(forma, "grdClientes").Enabled);
                    });
            }
        }

        [Fact]
        public void PuntoDeVentaPreguntaPorLaLiquidacionQueAplicaATodos()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), codigo = Unico();
                var promocion = new Promocion(cn);
                // The fresh branch has no promotion yet, so the answer is false.
                Assert.False(promocion.HayPromoHabAplicaTodosLosClientes(suc));
                // Type 1, applying to every client; the product query ends in a semicolon and
                // still yields the product code.
                Promo(cn, 1, suc, true, "select '" + codigo + "' union select 'OTRO';");

                Assert.True(promocion.HayPromoHabAplicaTodosLosClientes(suc));
                // The all-clients promotion enabled here is the type 1 one, which this reports as
                // a liquidación.
                Assert.True(promocion.PromoAplicaTodosClientesEsLiquidacion(suc));
                Assert.True(promocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(codigo, suc));
                // A code outside the query's result is in no liquidación.
                Assert.False(promocion.ProductoEstaEnAlgunaPromocionDeLiquidacion(Unico(), suc));
            }
        }

        [Fact]
        public void BolsonDaLasPromocionesDelClienteParaElProducto()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), codigo = Unico();
                // Limited by its client query to client 77.
                int id = Promo(cn, 3, suc, false, "select '" + codigo + "'", "select 77");
                var bolson = new BolsonProductoEnPromocion(cn, suc);

                // Client 78 is not in the list, so no promotion is found and the result is null.
                Assert.Null(bolson.ProductoTienePromocion(codigo, 78, suc));
                var producto = bolson.ProductoTienePromocion(codigo, 77, suc);
                Assert.Equal(id, ((Promocion)producto.PromocionesAsociadas.Cast<Promocion>().Single()).PromocionID);
                // A second lookup for the same product and client still yields one promotion, not
                // one more per call.
                Assert.Single(bolson.ProductoTienePromocion(codigo, 77, suc).PromocionesAsociadas);

                // A promotion whose customer list no longer runs: the error is shown.
                string otro = Unico();
                Promo(cn, 3, suc, false, "select '" + otro + "'", "select clienteid from lealtad.clientes_dados_de_baja");
                Bd.Mensajes.Clear();
                // The failure gives null for the product and a message, and no exception reaches
                // the test.
                Assert.Null(bolson.ProductoTienePromocion(otro, 77, suc));
                Assert.Contains(Bd.Mensajes, m => m.Contains("¡No se pudieron recuperar las promociones del producto!"));
            }
        }

        [Fact]
        public void BolsonGeneralCargaLosProductosDeLasPromocionesVigentes()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10), a = Unico(), b = Unico();
                var bolson = new BolsonProductoEnPromocionalesGeneral(cn, suc);
                // Nothing is enabled yet for the fresh branch, so the load reports false.
                Assert.False(bolson.CargarDetalleProductoPromocion());
                int p1 = Promo(cn, 2, suc, true, "select '" + a + "' union select '" + b + "'");
                // b is padded with spaces; it still matches both promotions below, so the loaded
                // codes are trimmed.
                int p2 = Promo(cn, 4, suc, true, "select '  " + b + "  '");

                Assert.True(bolson.CargarDetalleProductoPromocion());
                Assert.Equal(new[] { p1 }, bolson.ProductoTienePromocion(a).PromocionesAsociadas.Cast<Promocion>().Select(p => p.PromocionID));
                // OrderBy, because the order in which the promotions are listed is not what is
                // checked.
                Assert.Equal(new[] { p1, p2 }, bolson.ProductoTienePromocion(b).PromocionesAsociadas.Cast<Promocion>().Select(p => p.PromocionID).OrderBy(x => x));
                // A code in no promotion yields null.
                Assert.Null(bolson.ProductoTienePromocion(Unico()));
            }
        }

        [Fact]
        public void PromocionEspecialSeConfiguraHabilitaYActivaPorSucursal()
        {
            using (var cn = Bd.Conexion())
            {
                string suc = Unico().Substring(0, 10);
                // Only a description is inserted; the configuration comes from the call below.
                int id = Convert.ToInt32(Bd.Escalar(cn, "insert into lealtad.promociones_especiales (descripcion) values (:p0) returning id", suc));
                var especial = new PromocionEspecialCompreXLleveYListas(cn);
                bool actualizada = false;

                // The update opens a window, closed by the callback, and returns whether it saved.
                Bd.ConVentanas(() => actualizada = especial.ActualizarDatosConfiguraciónPromoción(3, "select 'A'", 1, 50.5m, "select 'B'", id), v => v.Close());
                Assert.True(actualizada);
                Assert.True(especial.Habilitar_DeshabilitarPromo(id, true));
                Assert.True(especial.RecuperarRegistro(id));
                // Pairs the update's arguments with the properties read back: 3 is CantidadX, 1 is
                // CantidadY and 50.5 is PorcentajeDescuento.
                Assert.Equal(new object[] { 3, "select 'A'", 1, "select 'B'", 50.5m, true },
                             new object[] { especial.CantidadX, especial.QueryListaA, especial.CantidadY, especial.QueryListaB, especial.PorcentajeDescuento, especial.Habilitada });
                Assert.False(especial.PromocionActivaEnSucursal(suc, id));
                // The branch code goes in with spaces around it, and the checks with the bare code
                // then find it active, so the code is trimmed before it is stored or compared.
                Assert.True(especial.HabilitarDeshabilitarPromocionEspecialEnSucursal(id, " " + suc + " ", true));
                Assert.True(especial.PromocionActivaEnSucursal(suc, id));

                // In its form, a branch is saved as soon as its box is ticked, also with the grid
                // sorted by name (the first branch by code, "0...", is the last by name) and on the
                // bottom row, shown only in part.
                string primera = "0" + suc.Substring(1);
                // suc's description is its own code. primera, with its leading 0, is the lowest
                // code, but its description "ZZ..." sorts after the P-prefixed names given here,
                // so it is the last row once the grid is sorted by name.
                Bd.Escalar(cn, "insert into public.localidades (sucursal, descripcion) values (:p0, :p0), (:p1, :p2)", suc, primera, "ZZ" + primera);
                // Ten more branches, so the grid needs scrolling and has a partly shown bottom
                // row.
                for (int i = 0; i < 10; i++) Bd.Escalar(cn, "insert into public.localidades (sucursal, descripcion) values (:p0, :p0)", Unico().Substring(0, 10));
                var forma = new frmPromocionesEspeciales(cn);
                DataGridView sucursales = Bd.Campo<DataGridView>(forma, "grdSucursales");
                // After the header click sorts by name, row 0 is not primera. A save that followed
                // the row's unsorted position would change primera, which the third value of ahora
                // watches.
                int columna = sucursales.Columns["activa"].Index, parcial = 0;
                // Asks the class whether the branch shown in row i is active for the promotion.
                Func<int, bool> activa = i => especial.PromocionActivaEnSucursal((string)sucursales.Rows[i].Cells["sucursal"].Value, id);
                bool[] antes = null;
                // Snapshot of row parcial, the row below it, and primera. parcial starts at 0, so
                // the first click is on the top row.
                Func<bool[]> ahora = () => new[] { activa(parcial), activa(parcial + 1), especial.PromocionActivaEnSucursal(primera, id) };
                Bd.Usar(forma,
                    () => Bd.Campo<ComboBox>(forma, "cmbPromocion").SelectedValue = id,
                    () => Bd.Clic(sucursales, sucursales.Columns["descripcion"].Index, -1),
                    () => { antes = ahora(); Bd.Clic(sucursales, columna, 0); },
                    () => Assert.Equal(new[] { !antes[0], antes[1], antes[2] }, ahora()),
                    () =>
                    {
                        System.Drawing.Rectangle caja;
                        // Gives the cut-off bottom row and the visible part of its check box; the
                        // click lands inside that part.
                        parcial = Bd.FilaParcial(sucursales, columna, out caja);
                        antes = ahora();
                        // The last step also checks that the box shown in the row below still
                        // matches its stored flag, so the click did not tick it on screen either.
                        Bd.Clic(sucursales, caja);
                    },
                    () => Assert.Equal(new[] { !antes[0], antes[1], antes[2] }, ahora()),
                    () => Assert.Equal(activa(parcial + 1), sucursales.Rows[parcial + 1].Cells[columna].EditedFormattedValue));
            }
        }
    }
}
