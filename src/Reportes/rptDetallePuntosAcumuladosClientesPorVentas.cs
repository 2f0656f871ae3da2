/*
 * Builds a printable report of the points that customers earned on sales invoices, filtered by a
 * date range and a branch code, from a PostgreSQL stored function. The constructor stores the
 * connection and filters, fills the header boxes and looks up the branch description. When the
 * report starts, ReportStart runs the function with the stored values and binds the resulting
 * table as DataSource. The detail text boxes then read its columns by DataField.
 */
using System;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Sections;
using GrapeCity.ActiveReports.SectionReportModel;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Reportes {
	/// <summary>
	/// Summary description for rptDetallePuntosAcumuladosClientesPorVentas.
	/// </summary>
	public class rptDetallePuntosAcumuladosClientesPorVentas : GrapeCity.ActiveReports.SectionReport {

		/// <summary>
		/// Used by the branch lookup in the constructor and by the query in ReportStart; Dispose
		/// only calls base and does not close it.
		/// </summary>
		private PgSqlConnection psConnection;
		/// <summary>
		/// Kept so that ReportStart, which runs later, can pass them as query parameters.
		/// </summary>
		private DateTime fFechaDesde, fFechaHasta;
		private string sSucursal;

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private TextBox txtDesde;
		private TextBox txtHasta;
		private Label label5;
		private TextBox txtSucursal;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private TextBox textBox2;
		private TextBox textBox3;
		private TextBox textBox4;
		private TextBox textBox5;
		private TextBox textBox6;
		private TextBox txtFechaHoraImpresion;
		private TextBox textBox8;
		private TextBox textBox9;
		private Label label12;
		private Label label13;

		public rptDetallePuntosAcumuladosClientesPorVentas(PgSqlConnection pConnection, DateTime pDesde, DateTime pHasta, string pSucursal) {
			InitializeComponent();

			psConnection = pConnection;
			fFechaDesde = pDesde;
			fFechaHasta = pHasta;
			sSucursal = pSucursal;

			txtDesde.Value = pDesde;
			txtHasta.Value = pHasta;

			Galnelin.Core.Sucursal lclSucursal = new Galnelin.Core.Sucursal( psConnection );
			lclSucursal.RecuperarRegistro( pSucursal );

			txtSucursal.Value = lclSucursal.Descripcion;
			// Taken once at construction, so it shows creation time rather than render time.
			txtFechaHoraImpresion.Value = DateTime.Now;
		}

		private void rptDetallePuntosAcumuladosClientesPorVentas_ReportStart(object sender, EventArgs e) {
			// The :desde, :hasta and :sucursal placeholders must match the parameter names added
			// below.
			PgSqlCommand pgSqlCommand = new PgSqlCommand("select * from lealtad.sp_rpt_detalle_puntos_acumulados_clientes_por_ventas ( :desde, :hasta, :sucursal ) ", psConnection);
			pgSqlCommand.Parameters.Add("desde", PgSqlType.Date ).Value = fFechaDesde;
			pgSqlCommand.Parameters.Add("hasta", PgSqlType.Date ).Value = fFechaHasta;
			pgSqlCommand.Parameters.Add("sucursal", PgSqlType.VarChar ).Value = sSucursal;

			DataTable dt1 = new DataTable("dt1");
			PgSqlDataAdapter da = new PgSqlDataAdapter( pgSqlCommand );
			// The column names returned must equal the detail DataField values, or those boxes
			// stay blank.
			da.Fill(dt1);
			DataSource = dt1;
		}

		private void detail_Format(object sender, EventArgs e) {
		}

		protected override void Dispose ( bool disposing ) {
			base.Dispose (disposing);
		}

		/// <summary>
		/// In the footer, textBox9 has a running PageCount, so it shows the current page. textBox8
		/// has a plain PageCount, so it shows the total, printed as "page DE total".
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(rptDetallePuntosAcumuladosClientesPorVentas));
			this.pageHeader = new PageHeader();
			this.label2 = new Label();
			this.label1 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.txtDesde = new TextBox();
			this.txtHasta = new TextBox();
			this.label5 = new Label();
			this.txtSucursal = new TextBox();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.label10 = new Label();
			this.label11 = new Label();
			this.detail = new Detail();
			this.textBox2 = new TextBox();
			this.textBox3 = new TextBox();
			this.textBox4 = new TextBox();
			this.textBox5 = new TextBox();
			this.textBox6 = new TextBox();
			this.pageFooter = new PageFooter();
			this.txtFechaHoraImpresion = new TextBox();
			this.textBox8 = new TextBox();
			this.textBox9 = new TextBox();
			this.label12 = new Label();
			this.label13 = new Label();
			((ISupportInitialize)(this.label2)).BeginInit();
			((ISupportInitialize)(this.label1)).BeginInit();
			((ISupportInitialize)(this.label3)).BeginInit();
			((ISupportInitialize)(this.label4)).BeginInit();
			((ISupportInitialize)(this.txtDesde)).BeginInit();
			((ISupportInitialize)(this.txtHasta)).BeginInit();
			((ISupportInitialize)(this.label5)).BeginInit();
			((ISupportInitialize)(this.txtSucursal)).BeginInit();
			((ISupportInitialize)(this.label6)).BeginInit();
			((ISupportInitialize)(this.label7)).BeginInit();
			((ISupportInitialize)(this.label8)).BeginInit();
			((ISupportInitialize)(this.label9)).BeginInit();
			((ISupportInitialize)(this.label10)).BeginInit();
			((ISupportInitialize)(this.label11)).BeginInit();
			((ISupportInitialize)(this.textBox2)).BeginInit();
			((ISupportInitialize)(this.textBox3)).BeginInit();
			((ISupportInitialize)(this.textBox4)).BeginInit();
			((ISupportInitialize)(this.textBox5)).BeginInit();
			((ISupportInitialize)(this.textBox6)).BeginInit();
			((ISupportInitialize)(this.txtFechaHoraImpresion)).BeginInit();
			((ISupportInitialize)(this.textBox8)).BeginInit();
			((ISupportInitialize)(this.textBox9)).BeginInit();
			((ISupportInitialize)(this.label12)).BeginInit();
			((ISupportInitialize)(this.label13)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new ARControl[] {
				this.label2,
				this.label1,
				this.label3,
				this.label4,
				this.txtDesde,
				this.txtHasta,
				this.label5,
				this.txtSucursal,
				this.label6,
				this.label7,
				this.label8,
				this.label9,
				this.label10,
				this.label11});
			this.pageHeader.Height = 1.15625F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label2
			// 
			this.label2.Height = 0.1875F;
			this.label2.HyperLink = null;
			this.label2.Left = 0.125F;
			this.label2.Name = "label2";
			this.label2.Style = "";
			this.label2.Text = "Autopartes, Llantas y Servicios GALNELIN";
			this.label2.Top = 0.3125F;
			this.label2.Width = 3.5F;
			// 
			// label1
			// 
			this.label1.Height = 0.1875F;
			this.label1.HyperLink = null;
			this.label1.Left = 0.125F;
			this.label1.Name = "label1";
			this.label1.Style = "";
			this.label1.Text = "PUNTOS ACUMULADOS POR CLIENTE";
			this.label1.Top = 0.1875F;
			this.label1.Width = 3.5F;
			// 
			// label3
			// 
			this.label3.Height = 0.1875F;
			this.label3.HyperLink = null;
			this.label3.Left = 4.875F;
			this.label3.Name = "label3";
			this.label3.Style = "";
			this.label3.Text = "Desde:";
			this.label3.Top = 0.15625F;
			this.label3.Width = 0.625F;
			// 
			// label4
			// 
			this.label4.Height = 0.1875F;
			this.label4.HyperLink = null;
			this.label4.Left = 4.875F;
			this.label4.Name = "label4";
			this.label4.Style = "";
			this.label4.Text = "Hasta:";
			this.label4.Top = 0.34375F;
			this.label4.Width = 0.625F;
			// 
			// txtDesde
			// 
			this.txtDesde.Height = 0.1979167F;
			this.txtDesde.Left = 5.625F;
			this.txtDesde.Name = "txtDesde";
			this.txtDesde.OutputFormat = resources.GetString("txtDesde.OutputFormat");
			this.txtDesde.Style = "";
			this.txtDesde.Text = null;
			this.txtDesde.Top = 0.15625F;
			this.txtDesde.Width = 1F;
			// 
			// txtHasta
			// 
			this.txtHasta.Height = 0.1979167F;
			this.txtHasta.Left = 5.625F;
			this.txtHasta.Name = "txtHasta";
			this.txtHasta.OutputFormat = resources.GetString("txtHasta.OutputFormat");
			this.txtHasta.Style = "";
			this.txtHasta.Text = null;
			this.txtHasta.Top = 0.34375F;
			this.txtHasta.Width = 1F;
			// 
			// label5
			// 
			this.label5.Height = 0.1875F;
			this.label5.HyperLink = null;
			this.label5.Left = 4.875F;
			this.label5.Name = "label5";
			this.label5.Style = "";
			this.label5.Text = "Sucursal:";
			this.label5.Top = 0.53125F;
			this.label5.Width = 0.625F;
			// 
			// txtSucursal
			// 
			this.txtSucursal.Height = 0.1875F;
			this.txtSucursal.Left = 5.625F;
			this.txtSucursal.Name = "txtSucursal";
			this.txtSucursal.OutputFormat = resources.GetString("txtSucursal.OutputFormat");
			this.txtSucursal.Style = "";
			this.txtSucursal.Text = null;
			this.txtSucursal.Top = 0.53125F;
			this.txtSucursal.Width = 1.8125F;
			// 
			// label6
			// 
			this.label6.Height = 0.1875F;
			this.label6.HyperLink = null;
			this.label6.Left = 0.125F;
			this.label6.Name = "label6";
			this.label6.Style = "font-size: 8pt; ";
			this.label6.Text = "Alsaren Ceibeño S.de.R.L.";
			this.label6.Top = 0.5F;
			this.label6.Width = 3.5F;
			// 
			// label7
			// 
			this.label7.Height = 0.1979167F;
			this.label7.HyperLink = null;
			this.label7.Left = 0.1875F;
			this.label7.Name = "label7";
			this.label7.Style = "font-size: 8pt; ";
			this.label7.Text = "# Factura";
			this.label7.Top = 1F;
			this.label7.Width = 1F;
			// 
			// label8
			// 
			this.label8.Height = 0.1875F;
			this.label8.HyperLink = null;
			this.label8.Left = 0.875F;
			this.label8.Name = "label8";
			this.label8.Style = "font-size: 8pt; ";
			this.label8.Text = "Fecha Hora Emisión";
			this.label8.Top = 1F;
			this.label8.Width = 1.5F;
			// 
			// label9
			// 
			this.label9.Height = 0.1875F;
			this.label9.HyperLink = null;
			this.label9.Left = 2.4375F;
			this.label9.Name = "label9";
			this.label9.Style = "font-size: 8pt; ";
			this.label9.Text = "Nombre de cliente en factura";
			this.label9.Top = 1F;
			this.label9.Width = 1.5F;
			// 
			// label10
			// 
			this.label10.Height = 0.1875F;
			this.label10.HyperLink = null;
			this.label10.Left = 4.395833F;
			this.label10.Name = "label10";
			this.label10.Style = "font-size: 8pt; ";
			this.label10.Text = "Observación";
			this.label10.Top = 1F;
			this.label10.Width = 1.625F;
			// 
			// label11
			// 
			this.label11.Height = 0.1875F;
			this.label11.HyperLink = null;
			this.label11.Left = 6.0625F;
			this.label11.Name = "label11";
			this.label11.Style = "text-align: right; font-size: 8pt; ";
			this.label11.Text = "Puntos Acumulados";
			this.label11.Top = 1F;
			this.label11.Width = 1.4375F;
			// 
			// detail
			// 
			this.detail.ColumnSpacing = 0F;
			this.detail.Controls.AddRange(new ARControl[] {
				this.textBox2,
				this.textBox3,
				this.textBox4,
				this.textBox5,
				this.textBox6});
			this.detail.Height = 0.1875F;
			this.detail.Name = "detail";
			this.detail.Format += new EventHandler(this.detail_Format);
			// 
			// textBox2
			// 
			this.textBox2.DataField = "numerofactura";
			this.textBox2.Height = 0.1875F;
			this.textBox2.Left = 0.125F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 8pt; ";
			this.textBox2.Text = "textBox2";
			this.textBox2.Top = 0F;
			this.textBox2.Width = 1.0625F;
			// 
			// textBox3
			// 
			this.textBox3.DataField = "fechaemision";
			this.textBox3.Height = 0.1875F;
			this.textBox3.Left = 0.9375F;
			this.textBox3.Name = "textBox3";
			this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
			this.textBox3.Style = "font-size: 8pt; ";
			this.textBox3.Text = "textBox2";
			this.textBox3.Top = 0F;
			this.textBox3.Width = 1.4375F;
			// 
			// textBox4
			// 
			this.textBox4.DataField = "cliente_exclusivo";
			this.textBox4.Height = 0.1875F;
			this.textBox4.Left = 2.4375F;
			this.textBox4.Name = "textBox4";
			this.textBox4.Style = "font-size: 8pt; ";
			this.textBox4.Text = "textBox2";
			this.textBox4.Top = 0F;
			this.textBox4.Width = 1.875F;
			// 
			// textBox5
			// 
			this.textBox5.DataField = "cliente_experto";
			this.textBox5.Height = 0.1875F;
			this.textBox5.Left = 4.375F;
			this.textBox5.Name = "textBox5";
			this.textBox5.Style = "font-size: 8pt; ";
			this.textBox5.Text = "textBox2";
			this.textBox5.Top = 0F;
			this.textBox5.Width = 2.375F;
			// 
			// textBox6
			// 
			this.textBox6.DataField = "puntos_acumulados";
			this.textBox6.Height = 0.1979167F;
			this.textBox6.Left = 6.5F;
			this.textBox6.Name = "textBox6";
			this.textBox6.Style = "text-align: right; font-size: 8pt; ";
			this.textBox6.Text = "textBox2";
			this.textBox6.Top = 0F;
			this.textBox6.Width = 1F;
			// 
			// pageFooter
			// 
			this.pageFooter.Controls.AddRange(new ARControl[] {
				this.txtFechaHoraImpresion,
				this.textBox8,
				this.textBox9,
				this.label12,
				this.label13});
			this.pageFooter.Height = 0.3125F;
			this.pageFooter.Name = "pageFooter";
			// 
			// txtFechaHoraImpresion
			// 
			this.txtFechaHoraImpresion.Height = 0.1875F;
			this.txtFechaHoraImpresion.Left = 1.9375F;
			this.txtFechaHoraImpresion.Name = "txtFechaHoraImpresion";
			this.txtFechaHoraImpresion.OutputFormat = resources.GetString("txtFechaHoraImpresion.OutputFormat");
			this.txtFechaHoraImpresion.Style = "";
			this.txtFechaHoraImpresion.Text = null;
			this.txtFechaHoraImpresion.Top = 0.0625F;
			this.txtFechaHoraImpresion.Width = 3.5625F;
			// 
			// textBox8
			// 
			this.textBox8.Height = 0.1979167F;
			this.textBox8.Left = 6.9375F;
			this.textBox8.Name = "textBox8";
			this.textBox8.Style = "text-align: center; ";
			this.textBox8.SummaryType = SummaryType.PageCount;
			this.textBox8.Text = "0";
			this.textBox8.Top = 0.0625F;
			this.textBox8.Width = 0.35F;
			// 
			// textBox9
			// 
			this.textBox9.Height = 0.1979167F;
			this.textBox9.Left = 6.3125F;
			this.textBox9.Name = "textBox9";
			this.textBox9.Style = "text-align: center; ";
			this.textBox9.SummaryRunning = SummaryRunning.All;
			this.textBox9.SummaryType = SummaryType.PageCount;
			this.textBox9.Text = "0";
			this.textBox9.Top = 0.0625F;
			this.textBox9.Width = 0.35F;
			// 
			// label12
			// 
			this.label12.Height = 0.1979167F;
			this.label12.HyperLink = null;
			this.label12.Left = 6.6875F;
			this.label12.Name = "label12";
			this.label12.Style = "text-align: center; ";
			this.label12.Text = "DE";
			this.label12.Top = 0.0625F;
			this.label12.Width = 0.25F;
			// 
			// label13
			// 
			this.label13.Height = 0.1875F;
			this.label13.HyperLink = null;
			this.label13.Left = 0.125F;
			this.label13.Name = "label13";
			this.label13.Style = "";
			this.label13.Text = "Fecha y hora de impresión:";
			this.label13.Top = 0.0625F;
			this.label13.Width = 1.9375F;
			// 
			// rptDetallePuntosAcumuladosClientesPorVentas
			// 
			this.MasterReport = false;
			this.PageSettings.Margins.Bottom = 0.3F;
			this.PageSettings.Margins.Left = 0.3F;
			this.PageSettings.Margins.Right = 0.3F;
			this.PageSettings.Margins.Top = 0.3F;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 7.708333F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold; ", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic; ", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold; ", "Heading3", "Normal"));
			this.ReportStart += new EventHandler(this.rptDetallePuntosAcumuladosClientesPorVentas_ReportStart);
			((ISupportInitialize)(this.label2)).EndInit();
			((ISupportInitialize)(this.label1)).EndInit();
			((ISupportInitialize)(this.label3)).EndInit();
			((ISupportInitialize)(this.label4)).EndInit();
			((ISupportInitialize)(this.txtDesde)).EndInit();
			((ISupportInitialize)(this.txtHasta)).EndInit();
			((ISupportInitialize)(this.label5)).EndInit();
			((ISupportInitialize)(this.txtSucursal)).EndInit();
			((ISupportInitialize)(this.label6)).EndInit();
			((ISupportInitialize)(this.label7)).EndInit();
			((ISupportInitialize)(this.label8)).EndInit();
			((ISupportInitialize)(this.label9)).EndInit();
			((ISupportInitialize)(this.label10)).EndInit();
			((ISupportInitialize)(this.label11)).EndInit();
			((ISupportInitialize)(this.textBox2)).EndInit();
			((ISupportInitialize)(this.textBox3)).EndInit();
			((ISupportInitialize)(this.textBox4)).EndInit();
			((ISupportInitialize)(this.textBox5)).EndInit();
			((ISupportInitialize)(this.textBox6)).EndInit();
			((ISupportInitialize)(this.txtFechaHoraImpresion)).EndInit();
			((ISupportInitialize)(this.textBox8)).EndInit();
			((ISupportInitialize)(this.textBox9)).EndInit();
			((ISupportInitialize)(this.label12)).EndInit();
			((ISupportInitialize)(this.label13)).EndInit();
			((ISupportInitialize)(this)).EndInit();
		}
	}
}
