/*
 * Builds a one-section receipt sized for a narrow paper roll. The constructor lays out fixed
 * labels and four text boxes. It then looks up the branch and the loyalty customer on the given
 * connection and writes the title, branch, server date, customer and points into those boxes.
 */
using System;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Devart.Data.PostgreSql;
using Core.Lealtad.Clases;

namespace Galnelin.Reportes {
	/// <summary>
	/// The points voucher printed on the till's thermal printer: the branch, the date, the
	/// customer and the points credited to it, under the document's title.
	/// </summary>
	public class rptImprimirVoucher : GrapeCity.ActiveReports.SectionReport {

		/// <summary>The documents a voucher is printed for.</summary>
		public enum TiposDocumentos {
			PremioPorActualizacionDeDatos = 1
		}

		private Detail detail;
		private Label lblEmpresa;
		private Label lblTitulo;
		private TextBox txtSucursal;
		private TextBox txtFechaHora;
		private TextBox txtCliente;
		private TextBox txtPuntos;
		private Label lblFirma;

		public rptImprimirVoucher(PgSqlConnection pConnection, string pTitulo, TiposDocumentos pTipoDocumento, string pSucursal, int pPuntos, int pClienteID) {
			InitializeComponent();

			Galnelin.Core.Sucursal lclSucursal = new Galnelin.Core.Sucursal(pConnection);
			// If no branch matches, Descripcion keeps its unset value and the line shows only the
			// code.
			lclSucursal.RecuperarRegistro(pSucursal);
			ClienteLealtad lclCliente = new ClienteLealtad(pConnection);
			lclCliente.RecuperarRegistro(pClienteID);

			lblTitulo.Text = pTitulo.ToUpper();
			txtSucursal.Text = "Sucursal: " + pSucursal + " " + lclSucursal.Descripcion;
			// The date comes from the database server through Tools.Now, not from the workstation
			// clock.
			txtFechaHora.Text = "Fecha: " + Galnelin.Core.Tools.Now(pConnection).ToString("dd/MM/yyyy HH:mm");
			txtCliente.Text = "Cliente: " + pClienteID + " - " + lclCliente.Nombres + " " + lclCliente.Apellido1 + " " + lclCliente.Apellido2;
			txtPuntos.Text = "Puntos acreditados: " + pPuntos.ToString("N0");
		}

		/// <summary>
		/// Every field spans the full 2.9-inch printable width at its own top offset and is added
		/// to the detail section as it is created.
		/// </summary>
		private TextBox Campo(string pNombre, float pTop, string pEstilo) {
			TextBox t = new TextBox();
			t.Name = pNombre;
			t.Left = 0F;
			t.Top = pTop;
			t.Width = 2.9F;
			t.Height = 0.2F;
			t.Style = pEstilo;
			this.detail.Controls.Add(t);
			return t;
		}

		private void InitializeComponent() {
			this.detail = new Detail();
			this.detail.Name = "detail";
			this.detail.Height = 2.2F;
			this.lblEmpresa = new Label();
			this.lblEmpresa.Name = "lblEmpresa";
			this.lblEmpresa.Text = "Autopartes, Llantas y Servicios GALNELIN";
			this.lblEmpresa.Left = 0F;
			this.lblEmpresa.Top = 0F;
			this.lblEmpresa.Width = 2.9F;
			this.lblEmpresa.Height = 0.2F;
			this.lblEmpresa.Style = "font-weight: bold; text-align: center; font-size: 9pt";
			this.detail.Controls.Add(this.lblEmpresa);
			this.lblTitulo = new Label();
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Left = 0F;
			this.lblTitulo.Top = 0.3F;
			this.lblTitulo.Width = 2.9F;
			this.lblTitulo.Height = 0.4F;
			this.lblTitulo.Style = "font-weight: bold; text-align: center; font-size: 9pt";
			this.detail.Controls.Add(this.lblTitulo);
			this.txtSucursal = Campo("txtSucursal", 0.8F, "font-size: 8pt");
			this.txtFechaHora = Campo("txtFechaHora", 1F, "font-size: 8pt");
			this.txtCliente = Campo("txtCliente", 1.2F, "font-size: 8pt");
			this.txtPuntos = Campo("txtPuntos", 1.5F, "font-weight: bold; font-size: 10pt");
			this.lblFirma = new Label();
			this.lblFirma.Name = "lblFirma";
			this.lblFirma.Text = "Firma: ______________________";
			this.lblFirma.Left = 0F;
			this.lblFirma.Top = 1.9F;
			this.lblFirma.Width = 2.9F;
			this.lblFirma.Height = 0.2F;
			this.lblFirma.Style = "font-size: 8pt";
			this.detail.Controls.Add(this.lblFirma);
			this.Sections.Add(this.detail);
			this.PageSettings.PaperWidth = 3.15F;
			this.PageSettings.PaperHeight = 2.6F;
			this.PageSettings.Margins.Top = 0.15F;
			this.PageSettings.Margins.Bottom = 0.15F;
			this.PageSettings.Margins.Left = 0.1F;
			this.PageSettings.Margins.Right = 0.1F;
			this.PrintWidth = 2.95F;
		}
	}
}
