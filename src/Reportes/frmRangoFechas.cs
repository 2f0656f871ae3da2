/*
 * A small modal dialog with two short-format date pickers. The caller may preset the range through
 * Desde and Hasta before ShowDialog, and reads it back after OK.
 */
using System;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Reportes
{
    /// <summary>
    /// Asks for the date range of a report; Desde and Hasta hold it after OK.
    /// </summary>
    public class frmRangoFechas : Form
    {
        private DateTimePicker dtDesde = new DateTimePicker();
        private DateTimePicker dtHasta = new DateTimePicker();

        /// <summary>
        /// The getters drop the time of day, so the range compares and passes on as whole days.
        /// </summary>
        public DateTime Desde { get { return dtDesde.Value.Date; } set { dtDesde.Value = value; } }
        public DateTime Hasta { get { return dtHasta.Value.Date; } set { dtHasta.Value = value; } }

        public frmRangoFechas()
        {
            Button cmdAceptar = new Button { Text = "Aceptar", Left = 110, Top = 70, Width = 75 };
            Button cmdCancelar = new Button { Text = "Cancelar", Left = 190, Top = 70, Width = 75, DialogResult = DialogResult.Cancel };
            Controls.Add(new Label { Text = "Desde:", Left = 10, Top = 14, Width = 50 });
            Controls.Add(new Label { Text = "Hasta:", Left = 10, Top = 42, Width = 50 });
            dtDesde.SetBounds(65, 10, 200, 20);
            dtHasta.SetBounds(65, 38, 200, 20);
            dtDesde.Format = dtHasta.Format = DateTimePickerFormat.Short;
            // The range starts on the first of the current month: on the 17th, AddDays(1 - 17)
            // goes back 16 days. Hasta keeps the picker's default, the current date.
            dtDesde.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Controls.AddRange(new Control[] { dtDesde, dtHasta, cmdAceptar, cmdCancelar });
            // Only a valid range closes the form. An inverted one shows a warning and leaves the
            // dialog open, and Enter runs the same check through AcceptButton.
            cmdAceptar.Click += (s, e) =>
            {
                if (Desde > Hasta)
                    CajaDialogo.Warning("¡La fecha Desde no puede ser mayor que la fecha Hasta!");
                else
                    DialogResult = DialogResult.OK;
            };
            AcceptButton = cmdAceptar;
            CancelButton = cmdCancelar;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(280, 105);
            Text = "Rango de Fechas";
        }
    }
}
