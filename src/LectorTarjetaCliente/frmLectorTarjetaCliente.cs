/*
 * Collects a customer card number either from a USB HID magnetic reader control or, when the
 * LectorTarjetasModoTeclado setting is true, from typing into the text editor. Reader swipes and
 * the Enter key both go through ValidarTarjeta, which keeps only the digits, stores them in
 * proNumeroTarjetaLeido and closes the form with DialogResult.OK. Read errors mark the editor and
 * flash lblError from a background worker. The reader port is opened in Load and closed in
 * FormClosing, and both happen only when keyboard mode is off.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

using SistemaLealtad.Clases;



namespace SistemaLealtad.LectorTarjetaCliente
{
    public partial class frmLectorTarjetaCliente : Form
    {
       
        PgSqlConnection psConnection;

        /// <summary>
        /// Holds the digits-only card number once the dialog ends with DialogResult.OK; it is set
        /// only by ValidarTarjeta.
        /// </summary>
        public string proNumeroTarjetaLeido { get; set; }
       
        /// <summary>
        /// Chosen in the constructor from configuration; it decides whether Load opens the reader
        /// port or unlocks the editor for typing.
        /// </summary>
        private bool Lector_En_Modo_Teclado=false;
        public LectorTarjetasClientesLealtadCanje Cliente_Lealtad_Encontrado;
        public Int32 ClienteID_Encontrado = -1;

        public frmLectorTarjetaCliente(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // This check stays off to avoid an InvalidOperationException for cross-thread control
            // calls.
            CheckForIllegalCrossThreadCalls = false;

            //-----------------------------------------
            //Agregado para testeo en modo teclado
            string LecturaTarj_UpKey =ConfigurationSettings.AppSettings.Get("LectorTarjetasModoTeclado");

            // A missing or empty setting leaves reader mode on. Any other text that is not "true"
            // or "false" makes bool.Parse throw.
            if (LecturaTarj_UpKey!="" && LecturaTarj_UpKey!=null && bool.Parse(LecturaTarj_UpKey))
            {
                this.Lector_En_Modo_Teclado = bool.Parse(LecturaTarj_UpKey);
                this.txtNumeroTarjeta.ReadOnly = false;
            }
            //-----------------------------------------
            this.txtNumeroTarjeta.PasswordChar = Convert.ToChar("*");

            this.txtNumeroTarjeta.Focus();
           
            // Editing is turned back on in frmDeslizarTarjeta_Load when keyboard mode is set.
            this.txtNumeroTarjeta.ReadOnly = true;

            this.psConnection = pConnection;
        }

       
        /// <summary>
        /// Swaps the title color between red and black on each tick. The designer's starting color
        /// is Crimson, which is not equal to Color.Red, so the first tick turns it red.
        /// </summary>
        private void timerColorTexto_Tick(object sender, EventArgs e)
        {
            if (this.lblTitulo.Appearance.ForeColor == Color.Red)
            {
                this.lblTitulo.Appearance.ForeColor = Color.Black;
            }
            else
            {
                this.lblTitulo.Appearance.ForeColor = Color.Red;
            }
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

        /// <summary>
        /// Return validates whatever is in the editor. Escape closes the form without setting a
        /// DialogResult.
        /// </summary>
        private void txtNumeroTarjeta_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {               
                case Keys.Return:
                    this.ValidarTarjeta();
                    return;

                case Keys.Escape:
                    this.Close();
                    return;
            }
        }

        /// <summary>
        /// Opens the connection only when its state is not Open, so calling it on an open
        /// connection does nothing.
        /// </summary>
        private void verificarConexion()
        {
            if (this.psConnection.State != ConnectionState.Open)
            {
                this.psConnection.Open();
            }
        }

        private void ValidarTarjeta()
        {
            this.errorProvider1.Clear();

            // When the editor holds no value, nothing is stored and the form stays open; only the
            // reset below runs.
            if (this.txtNumeroTarjeta.Value != DBNull.Value && this.txtNumeroTarjeta.Value != null)
            {
                string p_Nro_Leido= ((Control)this.txtNumeroTarjeta).Text.Trim();

                // Keeps only the text before the first underscore. For example, "12345_678"
                // becomes "12345".
                if (p_Nro_Leido.Contains("_"))
                {
                    p_Nro_Leido =p_Nro_Leido.Split('_')[0];
                }

                this.proNumeroTarjetaLeido = QuitarCaracterEspeciales(p_Nro_Leido);
                this.DialogResult = DialogResult.OK;
             
                this.Close();
            }

            // Clears and refocuses the editor so the next swipe or typed entry starts from empty.
            this.txtNumeroTarjeta.Value = DBNull.Value;
            this.txtNumeroTarjeta.SelectAll();
            this.txtNumeroTarjeta.Focus();
        }
        /// <summary>
        /// Builds the result one character at a time. Each digit case breaks out to the append, and
        /// the default case continues the loop and skips the append. For example, "12-34 5A"
        /// becomes "12345".
        /// </summary>
        private String QuitarCaracterEspeciales(String p)
        {
            String NumeroLeido = "";

            string pString = p;

            for (int i = 0; i < pString.Length; i++)
            {
                switch (pString[i].ToString())
                {
                    case "0":
                        
                        break;
                    case "1":

                        break;
                    
                    case "2":

                        break;

                    case "3":

                        break;

                    case "4":
                        break;

                    case "5":
                        break;
                    case "6":
                        
                        break;
                    case "7":
                        
                        break;

                    case "8":
                        
                        break;

                    case "9":
                       
                        break;

                    default:
                        continue;
                }

                NumeroLeido = NumeroLeido + pString[i];
            }
            return NumeroLeido;
        }

        private void frmDeslizarTarjeta_Load(object sender, EventArgs e)
        {
            this.txtNumeroTarjeta.Value = DBNull.Value;
            this.txtNumeroTarjeta.SelectAll();
            this.txtNumeroTarjeta.Focus();
            this.Select();

            // Subscribes the reader events only after PortOpen is set to true, and only in reader
            // mode.
            if (!this.Lector_En_Modo_Teclado)
            {
                
                this.axUSBHID1.PortOpen = true;
                this.axUSBHID1.CardDataError += new EventHandler(this.axUSBHID1_CardDataError);
                this.axUSBHID1.CardDataChanged += new EventHandler(this.axUSBHID1_CardDataChanged);
              

                this.txtNumeroTarjeta.Value = DBNull.Value;
                this.txtNumeroTarjeta.SelectAll();
                this.txtNumeroTarjeta.Focus();

            }
            else
            {
                this.txtNumeroTarjeta.ReadOnly = false;
            }
        }
        /// <summary>
        /// Takes the card number from CardDataMasked and passes it straight to ValidarTarjeta, so a
        /// swipe that yields a value closes the dialog.
        /// </summary>
        private void axUSBHID1_CardDataChanged(object sender, EventArgs e)
        {

            txtNumeroTarjeta.Value = DBNull.Value;
            
            txtNumeroTarjeta.Value = axUSBHID1.CardDataMasked;

            ValidarTarjeta();
        }

        /// <summary>
        /// The error icon is set on every failed read. The flashing label starts only when no
        /// earlier flash is still running, so overlapping errors don't queue extra runs.
        /// </summary>
        private void axUSBHID1_CardDataError(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
            this.errorProvider1.SetError(this.txtNumeroTarjeta, "Error al leer la tarjeta, vuelva a intentarlo.");

            if (this.bgwErrorLectura.IsBusy == false)
            {
                this.bgwErrorLectura.RunWorkerAsync("Error al leer la tarjeta, vuelva a intentarlo.");
            }
        }

        /// <summary>
        /// Closes the port only in reader mode, because only Load in that mode opens it.
        /// </summary>
        private void frmDeslizarTarjeta_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Lector_En_Modo_Teclado == false)
            {
                //finally this code can close the connection between your microcontroller and .net application

                if (this.axUSBHID1.PortOpen == true)
                {
                    this.axUSBHID1.PortOpen = false;
                }
            }
        }

       

        /// <summary>
        /// Runs on a worker thread, so every label change goes through Invoke. Invoke waits for the
        /// UI thread, so each delegate reads the current x. Ten passes at 300 ms give about three
        /// seconds of flashing, with crimson-on-white reversed on even passes. The label is then
        /// hidden.
        /// </summary>
        private void bgwErrorLectura_DoWork(object sender, DoWorkEventArgs e)
        {
            Invoke((MethodInvoker)delegate
            {
                this.lblError.Visible = true;
                this.lblError.Text = e.Argument.ToString();
            });
            for (int x = 0; x < 10; x++)
            {
                Invoke((MethodInvoker)delegate
                {
                    if (x % 2 == 0)
                    {
                        this.lblError.Appearance.BackColor = Color.Crimson;
                        this.lblError.Appearance.ForeColor = Color.White;
                    }
                    else
                    {
                        this.lblError.Appearance.BackColor = Color.White;
                        this.lblError.Appearance.ForeColor = Color.Crimson;
                    }
                });

                Thread.Sleep(300);
            }

            Invoke((MethodInvoker)delegate { this.lblError.Visible = false; });
        }

        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {

        }

       
        
     
    }
}
