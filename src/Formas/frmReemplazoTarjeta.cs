/*
 * Runs a loyalty-card replacement screen. The operator supplies an old card (HID reader swipe,
 * typing plus Enter, or F2 customer search) and a new card; each box's Validating handler checks
 * its card and records a tier in TarjetaVieja or TarjetaNueva, and cmdReemplazo_Click then moves
 * the customer to the new card. The option set opOpcionSeleccionada holds which box the next
 * reader swipe fills (1 old, 2 new): validating the old card switches it to 2, and accepting the
 * new card switches it back to 1. The old card's tier comes from the local customer record, while
 * the new card's tier comes from the MisPuntosProxy web service or, if that call throws, from a
 * manual selection dialog. All database work goes through the one PgSqlConnection handed to the
 * constructor.
 */
#region NameSpaces

using System;
using System.Windows.Forms;
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;
using Core.Lealtad.Clases;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinEditors;
using Keys = System.Windows.Forms.Keys;

#endregion

namespace SistemaLealtad.Formas
{
    #region Clase Pública

    public partial class frmReemplazoTarjeta : Form
    {
        #region Propiedades y encumbramientos

        /// <summary>
        /// Connection received from the caller and reused by every lookup, the customer search
        /// dialog, the MisPuntosProxy calls and the replacement transaction.
        /// </summary>
        private PgSqlConnection psConnection;
        private string sSucursalActual;
        /// <summary>
        /// Tier accepted for the old card by txtTarjetaVieja_Validating; it stays NoDefinido until
        /// a card whose customer has a recognised tier has been validated.
        /// </summary>
        private TipoTarjeta TarjetaVieja;
        /// <summary>
        /// Tier accepted for the new card by txtTarjetaNueva_Validating; it is reset to NoDefinido
        /// whenever an old card is validated, so a new card checked against an earlier customer
        /// must be read again.
        /// </summary>
        private TipoTarjeta TarjetaNueva;
        /// <summary>
        /// Supplies CodigoEmpleado, which is sent as p_usuario to the replacement function.
        /// </summary>
        private UsersLogin ulUserLogin;

        #endregion

        #region Constructor

        public frmReemplazoTarjeta(PgSqlConnection pConnection, string sucursal, UsersLogin pULUserLogin)
        {
            // The reader control is created inside InitializeComponent, so InicializarLector can
            // only be called after it.
            InitializeComponent();
            psConnection = pConnection;
            sSucursalActual = sucursal;
            ulUserLogin = pULUserLogin;
            // Both tiers start as NoDefinido explicitly because the enum's default value 0 is not
            // one of its members (NoDefinido is 3).
            TarjetaNueva = TipoTarjeta.NoDefinido;
            TarjetaVieja = TipoTarjeta.NoDefinido;
            cAbrirLectorModoHID1.InicializarLector();
        }

        // Usar el destructor para cerrar la conexión
        ~frmReemplazoTarjeta()
        {
            // As a finalizer this runs when the garbage collector chooses, not when the form
            // closes, and it closes the connection object that the caller passed in.
            psConnection.Close();
            psConnection.Dispose();
            psConnection = null;
        }

        #endregion

        #region Métodos Privados

        private void ultraLabel1_Click(object sender, EventArgs e)
        {
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdLimpiar_Click(object sender, EventArgs e)
        {
            Error.Clear();
            // The chained assignment empties both card boxes in one statement; the tier fields are
            // not reset here, so cmdReemplazo_Click's empty-text checks are what stop a leftover
            // tier from being used.
            txtTarjetaNueva.Value = txtTarjetaVieja.Value = DBNull.Value;
            lblNombreClienteTarjetaViera.Text = "";
            opTipoClienteNuevaTarjeta.Value = opTipoClienteViejaTarjeta.Value = DBNull.Value;
            // Sends the next reader swipe to the old-card box and shows its highlight label.
            opOpcionSeleccionada.Value = 1;
            txtTarjetaVieja.Focus();
        }

        private void cmdReemplazo_Click(object sender, EventArgs e)
        {
            // Both cards must have been read and accepted, and the new card must be of the
            // customer's tier.
            if (TarjetaVieja == TipoTarjeta.NoDefinido || TarjetaNueva == TipoTarjeta.NoDefinido
                || string.IsNullOrEmpty(txtTarjetaVieja.Text) || string.IsNullOrEmpty(txtTarjetaNueva.Text))
            {
                CajaDialogo.Error("Debe leer la tarjeta vieja y la tarjeta nueva.");
                return;
            }
            // Example: an old card validated as Experto (2) and a new card reported as Exclusivo
            // (1) stop here, so a customer cannot change tier by swapping cards.
            if (TarjetaVieja != TarjetaNueva)
            {
                CajaDialogo.Error("La tarjeta nueva no es del mismo tipo de cliente que la tarjeta vieja.");
                return;
            }
            // These conversions turn the card text into the integer ids that the database function
            // takes.
            int iTarjetaVieja = Convert.ToInt32(txtTarjetaVieja.Value);
            int iTarjetaNueva = Convert.ToInt32(txtTarjetaNueva.Value);
            // The transaction is opened before the function call and the proxy call, so an
            // exception from either, including the no-customer check below, leads to the Rollback
            // in the catch.
            PgSqlTransaction transaccion = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select lealtad.sp_reemplazar_tarjeta_cliente(:p_tarjeta_vieja, :p_tarjeta_nueva, :p_usuario, :p_sucursal)", psConnection);
                cmd.Parameters.Add("p_tarjeta_vieja", PgSqlType.Int).Value = iTarjetaVieja;
                cmd.Parameters.Add("p_tarjeta_nueva", PgSqlType.Int).Value = iTarjetaNueva;
                cmd.Parameters.Add("p_usuario", PgSqlType.VarChar).Value = ulUserLogin.CodigoEmpleado;
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sSucursalActual;
                // A DBNull result is turned into an exception with a "no customer assigned"
                // message, so the transaction is rolled back instead of committed.
                if (cmd.ExecuteScalar() is DBNull)
                    throw new Exception("La tarjeta " + iTarjetaVieja + " no tiene cliente asignado.");
                // Mis Puntos keeps the customer under its card, so the customer moves there too.
                new MisPuntosProxy(psConnection, sSucursalActual).ReemplazarTarjeta(iTarjetaVieja, iTarjetaNueva);
                // Commit happens only after both the database function and the proxy call have
                // returned without throwing.
                transaccion.Commit();
                CajaDialogo.Information("La tarjeta " + iTarjetaVieja + " fue reemplazada por la tarjeta " + iTarjetaNueva + ".");
                // Reuses the Limpiar handler to reset the form for the next replacement.
                cmdLimpiar_Click(sender, e);
            }
            catch (Exception ex)
            {
                transaccion.Rollback();
                CajaDialogo.Error("No se pudo reemplazar la tarjeta!", ex);
            }
        }

        private void txtTarjetaVieja_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is also raised synthetically by cAbrirLectorModoHID1_OnLecturaTarjeta after a
            // swipe, so typed and read cards follow the same path.
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtTarjetaVieja.Text))
                {
                    // Example: a box holding " A12-34 " is trimmed and reduced to "1234" before
                    // being stored back.
                    string sTarjetaRev = QuitarCaracterEspeciales(txtTarjetaVieja.Text.Trim());
                    txtTarjetaVieja.Value = sTarjetaRev;
                }
                // When focus leaves the old-card box, WinForms raises txtTarjetaVieja_Validating,
                // which looks up the customer for the card.
                txtTarjetaNueva.Focus();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 opens the customer search on the same connection; on OK the chosen card id
                // goes into the box without stripping and without moving focus.
                frmConsultaClientes objConsultaCliente = new frmConsultaClientes(psConnection);
                if (objConsultaCliente.ShowDialog() == DialogResult.OK)
                {
                    txtTarjetaVieja.Value = objConsultaCliente.TarjetaIDSeleccionada;
                }
            }
        }

        private void txtTarjetaNueva_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(txtTarjetaNueva.Text))
                {
                    string sTarjetaRev = QuitarCaracterEspeciales(txtTarjetaNueva.Text.Trim());
                    txtTarjetaNueva.Value = sTarjetaRev;
                }
                // Same pattern as the old card: clean the digits, then move focus to the replace
                // button so that txtTarjetaNueva_Validating checks the new card.
                cmdReemplazo.Focus();
            }
        }

        /// <summary>
        /// Keeps only the characters '0' to '9' in their original order. Each digit case breaks out
        /// of the switch and reaches the append, while every other character hits default, whose
        /// continue skips the append; an empty or digit-free input returns "".
        /// </summary>
        private string QuitarCaracterEspeciales(string p)
        {
            string sRetorno = "";

            foreach (char c in p)
            {
                switch (c)
                {
                    case '0':
                        break;
                    case '1':
                        break;
                    case '2':
                        break;
                    case '3':
                        break;
                    case '4':
                        break;
                    case '5':
                        break;
                    case '6':
                        break;
                    case '7':
                        break;
                    case '8':
                        break;
                    case '9':
                        break;
                    default:
                        continue;
                }
                sRetorno = sRetorno + c.ToString();
            }

            return sRetorno;
        }

        private void txtTarjetaVieja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            lblNombreClienteTarjetaViera.Text = "";
            // Only a filled box is checked; an empty box passes validation with no lookup and
            // leaves TarjetaVieja unchanged.
            if (txtTarjetaVieja.Value != DBNull.Value && txtTarjetaVieja.Value != null)
            {
                try
                {
                    ClienteLealtad cll = new ClienteLealtad(psConnection);
                    // Looks up the local customer that owns this card; Recuperado tells whether
                    // one was found.
                    cll.RecuperarRegistroBuscarPorTarjeta(Convert.ToInt32(txtTarjetaVieja.Value));
                    if (cll.Recuperado)
                    {
                        switch (cll.Tipo_Cliente)
                        {
                            case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                                // Setting the hidden option set raises
                                // opTipoClienteViejaTarjeta_ValueChanged, which repaints the tier
                                // label.
                                opTipoClienteViejaTarjeta.Value = 1;
                                TarjetaVieja = TipoTarjeta.Exclusivo;
                                break;
                            case ClienteLealtad.TipoCliente_Lealtad.Experto:
                                opTipoClienteViejaTarjeta.Value = 2;
                                TarjetaVieja = TipoTarjeta.Experto;
                                break;
                            // A customer of any other tier leaves TarjetaVieja as NoDefinido,
                            // which later blocks the replacement.
                            default:
                                TarjetaVieja = TipoTarjeta.NoDefinido;
                                break;
                        }

                        lblNombreClienteTarjetaViera.Text = cll.Nombres + " " + cll.Apellido1 + " " + cll.Apellido2;
                        // Once a customer is found, the reader target switches to the new-card box
                        // (value 2), and TarjetaNueva is cleared because any earlier new card was
                        // checked against a different customer.
                        txtTarjetaNueva.Focus();
                        opOpcionSeleccionada.Value = 2;
                        TarjetaNueva = TipoTarjeta.NoDefinido;
                    }
                    else
                    {
                        CajaDialogo.Error("La tarjeta " + txtTarjetaVieja.Value + " no tiene cliente asignado para hacer reemplazo.");
                        // Cancelling keeps focus in the box, and the value is cleared so the
                        // operator reads or searches again.
                        e.Cancel = true;
                        txtTarjetaVieja.Value = DBNull.Value;
                        txtTarjetaVieja.SelectAll();
                    }
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("Error consultando entidad externa..." + ex.Message);
                    e.Cancel = true;
                    txtTarjetaVieja.Value = DBNull.Value;
                    txtTarjetaVieja.SelectAll();
                }
            }
        }

        private void txtTarjetaNueva_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtTarjetaNueva.Value != DBNull.Value && txtTarjetaNueva.Value != null)
            {
                // Starts as NoDefinido so that a failed web-service call followed by a cancelled
                // manual dialog falls into the switch's default branch.
                ClienteLealtad.TipoCliente_Lealtad tClienteLealtad = ClienteLealtad.TipoCliente_Lealtad.NoDefinido;
                try
                {
                    Boolean bBandera = false;
                    #region Consumir WebService

                    // The inner try isolates the web-service call: its failure only raises a
                    // warning and leads to manual selection, while the outer catch handles errors
                    // from the other steps.
                    try
                    {
                        MisPuntosProxy mpProxy = new MisPuntosProxy(psConnection, sSucursalActual);
                        tClienteLealtad = mpProxy.RecuperarTipoTarjetaWS(Convert.ToInt32(txtTarjetaNueva.Value));
                        bBandera = true;
                    }
                    catch (Exception ex)
                    {
                        bBandera = false;
                        CajaDialogo.Warning("Webservice: " + ex.Message);
                    }
                    #endregion

                    if (!bBandera)
                    {
                        #region Cargar Tipo de Tarjeta Manualmente
                        frmSeleccionarTipoTarjeta frmSTTarjeta = new frmSeleccionarTipoTarjeta();
                        if (frmSTTarjeta.ShowDialog() == DialogResult.OK)
                        {
                            // In manual selection, TipoCliente 0 maps to Exclusivo and any other
                            // value maps to Experto.
                            if (frmSTTarjeta.TipoCliente == 0)
                            {
                                tClienteLealtad = ClienteLealtad.TipoCliente_Lealtad.Exclusivo;
                            }
                            else
                            {
                                tClienteLealtad = ClienteLealtad.TipoCliente_Lealtad.Experto;
                            }
                        }
                        #endregion
                    }
                    switch (tClienteLealtad)
                    {
                        case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                            opTipoClienteNuevaTarjeta.Value = 1;
                            TarjetaNueva = TipoTarjeta.Exclusivo;
                            break;
                        case ClienteLealtad.TipoCliente_Lealtad.Experto:
                            opTipoClienteNuevaTarjeta.Value = 2;
                            TarjetaNueva = TipoTarjeta.Experto;
                            break;
                        default:
                            // An undefined tier rejects the card: the box is cleared, focus stays
                            // and TarjetaNueva goes back to NoDefinido.
                            opTipoClienteNuevaTarjeta.Value = 0;
                            CajaDialogo.Error("Tipo de tarjeta no definido");
                            e.Cancel = true;
                            txtTarjetaNueva.Value = DBNull.Value;
                            txtTarjetaNueva.SelectAll();
                            TarjetaNueva = TipoTarjeta.NoDefinido;
                            break;
                    }
                    ClienteLealtad cll = new ClienteLealtad(psConnection);
                    // A card already found in the local customer table belongs to a customer, so
                    // it is rejected even when its tier matched; TarjetaNueva keeps the tier set
                    // above, but the cleared box makes cmdReemplazo_Click refuse. Only an
                    // unassigned card returns the reader target to the old-card box (1).
                    cll.RecuperarRegistroBuscarPorTarjeta(Convert.ToInt32(txtTarjetaNueva.Value));
                    if (cll.Recuperado)
                    {
                        opTipoClienteNuevaTarjeta.Value = 0;
                        CajaDialogo.Error("Esta tarjeta esta asociada al cliente " + cll.Nombres + " " + cll.Apellido1 + " en nuestro sistema.");
                        e.Cancel = true;
                        txtTarjetaNueva.Value = DBNull.Value;
                        txtTarjetaNueva.SelectAll();
                    }
                    else
                    {
                        opOpcionSeleccionada.Value = 1;
                    }
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error("Error consultando entidad externa..." + ex.Message);
                    e.Cancel = true;
                    txtTarjetaNueva.Value = DBNull.Value;
                    txtTarjetaNueva.SelectAll();
                }

            }
        }

        private void opTipoClienteViejaTarjeta_ValueChanged(object sender, EventArgs e)
        {
            // Maps the option value to the label: 1 gives blue "Cliente Exclusivo", 2 gives red
            // "Cliente Experto", and anything else returns to the yellow default set at design
            // time.
            switch (Convert.ToInt32(opTipoClienteViejaTarjeta.Value))
            {
                case 1:
                    lblTipoClienteViejaTarjeta.Appearance.BackColor = System.Drawing.Color.Blue;
                    lblTipoClienteViejaTarjeta.Appearance.ForeColor = System.Drawing.Color.White;
                    lblTipoClienteViejaTarjeta.Text = "Cliente Exclusivo";
                    break;
                case 2:
                    lblTipoClienteViejaTarjeta.Appearance.BackColor = System.Drawing.Color.Red;
                    lblTipoClienteViejaTarjeta.Appearance.ForeColor = System.Drawing.Color.White;
                    lblTipoClienteViejaTarjeta.Text = "Cliente Experto";
                    break;
                default:
                    lblTipoClienteViejaTarjeta.Appearance.BackColor = System.Drawing.Color.Yellow;
                    lblTipoClienteViejaTarjeta.Appearance.ForeColor = System.Drawing.Color.Blue;
                    lblTipoClienteViejaTarjeta.Text = "Tipo de cliente no definido";
                    break;
            }
        }

        private void opTipoClienteNuevaTarjeta_ValueChanged(object sender, EventArgs e)
        {
            // Applies the same mapping as for the old card to the new-card label.
            switch (Convert.ToInt32(opTipoClienteNuevaTarjeta.Value))
            {
                case 1:
                    lblTipoClienteNuevaTarjeta.Appearance.BackColor = System.Drawing.Color.Blue;
                    lblTipoClienteNuevaTarjeta.Appearance.ForeColor = System.Drawing.Color.White;
                    lblTipoClienteNuevaTarjeta.Text = "Cliente Exclusivo";
                    break;
                case 2:
                    lblTipoClienteNuevaTarjeta.Appearance.BackColor = System.Drawing.Color.Red;
                    lblTipoClienteNuevaTarjeta.Appearance.ForeColor = System.Drawing.Color.White;
                    lblTipoClienteNuevaTarjeta.Text = "Cliente Experto";
                    break;
                default:
                    lblTipoClienteNuevaTarjeta.Appearance.BackColor = System.Drawing.Color.Yellow;
                    lblTipoClienteNuevaTarjeta.Appearance.ForeColor = System.Drawing.Color.Blue;
                    lblTipoClienteNuevaTarjeta.Text = "Tipo de cliente no definido";
                    break;
            }
        }

        private void cAbrirLectorModoHID1_OnErrordeLectura(object sender, EventArgs e)
        {
            Error.Clear();
            // Read errors are shown by the ErrorProvider next to whichever box the next swipe was
            // meant for, using the sender's ToString text as the message; Error.Clear first drops
            // any previous mark.
            if (Convert.ToInt32(opOpcionSeleccionada.Value) == 1)
            {
                Error.SetError(txtTarjetaVieja, sender.ToString());
            }
            else
            {
                Error.SetError(txtTarjetaNueva, sender.ToString());
            }
        }

        private void cAbrirLectorModoHID1_OnLecturaTarjeta(object sender, EventArgs e)
        {
            // Routes the read card id by the same target value: 1 fills the old-card box and
            // anything else fills the new-card box, then that box's Return handling cleans the
            // digits and moves focus on.
            if (Convert.ToInt32(opOpcionSeleccionada.Value) == 1)
            {
                txtTarjetaVieja.Value = cAbrirLectorModoHID1.TarjetaIDLeida;
                txtTarjetaVieja_KeyDown(this, new KeyEventArgs(Keys.Return));
            }
            else
            {
                txtTarjetaNueva.Value = cAbrirLectorModoHID1.TarjetaIDLeida;
                txtTarjetaNueva_KeyDown(this, new KeyEventArgs(Keys.Return));
            }
        }

        private void opOpcionSeleccionada_ValueChanged(object sender, EventArgs e)
        {
            // Value 1 shows the highlight label behind the old-card box and hides the new one; any
            // other value does the reverse, so only one of them is visible.
            if (Convert.ToInt32(opOpcionSeleccionada.Value) == 1)
            {
                lblTarjetaNueva.Visible = false;
                lblTarjetaVieja.Visible = true;
            }
            else
            {
                lblTarjetaNueva.Visible = true;
                lblTarjetaVieja.Visible = false;
            }
        }

        #endregion

        #region Métodos Internos

        /// <summary>
        /// Exclusivo and Experto use 1 and 2, the same numbers as the tier option items' DataValue;
        /// the code does not cast between them but sets both side by side in the Validating
        /// handlers.
        /// </summary>
        public enum TipoTarjeta { Exclusivo = 1, Experto = 2, NoDefinido = 3 };

        #endregion
    }

    #endregion
}
