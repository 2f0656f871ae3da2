/*
 * A modal dialog that adds or edits one phone row (number and type) for a workshop ID in
 * lealtad.talleres_telefonos. The constructor the caller picks sets the mode: the three-argument
 * one starts with empty fields, while the six-argument one pre-fills them and stores the row ID
 * for an update. Accepting checks both fields and runs the SQL for the stored mode on the
 * connection passed in; the form neither opens nor closes that connection. Pressing Escape in the
 * phone box or on either button closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Core.Clases;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using SistemaLealtad.Properties;
namespace SistemaLealtad.Formas
{
	public class frmMantenimientoTelefono : Form
	{
		/// <summary>
		/// Selects which statement cmdAceptar_Click runs. With Nada, no SQL runs, but the dialog
		/// still returns OK.
		/// </summary>
		public enum OperacionSQLEnum
		{
			Nada,
			Insertar,
			Actualizar
		}

		private PgSqlConnection psConnection;

		private int iTallerID;

		/// <summary>
		/// Set only by the editing constructor. It stays 0 after the three-argument constructor and
		/// is the key for the UPDATE.
		/// </summary>
		private int iTelefonoID;

		/// <summary>
		/// Set once by a constructor and read only in cmdAceptar_Click.
		/// </summary>
		private frmMantenimientoTelefono.OperacionSQLEnum enumeradorSQL;

		private IContainer components = null;

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;

		private Infragistics.Win.Misc.UltraButton cmdCancelar;

		private Infragistics.Win.Misc.UltraButton cmdAceptar;

		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefono;

		private UltraPictureBox ultraPictureBox2;

		private Infragistics.Win.Misc.UltraLabel ultraLabel2;

		private System.Windows.Forms.TextBox txt_tipo;
		public frmMantenimientoTelefono(PgSqlConnection pConnection, frmMantenimientoTelefono.OperacionSQLEnum pOperacionSql, int pTallerID)
		{
			this.InitializeComponent();
			this.psConnection = pConnection;
			this.enumeradorSQL = pOperacionSql;
			this.iTallerID = pTallerID;
			// Runs after InitializeComponent, so it replaces the title set by the designer.
			this.Text = "Agregar Teléfono";
		}
		/// <summary>
		/// Stores pOperacionSql exactly as the caller passes it, so the mode does not depend on
		/// which constructor was used.
		/// </summary>
		public frmMantenimientoTelefono(PgSqlConnection pConnection, frmMantenimientoTelefono.OperacionSQLEnum pOperacionSql, int pTallerID, int pTelefonoID, string pNumeroTelefono, string pTipoTelefono)
		{
			this.InitializeComponent();
			this.psConnection = pConnection;
			this.enumeradorSQL = pOperacionSql;
			this.iTelefonoID = pTelefonoID;
			this.iTallerID = pTallerID;
			this.txtTelefono.Value = pNumeroTelefono;
			this.txt_tipo.Text = pTipoTelefono;
			this.Text = "Modificar Teléfono";
		}
		private void ultraTextEditor1_ValueChanged(object sender, EventArgs e)
		{
		}
		private void ultraOptionSet1_ValueChanged(object sender, EventArgs e)
		{
		}
		private void cmdCancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void txtTelefono_KeyDown(object sender, KeyEventArgs e)
		{
		}
		private void cmdAceptar_Click(object sender, EventArgs e)
		{
			// An empty masked editor can hold DBNull, so both DBNull and null are rejected. The
			// type only has to be non-empty, so whitespace-only text passes.
			if (this.txtTelefono.Value != DBNull.Value && this.txtTelefono.Value != null && this.txt_tipo.Text != null && this.txt_tipo.Text != "")
			{
				try
				{
					// Each case builds a parameterized command. The colon-prefixed names in the
					// SQL bind to the parameters added without the colon.
					switch (this.enumeradorSQL)
					{
					case frmMantenimientoTelefono.OperacionSQLEnum.Insertar:
					{
						PgSqlCommand pgSqlCommand = new PgSqlCommand("INSERT INTO \r\n                                          lealtad.talleres_telefonos\r\n                                        (\r\n                                          tallerid,\r\n                                          telefono,\r\n                                          tipo\r\n\r\n                                        ) \r\n                                        VALUES (\r\n                                          :tallerid,\r\n                                          :telefono,\r\n                                          :tipo   \r\n                                        );", this.psConnection);
						pgSqlCommand.Parameters.Add("tallerid", PgSqlType.Int).Value = this.iTallerID;
						pgSqlCommand.Parameters.Add("telefono", PgSqlType.VarChar).Value = this.txtTelefono.Value;
						pgSqlCommand.Parameters.Add("tipo", PgSqlType.VarChar).Value = this.txt_tipo.Text;
						pgSqlCommand.ExecuteNonQuery();
						break;
					}
					case frmMantenimientoTelefono.OperacionSQLEnum.Actualizar:
					{
						// Keyed only on telefonoid, so iTallerID has no effect on which row is
						// changed.
						PgSqlCommand pgSqlCommand2 = new PgSqlCommand("UPDATE \r\n                                  lealtad.talleres_telefonos  \r\n                                SET \r\n                                  telefono = :telefono,\r\n                                  tipo=:tipo_telefono\r\n                                WHERE \r\n                                telefonoid = :telefonoid ;", this.psConnection);
						pgSqlCommand2.Parameters.Add("telefonoid", PgSqlType.Int).Value = this.iTelefonoID;
						pgSqlCommand2.Parameters.Add("telefono", PgSqlType.VarChar).Value = this.txtTelefono.Value;
						pgSqlCommand2.Parameters.Add("tipo_telefono", PgSqlType.VarChar).Value = this.txt_tipo.Text;
						pgSqlCommand2.ExecuteNonQuery();
						break;
					}
					}
					// Reached only when ExecuteNonQuery did not throw. On a modal dialog, this
					// closes the form and returns OK to the ShowDialog caller.
					base.DialogResult = DialogResult.OK;
				}
				catch (Exception ex)
				{
					// Database errors are shown here, and the form stays open with its values so
					// the user can retry.
					CajaDialogo.Error("Error al almacenar el telefono..." + ex.Message);
				}
			}
			else
			{
				MessageBox.Show("Llene los campos antes de guardar.", "GALNELIN");
			}
		}
		/// <summary>
		/// Shared KeyDown handler for the phone box and both buttons.
		/// </summary>
		private void cmdCancelar_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
		/// <summary>
		/// Disposes only the designer components; the connection passed in is not disposed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. The phone box uses the input mask "(+999)9999-9999" and starts with
		/// preset text. Because the type box has TabIndex 19, tabbing reaches it after both
		/// buttons.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SistemaLealtad.Formas.frmMantenimientoTelefono));
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
			this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
			this.txtTelefono = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.txt_tipo = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			base.SuspendLayout();
			this.ultraLabel1.Location = new System.Drawing.Point(107, 11);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(155, 23);
			this.ultraLabel1.TabIndex = 0;
			this.ultraLabel1.Text = "Telefono:";
			this.ultraGroupBox1.Controls.Add(this.txt_tipo);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.cmdAceptar);
			this.ultraGroupBox1.Controls.Add(this.ultraPictureBox2);
			this.ultraGroupBox1.Controls.Add(this.cmdCancelar);
			this.ultraGroupBox1.Controls.Add(this.txtTelefono);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			this.ultraGroupBox1.Location = new System.Drawing.Point(6, 5);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(310, 142);
			this.ultraGroupBox1.TabIndex = 0;
			appearance.Image = global::SistemaLealtad.Properties.Resources.accept;
			this.cmdAceptar.Appearance = appearance;
			this.cmdAceptar.Location = new System.Drawing.Point(107, 103);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Size = new System.Drawing.Size(88, 25);
			this.cmdAceptar.TabIndex = 2;
			this.cmdAceptar.Text = "Aceptar";
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancelar_KeyDown);
			this.ultraPictureBox2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom);
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraPictureBox2.Appearance = appearance2;
			this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraPictureBox2.Image = resources.GetObject("ultraPictureBox2.Image");
			this.ultraPictureBox2.Location = new System.Drawing.Point(6, 18);
			this.ultraPictureBox2.Name = "ultraPictureBox2";
			this.ultraPictureBox2.Size = new System.Drawing.Size(95, 110);
			this.ultraPictureBox2.TabIndex = 17;
			appearance3.Image = global::SistemaLealtad.Properties.Resources.door_out;
			this.cmdCancelar.Appearance = appearance3;
			this.cmdCancelar.Location = new System.Drawing.Point(201, 103);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Size = new System.Drawing.Size(103, 25);
			this.cmdCancelar.TabIndex = 3;
			this.cmdCancelar.Text = "[ ESC ] - Salir";
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancelar_KeyDown);
			this.txtTelefono.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.txtTelefono.InputMask = "(+999)9999-9999";
			this.txtTelefono.Location = new System.Drawing.Point(107, 30);
			this.txtTelefono.Name = "txtTelefono";
			this.txtTelefono.Size = new System.Drawing.Size(197, 20);
			this.txtTelefono.TabIndex = 1;
			this.txtTelefono.Text = "(+504)-";
			this.txtTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancelar_KeyDown);
			this.ultraLabel2.Location = new System.Drawing.Point(107, 53);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(155, 23);
			this.ultraLabel2.TabIndex = 18;
			this.ultraLabel2.Text = "Tipo:";
			this.txt_tipo.Location = new System.Drawing.Point(107, 77);
			this.txt_tipo.Name = "txt_tipo";
			this.txt_tipo.Size = new System.Drawing.Size(110, 20);
			this.txt_tipo.TabIndex = 19;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(327, 159);
			base.Controls.Add(this.ultraGroupBox1);
			base.Name = "frmMantenimientoTelefono";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Agregar / Modificar Telefono";
			((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
