/*
 * A modal dialog with one radio button per zone level. On OK, the position of the checked button
 * is stored in tipo as the matching TipoPoligono.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// Asks the level of the new zone: país, departamento, ciudad, sector or barrio/colonia.
    /// </summary>
    public class frmOpcionesDePoligonoDraw : Form
    {
        /// <summary>
        /// The members are in the same order as the radio buttons, so a button's index casts
        /// straight to its level; for example, index 2 is Ciudad.
        /// </summary>
        public enum TipoPoligono
        {
            Pais,
            Departamento,
            Ciudad,
            Sector,
            BarrioColonia
        }

        /// <summary>The level chosen, read after OK.</summary>
        public TipoPoligono tipo;

        private readonly RadioButton[] opciones;

        public frmOpcionesDePoligonoDraw()
        {
            this.Text = "Tipo de Polígono";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(260, 210);

            string[] textos = { "País", "Departamento", "Ciudad", "Sector", "Barrio o Colonia" };
            opciones = new RadioButton[textos.Length];
            for (int i = 0; i < textos.Length; i++)
            {
                opciones[i] = new RadioButton { Text = textos[i], Location = new Point(20, 12 + i * 28), Width = 200 };
                this.Controls.Add(opciones[i]);
            }
            opciones[(int)TipoPoligono.BarrioColonia].Checked = true;

            Button cmdAceptar = new Button { Text = "Aceptar", Location = new Point(40, 170), DialogResult = DialogResult.OK };
            Button cmdCancelar = new Button { Text = "Cancelar", Location = new Point(140, 170), DialogResult = DialogResult.Cancel };
            // Barrio o Colonia starts checked, and the buttons share one container, so exactly one
            // is checked. Its index, 0 to 4, casts to the enum member at that position. Escape or
            // Cancelar leave tipo unchanged.
            cmdAceptar.Click += (s, e) => tipo = (TipoPoligono)Array.FindIndex(opciones, o => o.Checked);
            this.Controls.Add(cmdAceptar);
            this.Controls.Add(cmdCancelar);
            this.AcceptButton = cmdAceptar;
            this.CancelButton = cmdCancelar;
        }
    }
}
