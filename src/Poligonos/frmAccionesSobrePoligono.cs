/*
 * A fixed-size modal dialog, centred on its owner, whose only output is EliminarPoligono. The
 * caller shows it and reads that field once ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// What to do with the zone that was clicked: delete it, or nothing.
    /// </summary>
    public class frmAccionesSobrePoligono : Form
    {
        /// <summary>True after OK when the zone is to be deleted.</summary>
        public bool EliminarPoligono;

        private CheckBox chkEliminar;

        public frmAccionesSobrePoligono(string pNombrePoligono)
        {
            this.Text = "Polígono " + pNombrePoligono;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(300, 110);

            Label lblPoligono = new Label { Text = "Polígono: " + pNombrePoligono, Location = new Point(12, 12), Width = 276 };
            chkEliminar = new CheckBox { Text = "Eliminar el polígono y sus puntos", Location = new Point(12, 40), Width = 276 };
            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(60, 75), DialogResult = DialogResult.OK };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(160, 75), DialogResult = DialogResult.Cancel };
            // This runs before the form closes with OK, whether Aceptar is clicked or Enter
            // presses it as AcceptButton. Cancelar or Escape skip it, so EliminarPoligono keeps
            // its value, which is false on a new form, and a cancelled dialog gives no delete
            // request.
            cmdAceptar.Click += (s, e) => EliminarPoligono = chkEliminar.Checked;
            this.Controls.AddRange(new Control[] { lblPoligono, chkEliminar, cmdAceptar, cmdCancelar });
            this.AcceptButton = cmdAceptar;
            this.CancelButton = cmdCancelar;
        }
    }
}
