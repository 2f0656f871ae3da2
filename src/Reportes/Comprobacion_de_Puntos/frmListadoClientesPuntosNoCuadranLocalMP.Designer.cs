namespace SistemaLealtad.Reportes.Comprobacion_de_Puntos
{
    partial class frmListadoClientesPuntosNoCuadranLocalMP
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("resumen", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tarjeta_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cedula");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encontrado_mp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puntos_mp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("encontrado_local");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("puntos_local");
            this.cmdGenerarReporte = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosCliente1 = new dsDatosCliente();
            this.cmdExportar = new Infragistics.Win.Misc.UltraButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosCliente1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdGenerarReporte
            // 
            this.cmdGenerarReporte.Location = new System.Drawing.Point(300, 12);
            this.cmdGenerarReporte.Name = "cmdGenerarReporte";
            this.cmdGenerarReporte.Size = new System.Drawing.Size(132, 37);
            this.cmdGenerarReporte.TabIndex = 0;
            this.cmdGenerarReporte.Text = "Generar Reporte";
            this.cmdGenerarReporte.Click += new System.EventHandler(this.cmdGenerarReporte_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataMember = "resumen";
            this.ultraGrid1.DataSource = this.dsDatosCliente1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 59;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 66;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 65;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 183;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Width = 108;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 29;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 87;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 62;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 101;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 45;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.Location = new System.Drawing.Point(3, 55);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(900, 402);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.Text = "Detalle";
            // 
            // dsDatosCliente1
            // 
            this.dsDatosCliente1.DataSetName = "dsDatosCliente";
            this.dsDatosCliente1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdExportar
            // 
            this.cmdExportar.Location = new System.Drawing.Point(438, 12);
            this.cmdExportar.Name = "cmdExportar";
            this.cmdExportar.Size = new System.Drawing.Size(132, 37);
            this.cmdExportar.TabIndex = 2;
            this.cmdExportar.Text = "Exportar a Excel";
            this.cmdExportar.Click += new System.EventHandler(this.cmdExportar_Click);
            // 
            // frmListadoClientesPuntosNoCuadranLocalMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 460);
            this.Controls.Add(this.cmdExportar);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.cmdGenerarReporte);
            this.Name = "frmListadoClientesPuntosNoCuadranLocalMP";
            this.Text = "Listado Clientes Puntos No Cuadran Local MP";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosCliente1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraButton cmdGenerarReporte;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private dsDatosCliente dsDatosCliente1;
        private Infragistics.Win.Misc.UltraButton cmdExportar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
    }
}
