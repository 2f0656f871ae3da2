namespace SistemaLealtad.Mantenimiento_de_Colonias
{
    partial class frmAgregrarNuevaColonia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("sectores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sectorid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_sector");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ciudad", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("departamento", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("departamentoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_departamento");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pais", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrepais");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("tipo_colonia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtColonia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdGuardar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxSector = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsLocalidadesNewColonia1 = new SistemaLealtad.Mantenimiento_de_Colonias.dsLocalidadesNewColonia();
            this.cbxCiudad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxDepto = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxPais = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cbxTipoColonia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.txtColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLocalidadesNewColonia1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoColonia)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "País:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "Departamento:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "Ciudad:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(67, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 24);
            this.label4.TabIndex = 6;
            this.label4.Text = "La Colonia Pertenece a:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 18);
            this.label5.TabIndex = 7;
            this.label5.Text = "Sector:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 18);
            this.label6.TabIndex = 9;
            this.label6.Text = "Nombre:";
            // 
            // txtColonia
            // 
            this.txtColonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtColonia.Location = new System.Drawing.Point(71, 240);
            this.txtColonia.Name = "txtColonia";
            this.txtColonia.NullText = "Escriba el Nombre de la Nueva colonia";
            appearance29.FontData.ItalicAsString = "True";
            appearance29.FontData.Name = "Microsoft Sans Serif";
            appearance29.ForeColor = System.Drawing.Color.Gray;
            this.txtColonia.NullTextAppearance = appearance29;
            this.txtColonia.Size = new System.Drawing.Size(243, 24);
            this.txtColonia.TabIndex = 10;
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdGuardar.Location = new System.Drawing.Point(179, 270);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(73, 35);
            this.cmdGuardar.TabIndex = 11;
            this.cmdGuardar.Text = "Guardar";
            this.cmdGuardar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdGuardar.UseVisualStyleBackColor = true;
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::SistemaLealtad.Properties.Resources.door_out;
            this.cmdCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancelar.Location = new System.Drawing.Point(253, 270);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(73, 35);
            this.cmdCancelar.TabIndex = 12;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(8, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 18);
            this.label7.TabIndex = 13;
            this.label7.Text = "Tipo:";
            // 
            // cbxSector
            // 
            this.cbxSector.CheckedListSettings.CheckStateMember = "";
            this.cbxSector.DataMember = "sectores";
            this.cbxSector.DataSource = this.dsLocalidadesNewColonia1;
            ultraGridColumn85.Header.VisiblePosition = 0;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.Caption = "Sector";
            ultraGridColumn86.Header.VisiblePosition = 1;
            ultraGridColumn86.Width = 197;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn85,
            ultraGridColumn86});
            this.cbxSector.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.cbxSector.DisplayMember = "nombre_sector";
            this.cbxSector.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxSector.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxSector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSector.Location = new System.Drawing.Point(166, 166);
            this.cbxSector.Name = "cbxSector";
            this.cbxSector.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxSector.Size = new System.Drawing.Size(148, 22);
            this.cbxSector.TabIndex = 8;
            this.cbxSector.ValueMember = "sectorid";
            this.cbxSector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxSector_KeyDown);
            this.cbxSector.ValueChanged += new System.EventHandler(this.cbxSector_ValueChanged);
            // 
            // dsLocalidadesNewColonia1
            // 
            this.dsLocalidadesNewColonia1.DataSetName = "dsLocalidadesNewColonia";
            this.dsLocalidadesNewColonia1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cbxCiudad
            // 
            this.cbxCiudad.CheckedListSettings.CheckStateMember = "";
            this.cbxCiudad.DataMember = "ciudad";
            this.cbxCiudad.DataSource = this.dsLocalidadesNewColonia1;
            ultraGridColumn87.Header.VisiblePosition = 0;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.Caption = "Ciudad";
            ultraGridColumn88.Header.VisiblePosition = 1;
            ultraGridColumn88.Width = 170;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn87,
            ultraGridColumn88});
            this.cbxCiudad.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.cbxCiudad.DisplayMember = "descripcion_ciudad";
            this.cbxCiudad.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxCiudad.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxCiudad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCiudad.Location = new System.Drawing.Point(166, 129);
            this.cbxCiudad.Name = "cbxCiudad";
            this.cbxCiudad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxCiudad.Size = new System.Drawing.Size(148, 22);
            this.cbxCiudad.TabIndex = 2;
            this.cbxCiudad.ValueMember = "ciudadid";
            this.cbxCiudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxCiudad_KeyDown);
            this.cbxCiudad.ValueChanged += new System.EventHandler(this.cbxCiudad_ValueChanged);
            // 
            // cbxDepto
            // 
            this.cbxDepto.CheckedListSettings.CheckStateMember = "";
            this.cbxDepto.DataMember = "departamento";
            this.cbxDepto.DataSource = this.dsLocalidadesNewColonia1;
            ultraGridColumn89.Header.VisiblePosition = 0;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.Caption = "Depto";
            ultraGridColumn90.Header.VisiblePosition = 1;
            ultraGridColumn90.Width = 184;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn89,
            ultraGridColumn90});
            this.cbxDepto.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.cbxDepto.DisplayMember = "nombre_departamento";
            this.cbxDepto.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxDepto.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxDepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDepto.Location = new System.Drawing.Point(166, 92);
            this.cbxDepto.Name = "cbxDepto";
            this.cbxDepto.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxDepto.Size = new System.Drawing.Size(148, 22);
            this.cbxDepto.TabIndex = 1;
            this.cbxDepto.ValueMember = "departamentoid";
            this.cbxDepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxDepto_KeyDown);
            this.cbxDepto.ValueChanged += new System.EventHandler(this.cbxDepto_ValueChanged);
            // 
            // cbxPais
            // 
            this.cbxPais.CheckedListSettings.CheckStateMember = "";
            this.cbxPais.DataMember = "pais";
            this.cbxPais.DataSource = this.dsLocalidadesNewColonia1;
            ultraGridColumn91.Header.VisiblePosition = 0;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.Caption = "Pais";
            ultraGridColumn92.Header.VisiblePosition = 1;
            ultraGridColumn92.Width = 186;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn91,
            ultraGridColumn92});
            this.cbxPais.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.cbxPais.DisplayMember = "nombrepais";
            this.cbxPais.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxPais.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxPais.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxPais.Location = new System.Drawing.Point(166, 53);
            this.cbxPais.Name = "cbxPais";
            this.cbxPais.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxPais.Size = new System.Drawing.Size(148, 22);
            this.cbxPais.TabIndex = 0;
            this.cbxPais.ValueMember = "paisid";
            this.cbxPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxPais_KeyDown);
            this.cbxPais.ValueChanged += new System.EventHandler(this.cbxPais_ValueChanged);
            // 
            // cbxTipoColonia
            // 
            this.cbxTipoColonia.CheckedListSettings.CheckStateMember = "";
            this.cbxTipoColonia.DataMember = "tipo_colonia";
            this.cbxTipoColonia.DataSource = this.dsLocalidadesNewColonia1;
            ultraGridColumn93.Header.VisiblePosition = 0;
            ultraGridColumn93.Width = 154;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn93});
            this.cbxTipoColonia.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.cbxTipoColonia.DisplayMember = "tipo";
            this.cbxTipoColonia.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cbxTipoColonia.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cbxTipoColonia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxTipoColonia.Location = new System.Drawing.Point(166, 203);
            this.cbxTipoColonia.Name = "cbxTipoColonia";
            this.cbxTipoColonia.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxTipoColonia.Size = new System.Drawing.Size(148, 22);
            this.cbxTipoColonia.TabIndex = 15;
            this.cbxTipoColonia.ValueMember = "tipo";
            this.cbxTipoColonia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxTipoColonia_KeyDown_1);
            // 
            // frmAgregrarNuevaColonia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(221)))), ((int)(((byte)(250)))));
            this.ClientSize = new System.Drawing.Size(326, 305);
            this.Controls.Add(this.cbxTipoColonia);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.txtColonia);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbxSector);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbxCiudad);
            this.Controls.Add(this.cbxDepto);
            this.Controls.Add(this.cbxPais);
            this.MaximumSize = new System.Drawing.Size(342, 343);
            this.MinimumSize = new System.Drawing.Size(342, 343);
            this.Name = "frmAgregrarNuevaColonia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregrar Nueva Colonia";
            this.Load += new System.EventHandler(this.frmAgregrarNuevaColonia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLocalidadesNewColonia1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxDepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxTipoColonia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo cbxPais;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxDepto;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxCiudad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxSector;
        private System.Windows.Forms.Label label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtColonia;
        private System.Windows.Forms.Button cmdGuardar;
        private System.Windows.Forms.Button cmdCancelar;
        private dsLocalidadesNewColonia dsLocalidadesNewColonia1;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxTipoColonia;
    }
}
