/*
 * Shows a SectionReport in a form. The constructor runs the report and displays its first page as
 * an image. The toolbar buttons move through the pages by calling MostrarPagina, and Imprimir
 * prints the generated document. MostrarPagina is the only place that sets iPagina and the
 * buttons' enabled state, so every navigation path goes through its clamping.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using Core.Clases.CajaDialogo;

namespace Core
{
    /// <summary>
    /// The company's report viewer: runs the report it is given and shows its pages one at a time,
    /// with buttons to move between pages and to send the document to its printer.
    /// </summary>
    public class frmReporteador : Form
    {
        private SectionReport reporte;
        private int iPagina;

        private ToolStrip tsBarra;
        private ToolStripButton btnPrimera;
        private ToolStripButton btnAnterior;
        private ToolStripLabel lblPagina;
        private ToolStripButton btnSiguiente;
        private ToolStripButton btnUltima;
        private ToolStripButton btnImprimir;
        private Panel pnlPagina;
        private PictureBox picPagina;

        public frmReporteador(SectionReport pReporte)
        {
            // Must run first, because MostrarPagina uses the controls it creates.
            InitializeComponent();
            reporte = pReporte;
            this.Text = pReporte.GetType().Name;

            // A failed run is reported, but the form still opens and shows whatever pages exist,
            // possibly none.
            try
            {
                reporte.Run();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo generar el reporte.", ex);
            }
            MostrarPagina(0);
        }

        /// <summary>Number of pages the run produced.</summary>
        public int Paginas
        {
            get { return reporte.Document.Pages.Count; }
        }

        /// <summary>Shows page pIndice (from 0), kept within the document's pages.</summary>
        public void MostrarPagina(int pIndice)
        {
            // Clamping examples: with 5 pages, index 7 becomes 4 and -1 becomes 0. With 0 pages,
            // Min gives -1 and Max lifts it to 0, so the label reads "Página 0 de 0" and every
            // button is disabled.
            iPagina = Math.Max(0, Math.Min(pIndice, Paginas - 1));
            picPagina.Image = Paginas > 0 ? reporte.Document.Pages[iPagina].Image : null;
            lblPagina.Text = "Página " + (Paginas > 0 ? iPagina + 1 : 0) + " de " + Paginas;
            btnPrimera.Enabled = btnAnterior.Enabled = iPagina > 0;
            btnSiguiente.Enabled = btnUltima.Enabled = iPagina < Paginas - 1;
            btnImprimir.Enabled = Paginas > 0;
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                PrintExtension.Print(reporte.Document, true, true);
                CajaDialogo.Information("Reporte enviado a la impresora " + reporte.Document.Printer.PrinterName);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo imprimir el reporte.", ex);
            }
        }

        /// <summary>
        /// The fill panel is added before the toolbar, so WinForms docks the toolbar at the top
        /// first and the panel takes the remaining area. The auto-sized picture inside the
        /// scrolling panel gives scrollbars for pages larger than the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsBarra = new ToolStrip();
            this.btnPrimera = new ToolStripButton("|<");
            this.btnAnterior = new ToolStripButton("<");
            this.lblPagina = new ToolStripLabel();
            this.btnSiguiente = new ToolStripButton(">");
            this.btnUltima = new ToolStripButton(">|");
            this.btnImprimir = new ToolStripButton("Imprimir");
            this.pnlPagina = new Panel();
            this.picPagina = new PictureBox();

            this.btnPrimera.Click += (s, e) => MostrarPagina(0);
            this.btnAnterior.Click += (s, e) => MostrarPagina(iPagina - 1);
            this.btnSiguiente.Click += (s, e) => MostrarPagina(iPagina + 1);
            this.btnUltima.Click += (s, e) => MostrarPagina(Paginas - 1);
            this.btnImprimir.Click += new EventHandler(this.btnImprimir_Click);
            this.tsBarra.Items.AddRange(new ToolStripItem[] {
                this.btnPrimera, this.btnAnterior, this.lblPagina, this.btnSiguiente, this.btnUltima,
                new ToolStripSeparator(), this.btnImprimir });

            this.picPagina.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picPagina.Location = new Point(10, 10);
            this.pnlPagina.AutoScroll = true;
            this.pnlPagina.BackColor = Color.Gray;
            this.pnlPagina.Dock = DockStyle.Fill;
            this.pnlPagina.Controls.Add(this.picPagina);

            this.ClientSize = new Size(900, 650);
            this.Controls.Add(this.pnlPagina);
            this.Controls.Add(this.tsBarra);
            this.Name = "frmReporteador";
        }
    }
}
