/*
 * Edits the category scale in a grid bound to the escala table of a DataSet. The constructor loads
 * the rows from lealtad.ft_carga_escala_clasificacion and marks them unchanged. Agregar appends a
 * blank row. Guardar first checks every row, then inside one transaction sends only the added or
 * modified rows, one call each to lealtad.ft_guardar_escala_clasificacion, and reloads the table
 * after the commit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using Galnelin.Core.Users_Login;

namespace SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito
{
    /// <summary>
    /// The category scale of the expert customers and the credit accounts: each category with the
    /// least monthly purchase average of the last 3 months that suggests it. Categories are added
    /// and changed in the grid and saved together.
    /// </summary>
    public class frmMantEscalaClasificacionExpertoCredito : Form
    {
        PgSqlConnection psConnection;
        string Sucursal;
        UsersLogin UserActual;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid grEscala;
        private dsClasificacionClientesExpertosCredito dsClasificacionClientesExpertosCredito1;
        private Infragistics.Win.Misc.UltraButton cmdAgregar;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCerrar;

        public frmMantEscalaClasificacionExpertoCredito(PgSqlConnection pConnection, string pSucursal, UsersLogin pUserActual)
        {
            InitializeComponent();
            psConnection = pConnection;
            Sucursal = pSucursal;
            UserActual = pUserActual;
            CargarEscala();
        }

        private void CargarEscala()
        {
            try
            {
                // Clearing first keeps a reload from appending the server rows after those already
                // shown.
                dsClasificacionClientesExpertosCredito1.escala.Clear();
                PgSqlDataAdapter pgsqlDataAdapter = new PgSqlDataAdapter(new PgSqlCommand("select * from lealtad.ft_carga_escala_clasificacion();", psConnection));
                pgsqlDataAdapter.Fill(dsClasificacionClientesExpertosCredito1.escala);
                // AcceptChanges marks the loaded rows Unchanged, so GuardarEscala sends only the
                // rows the user adds or edits afterwards.
                dsClasificacionClientesExpertosCredito1.escala.AcceptChanges();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo cargar la escala de clasificación!", ex);
            }
        }

        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            // The new row has a null codigo, an empty description and a 0 average; the empty
            // description blocks saving until it is filled in, and the null codigo is passed as
            // p_codigo.
            dsClasificacionClientesExpertosCredito1.escala.Rows.Add(DBNull.Value, "", 0m);
        }

        /// <summary>
        /// Saves the categories added or changed, all of them or none. Every category needs a
        /// description and an average that is not negative.
        /// </summary>
        private void GuardarEscala()
        {
            foreach (DataRow fila in dsClasificacionClientesExpertosCredito1.escala.Rows)
            {
                // The check runs over all rows, unchanged ones too, before any database call; a
                // row with a blank description, or with an average of -5, stops the save with a
                // warning and nothing is written.
                if (fila["descripcion"].ToString().Trim() == "" || fila["promedio_minimo"] == DBNull.Value || Convert.ToDecimal(fila["promedio_minimo"]) < 0)
                {
                    CajaDialogo.Warning("¡Cada clasificación necesita una descripción y un promedio mínimo de cero o más!");
                    return;
                }
            }

            // If any call fails, the rollback undoes the rows already sent, and the DataTable
            // keeps the user's edits and row states, so Guardar can be pressed again.
            PgSqlTransaction pgsqltran = psConnection.BeginTransaction();
            try
            {
                foreach (DataRow fila in dsClasificacionClientesExpertosCredito1.escala.Rows)
                {
                    if (fila.RowState != DataRowState.Added && fila.RowState != DataRowState.Modified)
                        continue;

                    PgSqlCommand pgsqlCommand = new PgSqlCommand("select * from lealtad.ft_guardar_escala_clasificacion(:p_codigo, :p_descripcion, :p_promedio_minimo);", psConnection);
                    pgsqlCommand.Parameters.Add("p_codigo", PgSqlType.Int).Value = fila["codigo"];
                    pgsqlCommand.Parameters.Add("p_descripcion", PgSqlType.VarChar).Value = fila["descripcion"].ToString().Trim();
                    pgsqlCommand.Parameters.Add("p_promedio_minimo", PgSqlType.Numeric).Value = fila["promedio_minimo"];
                    pgsqlCommand.ExecuteScalar();
                }
                pgsqltran.Commit();
            }
            catch (Exception ex)
            {
                pgsqltran.Rollback();
                CajaDialogo.Error("¡No se pudo guardar la escala de clasificación!", ex);
                return;
            }

            CajaDialogo.Information("¡Actualizado con Exito!");
            // Reloading after the commit replaces the edited rows with what the server now holds
            // and returns every row to Unchanged.
            CargarEscala();
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            GuardarEscala();
        }

        private void cmdCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With AllowAddNew off the grid shows no add row, so cmdAgregar is the way to add a
        /// category. UpdateMode OnCellChange writes each cell edit to the DataTable at once, which
        /// marks the row Modified for the save.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("escala", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedio_minimo");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.grEscala = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsClasificacionClientesExpertosCredito1 = new dsClasificacionClientesExpertosCredito();
            this.cmdAgregar = new Infragistics.Win.Misc.UltraButton();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCerrar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.grEscala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).BeginInit();
            this.SuspendLayout();
            // 
            // grEscala
            // 
            this.grEscala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grEscala.DataMember = "escala";
            this.grEscala.DataSource = this.dsClasificacionClientesExpertosCredito1;
            this.grEscala.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Clasificación";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 200;
            appearance1.TextHAlignAsString = "Right";
            ultraGridColumn3.CellAppearance = appearance1;
            ultraGridColumn3.Format = "###,##0.00";
            ultraGridColumn3.Header.Caption = "Promedio Mínimo Ult. 3 Meses";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 170;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grEscala.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grEscala.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grEscala.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.grEscala.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grEscala.Location = new System.Drawing.Point(3, 3);
            this.grEscala.Name = "grEscala";
            this.grEscala.Size = new System.Drawing.Size(406, 230);
            this.grEscala.TabIndex = 0;
            // 
            // dsClasificacionClientesExpertosCredito1
            // 
            this.dsClasificacionClientesExpertosCredito1.DataSetName = "dsClasificacionClientesExpertosCredito";
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance2.Image = global::SistemaLealtad.Properties.Resources.add;
            this.cmdAgregar.Appearance = appearance2;
            this.cmdAgregar.Location = new System.Drawing.Point(3, 239);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(75, 32);
            this.cmdAgregar.TabIndex = 1;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance3;
            this.cmdGuardar.Location = new System.Drawing.Point(253, 239);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(75, 32);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCerrar
            // 
            this.cmdCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCerrar.Appearance = appearance4;
            this.cmdCerrar.Location = new System.Drawing.Point(334, 239);
            this.cmdCerrar.Name = "cmdCerrar";
            this.cmdCerrar.Size = new System.Drawing.Size(75, 32);
            this.cmdCerrar.TabIndex = 3;
            this.cmdCerrar.Text = "Cerrar";
            this.cmdCerrar.Click += new System.EventHandler(this.cmdCerrar_Click);
            // 
            // frmMantEscalaClasificacionExpertoCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 274);
            this.Controls.Add(this.grEscala);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.cmdCerrar);
            this.Name = "frmMantEscalaClasificacionExpertoCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Escala de Clasificación Clientes Expertos - Crédito";
            ((System.ComponentModel.ISupportInitialize)(this.grEscala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
