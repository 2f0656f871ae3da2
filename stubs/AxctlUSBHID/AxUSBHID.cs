// Stand-in for the AxctlUSBHID ActiveX control (USB HID magnetic-card reader). A device: it reads
// no device. Setting CardData while the port is open reports it as a swipe would.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxctlUSBHID
{
    public class AxUSBHID : Control, ISupportInitialize
    {
        private string cardData = "";

        /// <summary>Open: swipes are reported through CardDataChanged / CardDataError.</summary>
        public bool PortOpen { get; set; }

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
