/*
 * Wraps an ActiveX USB HID card reader in a user control and turns its events into two of its own.
 * The constructor subscribes to the reader's data and error events, and InicializarLector and
 * CerrarLector open and close its port. A successful read keeps only the digits of the card data,
 * stores them in TarjetaIDLeida and raises OnLecturaTarjeta. A read error clears TarjetaIDLeida
 * and raises OnErrordeLectura.
 */
using System;
using System.Windows.Forms;
using AxctlUSBHID;

namespace SistemaLealtad.Controles
{
    public partial class cAbrirLectorModoHID : UserControl
    {

        public event EventHandler OnErrordeLectura;
        public event EventHandler OnLecturaTarjeta;

        
        /// <summary>
        /// Holds the last cleaned card ID, and is reset to empty on every read and every read
        /// error.
        /// </summary>
        public string TarjetaIDLeida = "";

        public cAbrirLectorModoHID()
        {
            InitializeComponent();
            axUSBHID1.CardDataError += new System.EventHandler(this.axUSBHID1_CardDataError);
            axUSBHID1.CardDataChanged += new System.EventHandler(this.axUSBHID1_CardDataChanged);            
        }

        public void InicializarLector()
        {
            this.axUSBHID1.PortOpen = true;      //Inicializar Lector         
        }

        public void CerrarLector()
        {
            this.axUSBHID1.PortOpen = false;      //Apago Lector         
        }

        private void axUSBHID1_CardDataChanged(object sender, EventArgs e)
        {
            TarjetaIDLeida = "";
            TarjetaIDLeida = QuitarCaracterEspeciales(this.axUSBHID1.CardData.ToString().Trim());

            // Subscribers get the card ID as the sender argument, not in EventArgs, so they must
            // cast sender to string. Nothing is raised when no one has subscribed.
            if (this.OnLecturaTarjeta != null) //let EventConsumers know we have changed something
                this.OnLecturaTarjeta(TarjetaIDLeida, new EventArgs());
        }

        /// <summary>
        /// Keeps only the ASCII characters '0' to '9', in their original order, so "%12 34?"
        /// becomes "1234". Input with no such digits gives an empty string.
        /// </summary>
        private string QuitarCaracterEspeciales(string p)
        {

            String valor = "";
            string word = p;
            foreach (char c in word)
            {
                switch (c)
                {
                    case '0':
                        valor += c.ToString();
                        break;
                    case '1':
                        valor += c.ToString();
                        break;
                    case '2':
                        valor += c.ToString();
                        break;
                    case '3':
                        valor += c.ToString();
                        break;
                    case '4':
                        valor += c.ToString();
                        break;
                    case '5':
                        valor += c.ToString();
                        break;
                    case '6':
                        valor += c.ToString();
                        break;
                    case '7':
                        valor += c.ToString();
                        break;
                    case '8':
                        valor += c.ToString();
                        break;
                    case '9':
                        valor += c.ToString();
                        break;
                }
            }

            return valor;
        }

        private void axUSBHID1_CardDataError(object sender, EventArgs e)
        {
            TarjetaIDLeida = "";
            // As with a read, the message text travels as the sender argument, so subscribers must
            // cast sender to string.
            if (this.OnErrordeLectura != null) //let EventConsumers know we have changed something
                this.OnErrordeLectura("Error al leer la tarjeta, vuelva a intentarlo.", new EventArgs());
        }

      

    }
}
