// Stand-in for the AxctlUSBHID ActiveX control (USB HID magnetic-card reader). A device: it reads
// no device. Setting CardData while the port is open reports it as a swipe would; so does a track
// typed on the keyboard while the port is open (";" or "%", the card data, "?"), the way a reader
// in keyboard mode sends a swipe.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxctlUSBHID
{
    public class AxUSBHID : Control, ISupportInitialize, IMessageFilter
    {
        private string cardData = "";
        private bool portOpen;
        private System.Text.StringBuilder pista;

        /// <summary>Open: swipes are reported through CardDataChanged / CardDataError.</summary>
        public bool PortOpen
        {
            get { return portOpen; }
            set
            {
                if (value == portOpen) return;
                portOpen = value;
                if (value) Application.AddMessageFilter(this); else Application.RemoveMessageFilter(this);
            }
        }

        /// <summary>Collects a track typed on the keyboard and reads it as a swipe.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x0102) return false; // WM_CHAR
            char c = (char)(long)m.WParam;
            if (c == ';' || c == '%') pista = new System.Text.StringBuilder();
            else if (pista != null && c == '?') { string leida = pista.ToString(); pista = null; CardData = leida; }
            else if (pista != null) pista.Append(c);
            return false;
        }

        /// <summary>Kept only so the designers can assign it; null accepted.</summary>
        public AxHost.State OcxState { get; set; }

        /// <summary>
        /// The last card read. Setting it while the port is open and the control enabled is a swipe:
        /// data raises CardDataChanged, an empty read raises CardDataError.
        /// </summary>
        public string CardData
        {
            get { return cardData; }
            set
            {
                cardData = value ?? "";
                if (!PortOpen || !Enabled) return;
                if (cardData.Trim().Length == 0)
                    CardDataError?.Invoke(this, EventArgs.Empty);
                else
                    CardDataChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>A loyalty card's track holds no account data to hide: the same as CardData.</summary>
        public string CardDataMasked { get { return cardData; } }

        public event EventHandler CardDataChanged;
        public event EventHandler CardDataError;

        public void BeginInit() { }
        public void EndInit() { }
    }
}
