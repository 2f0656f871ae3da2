namespace SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito
{
    partial class frmConsultaClasificacionClientesExpertosCredito
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("clasificacion_expertos_credito", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultaClasificacionClientesExpertosCredito));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerencia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promedio");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sugerencia_id");
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdCargarDatos = new Infragistics.Win.Misc.UltraButton();
            this.txtBusquedaRapida = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ckMostrarTodos = new System.Windows.Forms.CheckBox();
            this.rdClientesExpertos = new System.Windows.Forms.RadioButton();
            this.rdCuentasCredito = new System.Windows.Forms.RadioButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsClasificacionClientesExpertosCredito1 = new dsClasificacionClientesExpertosCredito();
            this.cmdEditarEscala = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdEditarEscala);
            this.groupBox1.Controls.Add(this.cmdCargarDatos);
            this.groupBox1.Controls.Add(this.txtBusquedaRapida);
            this.groupBox1.Controls.Add(this.ckMostrarTodos);
            this.groupBox1.Controls.Add(this.rdClientesExpertos);
            this.groupBox1.Controls.Add(this.rdCuentasCredito);
            this.groupBox1.Location = new System.Drawing.Point(3, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(739, 79);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // cmdCargarDatos
            // 
            appearance1.Image = global::SistemaLealtad.Properties.Resources.arrow_refresh;
            this.cmdCargarDatos.Appearance = appearance1;
            this.cmdCargarDatos.Location = new System.Drawing.Point(223, 27);
            this.cmdCargarDatos.Name = "cmdCargarDatos";
            this.cmdCargarDatos.Size = new System.Drawing.Size(109, 44);
            this.cmdCargarDatos.TabIndex = 4;
            this.cmdCargarDatos.Text = "Cargar Datos";
            this.cmdCargarDatos.Click += new System.EventHandler(this.cmdCargarDatos_Click);
            // 
            // txtBusquedaRapida
            // 
            this.txtBusquedaRapida.Location = new System.Drawing.Point(11, 50);
            this.txtBusquedaRapida.Name = "txtBusquedaRapida";
            this.txtBusquedaRapida.Size = new System.Drawing.Size(206, 21);
            this.txtBusquedaRapida.TabIndex = 3;
            this.txtBusquedaRapida.ValueChanged += new System.EventHandler(this.txtBusquedaRapida_ValueChanged);
            // 
            // ckMostrarTodos
            // 
            this.ckMostrarTodos.AutoSize = true;
            this.ckMostrarTodos.Location = new System.Drawing.Point(123, 27);
            this.ckMostrarTodos.Name = "ckMostrarTodos";
            this.ckMostrarTodos.Size = new System.Drawing.Size(94, 17);
            this.ckMostrarTodos.TabIndex = 2;
            this.ckMostrarTodos.Text = "Mostrar Todos";
            this.ckMostrarTodos.UseVisualStyleBackColor = true;
            // 
            // rdClientesExpertos
            // 
            this.rdClientesExpertos.AutoSize = true;
            this.rdClientesExpertos.Location = new System.Drawing.Point(11, 27);
            this.rdClientesExpertos.Name = "rdClientesExpertos";
            this.rdClientesExpertos.Size = new System.Drawing.Size(106, 17);
            this.rdClientesExpertos.TabIndex = 1;
            this.rdClientesExpertos.Text = "Clientes Expertos";
            this.rdClientesExpertos.UseVisualStyleBackColor = true;
            this.rdClientesExpertos.CheckedChanged += new System.EventHandler(this.rdClientesExpertos_CheckedChanged);
            // 
            // rdCuentasCredito
            // 
            this.rdCuentasCredito.AutoSize = true;
            this.rdCuentasCredito.Checked = true;
            this.rdCuentasCredito.Location = new System.Drawing.Point(11, 11);
            this.rdCuentasCredito.Name = "rdCuentasCredito";
            this.rdCuentasCredito.Size = new System.Drawing.Size(100, 17);
            this.rdCuentasCredito.TabIndex = 0;
            this.rdCuentasCredito.TabStop = true;
            this.rdCuentasCredito.Text = "Cuentas Crédito";
            this.rdCuentasCredito.UseVisualStyleBackColor = true;
            this.rdCuentasCredito.CheckedChanged += new System.EventHandler(this.rdCuentasCredito_CheckedChanged);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataMember = "clasificacion_expertos_credito";
            this.ultraGrid1.DataSource = this.dsClasificacionClientesExpertosCredito1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Tipo";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 103;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "Nombre";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 255;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Clasificacion";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 112;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.TextHAlignAsString = "Center";
            ultraGridColumn5.CellAppearance = appearance5;
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellButtonAppearance = appearance6;
            ultraGridColumn5.Header.Caption = "Editar";
            ultraGridColumn5.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Never;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn5.Width = 43;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Sugerencia";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 110;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance7;
            ultraGridColumn7.Format = "###,##0.00";
            ultraGridColumn7.Header.Caption = "Prom. Ult. 3 meses";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 95;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 79;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.Width = 88;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 79);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(739, 447);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // dsClasificacionClientesExpertosCredito1
            // 
            this.dsClasificacionClientesExpertosCredito1.DataSetName = "dsClasificacionClientesExpertosCredito";
            this.dsClasificacionClientesExpertosCredito1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdEditarEscala
            // 
            this.cmdEditarEscala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditarEscala.Image = global::SistemaLealtad.Properties.Resources.Control_Panel_icon;
            this.cmdEditarEscala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdEditarEscala.Location = new System.Drawing.Point(547, 26);
            this.cmdEditarEscala.Name = "cmdEditarEscala";
            this.cmdEditarEscala.Size = new System.Drawing.Size(186, 44);
            this.cmdEditarEscala.TabIndex = 5;
            this.cmdEditarEscala.Text = "Editar Escala de Clasificación";
            this.cmdEditarEscala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEditarEscala.UseVisualStyleBackColor = true;
            this.cmdEditarEscala.Click += new System.EventHandler(this.cmdEditarEscala_Click);
            // 
            // frmConsultaClasificacionClientesExpertosCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 528);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ultraGrid1);
            this.Name = "frmConsultaClasificacionClientesExpertosCredito";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta Clasificacion Clientes Expertos - Credito";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusquedaRapida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsClasificacionClientesExpertosCredito1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckMostrarTodos;
        private System.Windows.Forms.RadioButton rdClientesExpertos;
        private System.Windows.Forms.RadioButton rdCuentasCredito;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtBusquedaRapida;
        private Infragistics.Win.Misc.UltraButton cmdCargarDatos;
        private dsClasificacionClientesExpertosCredito dsClasificacionClientesExpertosCredito1;
        private System.Windows.Forms.Button cmdEditarEscala;
    }
}
