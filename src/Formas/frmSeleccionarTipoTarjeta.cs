/*
 * Modal dialog that asks for a card tier with two radio buttons and reports the choice in
 * TipoCliente only when Aceptar is pressed.
 */
using System;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Asks by hand the tier of a card that Mis Puntos could not tell; after OK, TipoCliente is 0
    /// for Exclusivo and 1 for Experto.
    /// </summary>
    public class frmSeleccionarTipoTarjeta : Form
    {
        /// <summary>
        /// Keeps its previous value, 0 by default, when the dialog is cancelled, so callers should
        /// check DialogResult first.
        /// </summary>
        public int TipoCliente = 0;

        /// <summary>
        /// Exclusivo starts checked; both buttons sit directly on the form, so picking one clears
        /// the other.
        /// </summary>
        private RadioButton opExclusivo = new RadioButton { Text = "Cliente Exclusivo", Left = 20, Top = 15, Width = 200, Checked = true };
        private RadioButton opExperto = new RadioButton { Text = "Cliente Experto", Left = 20, Top = 40, Width = 200 };

        public frmSeleccionarTipoTarjeta()
        {
            Button cmdAceptar = new Button { Text = "Aceptar", Left = 70, Top = 75, Width = 75 };
            Button cmdCancelar = new Button { Text = "Cancelar", Left = 150, Top = 75, Width = 75, DialogResult = DialogResult.Cancel };
            cmdAceptar.Click += (s, e) =>
            {
                TipoCliente = opExclusivo.Checked ? 0 : 1;
                // Setting DialogResult closes the modal dialog, as the Cancel button does through
                // its own DialogResult.
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new Control[] { opExclusivo, opExperto, cmdAceptar, cmdCancelar });
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(240, 110);
            Text = "Tipo de Tarjeta";
        }
    }
}
