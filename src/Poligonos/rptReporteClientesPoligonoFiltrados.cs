/*
 * An ActiveReports section report. Its page header carries the title, the zone name, the map
 * picture and the column headings, and its detail band prints one row per establishment. The
 * caller sets Imagen and PoligonoSeleccionado after constructing it. ReportStart reads them and
 * turns the establishment list into the DataTable that becomes the data source.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// The establishments listed for a zone, under the zone's name and a snapshot of its map.
    /// </summary>
    public class rptReporteClientesPoligonoFiltrados : GrapeCity.ActiveReports.SectionReport
    {
        private PgSqlConnection psConnection;
        private ArrayList lstEstablecimientos;

        /// <summary>The map snapshot, as PNG bytes.</summary>
        public byte[] Imagen;
        public string PoligonoSeleccionado;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Label lblTitulo;
        private Label lblPoligono;
        private Picture picMapa;
        private Label lblNombre;
        private Label lblDireccion;
        private Label lblTelefono;
        private TextBox txtNombre;
        private TextBox txtDireccion;
        private TextBox txtTelefono;
        private TextBox txtPagina;

        public rptReporteClientesPoligonoFiltrados(ArrayList pEstablecimientos, PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            lstEstablecimientos = pEstablecimientos;
        }

        /// <summary>
        /// This runs when the report starts, so Imagen and PoligonoSeleccionado must be set before
        /// the report is run. A null Imagen leaves the picture empty.
        /// </summary>
        private void rptReporteClientesPoligonoFiltrados_ReportStart(object sender, EventArgs e)
        {
            lblPoligono.Text = "Polígono: " + PoligonoSeleccionado;
            if (Imagen != null)
                picMapa.Image = Image.FromStream(new MemoryStream(Imagen));

            // These column names match the DataField of the detail text boxes, which is how each
            // row reaches its band.
            DataTable dt = new DataTable("establecimientos");
            dt.Columns.Add("nombre");
            dt.Columns.Add("direccion");
            dt.Columns.Add("telefono");
            // Each entry must be an EstablecimientoCoordenadasPoligono; any other type throws on
            // the cast.
            foreach (EstablecimientoCoordenadasPoligono establecimiento in lstEstablecimientos)
                dt.Rows.Add(establecimiento.nombre, establecimiento.direccion, establecimiento.telefono);
            DataSource = dt;
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.lblTitulo = new Label { Left = 0F, Top = 0F, Width = 6.5F, Height = 0.3F, Text = "Establecimientos del Polígono", Style = "font-size: 14pt; font-weight: bold" };
            this.lblPoligono = new Label { Left = 0F, Top = 0.3F, Width = 6.5F, Height = 0.25F };
            this.picMapa = new Picture { Left = 0F, Top = 0.6F, Width = 6.5F, Height = 3.5F };
            this.lblNombre = new Label { Left = 0F, Top = 4.2F, Width = 2.2F, Height = 0.2F, Text = "Nombre", Style = "font-weight: bold" };
            this.lblDireccion = new Label { Left = 2.2F, Top = 4.2F, Width = 2.8F, Height = 0.2F, Text = "Dirección", Style = "font-weight: bold" };
            this.lblTelefono = new Label { Left = 5F, Top = 4.2F, Width = 1.5F, Height = 0.2F, Text = "Teléfono", Style = "font-weight: bold" };
            this.txtNombre = new TextBox { Left = 0F, Top = 0F, Width = 2.2F, Height = 0.2F, DataField = "nombre" };
            this.txtDireccion = new TextBox { Left = 2.2F, Top = 0F, Width = 2.8F, Height = 0.2F, DataField = "direccion" };
            this.txtTelefono = new TextBox { Left = 5F, Top = 0F, Width = 1.5F, Height = 0.2F, DataField = "telefono" };
            this.txtPagina = new TextBox { Left = 5F, Top = 0F, Width = 1.5F, Height = 0.2F, SummaryType = SummaryType.PageCount, SummaryRunning = SummaryRunning.All };
            this.pageHeader.Height = 4.45F;
            this.pageHeader.Controls.AddRange(new ARControl[] { this.lblTitulo, this.lblPoligono, this.picMapa, this.lblNombre, this.lblDireccion, this.lblTelefono });
            this.detail.Height = 0.22F;
            this.detail.Controls.AddRange(new ARControl[] { this.txtNombre, this.txtDireccion, this.txtTelefono });
            this.pageFooter.Height = 0.25F;
            this.pageFooter.Controls.Add(this.txtPagina);
            this.Sections.AddRange(new Section[] { this.pageHeader, this.detail, this.pageFooter });
            this.PrintWidth = 6.5F;
            this.ReportStart += new EventHandler(this.rptReporteClientesPoligonoFiltrados_ReportStart);
        }
    }
}
