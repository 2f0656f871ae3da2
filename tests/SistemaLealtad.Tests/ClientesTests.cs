/*
 * Tests the loyalty customer forms against a live PostgreSQL connection. Each test inserts its own
 * customers under a random card number, so no two tests share rows, then drives a form. Swipes are
 * played by setting the card reader control's CardData, and private handlers and fields are
 * reached by name through the Bd helpers. The test then checks both the form's state and the rows
 * left in the database. Some forms fill labels or their map on a worker, so those tests poll with
 * Application.DoEvents or call Bd.Esperar before asserting.
 */
using System.Linq;
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Galnelin.Lealtad;
using Galnelin.Reportes.Lealtad;
using SistemaLealtad.Formas;
using SistemaLealtad.LectorTarjetaCliente;
using Xunit;

namespace SistemaLealtad.Tests
{
    /// <summary>Loyalty customers and their cards, each test on customers and cards of its own.</summary>
    public class ClientesTests
    {
        /// <summary>
        /// One generator is shared by every test in the class, so card numbers keep varying between
        /// tests.
        /// </summary>
        static readonly Random Azar = new Random();
        /// <summary>
        /// Next(200000000) gives 0 to 199999999, so cards run from 700000000 to 899999999. For
        /// example, 5 gives 700000005. That stays under int.MaxValue, so the ::int casts in the SQL
        /// accept it.
        /// </summary>
        static int Tarjeta() { return 700000000 + Azar.Next(200000000); }

        /// <summary>
        /// Inserts a customer named "CLI" plus the card number, with the surname PRUEBA, and
        /// returns the new clienteid. bool.ToString gives "True" or "False", which the ::boolean
        /// cast accepts. The tests use type 2 where the form wants an expert and type 1 otherwise.
        /// </summary>
        static int Cliente(PgSqlConnection c, int pTarjeta, int pTipo, bool pActivo = true)
        {
            return Convert.ToInt32(Bd.Escalar(c, @"insert into lealtad.clientes (tarjetaid, tipo_cliente, nombres, apellido1, cliente_activo, fecha_nacimiento)
                values (:p0::int, :p1::int, 'CLI' || :p0, 'PRUEBA', :p2::boolean, '1980-05-01') returning clienteid", pTarjeta.ToString(), pTipo.ToString(), pActivo.ToString()));
        }

        /// <summary>The consulta form sets up its map on a worker over the same connection: wait for it.</summary>
        static frmMegaConsultaClientesLealtad Consulta(PgSqlConnection c)
        {
            var forma = new frmMegaConsultaClientesLealtad(c, Program.UsuarioActual, Program.Sucursal);
            Bd.Esperar(forma);
            return forma;
        }

        /// <summary>A swipe: the reader stand-in of the form (or of its reader control) reads the card.</summary>
        static void Deslizar(object pForma, string pDatos)
        {
            // pForma may be a form or a nested reader control, as long as it holds a field named
            // axUSBHID1.
            Bd.Campo<AxctlUSBHID.AxUSBHID>(pForma, "axUSBHID1").CardData = pDatos;
        }

        [Fact]
        public void DeslizarTarjetaDevuelveElClienteDelTipoPedido()
        {
            using (var c = Bd.Conexion())
            {
                // Type 2 is the type this form takes as found; the title check in the detection
                // test shows it as "Cliente Experto".
                int tarjeta = Tarjeta(), id = Cliente(c, tarjeta, 2);
                var forma = new frmDeslizarTarjetaLealtad(c, Core.Lealtad.Clases.ClienteLealtad.TipoCliente_Lealtad.Experto_Lealtad);
                forma.Show();
                // The number is framed as ";number?". The next test passes the bare number, and
                // both are read as a card.
                Deslizar(forma, ";" + tarjeta + "?");
                Assert.Equal(id, forma.ClienteID_Encontrado);
                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal(id, forma.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado.ClienteID);
                forma.Close();
            }
        }

        [Fact]
        public void DeslizarTarjetaRechazaOtroTipoYClienteInhabilitado()
        {
            using (var c = Bd.Conexion())
            {
                int exclusivo = Tarjeta(), inactivo = Tarjeta();
                Cliente(c, exclusivo, 1);
                Cliente(c, inactivo, 2, false);
                // The requested type is the expert one, so the first customer (type 1) is the
                // wrong type and the second (type 2) is the disabled one.
                var forma = new frmDeslizarTarjetaLealtad(c, Core.Lealtad.Clases.ClienteLealtad.TipoCliente_Lealtad.Experto);
                forma.Show();
                // The disabled card must still give -1 and no customer.
                Deslizar(forma, inactivo.ToString());
                Assert.Equal(-1, forma.ClienteID_Encontrado);
                Assert.Null(forma.Cliente_Lealtad_Encontrado);
                Control error = Bd.Campo<Control>(forma, "lblError");
                // The error label is filled after the swipe, so this polls up to 100 times at 20
                // ms, about two seconds, pumping messages between checks.
                for (int i = 0; i < 100 && !error.Text.Contains("inhabilitado"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Contains("inhabilitado", error.Text);
                Deslizar(forma, exclusivo.ToString());
                // A card of the other type is refused through the error provider on
                // txtNumeroTarjeta rather than through lblError.
                Assert.Contains("Debe pasar una tarjeta de cliente experto.", Bd.Campo<ErrorProvider>(forma, "errorProvider1").GetError(Bd.Campo<Control>(forma, "txtNumeroTarjeta")));
                // A number past the int range is an unknown card, not an overflow.
                Deslizar(forma, "98765432101");
                // -1 is the value for "no customer found" in both the inactive and the
                // out-of-range cases.
                Assert.Equal(-1, forma.ClienteID_Encontrado);
                forma.Close();
            }
        }

        [Fact]
        public void DetectarClienteTarjetaDiceElTipoEncontrado()
        {
            using (var c = Bd.Conexion())
            {
                int tarjeta = Tarjeta(), id = Cliente(c, tarjeta, 2);
                var forma = new frmDetectarClienteTarjeta(c);
                forma.Show();
                // Before any swipe the title carries no customer type.
                Assert.DoesNotContain("Cliente", forma.Text);
                Deslizar(forma, "98765432101");
                Control error = Bd.Campo<Control>(forma, "lblError");
                // Same polling as in the previous test; the unknown card's message also arrives
                // asynchronously.
                for (int i = 0; i < 100 && !error.Text.Contains("No pudo"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal("No pudo ser recuperado el cliente de la tarjeta.", error.Text);
                Deslizar(forma, tarjeta.ToString());
                Assert.Equal(id, forma.ClienteID_Encontrado);
                // After the type 2 card, the title gets the found type appended.
                Assert.EndsWith(" - Cliente Experto.", forma.Text);
                forma.Close();
            }
        }

        [Fact]
        public void LectorTarjetaClienteDevuelveElNumeroAntesDelGuion()
        {
            using (var c = Bd.Conexion())
            {
                var forma = new frmLectorTarjetaCliente(c);
                forma.Show();
                // The reader data has a % prefix, a _ separator and a ? terminator; only the
                // digits between % and _ must come back.
                Deslizar(forma, "%12345678_0099?");
                Assert.Equal(DialogResult.OK, forma.DialogResult);
                Assert.Equal("12345678", forma.proNumeroTarjetaLeido);
            }
        }

        [Fact]
        public void ReemplazoDeTarjetaMueveAlClienteEnLaBaseYEnMisPuntos()
        {
            using (var c = Bd.Conexion())
            {
                // The old card belongs to a type 1 customer; both cards are registered in
                // mispuntos.tarjetas with the same value 1.
                int vieja = Tarjeta(), nueva = Tarjeta(), id = Cliente(c, vieja, 1);
                Bd.Escalar(c, "insert into mispuntos.tarjetas values (:p0::int, 1), (:p1::int, 1)", vieja.ToString(), nueva.ToString());
                // An affiliate on the old card, so the replacement must also move the mispuntos
                // side.
                Bd.Escalar(c, "insert into mispuntos.afiliados (tarjetaid, nombres) values (:p0::int, 'CLI')", vieja.ToString());
                var forma = new frmReemplazoTarjeta(c, Program.Sucursal, Program.UsuarioActual);
                // The swipe goes to the form's nested reader control, not to the form itself.
                Deslizar(Bd.Campo<object>(forma, "cAbrirLectorModoHID1"), ";" + vieja + "?");
                // The Validating handlers are invoked directly because no focus change happens in
                // the test.
                Bd.Invocar(forma, "txtTarjetaVieja_Validating", forma, new CancelEventArgs());
                // The expected name is given name, surname and a trailing space.
                Assert.Equal("CLI" + vieja + " PRUEBA ", Bd.Campo<Control>(forma, "lblNombreClienteTarjetaViera").Text);
                Deslizar(Bd.Campo<object>(forma, "cAbrirLectorModoHID1"), ";" + nueva + "?");
                Bd.Invocar(forma, "txtTarjetaNueva_Validating", forma, new CancelEventArgs());
                Bd.Invocar(forma, "cmdReemplazo_Click", forma, EventArgs.Empty);

                // The customer row now carries the new card, and the old one is kept in
                // clientes_reemplazos_tarjeta.
                Assert.Equal(nueva, Convert.ToInt32(Bd.Escalar(c, "select tarjetaid from lealtad.clientes where clienteid = :p0::int", id.ToString())));
                Assert.Equal(vieja, Convert.ToInt32(Bd.Escalar(c, "select tarjeta_vieja from lealtad.clientes_reemplazos_tarjeta where clienteid = :p0::int", id.ToString())));
                Assert.Equal("CLI", Bd.Escalar(c, "select nombres from mispuntos.afiliados where tarjetaid = :p0::int", nueva.ToString()));
            }
        }

        [Fact]
        public void ReemplazoRechazaTarjetaNuevaYaAsignadaOTipoDistinto()
        {
            using (var c = Bd.Conexion())
            {
                int vieja = Tarjeta(), usada = Tarjeta(), experto = Tarjeta();
                Cliente(c, vieja, 1);
                Cliente(c, usada, 1);
                // usada is registered with 1 and experto with 2, the second value marking a card
                // of another type than the old card's customer.
                Bd.Escalar(c, "insert into mispuntos.tarjetas values (:p0::int, 1), (:p1::int, 2)", usada.ToString(), experto.ToString());
                var forma = new frmReemplazoTarjeta(c, Program.Sucursal, Program.UsuarioActual);
                var txtVieja = Bd.Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(forma, "txtTarjetaVieja");
                var txtNueva = Bd.Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(forma, "txtTarjetaNueva");
                // Values are set straight on the editors instead of swiping.
                txtVieja.Value = vieja;
                Bd.Invocar(forma, "txtTarjetaVieja_Validating", forma, new CancelEventArgs());

                txtNueva.Value = usada;
                var cancelar = new CancelEventArgs();
                Bd.Invocar(forma, "txtTarjetaNueva_Validating", forma, cancelar);
                // A new card already held by a customer cancels validation, and the message naming
                // that customer lands in Bd.Mensajes.
                Assert.True(cancelar.Cancel);
                Assert.Contains("Esta tarjeta esta asociada al cliente CLI" + usada, Bd.Mensajes.FindLast(m => m.Contains(usada.ToString())));

                txtNueva.Value = experto;
                Bd.Invocar(forma, "txtTarjetaNueva_Validating", forma, new CancelEventArgs());
                Bd.Invocar(forma, "cmdReemplazo_Click", forma, EventArgs.Empty);
                // The query filters on the old card, so it finds the row only if the customer
                // still holds that card after the click.
                Assert.Equal(vieja, Convert.ToInt32(Bd.Escalar(c, "select tarjetaid from lealtad.clientes where tarjetaid = :p0::int", vieja.ToString())));
            }
        }

        [Fact]
        public void ConsultaClientesDevuelveElClienteEscogido()
        {
            using (var c = Bd.Conexion())
            {
                int tarjeta = Tarjeta(), id = Cliente(c, tarjeta, 1);
                var forma = new frmConsultaClientes(c);
                // The search text is the customer's unique name, so the loaded list holds this
                // customer.
                Bd.Campo<Control>(forma, "txtBuscar").Text = "CLI" + tarjeta;
                forma.CargarDatos();
                forma.Show();
                // Accepting with no explicit row choice must return this customer and card.
                Bd.Invocar(forma, "cmdAceptar_Click", forma, EventArgs.Empty);
                Assert.Equal(id, forma.ClienteIDSeleccionado);
                Assert.Equal(tarjeta, forma.TarjetaIDSeleccionada);
                forma.Close();
            }
        }

        [Fact]
        public void MegaConsultaMuestraDatosMovimientosYPremiosAlcanzables()
        {
            using (var c = Bd.Conexion())
            {
                int tarjeta = Tarjeta(), id = Cliente(c, tarjeta, 1);
                // f serves both as the invoice number and as the prefix of this test's product
                // codes, so the grid rows can be told apart from others.
                string f = "T" + tarjeta;
                Bd.Escalar(c, "insert into lealtad.facturas (numerofactura, sucursal, total, exclusivoid) values (:p0, '001', 500, :p1::int)", f, id.ToString());
                // The customer earns 120 points on a 500 invoice.
                Bd.Escalar(c, "insert into lealtad.movimientos_puntos (clienteid, sucursal, numerofactura, puntos) values (:p0::int, '001', :p1, 120)", id.ToString(), f);
                Bd.Escalar(c, "insert into public.productos (codigoproducto, descripcion) values (:p0, 'PREMIO'), (:p0 || 'X', 'PREMIO CARO')", f);
                // Rewards cost 100 and 121 points. With 120 points the first is reachable and the
                // "X" one is one point short.
                Bd.Escalar(c, "insert into lealtad_premios.canje_detalle (codigo_producto, puntos) values (:p0, 100), (:p0 || 'X', 121)", f);
                var forma = Consulta(c);
                var grid = Bd.Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(forma, "grdPremiso");
                // The header click below is made on this DataGridView that Bd.Vista gives for the
                // reward grid.
                DataGridView vista = Bd.Vista(grid);
                Bd.Usar(forma, () =>
                {
                    Bd.Invocar(forma, "CargarDatos", id);
                    Bd.Invocar(forma, "CargarMovimientosCliente", id, frmMegaConsultaClientesLealtad.TipoClienteEncontrado.Exclusivo);
                    Bd.Invocar(forma, "CargarDetallePremiosSinAutorizar", id);
                    Assert.Equal("CLI" + tarjeta + " PRUEBA ", Bd.Campo<Control>(forma, "txtNombreCliente").Text);
                    var consulta = Bd.Campo<Datasets.dsConsultaMegaVentana>(forma, "dsConsultaMegaVentana1").consulta;
                    // The 120 inserted points show up as puntos_obtenidos of the first consulta
                    // row.
                    Assert.Equal(120, consulta.Rows[0]["puntos_obtenidos"]);
                    // Then a customer with no points (every reward hidden), and the first one again.
                    foreach (int cliente in new[] { Cliente(c, Tarjeta(), 1), id })
                    {
                        Bd.Invocar(forma, "CargarDatos", cliente);
                        Bd.Invocar(forma, "CargarDetallePremiosSinAutorizar", cliente);
                    }
                },
                    // A click on the points header keeps the reward out of reach hidden.
                    () => Bd.Clic(vista, vista.Columns["puntos"].Index, -1));
                // Only this test's two rewards are checked, picked by the f prefix.
                var mios = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Where(fila => fila.Cells["codigo_producto"].Text.StartsWith(f)).ToList();
                Assert.Equal(2, mios.Count);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow fila in mios)
                    Assert.Equal(fila.Cells["codigo_producto"].Text == f + "X", fila.Hidden);
                Assert.Equal(new[] { f }, vista.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells["codigo_producto"].Value.ToString()).Where(v => v.StartsWith(f)));
                // The rewards are deactivated afterwards so later tests do not see them.
                Bd.Escalar(c, "update lealtad_premios.canje_detalle set activo = false where codigo_producto like :p0 || '%'", f);
            }
        }

        [Fact]
        public void ExpertoSinTallerNoMuestraElTallerDelAnteriorYSuMapaVaALaSucursal()
        {
            using (var c = Bd.Conexion())
            {
                // Two expert customers; only conTaller gets a workshop.
                int conTaller = Cliente(c, Tarjeta(), 2), id = Cliente(c, Tarjeta(), 2);
                object taller = Bd.Escalar(c, "insert into lealtad.talleres (nombretaller, latitud, longitud, tipo_establecimiento) values ('TALLER' || :p0, 14.1, -87.2, 1) returning tallerid", conTaller.ToString());
                // This link between the workshop and conTaller is what CargarDatos shows as
                // txtTallerAsociado.
                Bd.Escalar(c, "insert into lealtad.talleres_miembros (tallerid, cliente_experto_id) values (:p0::int, :p1::int)", taller.ToString(), conTaller.ToString());
                var forma = new frmMegaConsultaClientesLealtad(c, Program.UsuarioActual, Program.Sucursal);
                // While the map is still being set up, its link only asks to wait.
                Bd.Mensajes.Clear();
                Bd.SinMostrar(Bd.Campo<frmDetectarCoordenadasEnMapa>(forma, "frmMapa"), () => Bd.Invocar(forma, "linkLabel1_LinkClicked", forma, null));
                // The form is built without Bd.Esperar, so the link click comes while the map is
                // still being set up.
                Assert.Contains(Bd.Mensajes, m => m.StartsWith("Advertencia: Espere un momento"));
                Bd.Esperar(forma);
                Bd.Invocar(forma, "CargarDatos", conTaller);
                Assert.Equal("TALLER" + conTaller, Bd.Campo<Control>(forma, "txtTallerAsociado").Text);
                // Loading a customer without a workshop right after one with a workshop must empty
                // every workshop field.
                Bd.Invocar(forma, "CargarDatos", id);
                foreach (string caja in new[] { "txtTallerAsociado", "txtDireccionTaller", "linkCoordenadas", "ultraTextEditor8" })
                    Assert.Equal("", Bd.Campo<Control>(forma, caja).Text);
                var mapa = Bd.Campo<frmDetectarCoordenadasEnMapa>(forma, "frmMapa");
                // Any window the link opens is closed once it appears.
                Bd.ConVentanas(() => Bd.Invocar(forma, "linkLabel1_LinkClicked", forma, null), v => v.Close());

                var sucursal = new Galnelin.Core.Sucursal(c);
                sucursal.RecuperarRegistro(Program.Sucursal);
                // With no workshop, the map's first marker sits on the current branch's latitude,
                // compared to six decimal places.
                Assert.Equal((double)sucursal.Latitud, mapa.overlay1.Markers[0].Position.Lat, 6);
            }
        }

        [Fact]
        public void EstadoDeCuentaTraeLosMovimientosDelRangoConSuSaldo()
        {
            using (var c = Bd.Conexion())
            {
                int id = Cliente(c, Tarjeta(), 1);
                // Four movements: 50 in January, +30 and -20 in February, 7 in March.
                Bd.Escalar(c, @"insert into lealtad.movimientos_puntos (clienteid, puntos, fecha_hora) values
                                (:p0::int, 50, '2026-01-10'), (:p0::int, 30, '2026-02-10'), (:p0::int, -20, '2026-02-20'), (:p0::int, 7, '2026-03-10')", id.ToString());
                var reporte = new rptEstadoDeCuenta_Core(c, Program.Sucursal, id, new DateTime(2026, 2, 1), new DateTime(2026, 2, 28));
                reporte.Run();
                var filas = (System.Data.DataTable)reporte.DataSource;
                Assert.Equal(2, filas.Rows.Count);
                // Only the two February rows fall in range. The balance carries January's 50, so
                // 50 + 30 = 80, then 80 - 20 = 60 on the second row.
                Assert.Equal(60, filas.Rows[1]["saldo"]);
                Assert.Single(reporte.Document.Pages);
            }
        }

        [Fact]
        public void EnviarPorCorreoDejaElMensajeEnLaCarpeta()
        {
            using (var c = Bd.Conexion())
            {
                // A random suffix makes the subject unique, so the .eml file can be matched among
                // older ones.
                string asunto = "Premios Autorizados " + Tarjeta();
                var forma = new frmEnviarPorCorreo(c, Program.Sucursal, "TERMO", Program.UsuarioActual);
                forma.txtDe.Text = "lealtad@example.com";
                forma.txtPara.Text = "gerencia@example.com";
                forma.txtAsunto.Text = asunto;
                forma.cmdEnviar_Click(forma, EventArgs.Empty);
                // The message is looked for in the folder named by the carpeta_correos setting.
                Assert.Contains(Directory.GetFiles(System.Configuration.ConfigurationManager.AppSettings["carpeta_correos"], "*.eml"),
                    archivo => File.ReadAllText(archivo).Contains(asunto));
            }
        }

        [Fact]
        public void ResumenDelClienteConSusPuntosDeMisPuntos()
        {
            using (var c = Bd.Conexion())
            {
                int tarjeta = Tarjeta(), id = Cliente(c, tarjeta, 1);
                // Five points credited in mispuntos, keyed by the customer id.
                Bd.Escalar(c, "insert into mispuntos.acreditaciones (solicitud_id, cliente_id, puntos) values ('RES' || :p0, :p0, 5)", id.ToString());
                var cliente = new Core.Lealtad.Clases.ClienteLealtad(c);
                cliente.RecuperarRegistro(id);
                var forma = new frmResumenDatosClienteLealtad(c, cliente, Program.Sucursal);
                forma.Show();
                var puntos = Bd.Campo<Control>(forma, "lblPuntos");
                // The points label starts at "0 Puntos" and is filled later, so this waits up to
                // 50 × 100 ms for it to change.
                for (int i = 0; i < 50 && puntos.Text == "0 Puntos"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                Assert.Equal("5 Puntos", puntos.Text);
                // The customer has no invoices, so purchases and visits read zero.
                Assert.Equal("0 compras en 0 visitas", Bd.Campo<Control>(forma, "lblCompraTantodeTotalVisitas").Text);
                forma.Close();
            }
        }
    }
}
