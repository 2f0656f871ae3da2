/*
 * The application's MDI main window. Its constructor builds a menu bar where each entry holds a
 * factory that, given a connection, builds a form. A click runs the factory through AbrirForma,
 * which opens a new connection, calls the factory and shows the result as an MDI child. Each
 * window opened this way gets its own connection. A factory may first ask something in a modal
 * dialog and return null when that is cancelled; AbrirForma then closes the unused connection and
 * shows any error in a message box.
 */
using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace SistemaLealtad
{
    /// <summary>
    /// The main window: an MDI container with one menu entry for each form that nothing else in
    /// the program opens. Each entry opens its form with a new open connection, the configured
    /// branch and the current user.
    /// </summary>
    public class frmPrincipal : Form
    {
        private MenuStrip menuPrincipal;

        public frmPrincipal()
        {
            // Program.Sucursal must already be read here, so LeerConfiguracion has to run before
            // this form is built, as Main does.
            this.Text = "Sistema de Lealtad - Sucursal " + Program.Sucursal;
            this.IsMdiContainer = true;
            this.Size = new System.Drawing.Size(1260, 780);
            this.WindowState = FormWindowState.Maximized;
            this.menuPrincipal = new MenuStrip();
            this.MainMenuStrip = this.menuPrincipal;
            this.Controls.Add(this.menuPrincipal);

            ToolStripMenuItem mercadeo = AgregarMenu("Mercadeo");
            AgregarEntrada(mercadeo, "Mantenimiento de Promociones", c => new frmMantenimiento_Promociones_Mercadeo(c));
            // This control takes its connection and branch through public members set after
            // construction rather than through a constructor.
            AgregarEntrada(mercadeo, "Detalle de productos", c => FormaConControl("Detalle de productos", new Controles.cControlDetalleProductos { psConnection = c, sSucursal = Program.Sucursal }));
            AgregarEntrada(mercadeo, "Sucursales de un sorteo", c => SucursalesSorteo(c));

            ToolStripMenuItem clientes = AgregarMenu("Clientes");
            AgregarEntrada(clientes, "Consulta de Clientes", c => new Formas.frmMegaConsultaClientesLealtad(c, Program.UsuarioActual, Program.Sucursal));
            AgregarEntrada(clientes, "Reemplazo de Tarjeta", c => new Formas.frmReemplazoTarjeta(c, Program.Sucursal, Program.UsuarioActual));
            AgregarEntrada(clientes, "Resumen de Cliente (deslizar tarjeta)", c =>
            {
                // The card-reading dialog runs modally on the same connection. Only when it ends
                // with OK is the summary form built, for the customer it found.
                Formas.frmDetectarClienteTarjeta detectar = new Formas.frmDetectarClienteTarjeta(c);
                if (detectar.ShowDialog(this) != DialogResult.OK)
                    return null;
                return new Galnelin.Lealtad.frmResumenDatosClienteLealtad(c, detectar.Cliente_Lealtad_Encontrado.Cliente_Lealtad_Asociado, Program.Sucursal);
            });
            AgregarEntrada(clientes, "Clasificación Clientes Expertos - Crédito", c => new Mantenimiento_Categoria_Clientes_Lealtad___Credito.frmConsultaClasificacionClientesExpertosCredito(c, Program.UsuarioActual, Program.Sucursal));

            ToolStripMenuItem talleres = AgregarMenu("Talleres");
            AgregarEntrada(talleres, "Mantenimiento de Talleres", c => new Formas.frmMantenimientoTaller(c, Program.Sucursal));

            ToolStripMenuItem mapas = AgregarMenu("Mapas");
            AgregarEntrada(mapas, "Mapear talleres", c => new Formas.frmMapearTalleres(c));
            AgregarEntrada(mapas, "Nueva colonia o barrio", c => new Mantenimiento_de_Colonias.frmAgregrarNuevaColonia(c));
            AgregarEntrada(mapas, "Zonas y talleres", c => new Formas.frmMapearTalleresPoligonos(c, Program.Sucursal));
            AgregarEntrada(mapas, "Mantenimiento de zonas (polígonos)", c => new Poligonos.frmMantenimientoDePoligonos(c, Program.Sucursal));

            ToolStripMenuItem reportes = AgregarMenu("Reportes");
            AgregarEntrada(reportes, "Puntos Acumulados por Ventas", c =>
            {
                Reportes.frmRangoFechas rango = new Reportes.frmRangoFechas();
                if (rango.ShowDialog(this) != DialogResult.OK)
                    return null;
                // The chosen dates become the report's range, and the report is handed to
                // Core.frmReporteador, which is the form shown as the child.
                return new Core.frmReporteador(new Reportes.rptDetallePuntosAcumuladosClientesPorVentas(c, rango.Desde, rango.Hasta, Program.Sucursal));
            });
            AgregarEntrada(reportes, "Clientes con Puntos que no Cuadran con Mis Puntos", c => new Reportes.Comprobacion_de_Puntos.frmListadoClientesPuntosNoCuadranLocalMP(c, Program.Sucursal));

            // Salir is a top-level item with no drop-down. Its click closes the main window, which
            // ends Application.Run.
            AgregarMenu("Salir").Click += (s, e) => this.Close();
        }

        private ToolStripMenuItem AgregarMenu(string pTexto)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem(pTexto);
            this.menuPrincipal.Items.Add(menu);
            return menu;
        }

        /// <summary>Adds an entry that opens, as an MDI child, the form that pCrear makes.</summary>
        private void AgregarEntrada(ToolStripMenuItem pMenu, string pTexto, Func<PgSqlConnection, Form> pCrear)
        {
            ToolStripMenuItem entrada = new ToolStripMenuItem(pTexto);
            // Each click makes a new connection and a new form, so the same entry can be opened
            // several times side by side.
            entrada.Click += (s, e) => AbrirForma(pCrear);
            pMenu.DropDownItems.Add(entrada);
        }

        /// <summary>
        /// Shows the form that pCrear makes on a new connection; when pCrear gives no form (its
        /// question was cancelled) or fails, the connection is closed.
        /// </summary>
        private void AbrirForma(Func<PgSqlConnection, Form> pCrear)
        {
            PgSqlConnection conexion = null;
            try
            {
                // The connection is opened before the factory runs, so a factory's own question
                // dialogs can already use it.
                conexion = Program.NuevaConexion();
                Form forma = pCrear(conexion);
                if (forma == null)
                {
                    conexion.Close();
                    return;
                }
                // From here on, this method leaves the connection with the shown form and does not
                // close it.
                forma.MdiParent = this;
                forma.Show();
            }
            catch (Exception ex)
            {
                // This is null when NuevaConexion itself failed, so there is nothing to close.
                if (conexion != null)
                    conexion.Close();
                Core.Clases.CajaDialogo.CajaDialogo.Error("¡No se pudo abrir la ventana!", ex);
            }
        }

        /// <summary>Shows a user control, as it is, on a plain form.</summary>
        private static Form FormaConControl(string pTexto, Control pControl)
        {
            Form forma = new Form();
            forma.Text = pTexto;
            // The form takes the control's designed size before the control is docked with Fill.
            // It opens at that size, and the control follows later resizes.
            forma.ClientSize = pControl.Size;
            pControl.Dock = DockStyle.Fill;
            forma.Controls.Add(pControl);
            return forma;
        }

        /// <summary>Asks the raffle's number, then shows its branches; no form when no number is given.</summary>
        private static Form SucursalesSorteo(PgSqlConnection pConexion)
        {
            int sorteo;
            // Cancelling the input box gives an empty string, which TryParse rejects like any
            // non-number, so no form opens. Input of "12", for example, gives sorteo 12.
            if (!int.TryParse(Microsoft.VisualBasic.Interaction.InputBox("Número de sorteo:", "Sucursales de un sorteo", ""), out sorteo))
                return null;
            Controles.ctl_mantenimiento_sorteo_sucursales control = new Controles.ctl_mantenimiento_sorteo_sucursales();
            control.construir_control(pConexion, sorteo);
            return FormaConControl("Sucursales del sorteo " + sorteo, control);
        }
    }
}
