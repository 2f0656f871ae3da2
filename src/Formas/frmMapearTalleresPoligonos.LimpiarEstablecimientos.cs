/*
 * Resets the establishment selection on the map form: a button handler unchecks every
 * establishment in the combo, empties the clients table and removes the markers from the map's
 * first overlay.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using SistemaLealtad.Poligonos;
using System;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        private void cmbEstablecimientos_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {

        }



        private void button2_Click(object sender, EventArgs e)
        {

            foreach (Infragistics.Win.ValueListItem item in cmbEstablecimientos.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            dsPoligonos1.clientes.Clear();
            // The overlay count is checked first so that indexing Overlays[0] does not fail when
            // no overlay has been added to the map.
            if (this.gMapDetallePoligono.Overlays.Count > 0 && this.gMapDetallePoligono.Overlays[0].Markers.Count > 0)
            {
                this.gMapDetallePoligono.Overlays[0].Markers.Clear();
            }
        }

        private void cmbEstablecimientos_Validated(object sender, EventArgs e)
        {

        }
    }
}
