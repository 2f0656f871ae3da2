/*
 * Nests two private value types in the form: a decimal latitude and longitude pair, and an integer
 * id with a string name.
 */
using DevExpress.XtraEditors;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
    public partial class frmMapearTalleresPoligonos : Form
    {
        /// <summary>
        /// As a struct it is copied on assignment, so editing a copy leaves the original unchanged.
        /// </summary>
        private struct PoligonosMapLatLon
        {
            public decimal latitud;
            public decimal longitud;
        }

        private struct PoligonoPropertys
        {
            public int id;
            public String nombre;
        }
    }
}
