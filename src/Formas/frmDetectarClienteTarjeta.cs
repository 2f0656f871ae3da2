/*
 * Identifies a loyalty customer from a card number, which comes either from the swipe events of a
 * USB HID reader control or from text typed into the masked card field and confirmed with Enter.
 * Both paths end in ValidarTarjeta. It keeps only the digits, looks the number up through
 * LectorTarjetasClientesLealtad on the connection passed to the constructor, and on success fills
 * the customer fields, exposes the result through two public fields and sets DialogResult to OK.
 * Failed reads and lookups start a background worker that flashes a message. An app setting read
 * in the constructor picks the input mode, and Load and FormClosing open and close the reader port
 * only in reader mode.
 */
#region
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Configuration;
using System.Threading;
using Devart.Data.PostgreSql;
using Core.Lealtad.Clases;
using SistemaLealtad.Clases;
#endregion


namespace SistemaLealtad.Formas
{
    public class frmDetectarClienteTarjeta : Form
    {
        /// <summary>
        /// Shared by every lookup: each call to ValidarTarjeta builds a new
        /// LectorTarjetasClientesLealtad on this connection.
        /// </summary>
        private PgSqlConnection psConnection;
        private ClienteLealtad.TipoCliente_Lealtad iTipoCliente;
        /// <summary>
        /// Stays false unless the setting parses as true, so reader mode is the default.
        /// </summary>
        private Boolean Lector_En_Modo_Teclado;
        /// <summary>
        /// Null until a card is found; the caller reads it together with ClienteID_Encontrado after
        /// the dialog returns OK.
        /// </summary>
        public LectorTarjetasClientesLealtad Cliente_Lealtad_Encontrado;
        /// <summary>
        /// Stays -1 until a lookup succeeds.
        /// </summary>
        public int ClienteID_Encontrado = -1;

        private IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTarjeta;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private System.Windows.Forms.Timer timerColorTexto;
        private ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel lblClienteExclusivo;
        private Infragistics.Win.Misc.UltraLabel lblClienteExperto;
        private AxctlUSBHID.AxUSBHID axUSBHID1;
        private BackgroundWorker bgwErrorLectura;
        private Infragistics.Win.Misc.UltraLabel lblError;


        public frmDetectarClienteTarjeta(PgSqlConnection pConnection)
        {
            InitializeComponent();

            // This setting keeps WinForms from throwing InvalidOperationException for cross-thread
            // control calls.
            CheckForIllegalCrossThreadCalls = false;

            // Boolean.Parse throws FormatException for any non-empty value other than "true" or
            // "false" in any casing, so a bad setting stops the form from being built.
            string sModoTeclado = System.Configuration.ConfigurationSettings.AppSettings.Get("LectorTarjetasModoTeclado");
            if (sModoTeclado != "" && sModoTeclado != null && Boolean.Parse(sModoTeclado))
            {
                Lector_En_Modo_Teclado = Boolean.Parse(sModoTeclado);
                txtNumeroTarjeta.ReadOnly = false;
            }
            txtNumeroTarjeta.PasswordChar = '*';
            psConnection = pConnection;

            // Nothing has set iTipoCliente yet, so this switch sees the enum's default value; a
            // tier label shows here only if that default is Exclusivo or Experto.
            switch (iTipoCliente)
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

        /// <summary>
        /// Each tick swaps red and black, so with the designer's 1000 ms interval one full blink
        /// takes two seconds.
        /// </summary>
        private void timerColorTexto_Tick(object sender, EventArgs e)
        {
            if (lblTitulo.Appearance.ForeColor == Color.Red)
            {
                lblTitulo.Appearance.ForeColor = Color.Black;
            }
            else
            {
                lblTitulo.Appearance.ForeColor = Color.Red;
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {


        }

        private void txtNumeroTarjeta_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void txtNumeroTarjeta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:

                    ValidarTarjeta();
                 
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Always returns false, even when a customer is found, so callers must check DialogResult
        /// or ClienteID_Encontrado instead. An empty field or one with no digits left does nothing
        /// visible. Whatever the outcome, the field is cleared and focused again for the next read.
        /// </summary>
        private Boolean ValidarTarjeta()
        {

            errorProvider1.Clear();

            // The editor's Value can be DBNull after the field is cleared, so both null and DBNull
            // count as "no input".
            if (txtNumeroTarjeta.Value != DBNull.Value && txtNumeroTarjeta.Value != null)
            {
                LectorTarjetasClientesLealtad Lector = new LectorTarjetasClientesLealtad(psConnection);
                var sNumeroTarjeta = QuitarCaracterEspeciales(txtNumeroTarjeta.Value.ToString().Trim());


                int iNumeroTarjeta;
                if (sNumeroTarjeta != "" && Int32.TryParse(sNumeroTarjeta, out iNumeroTarjeta))
                {
                    // The string holds only digits; more than ten digits or a value above
                    // int.MaxValue is reported as an unreadable card in the branch below.
                    Lector.RecuperarRegistro(iNumeroTarjeta);

                    if (Lector.Recuperado)
                    {
                        iTipoCliente = Lector.Cliente_Lealtad_Asociado.Tipo_Cliente;

                        switch (iTipoCliente)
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

                        ClienteID_Encontrado = Lector.Cliente_Lealtad_Asociado.ClienteID;
                        txtCodigoCliente.Value = Lector.Cliente_Lealtad_Asociado.ClienteID;
                        txtNombreCliente.Value = Lector.Cliente_Lealtad_Asociado.Nombres + " " + Lector.Cliente_Lealtad_Asociado.Apellido1 + " " + Lector.Cliente_Lealtad_Asociado.Apellido2;

                        Cliente_Lealtad_Encontrado = Lector;

                        // Setting DialogResult closes a form shown with ShowDialog and returns OK
                        // to the caller.
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // Only one flash animation runs at a time; a message raised while the
                        // worker is busy is dropped rather than queued.
                        if (!bgwErrorLectura.IsBusy)
                        {
                            bgwErrorLectura.RunWorkerAsync("No pudo ser recuperado el cliente de la tarjeta.");
                        }
                        
                    }
                }
                else if (sNumeroTarjeta != "" && !bgwErrorLectura.IsBusy)
                {
                    bgwErrorLectura.RunWorkerAsync("No pudo ser recuperado el cliente de la tarjeta.");
                }
            }

            txtNumeroTarjeta.Value = DBNull.Value;
            txtNumeroTarjeta.SelectAll();
            txtNumeroTarjeta.Focus();
            return false;
        }

        /// <summary>
        /// Keeps only the ASCII digits 0-9 and drops every other character. For example
        /// ";0012345=?" becomes "0012345", which TryParse then reads as 12345. Non-ASCII digits are
        /// dropped as well, and empty input returns "".
        /// </summary>
        private String QuitarCaracterEspeciales(String p)
        {
            String cStringLimpio = "";

            var cadena = p;

            foreach (var cCaracter in cadena)
            {
                switch (cCaracter)
                {
                    case '1':
                        cStringLimpio += cCaracter;
                        break;

                    case '2':
                        cStringLimpio += cCaracter;
                        break;

                    case '3':
                        cStringLimpio += cCaracter;
                        break;

                    case '4':
                        cStringLimpio += cCaracter;
                        break;

                    case '5':
                        cStringLimpio += cCaracter;
                        break;

                    case '6':
                        cStringLimpio += cCaracter;
                        break;

                    case '7':
                        cStringLimpio += cCaracter;
                        break;

                    case '8':
                        cStringLimpio += cCaracter;
                        break;

                    case '9':
                        cStringLimpio += cCaracter;
                        break;

                    case '0':
                        cStringLimpio += cCaracter;
                        break;

                    default:
                        break;
                }
            }
            return cStringLimpio;
        }

        private void frmDeslizarTarjeta_Load(object sender, EventArgs e)
        {
            // In keyboard mode the ActiveX reader is never opened and its events are never hooked,
            // so typed text plus Enter is the only input.
            if (!Lector_En_Modo_Teclado)
            {
                axUSBHID1.PortOpen = true;
                axUSBHID1.CardDataError += axUSBHID1_CardDataError;
                axUSBHID1.CardDataChanged += axUSBHID1_CardDataChanged;
            }
            else
            {
                txtNumeroTarjeta.ReadOnly = false;
            }
        }

        /// <summary>
        /// Swiped data goes through the same ValidarTarjeta path as a typed number followed by
        /// Enter.
        /// </summary>
        private void axUSBHID1_CardDataChanged(object sender, EventArgs e)
        {
            txtNumeroTarjeta.Value = DBNull.Value;
            txtNumeroTarjeta.Value = axUSBHID1.CardData;

            ValidarTarjeta();
        }

        private void axUSBHID1_CardDataError(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            // The error icon stays next to the card field until the next ValidarTarjeta call
            // clears it.
            errorProvider1.SetError(txtNumeroTarjeta, "Error al leer la tarjeta, vuelva a intentarlo.");

            if (!bgwErrorLectura.IsBusy)
            {
                bgwErrorLectura.RunWorkerAsync("Error al leer la tarjeta, vuelva a intentarlo.");
            }
        }

        private void frmDeslizarTarjeta_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed only if Load opened it, which happens only in reader mode.
            if(!Lector_En_Modo_Teclado)
            {
                if (axUSBHID1.PortOpen)
                {
                    axUSBHID1.PortOpen = false;
                }
            }
        }
 

        /// <summary>
        /// Runs on a worker thread, so every control change is marshalled to the UI thread through
        /// Invoke.
        /// </summary>
        private void bgwErrorLectura_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                lblError.Visible = true;
                lblError.Text = e.Argument.ToString();
            });

            // Ten steps of 300 ms show the message for about three seconds. Even steps draw white
            // text on red and odd steps red text on white, so step 9 ends on red text on white
            // before the label is hidden.
            for (int i = 0; i < 10; i++)
            {
                // Invoke blocks until the UI thread has run the delegate, so the captured i still
                // holds the current step when it is read.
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

                Thread.Sleep(300);
            }

            Invoke((MethodInvoker)delegate { lblError.Visible = false; });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the controls. The card field starts read-only and masked, and the constructor
        /// unlocks it only in keyboard mode. lblError and both tier labels share one 411x40 box at
        /// (9,136), so the error message covers any tier label while it flashes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetectarClienteTarjeta));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.txtNumeroTarjeta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.timerColorTexto = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblClienteExclusivo = new Infragistics.Win.Misc.UltraLabel();
            this.lblClienteExperto = new Infragistics.Win.Misc.UltraLabel();
            this.axUSBHID1 = new AxctlUSBHID.AxUSBHID();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.bgwErrorLectura = new System.ComponentModel.BackgroundWorker();
            this.lblError = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumeroTarjeta
            // 
            this.txtNumeroTarjeta.Location = new System.Drawing.Point(141, 36);
            this.txtNumeroTarjeta.Name = "txtNumeroTarjeta";
            this.txtNumeroTarjeta.PasswordChar = '*';
            this.txtNumeroTarjeta.ReadOnly = true;
            this.txtNumeroTarjeta.Size = new System.Drawing.Size(422, 21);
            this.txtNumeroTarjeta.TabIndex = 0;
            this.txtNumeroTarjeta.ValueChanged += new System.EventHandler(this.txtNumeroTarjeta_ValueChanged);
            this.txtNumeroTarjeta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTarjeta_KeyDown);
            // 
            // lblTitulo
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Location = new System.Drawing.Point(141, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(422, 23);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Por favor deslice la tarjeta por el Lector magnetico...";
            // 
            // txtCodigoCliente
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigoCliente.Appearance = appearance2;
            this.txtCodigoCliente.Enabled = false;
            this.txtCodigoCliente.Location = new System.Drawing.Point(247, 80);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.ReadOnly = true;
            this.txtCodigoCliente.Size = new System.Drawing.Size(131, 21);
            this.txtCodigoCliente.TabIndex = 1;
            // 
            // txtNombreCliente
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNombreCliente.Appearance = appearance3;
            this.txtNombreCliente.Enabled = false;
            this.txtNombreCliente.Location = new System.Drawing.Point(247, 103);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(316, 21);
            this.txtNombreCliente.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(141, 84);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Código Cliente:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(141, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Nombre de Cliente:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = appearance4;
            this.cmdCancelar.Location = new System.Drawing.Point(426, 136);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(137, 40);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar [ ESC ]";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // timerColorTexto
            // 
            this.timerColorTexto.Interval = 1000;
            this.timerColorTexto.Tick += new System.EventHandler(this.timerColorTexto_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblClienteExclusivo
            // 
            appearance5.BackColor = System.Drawing.Color.Blue;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblClienteExclusivo.Appearance = appearance5;
            this.lblClienteExclusivo.Location = new System.Drawing.Point(9, 136);
            this.lblClienteExclusivo.Name = "lblClienteExclusivo";
            this.lblClienteExclusivo.Size = new System.Drawing.Size(411, 40);
            this.lblClienteExclusivo.TabIndex = 8;
            this.lblClienteExclusivo.Text = "Cliente Exclusivo";
            this.lblClienteExclusivo.Visible = false;
            // 
            // lblClienteExperto
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 12F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblClienteExperto.Appearance = appearance6;
            this.lblClienteExperto.Location = new System.Drawing.Point(9, 136);
            this.lblClienteExperto.Name = "lblClienteExperto";
            this.lblClienteExperto.Size = new System.Drawing.Size(411, 40);
            this.lblClienteExperto.TabIndex = 9;
            this.lblClienteExperto.Text = "Cliente Experto";
            this.lblClienteExperto.Visible = false;
            // 
            // axUSBHID1
            // 
            this.axUSBHID1.Enabled = true;
            this.axUSBHID1.Location = new System.Drawing.Point(38, 242);
            this.axUSBHID1.Name = "axUSBHID1";
            this.axUSBHID1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBHID1.OcxState")));
            this.axUSBHID1.Size = new System.Drawing.Size(56, 54);
            this.axUSBHID1.TabIndex = 84;
            // 
            // ultraPictureBox1
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance7;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(9, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(126, 122);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // bgwErrorLectura
            // 
            this.bgwErrorLectura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwErrorLectura_DoWork);
            // 
            // lblError
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.SizeInPoints = 12F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblError.Appearance = appearance8;
            this.lblError.Location = new System.Drawing.Point(9, 136);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(411, 40);
            this.lblError.TabIndex = 85;
            this.lblError.Text = "Mensaje con error";
            this.lblError.Visible = false;
            // 
            // frmDeslizarTarjeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 184);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.axUSBHID1);
            this.Controls.Add(this.lblClienteExperto);
            this.Controls.Add(this.lblClienteExclusivo);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.txtCodigoCliente);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtNumeroTarjeta);
            this.Controls.Add(this.ultraPictureBox1);
            this.MaximizeBox = false;
            this.Name = "frmDeslizarTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pase la tarjeta de cliente";
            this.Load += new System.EventHandler(this.frmDeslizarTarjeta_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeslizarTarjeta_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
