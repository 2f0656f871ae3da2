/*
 * Runs a dialog that gets a loyalty card number, either from the USB HID magnetic reader control
 * or from text typed into the card field, and accepts it only for an active client of the type
 * passed to the constructor. A reader swipe (CardDataChanged) and the Enter key both lead into
 * ValidarTarjeta. It strips non-digits, parses the number and looks the card up through
 * LectorTarjetasClientesLealtad. On success it fills ClienteID_Encontrado,
 * Cliente_Lealtad_Encontrado and DialogResult; otherwise it hands a message to the background
 * worker, which flashes it in lblError. The reader port is opened in Load and closed in
 * FormClosing, and neither happens in keyboard mode.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using SistemaLealtad.Clases;

using Core.Lealtad.Clases;

namespace SistemaLealtad.Formas
{
    public partial class frmDeslizarTarjetaLealtad : Form
    {
        /// <summary>
        /// The connection comes from the caller and is handed to each LectorTarjetasClientesLealtad
        /// created in ValidarTarjeta.
        /// </summary>
        Devart.Data.PostgreSql.PgSqlConnection psConnection;

        /// <summary>
        /// A swiped card is accepted only if its client's Tipo_Cliente equals this value.
        /// </summary>
        ClienteLealtad.TipoCliente_Lealtad iTipoCliente;
        
        /// <summary>
        /// Set only on the success path of ValidarTarjeta, together with
        /// Cliente_Lealtad_Encontrado.
        /// </summary>
        public int ClienteID_Encontrado = -1; //-1 indica que no se encontro cliente
        /// <summary>
        /// True when the LectorTarjetasModoTeclado app setting parses as true; it decides whether
        /// the ActiveX reader is opened in Load.
        /// </summary>
        bool Lector_En_Modo_Teclado = false;
        public LectorTarjetasClientesLealtad Cliente_Lealtad_Encontrado;

        public frmDeslizarTarjetaLealtad(Devart.Data.PostgreSql.PgSqlConnection pConnection, ClienteLealtad.TipoCliente_Lealtad pTipoCliente)
        {
            InitializeComponent();
            // This turns off the WinForms cross-thread access check for every control in the
            // process, not only for this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            String Lector_Modo_Teclado =
              System.Configuration.ConfigurationSettings.AppSettings.Get("LectorTarjetasModoTeclado");

            // A missing or empty setting leaves keyboard mode off. Any text other than true/false
            // (case-insensitive) makes Boolean.Parse throw a FormatException out of the
            // constructor.
            if (Lector_Modo_Teclado != "" && Lector_Modo_Teclado != null)
                if (Boolean.Parse(Lector_Modo_Teclado))
                {
                    Lector_En_Modo_Teclado = Boolean.Parse(Lector_Modo_Teclado);
                    txtNumeroTarjeta.ReadOnly = false;
                }

            //ocultar el numero de tarjeta para parezca que se lee magneticamente
            txtNumeroTarjeta.PasswordChar = '*';

            psConnection = pConnection;
            iTipoCliente = pTipoCliente;

            // Only Exclusivo and Experto add a title suffix and show a banner. Both banners sit at
            // the same spot as lblError, so an error message covers them.
            switch (pTipoCliente)
            {
                case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                    this.Text += " - Cliente Exclusivo.";
                    lblClienteExclusivo.Visible = true;
                    break;
                case ClienteLealtad.TipoCliente_Lealtad.Experto:
                    this.Text += " - Cliente Experto.";
                    lblClienteExperto.Visible = true;
                    break;
            }
        }

        private void timerColorTexto_Tick(object sender, EventArgs e)
        {
            Color[] MisColores = { Color.Red, Color.Black };

            // Swaps the title colour between red and black on each tick; the designer sets the
            // interval to 1000 ms.
            if (lblTitulo.Appearance.ForeColor == Color.Red)
                lblTitulo.Appearance.ForeColor = Color.Black;
            else
                lblTitulo.Appearance.ForeColor = Color.Red;
        }
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {            
        }

        private void txtNumeroTarjeta_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txtNumeroTarjeta_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter validates whatever is in the card field. Escape closes the form just like the
            // Cancel button does.
            switch(e.KeyCode)
            {
                case Keys.Enter:
                    ValidarTarjeta();
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
             }
        }

        /// <summary>
        /// Returns false on every path. The outcome is carried by ClienteID_Encontrado,
        /// Cliente_Lealtad_Encontrado and DialogResult instead.
        /// </summary>
        private bool ValidarTarjeta()
        {
            errorProvider1.Clear();

            // A null or DBNull value skips the lookup, but the field is still reset below.
            if (txtNumeroTarjeta.Value != DBNull.Value && txtNumeroTarjeta.Value != null)
            {

               
                LectorTarjetasClientesLealtad oCliente_Lealtad = new LectorTarjetasClientesLealtad(this.psConnection);
                

                // Keeps only the digits, e.g. " ;00123? " becomes "00123", which parses to 123.
                String CardData = QuitarCaracterEspeciales(txtNumeroTarjeta.Value.ToString().Trim());

                int iNumeroTarjeta = 0;
                // A digit string too long for Int32, e.g. "99999999999", fails TryParse and is
                // reported as an unrecoverable card. A read with no digits at all does nothing but
                // the reset.
                if (CardData != "" && !Int32.TryParse(CardData, out iNumeroTarjeta))
                {
                    // If a message is already flashing, the new one is dropped. RunWorkerAsync on
                    // a busy worker would throw InvalidOperationException.
                    if (bgwErrorLectura.IsBusy == false)
                        bgwErrorLectura.RunWorkerAsync("No pudo ser recuperado el cliente de la tarjeta.");
                }
                else if (CardData != "")
                {
                        //validando el cliente encontrado
                        oCliente_Lealtad.RecuperarRegistro(iNumeroTarjeta);

                        if (oCliente_Lealtad.Recuperado)
                        {
                            if (oCliente_Lealtad.Cliente_Lealtad_Asociado.Cliente_Activo == true)
                            {
                                if (oCliente_Lealtad.Cliente_Lealtad_Asociado.Tipo_Cliente == iTipoCliente)
                                {
                                    // The ID, full name and lookup object are stored before
                                    // DialogResult is set, so they are already in place once the
                                    // dialog returns.
                                    this.ClienteID_Encontrado = oCliente_Lealtad.Cliente_Lealtad_Asociado.ClienteID;
                                    txtCodigoCliente.Value = oCliente_Lealtad.Cliente_Lealtad_Asociado.ClienteID;
                                    txtNombreCliente.Value = oCliente_Lealtad.Cliente_Lealtad_Asociado.Nombres + " "
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Apellido1 + " "
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Apellido2;

                                    Cliente_Lealtad_Encontrado = oCliente_Lealtad;


                                    // Setting DialogResult on a form shown with ShowDialog closes
                                    // it.
                                    this.DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    // Stays empty if the card's client type is neither Exclusivo
                                    // nor Experto.
                                    String strTipo_Cliente = "";

                                    switch (oCliente_Lealtad.Cliente_Lealtad_Asociado.Tipo_Cliente)
                                    {
                                        case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                                            strTipo_Cliente = "Cliente Exclusivo";
                                            break;
                                        case ClienteLealtad.TipoCliente_Lealtad.Experto:
                                            strTipo_Cliente = "Cliente Experto";
                                            break;
                                    }

                                    String SMensaje = "Cliente Encontrado: "
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Nombres + " "
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Apellido1
                                        + " , Tipo: " + strTipo_Cliente;

                                    // The error icon gets the long text naming the client found,
                                    // and the flashing label gets the short one. If the required
                                    // type is neither value, no message is shown.
                                    switch (iTipoCliente)
                                    {
                                        case ClienteLealtad.TipoCliente_Lealtad.Exclusivo:
                                            errorProvider1.SetError(this.txtNumeroTarjeta, "Debe pasar una tarjeta de cliente exclusivo."
                                                + SMensaje);
                                            if (bgwErrorLectura.IsBusy == false)
                                                bgwErrorLectura.RunWorkerAsync("Debe pasar una tarjeta de cliente exclusivo.");
                                            break;
                                        case ClienteLealtad.TipoCliente_Lealtad.Experto:
                                            errorProvider1.SetError(this.txtNumeroTarjeta, "Debe pasar una tarjeta de cliente experto."
                                                + SMensaje);
                                            if (bgwErrorLectura.IsBusy == false)
                                                bgwErrorLectura.RunWorkerAsync("Debe pasar una tarjeta de cliente experto.");
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // The client exists but Cliente_Activo is false, so the name is
                                // shown and nothing is accepted.
                                if (bgwErrorLectura.IsBusy == false)
                                    bgwErrorLectura.RunWorkerAsync("¡El cliente fue recuperado pero esta inhabilitado!\n" 
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Nombres + " "
                                        + oCliente_Lealtad.Cliente_Lealtad_Asociado.Apellido1);
                            }
                        }
                        else
                        {
                            if (bgwErrorLectura.IsBusy == false)
                                bgwErrorLectura.RunWorkerAsync("No pudo ser recuperado el cliente de la tarjeta.");
                        }
                }

            }

            //  Reset the read string, and move focus back to the card number field	
            txtNumeroTarjeta.Value = DBNull.Value;

            // Leaves the emptied field focused, ready for the next swipe or typed entry.
            txtNumeroTarjeta.SelectAll();
            txtNumeroTarjeta.Focus();


            return false;
        }

        /// <summary>
        /// Keeps only ASCII '0' to '9' and drops everything else, including letters and sentinels;
        /// empty input gives "".
        /// </summary>
        private String QuitarCaracterEspeciales(String p)
        {
            String Resultado = "";
            String cadena = p;

            for (int i = 0; i < cadena.Length; i++)
            {
                char caracter = cadena[i];
                if (caracter >= '0' && caracter <= '9')
                {
                    Resultado = Resultado + caracter.ToString();
                }
            }
            return Resultado;
        }

        private void frmDeslizarTarjeta_Load(object sender, EventArgs e)
        {
            // The port is opened and the handlers are attached only in reader mode, so keyboard
            // mode depends solely on the KeyDown path.
            if (Lector_En_Modo_Teclado == false)
            {
                axUSBHID1.PortOpen = true;
                axUSBHID1.CardDataError += new EventHandler(axUSBHID1_CardDataError);
                axUSBHID1.CardDataChanged += new EventHandler(axUSBHID1_CardDataChanged);
            }
            else
            {
                txtNumeroTarjeta.ReadOnly = false;
            }

        }

        private void axUSBHID1_CardDataChanged(object sender, EventArgs e)
        {
            // The field is cleared first and then given the raw CardData. Display is masked by
            // PasswordChar, and validation does its own digit stripping.
            txtNumeroTarjeta.Value = DBNull.Value;
            txtNumeroTarjeta.Value = axUSBHID1.CardData;

            ValidarTarjeta();
        }

        private void axUSBHID1_CardDataError(object sender, EventArgs e)
        {
            // A failed read replaces any earlier error icon and starts the same flashing notice.
            errorProvider1.Clear();
            errorProvider1.SetError(this.txtNumeroTarjeta, "Error al leer la tarjeta, vuelva a intentarlo.");

            if (bgwErrorLectura.IsBusy == false)
                bgwErrorLectura.RunWorkerAsync("Error al leer la tarjeta, vuelva a intentarlo.");
        }

        private void frmDeslizarTarjeta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the port only in reader mode and only if it is still open.
            if (Lector_En_Modo_Teclado == false && axUSBHID1.PortOpen == true)
                axUSBHID1.PortOpen = false;
        }

        /// <summary>
        /// Runs on a worker thread, so each label change is marshalled to the UI thread with
        /// Invoke. Ten passes of 300 ms give about 3 s of flashing: even i shows white on red, odd
        /// i red on white, ending on i=9 before the label is hidden. Because Invoke blocks until
        /// the delegate runs, the captured i matches the current pass.
        /// </summary>
        private void bgwErrorLectura_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                lblError.Visible = true;
                lblError.Text = e.Argument.ToString();
            });
            for (int i = 0; i < 10; i++)
            {
                Invoke((MethodInvoker)delegate
                {
                    if (i % 2 == 0)
                    {
                        lblError.Appearance.BackColor = Color.Red;
                        lblError.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        lblError.Appearance.BackColor = Color.White;
                        lblError.Appearance.ForeColor = Color.Red;
                    }
                });
                System.Threading.Thread.Sleep(300);
            }

            Invoke((MethodInvoker)delegate { lblError.Visible = false; });
        }
    }
}
