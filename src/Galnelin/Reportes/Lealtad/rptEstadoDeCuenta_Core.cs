/*
 * Builds a section report of a loyalty customer's points statement. The constructor lays out the
 * controls and fills the header text at once. The detail rows come only when the report starts:
 * the ReportStart handler fills a DataTable from lealtad.ft_estado_de_cuenta_cliente with the id
 * and dates kept in fields. Each detail text box then binds to one of that table's columns by
 * name.
 */
using System;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Devart.Data.PostgreSql;
using Core.Lealtad.Clases;

namespace Galnelin.Reportes.Lealtad
{
	/// <summary>
	/// Estado de cuenta de puntos de un cliente de lealtad: each points movement between Desde and
	/// Hasta (lealtad.ft_estado_de_cuenta_cliente) with the balance after it.
	/// </summary>
	public class rptEstadoDeCuenta_Core : GrapeCity.ActiveReports.SectionReport
	{
		private PgSqlConnection psConnection;
		private int iClienteID;
		private DateTime fDesde, fHasta;

		private PageHeader pageHeader;
		private Detail detail;
		private PageFooter pageFooter;
		private TextBox txtCliente;
		private TextBox txtRango;
		private TextBox txtSucursal;
		private TextBox txtFechaHoraImpresion;

		public rptEstadoDeCuenta_Core(PgSqlConnection pConnection, string pSucursal, int pClienteID, DateTime pDesde, DateTime pHasta)
		{
			InitializeComponent();
			psConnection = pConnection;
			iClienteID = pClienteID;
			fDesde = pDesde;
			fHasta = pHasta;

			ClienteLealtad cliente = new ClienteLealtad(psConnection);
			// If the customer is not found, txtCliente is given no text and that header line
			// prints blank.
			if (cliente.RecuperarRegistro(pClienteID))
				txtCliente.Text = "Cliente: " + pClienteID + " - " + cliente.Nombres + " " + cliente.Apellido1 + " " + cliente.Apellido2;
			txtRango.Text = "Desde " + pDesde.ToShortDateString() + " hasta " + pHasta.ToShortDateString();
			Galnelin.Core.Sucursal sucursal = new Galnelin.Core.Sucursal(psConnection);
			// An unknown branch code prints as the code itself instead of a name.
			txtSucursal.Text = "Sucursal: " + (sucursal.RecuperarRegistro(pSucursal) ? sucursal.Descripcion : pSucursal);
			// The print time comes from the workstation's clock, not the database server's.
			txtFechaHoraImpresion.Value = DateTime.Now;
		}

		private void rptEstadoDeCuenta_Core_ReportStart(object sender, EventArgs e)
		{
			// The column names this function returns must match the DataField names set in
			// InitializeComponent (fecha_hora, sucursal, numerofactura, concepto, puntos, saldo),
			// or those cells print empty.
			PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_estado_de_cuenta_cliente(:p_clienteid, :p_desde, :p_hasta)", psConnection);
			cmd.Parameters.Add("p_clienteid", PgSqlType.Int).Value = iClienteID;
			cmd.Parameters.Add("p_desde", PgSqlType.Date).Value = fDesde;
			cmd.Parameters.Add("p_hasta", PgSqlType.Date).Value = fHasta;
			DataTable dt1 = new DataTable("dt1");
			new PgSqlDataAdapter(cmd).Fill(dt1);
			DataSource = dt1;
		}

		private static Label Etiqueta(string pTexto, float pLeft, float pTop, float pWidth, string pStyle)
		{
			return new Label { Text = pTexto, Left = pLeft, Top = pTop, Width = pWidth, Height = 0.2F, Style = pStyle };
		}

		private static TextBox Campo(string pDataField, string pFormato, float pLeft, float pWidth, string pStyle)
		{
			return new TextBox { DataField = pDataField, OutputFormat = pFormato, Left = pLeft, Top = 0F, Width = pWidth, Height = 0.2F, Style = pStyle };
		}

		private void InitializeComponent()
		{
			string sTitulo = "font-size: 14pt; font-weight: bold; text-align: center";
			string sNegrita = "font-size: 9pt; font-weight: bold";
			string sNormal = "font-size: 8pt";
			string sNumero = "font-size: 8pt; text-align: right";
			this.pageHeader = new PageHeader { Name = "pageHeader", Height = 1.45F };
			this.detail = new Detail { Name = "detail", Height = 0.2F };
			this.pageFooter = new PageFooter { Name = "pageFooter", Height = 0.3F };
			this.txtCliente = new TextBox { Left = 0F, Top = 0.45F, Width = 7.5F, Height = 0.2F, Style = sNegrita };
			this.txtRango = new TextBox { Left = 0F, Top = 0.65F, Width = 4F, Height = 0.2F, Style = sNormal };
			this.txtSucursal = new TextBox { Left = 4F, Top = 0.65F, Width = 3.5F, Height = 0.2F, Style = sNormal };
			this.txtFechaHoraImpresion = new TextBox { Left = 0F, Top = 0.05F, Width = 3F, Height = 0.2F, Style = sNormal, OutputFormat = "dd/MM/yyyy HH:mm" };
			this.pageHeader.Controls.AddRange(new ARControl[] {
				Etiqueta("Estado de Cuenta de Puntos", 0F, 0.05F, 7.5F, sTitulo),
				this.txtCliente, this.txtRango, this.txtSucursal,
				Etiqueta("Fecha", 0F, 1.1F, 1.4F, sNegrita),
				Etiqueta("Sucursal", 1.4F, 1.1F, 0.8F, sNegrita),
				Etiqueta("Factura", 2.2F, 1.1F, 1.2F, sNegrita),
				Etiqueta("Concepto", 3.4F, 1.1F, 2.1F, sNegrita),
				Etiqueta("Puntos", 5.5F, 1.1F, 1F, sNegrita + "; text-align: right"),
				Etiqueta("Saldo", 6.5F, 1.1F, 1F, sNegrita + "; text-align: right") });
			this.detail.Controls.AddRange(new ARControl[] {
				Campo("fecha_hora", "dd/MM/yyyy HH:mm", 0F, 1.4F, sNormal),
				Campo("sucursal", null, 1.4F, 0.8F, sNormal),
				Campo("numerofactura", null, 2.2F, 1.2F, sNormal),
				Campo("concepto", null, 3.4F, 2.1F, sNormal),
				Campo("puntos", "#,##0", 5.5F, 1F, sNumero),
				Campo("saldo", "#,##0", 6.5F, 1F, sNumero) });
			this.pageFooter.Controls.AddRange(new ARControl[] { this.txtFechaHoraImpresion });
			this.PageSettings.Margins.Left = this.PageSettings.Margins.Right = 0.5F;
			this.PageSettings.Margins.Top = this.PageSettings.Margins.Bottom = 0.5F;
			this.PrintWidth = 7.5F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.pageFooter);
			this.ReportStart += new EventHandler(this.rptEstadoDeCuenta_Core_ReportStart);
		}
	}
}
