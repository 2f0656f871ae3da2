/*
 * Shows a small dialog where the user picks a cargo from the rows of lealtad.talleres_cargos. The
 * constructor loads that list through the caller's PostgreSQL connection and preselects the
 * current cargo. Aceptar sets DialogResult to OK only when a value is chosen, and the caller then
 * reads the public cmbCargo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Core.Clases.CajaDialogo;

using Devart.Data.PostgreSql;


namespace SistemaLealtad.Formas
{
    #region frmModificarCargo

    public class frmModificarCargo : System.Windows.Forms.Form
    {
        #region Componentes

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbCargo;

        #endregion


        private PgSqlConnection psConnection;
        private System.ComponentModel.IContainer components;


        #region Constructor()

        public frmModificarCargo(PgSqlConnection pConnection, string CargoActual)
        {
            InitializeComponent();

            // The connection is stored before CargarCargos runs because that method queries
            // through it.
            this.psConnection = pConnection;

            CargarCargos();

            // Set only after the combo is filled, so the preselected cargo can be matched against
            // the loaded rows.
            this.cmbCargo.Value = CargoActual;
        }


        private void CargarCargos()
        {
            string strQuery =
                    @"select cargo
                            from lealtad.talleres_cargos 
                            order by cargo";

            PgSqlDataAdapter pgDataAdapter = new PgSqlDataAdapter(strQuery, this.psConnection);

            DataTable pgTable1 = new DataTable("dt1");
            pgDataAdapter.Fill(pgTable1);

            // The single cargo column of the result feeds the one band column defined in
            // InitializeComponent. DropDownList style limits the user to these rows.
            this.cmbCargo.DataSource = pgTable1;

        }

        #endregion

        #region cmdCancelar_Click(object sender, EventArgs e)

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region cmdAceptar_Click(object sender, EventArgs e)

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Null and DBNull both count as no selection. In either case the form stays open and
            // shows an error. Setting DialogResult on a modal form closes it.
            if (this.cmbCargo.Value != null && this.cmbCargo.Value != DBNull.Value)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                CajaDialogo.Error("Debe seleccionar un cargo.");
            }
        }

        #endregion 


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cargo");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            this.cmbCargo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCargo)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbCargo
            // 
            this.cmbCargo.CheckedListSettings.CheckStateMember = "";
            this.cmbCargo.DataMember = null;
            ultraGridColumn1.Header.Caption = "Cargo";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(223, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbCargo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCargo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCargo.Location = new System.Drawing.Point(24, 27);
            this.cmbCargo.Name = "cmbCargo";
            this.cmbCargo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCargo.Size = new System.Drawing.Size(250, 22);
            this.cmbCargo.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(24, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(250, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Seleccione el cargo:";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.Image = global::SistemaLealtad.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance4;
            this.cmdAceptar.Location = new System.Drawing.Point(24, 57);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(120, 34);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance31;
            this.cmdCancelar.Location = new System.Drawing.Point(150, 57);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(124, 34);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmModificarCargo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 103);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmbCargo);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmModificarCargo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modificar Cargo";
            ((System.ComponentModel.ISupportInitialize)(this.cmbCargo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    #endregion
}
