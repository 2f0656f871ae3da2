/*
 * Drives the workshop maintenance form, frmMantenimientoTaller, against a live PostgreSQL
 * connection by setting its controls and invoking its private handlers through Bd. The helpers at
 * the end seed in SQL what each test needs: a geography chain, an establishment type, workshops,
 * expert customers with cards, and memberships. Forma and Cargada hand a test a shown form with
 * its map loaded, holding either a blank or a loaded workshop. Elegir, Deslizar and Telefono fill
 * the dialogs that handlers open; they are passed to Bd.ConVentanas in the order those dialogs
 * appear. Names carry the suffix n so that searches find the rows a test made.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using SistemaLealtad.ClasesAfiliacion;
using SistemaLealtad.Formas;
using Xunit;

namespace SistemaLealtad.Tests
{
    /// <summary>The workshop form's jobs, from its own handlers, against the database.</summary>
    public class TalleresTests
    {
        /// <summary>
        /// Ticks from the ninth digit on, computed once when the class loads. Every test in a run
        /// shares this suffix and adds its own prefix, e.g. "TL CODIGO " + n.
        /// </summary>
        static readonly string n = DateTime.Now.Ticks.ToString().Substring(8);

        [Fact]
        public void TallerNuevoConSuDireccionYLuegoModificado()
        {
            using (var c = Bd.Conexion())
            {
                // país, departamento, ciudad and colonia ids, used below to fill the combos.
                int[] g = Geografia(c, "TLG" + n);
                int cat = Convert.ToInt32(Bd.Escalar(c, "insert into lealtad.talleres_categorias (descripcion) values (:p0) returning categoria_id", "TL CAT " + n));
                Tipo(c); // before the form loads its types
                // While the map is still being set up, the coordinates link only asks to wait.
                using (var f = new frmMantenimientoTaller(c, Program.Sucursal))
                {
                    Bd.Mensajes.Clear();
                    // SinMostrar keeps the map dialog from being shown while the link handler
                    // runs; with the map still being set up, the handler only warns.
                    Bd.SinMostrar(Bd.Campo<frmDetectarCoordenadasEnMapa>(f, "frmMapa"), () => Bd.Invocar(f, "linkLabel1_LinkClicked", f, null));
                    Assert.Contains(Bd.Mensajes, m => m.StartsWith("Advertencia: Espere un momento"));
                    // Waits for the map setup before the form is disposed.
                    Bd.Esperar(f);
                }
                using (var f = Forma(c))
                {
                    Bd.Mensajes.Clear();
                    // A blank workshop is stopped at the name check first.
                    Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty);
                    Assert.Contains("Error: Debe ingresar el nombre del taller.", Bd.Mensajes);

                    f.txtNombreTaller.Value = "TL NUEVO " + n;
                    // Filled from país down to colonia, the order of the chain Geografia made.
                    Bd.Campo<UltraCombo>(f, "cmbPais").Value = g[0];
                    Bd.Campo<UltraCombo>(f, "cmbDepartamento").Value = g[1];
                    Bd.Campo<UltraCombo>(f, "cmbCiudad").Value = g[2];
                    Bd.Campo<UltraCombo>(f, "cmbBarrioColonia").Value = g[3];
                    // Choosing the colonia fills the sector from its row; Geografia named it
                    // pNombre plus " SECTOR".
                    Assert.Equal("TLG" + n + " SECTOR", Bd.Campo<UltraTextEditor>(f, "txtSector").Value);
                    // ... and then a colonia typed that is not in the list: it goes as the city's NO DEFINIDA one.
                    Bd.Campo<UltraCombo>(f, "cmbBarrioColonia").Value = "COLONIA NUEVA " + n;
                    Bd.Campo<UltraCombo>(f, "cmbTipoEstablecimiento_").Value = Tipo(c);
                    Bd.Campo<UltraCombo>(f, "cbxCategoriaTaller").Value = cat;
                    Bd.Campo<UltraTextEditor>(f, "txtDireccion1").Value = "EDIFICIO 9";
                    // As the location dialog hands them: its pin's doubles, kept as picked.
                    Bd.Campo<UltraNumericEditor>(f, "txtLatitud").Value = 15.5011166;
                    Bd.Campo<UltraNumericEditor>(f, "txtLongitud").Value = -88.0188091;
                    Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty);
                    // The save puts the new workshop's id in txtCodigoTaller.
                    string id = Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value.ToString();
                    // The float8 casts make the coordinates read back as the doubles entered; they
                    // are compared as text.
                    string sql = "select concat_ws('|', nombretaller, ciudadid, coloniaid, colonia_digitada, tipo_establecimiento, categoria_id, direccion_calle1, latitud::float8, longitud::float8) from lealtad.talleres where tallerid = :p0::int";
                    // The city's NO DEFINIDA colonia, expected in coloniaid while the typed text
                    // goes to colonia_digitada.
                    object noDefinida = Bd.Escalar(c, "select lealtad.ft_recupera_id_colonia_no_definida(:p0::int)", g[2].ToString());
                    Assert.Equal(string.Join("|", "TL NUEVO " + n, g[2], noDefinida, "COLONIA NUEVA " + n, Tipo(c), cat, "EDIFICIO 9", "15.5011166", "-88.0188091"), Bd.Escalar(c, sql, id));
                    // The saved workshop is loaded again: the typed text is shown, and kept by the next save.
                    Assert.Equal("COLONIA NUEVA " + n, Bd.Campo<UltraCombo>(f, "cmbBarrioColonia").Text);

                    f.txtNombreTaller.Value = "TL MODIFICADO " + n;
                    // The save runs Nuevo afterwards, and each of the four searches Nuevo opens is
                    // cancelled.
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty), Cancelar, Cancelar, Cancelar, Cancelar);
                    // The rename is saved, and colonia_digitada survives a save made from the
                    // reloaded form.
                    Assert.Equal("TL MODIFICADO " + n + "|COLONIA NUEVA " + n, Bd.Escalar(c, "select concat_ws('|', nombretaller, colonia_digitada) from lealtad.talleres where tallerid = :p0::int", id));
                    // Nuevo (after the update) leaves a blank workshop, the building text too.
                    Assert.Equal(DBNull.Value, Bd.Campo<UltraTextEditor>(f, "txtDireccion1").Value);
                    // ... and no establishment type: saving it asks for one.
                    f.txtNombreTaller.Value = "TL SIN TIPO " + n;
                    Bd.Mensajes.Clear();
                    Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty);
                    // Single: the type check is the only message, so the name entered passes.
                    Assert.Equal("Error: !Debe seleccionar el tipo de establecimiento!", Bd.Mensajes.Single());
                    // Outside the form too the typed colonia stands in NO DEFINIDA's place: the search finds it by it, the addresses show it.
                    object colonia = null;
                    // The search text is lower case, so a match shows the search ignores case. The
                    // first row's colonia column holds the typed text, and accepting loads that
                    // workshop into the form.
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdBuscar_Click", f, EventArgs.Empty), d => { Elegir(d, "colonia nueva " + n); colonia = Bd.Campo<UltraGrid>(d, "grdDetalle").Rows[0].Cells["colonia"].Value; });
                    Assert.Equal("TL MODIFICADO " + n + "|COLONIA NUEVA " + n, f.txtNombreTaller.Value + "|" + colonia);
                    var taller = new Core.Lealtad.Clases.TallerClienteExperto(c);
                    taller.RecuperarRegistro(Convert.ToInt32(id));
                    // Address line, then the typed colonia, then two geography names. Geografia
                    // gave every level the name TLG plus n, so those two read alike.
                    Assert.Equal("EDIFICIO 9, COLONIA NUEVA " + n + ", TLG" + n + ", TLG" + n, taller.DireccionCompleta);
                    // The stored function's short address is just the typed colonia here.
                    Assert.Equal("COLONIA NUEVA " + n, Bd.Escalar(c, "select lealtad.sp_devuelve_direccion_taller_lealtad_abreviada(:p0::int)", id));
                }
            }
        }

        [Fact]
        public void TallerBuscadoPorCodigoYPorNombre()
        {
            using (var c = Bd.Conexion())
            {
                // Two workshops: a is loaded by code, b by a name search.
                int a = Taller(c, "TL CODIGO " + n), b = Taller(c, "TL BUSCADO " + n);
                using (var f = Forma(c))
                {
                    Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value = a;
                    // The Validating handler loads the workshop whose code is in the box.
                    Bd.Invocar(f, "txtCodigoTaller_Validating", f, new CancelEventArgs());
                    Assert.Equal("TL CODIGO " + n, f.txtNombreTaller.Value);
                    // Taller gives every workshop the type Tipo returns, so the combo must show
                    // it.
                    Assert.Equal(Tipo(c), Bd.Campo<UltraCombo>(f, "cmbTipoEstablecimiento_").Value);

                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdBuscar_Click", f, EventArgs.Empty), d => Elegir(d, "TL BUSCADO " + n));
                    Assert.Equal("TL BUSCADO " + n, f.txtNombreTaller.Value);
                    // Accepting the search row replaces the loaded workshop, code included.
                    Assert.Equal(b, Convert.ToInt32(Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value));
                }
            }
        }

        [Fact]
        public void NuevoHallaElTallerDelExpertoPorSuTarjetaOPorBusqueda()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL DEL EXPERTO " + n);
                int tarjeta;
                // tarjeta receives the new customer's card number for the swipe below.
                int cliente = Cliente(c, 30, out tarjeta);
                Miembro(c, t, cliente);
                using (var f = Forma(c))
                {
                    // Nuevo first opens the card dialog. Swiping the expert's card loads that
                    // expert's workshop and marks the expert's member row yellow.
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdNuevo_Click", f, EventArgs.Empty), d => Deslizar(d, tarjeta));
                    Assert.Equal("TL DEL EXPERTO " + n, f.txtNombreTaller.Value);
                    Assert.Equal(System.Drawing.Color.Yellow, Fila(Bd.Campo<UltraGrid>(f, "grdMiembros"), cliente).Appearance.BackColor);

                    // This time the card dialog is cancelled, and the member search that follows
                    // is answered with the card number as search text.
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdNuevo_Click", f, EventArgs.Empty), Cancelar, d => Elegir(d, tarjeta.ToString()));
                    Assert.Equal(t, Convert.ToInt32(Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value));
                }
            }
        }

        [Fact]
        public void TelefonosDelTallerSeAgreganModificanYBorran()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL TELEFONOS " + n);
                using (var f = Cargada(c, t))
                {
                    // The masked number and type text are entered in the phone dialog and
                    // accepted; the grid shows the number as entered.
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdAgregarTelefono_Click", f, EventArgs.Empty), d => Telefono(d, "(+504)2222-3333", "FIJO"));
                    UltraGrid grd = Bd.Campo<UltraGrid>(f, "grdTelefonos");
                    Assert.Equal("(+504)2222-3333", grd.Rows[0].Cells["telefono"].Value);

                    grd.ActiveRow = grd.Rows[0];
                    Bd.ConVentanas(() => Bd.Invocar(f, "grdTelefonos_ClickCellButton", grd, new CellEventArgs(grd.Rows[0].Cells["editar"])), d => Telefono(d, "(+504)9999-0000", "CELULAR"));
                    // string_agg joins all the workshop's phones into one string, so a single row
                    // reads as "number type"; with no rows the result is null, read back as
                    // DBNull.
                    string sql = "select string_agg(telefono || ' ' || tipo, ',') from lealtad.talleres_telefonos where tallerid = :p0::int";
                    // The edit replaced number and type in place: one row, not two.
                    Assert.Equal("(+504)9999-0000 CELULAR", Bd.Escalar(c, sql, t.ToString()));

                    grd.ActiveRow = grd.Rows[0];
                    Bd.Invocar(f, "grdTelefonos_ClickCellButton", grd, new CellEventArgs(grd.Rows[0].Cells["borrar"]));
                    Assert.Equal(DBNull.Value, Bd.Escalar(c, sql, t.ToString()));
                    Assert.Equal(0, grd.Rows.Count);
                }
            }
        }

        [Fact]
        public void MiembrosSeAgreganPorBusquedaYTarjetaSeEditanYSeQuitan()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL MIEMBROS " + n);
                int tarjeta, otra;
                // uno is added by a search on its card number otra, dos by swiping its card
                // tarjeta.
                int uno = Cliente(c, 30, out otra), dos = Cliente(c, 30, out tarjeta);
                using (var f = Cargada(c, t))
                {
                    // ultraButton1 opens the member search, and Elegir searches by uno's card
                    // number.
                    Bd.ConVentanas(() => Bd.Invocar(f, "ultraButton1_Click", f, EventArgs.Empty), d => Elegir(d, otra.ToString()));
                    Bd.ConVentanas(() => Bd.Invocar(f, "cmdAsociarUsandoTarjeta_Click", f, EventArgs.Empty), d => Deslizar(d, tarjeta));
                    UltraGrid grd = Bd.Campo<UltraGrid>(f, "grdMiembros");
                    Assert.Equal(2, grd.Rows.Count);

                    // The member dialog's cargo is set to ADMINISTRADOR and accepted through the
                    // dialog's own ultraButton1_Click.
                    Bd.ConVentanas(() => Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, uno).Cells["editar"])), d => { ((frmMantenimientoMiembroTaller)d).cmbCargo.Value = "ADMINISTRADOR"; Bd.Invocar(d, "ultraButton1_Click", d, EventArgs.Empty); });
                    Assert.Equal("ADMINISTRADOR", Fila(grd, uno).Cells["cargo"].Value);

                    Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, dos).Cells["borrar"]));
                    // Convert.ToInt32 on the joined ids parses only when a single id is left, and
                    // it must be uno's.
                    Assert.Equal(uno, Convert.ToInt32(Bd.Escalar(c, "select string_agg(cliente_experto_id::text, ',') from lealtad.talleres_miembros where tallerid = :p0::int", t.ToString())));
                }
            }
        }

        [Fact]
        public void MiembroSeMueveAOtroTallerYNoSeAsociaDosVecesAlMismo()
        {
            using (var c = Bd.Conexion())
            {
                // d is a third workshop; the member is linked to it later from a workshop it does
                // not belong to.
                int a = Taller(c, "TL ORIGEN " + n), b = Taller(c, "TL DESTINO " + n), d = Taller(c, "TL TERCERO " + n);
                int tarjeta;
                int cliente = Cliente(c, 30, out tarjeta);
                Miembro(c, a, cliente);
                // Read as a scalar, this gives the customer's workshop.
                string sql = "select tallerid from lealtad.talleres_miembros where cliente_experto_id = :p0::int";
                using (var f = Cargada(c, a))
                {
                    Bd.Mensajes.Clear();
                    // Adding a member to the workshop it already belongs to posts this error.
                    Bd.Invocar(f, "AgregarNuevoMiembroATaller", a, cliente);
                    Assert.Contains("Error: Esta queriendo asociar el cliente experto al mismo taller.", Bd.Mensajes);

                    UltraGrid grd = Bd.Campo<UltraGrid>(f, "grdMiembros");
                    // The cambiar_taller button opens a workshop search. Picking TL DESTINO moves
                    // the membership there, and the member leaves this workshop's grid.
                    Bd.ConVentanas(() => Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, cliente).Cells["cambiar_taller"])), x => Elegir(x, "TL DESTINO " + n));
                    Assert.Equal(b, Convert.ToInt32(Bd.Escalar(c, sql, cliente.ToString())));
                    Assert.Equal(0, grd.Rows.Count);
                }
                using (var f = Cargada(c, d))
                {
                    // Linked from another workshop, the member is moved when the user agrees.
                    Bd.Invocar(f, "AgregarNuevoMiembroATaller", d, cliente);
                    // The membership row now names d rather than b, so the customer was moved, not
                    // linked a second time.
                    Assert.Equal(d, Convert.ToInt32(Bd.Escalar(c, sql, cliente.ToString())));
                }
            }
        }

        [Fact]
        public void PuntosPorActualizarDatosSeAcreditanUnaVezConVoucher()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL PUNTOS " + n);
                int tarjeta;
                // Posted 30 days ago and today: one established customer and one new one. The
                // second call overwrites tarjeta, whose value is not used here.
                int viejo = Cliente(c, 30, out tarjeta), nuevo = Cliente(c, 0, out tarjeta);
                Miembro(c, t, viejo);
                Miembro(c, t, nuevo);
                // The folder vouchers are printed to, from the app settings; its files are counted
                // first so the new one can be seen.
                string carpeta = System.Configuration.ConfigurationManager.AppSettings["carpeta_impresiones"];
                int impresos = Directory.Exists(carpeta) ? Directory.GetFiles(carpeta).Length : 0;
                using (var f = Cargada(c, t))
                {
                    UltraGrid grd = Bd.Campo<UltraGrid>(f, "grdMiembros");
                    Bd.Mensajes.Clear();
                    // Crediting the data-update points records a canje of premio 1 and credits
                    // that premio's points under solicitud_id PAD_ plus the customer id. It also
                    // prints one voucher.
                    Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, viejo).Cells["acreditar_puntos"]));
                    Assert.Equal(1L, Bd.Escalar(c, "select count(*) from lealtad.premios_canje where clienteid = :p0::int and premioid = 1", viejo.ToString()));
                    Assert.Equal(Bd.Escalar(c, "select puntos from lealtad.premios where premioid = 1"),
                        Bd.Escalar(c, "select puntos from mispuntos.acreditaciones where solicitud_id = :p0", "PAD_" + viejo));
                    Assert.Equal(impresos + 1, Directory.GetFiles(carpeta).Length);

                    // No answers the prompts that follow, including the reprint question for
                    // viejo, who was already credited. finally puts Yes back even if a click
                    // throws.
                    Bd.Respuesta = DialogResult.No;
                    try
                    {
                        Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, viejo).Cells["acreditar_puntos"]));
                        // nuevo was posted today, so it is refused as a new customer with a
                        // warning.
                        Bd.Invocar(f, "grdMiembros_ClickCellButton", grd, new CellEventArgs(Fila(grd, nuevo).Cells["acreditar_puntos"]));
                    }
                    finally { Bd.Respuesta = DialogResult.Yes; }
                    Assert.Contains(Bd.Mensajes, m => m.Contains("¿Reimprimir comprobante?"));
                    Assert.Contains("Advertencia: La acreditación de puntos del programa de actualización de datos no es valida para clientes nuevos.", Bd.Mensajes);
                    // Nothing is recorded for the new customer.
                    Assert.Equal(0L, Bd.Escalar(c, "select count(*) from lealtad.premios_canje where clienteid = :p0::int", nuevo.ToString()));
                }
            }
        }

        [Fact]
        public void CuentaCreditoSeVinculaYDesvinculaDelTaller()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL CREDITO " + n);
                string cuenta = "TLC" + n;
                // A credit account not yet linked to any workshop, named with the run suffix.
                Bd.Escalar(c, "insert into lealtad.cuentas_credito (cuenta, nombre_comercial) values (:p0, 'TL CUENTA')", cuenta);
                string sql = "select count(*) from lealtad.talleres_cuentas_credito where cuenta = :p0";
                using (var f = Cargada(c, t))
                {
                    // button1 opens the account search, and the chosen account appears in
                    // ultraGrid1.
                    Bd.ConVentanas(() => Bd.Invocar(f, "button1_Click", f, EventArgs.Empty), d => Elegir(d, cuenta));
                    UltraGrid grd = Bd.Campo<UltraGrid>(f, "ultraGrid1");
                    Assert.Equal(cuenta, grd.Rows[0].Cells["cuenta"].Value);

                    // Deleting opens two windows, both answered Yes, before the link leaves both
                    // the table and the grid.
                    Bd.ConVentanas(() => Bd.Invocar(f, "ultraGrid1_ClickCellButton", grd, new CellEventArgs(grd.Rows[0].Cells["delete"])),
                        v => v.DialogResult = DialogResult.Yes, v => v.DialogResult = DialogResult.Yes);
                    Assert.Equal(0L, Bd.Escalar(c, sql, cuenta));
                    Assert.Equal(0, grd.Rows.Count);
                }
            }
        }

        /// <summary>The enrolment wizard's call: a new expert saved with a new workshop, in one transaction.</summary>
        [Fact]
        public void ExpertoNuevoSeRegistraConTallerNuevo()
        {
            using (var c = Bd.Conexion())
            {
                int[] g = Geografia(c, "TLX" + n);
                // The enrolment data as the wizard holds it: tipo_cliente 2, as Cliente also uses,
                // a fresh card, and the workshop name in empresa_taller.
                var tmp = new ClienteTMP(c, Program.Sucursal)
                {
                    tipo_cliente = 2, tarjetaid = Tarjeta(), nombres = "TL NUEVO", apellido1 = "EXPERTO", apellido2 = n,
                    cedula = "TL-" + n, genero = 'M', fecha_nacimiento = new DateTime(1990, 1, 2), correo_electronico = "", CodigoPublicoAfiliador = "",
                    ColoniaID = g[3], empresa_taller = "TL TALLER DEL EXPERTO " + n
                };
                // Built around the ClienteTMP and never shown; Bd.Esperar waits for its map before
                // the controls are set.
                var f = new frmMantenimientoTaller(c, Program.Sucursal, tmp);
                Bd.Esperar(f);
                f.txtNombreTaller.Value = "TL TALLER DEL EXPERTO " + n;
                Bd.Campo<UltraCombo>(f, "cmbPais").Value = g[0];
                Bd.Campo<UltraCombo>(f, "cmbDepartamento").Value = g[1];
                Bd.Campo<UltraCombo>(f, "cmbCiudad").Value = g[2];
                Bd.Campo<UltraCombo>(f, "cmbBarrioColonia").Value = g[3];
                Bd.Campo<UltraCombo>(f, "cmbTipoEstablecimiento_").Value = Tipo(c);
                // The one window the save opens is closed with OK.
                Bd.ConVentanas(() => Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty), v => v.DialogResult = DialogResult.OK);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // Joined by cédula through the membership to the workshop: the customer, the
                // membership and the workshop were all written by the one save.
                Assert.Equal("TL TALLER DEL EXPERTO " + n, Bd.Escalar(c, @"select t.nombretaller from lealtad.clientes cl
                    join lealtad.talleres_miembros m on m.cliente_experto_id = cl.clienteid join lealtad.talleres t on t.tallerid = m.tallerid
                    where cl.cedula = :p0", "TL-" + n));
                // Disposed rather than closed, as it was never shown.
                f.Dispose();
            }
        }

        /// <summary>The televentas module's call: the ticket's workshop opens with its expert marked.</summary>
        [Fact]
        public void TicketDeTeleventasAbreSuTallerYVuelveConOK()
        {
            using (var c = Bd.Conexion())
            {
                int t = Taller(c, "TL TICKET " + n);
                int tarjeta;
                int cliente = Cliente(c, 30, out tarjeta);
                Miembro(c, t, cliente);
                // The ticket carries only the ids of its expert and its workshop.
                var ticket = new Galnelin.Core.Televentas.Ticket
                {
                    ClienteExperto = new Core.Lealtad.Clases.ClienteLealtad(c) { ClienteID = cliente },
                    Taller = new Core.Lealtad.Clases.TallerClienteExperto(c) { TallerID = t }
                };
                var f = new frmMantenimientoTaller(c, Program.Sucursal, ticket);
                Bd.Esperar(f);
                // With a ticket, Nuevo loads the ticket's workshop and marks its expert yellow.
                Bd.Invocar(f, "cmdNuevo_Click", f, EventArgs.Empty);
                Assert.Equal("TL TICKET " + n, f.txtNombreTaller.Value);
                Assert.Equal(System.Drawing.Color.Yellow, Fila(Bd.Campo<UltraGrid>(f, "grdMiembros"), cliente).Appearance.BackColor);
                // The type is set before saving, since a save without one is refused.
                Bd.Campo<UltraCombo>(f, "cmbTipoEstablecimiento_").Value = Tipo(c);
                Bd.Invocar(f, "cmdGuardar_Click", f, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
                f.Dispose();
            }
        }

        // ---- helpers -------------------------------------------------------------------------

        /// <summary>The form as the menu opens it, shown, with its map loaded and Nuevo not yet run.</summary>
        static frmMantenimientoTaller Forma(PgSqlConnection c)
        {
            var f = new frmMantenimientoTaller(c, Program.Sucursal);
            // Waits until the map has finished loading.
            Bd.Esperar(f);
            // PrimeraVez is private, so reflection clears it before Show. The form then comes up
            // without running Nuevo, whose dialogs the tests open and answer themselves.
            typeof(frmMantenimientoTaller).GetField("PrimeraVez", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, false);
            f.Show();
            // The blank workshop that Nuevo leaves (it runs its card search too, which the tests answer themselves).
            f.txtNombreTaller.Value = f.txtClienteIDExpertoLeido.Value = DBNull.Value;
            Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value = DBNull.Value;
            return f;
        }

        static frmMantenimientoTaller Cargada(PgSqlConnection c, int pTaller)
        {
            var f = Forma(c);
            // The Validating handler loads the workshop whose code is in the box.
            Bd.Campo<UltraTextEditor>(f, "txtCodigoTaller").Value = pTaller;
            Bd.Invocar(f, "txtCodigoTaller_Validating", f, new CancelEventArgs());
            return f;
        }

        /// <summary>In a search dialog: search the text, take the first row, accept.</summary>
        static void Elegir(Form d, string pTexto)
        {
            // Text is set rather than Value before searching. The first row is then taken, so
            // pTexto should single out the wanted row.
            Bd.Campo<UltraTextEditor>(d, "txtBuscar").Text = pTexto;
            Bd.Invocar(d, "cmdBuscar_Click", d, EventArgs.Empty);
            UltraGrid grd = Bd.Campo<UltraGrid>(d, "grdDetalle");
            grd.ActiveRow = grd.Rows[0];
            Bd.Invocar(d, "cmdAceptar_Click", d, EventArgs.Empty);
        }

        static void Deslizar(Form d, int pTarjeta)
        {
            Bd.Campo<UltraTextEditor>(d, "txtNumeroTarjeta").Value = pTarjeta.ToString();
            // ValidarTarjeta is called directly once the card number is in the box.
            Bd.Invocar(d, "ValidarTarjeta");
        }

        static void Telefono(Form d, string pNumero, string pTipo)
        {
            // The number goes in with its mask's punctuation, e.g. "(+504)2222-3333", and the type
            // as plain text.
            Bd.Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(d, "txtTelefono").Value = pNumero;
            Bd.Campo<TextBox>(d, "txt_tipo").Text = pTipo;
            Bd.Invocar(d, "cmdAceptar_Click", d, EventArgs.Empty);
        }

        static UltraGridRow Fila(UltraGrid grd, int pCliente)
        {
            // First throws when no row has the customer, failing the test at that point.
            return grd.Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["cliente_experto_id"].Value) == pCliente);
        }

        /// <summary>Cancels one of the searches that Nuevo runs one after the other: card, member, workshop, map.</summary>
        static readonly Action<Form> Cancelar = v => v.DialogResult = DialogResult.Cancel;

        static int Tarjeta()
        {
            // Next's bound is exclusive, so the card lies between 700000000 and 799999998.
            return 700000000 + new Random().Next(99999999);
        }

        /// <summary>A new país → departamento → ciudad → sector → colonia, all named after pNombre: their ids.</summary>
        static int[] Geografia(PgSqlConnection c, string pNombre)
        {
            // One statement of chained data-modifying CTEs; each level selects its parent's id
            // from the CTE before it. The result joins four ids, e.g. "12,34,56,78" becomes { 12,
            // 34, 56, 78 } for país, departamento, ciudad and colonia. The sector is created, but
            // its id is not returned.
            string ids = (string)Bd.Escalar(c, @"with p as (insert into crm.paises (nombrepais) values (:p0) returning paisid),
                d as (insert into crm.paises_departamentos (nombre_departamento, paisid) select :p0, paisid from p returning departamentoid, paisid),
                ci as (insert into crm.paises_departamentos_ciudades (descripcion_ciudad, departamentoid) select :p0, departamentoid from d returning ciudadid),
                s as (insert into lealtad.direccion_barrios_sectores (nombre_sector, ciudadid) select :p0 || ' SECTOR', ciudadid from ci returning sectorid, ciudadid),
                co as (insert into lealtad.direcciones_ciudades_barrios_colonias (nombre_colonia, sectorid, ciudadid) select :p0 || ' COLONIA', sectorid, ciudadid from s returning coloniaid)
                select concat_ws(',', d.paisid, d.departamentoid, ci.ciudadid, co.coloniaid) from d, ci, co", pNombre);
            return ids.Split(',').Select(int.Parse).ToArray();
        }

        internal static int Tipo(PgSqlConnection c)
        {
            // on conflict do nothing lets every test call this any number of times; the id
            // returned is the one inserted.
            Bd.Escalar(c, "insert into lealtad.talleres_tipo_establecimiento values (909, 'TL TALLER', 909) on conflict do nothing");
            return 909;
        }

        static int Taller(PgSqlConnection c, string pNombre)
        {
            // Each workshop gets its own geography, named after it, and takes that chain's ciudad
            // and colonia.
            int[] g = Geografia(c, pNombre);
            return Convert.ToInt32(Bd.Escalar(c, "insert into lealtad.talleres (nombretaller, ciudadid, coloniaid, tipo_establecimiento) values (:p0, :p1::int, :p2::int, :p3::int) returning tallerid",
                pNombre, g[2].ToString(), g[3].ToString(), Tipo(c).ToString()));
        }

        /// <summary>A new expert customer with a card, posted pDias days ago.</summary>
        static int Cliente(PgSqlConnection c, int pDias, out int pTarjeta)
        {
            pTarjeta = Tarjeta();
            // The card number also fills apellido1 and, prefixed with TL-, the cédula, so these
            // differ per card. fecha_hora_posteo is now minus pDias days: 30 for an established
            // customer, 0 for the new one in the points test.
            return Convert.ToInt32(Bd.Escalar(c, @"insert into lealtad.clientes (tarjetaid, tipo_cliente, nombres, apellido1, cedula, fecha_nacimiento, fecha_hora_posteo)
                values (:p0::int, 2, 'TL EXPERTO', :p0, 'TL-' || :p0, '1980-01-02', now() - make_interval(days => :p1::int)) returning clienteid", pTarjeta.ToString(), pDias.ToString()));
        }

        static void Miembro(PgSqlConnection c, int pTaller, int pCliente)
        {
            // Every membership starts as MECANICO, so the edit test's change to ADMINISTRADOR is
            // visible.
            Bd.Escalar(c, "insert into lealtad.talleres_miembros (tallerid, cliente_experto_id, cargo) values (:p0::int, :p1::int, 'MECANICO')", pTaller.ToString(), pCliente.ToString());
        }
    }
}
