namespace SistemaLealtad.Controles
{
    partial class cControlDetalleProductos
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("detalleArticulos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK_detalleArticulos_articulosRelacionados");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK_detalleArticulos_articulosRelacionados", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("idarticulo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("precio");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descuento");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDetalleControlDetalleArticulos2 = new SistemaLealtad.Datasets.dsDetalleControlDetalleArticulos();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleControlDetalleArticulos2)).BeginInit();
            this.SuspendLayout();
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = "detalleArticulos";
            this.grdDetalle.DataSource = this.dsDetalleControlDetalleArticulos2;
            this.grdDetalle.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdDetalle.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 50;
            ultraGridColumn8.Header.Caption = "Código producto";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 114;
            ultraGridColumn9.Header.Caption = "Descripción de producto";
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Width = 333;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn10.CellAppearance = appearance2;
            ultraGridColumn10.Format = "#,##0";
            ultraGridColumn10.Header.Caption = "Cant.";
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Width = 43;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance3;
            ultraGridColumn11.Format = "#,##0.00";
            ultraGridColumn11.Header.Caption = "Precio Unit.";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.Width = 83;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance4;
            ultraGridColumn12.Format = "#,##0.00";
            ultraGridColumn12.Header.Caption = "Descuento";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.Width = 85;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn13.CellAppearance = appearance5;
            ultraGridColumn13.Format = "#,##0.00";
            ultraGridColumn13.Header.Caption = "Subtotal";
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn13.Width = 94;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 115;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 79;
            ultraGridColumn17.Header.Caption = "Código producto";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 97;
            ultraGridColumn18.Header.Caption = "Descripción de producto";
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(334, 0);
            ultraGridColumn18.Width = 331;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn19.CellAppearance = appearance6;
            ultraGridColumn19.Format = "#,##0";
            ultraGridColumn19.Header.Caption = "Cant.";
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Width = 43;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance7;
            ultraGridColumn20.Format = "#,##0.00";
            ultraGridColumn20.Header.Caption = "Precio Unit.";
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(82, 0);
            ultraGridColumn20.Width = 84;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn21.CellAppearance = appearance8;
            ultraGridColumn21.Format = "#,##0.00";
            ultraGridColumn21.Header.Caption = "Descuento";
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(84, 0);
            ultraGridColumn21.Width = 81;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance9;
            ultraGridColumn22.Format = "#,##0.00";
            ultraGridColumn22.Header.Caption = "Subtotal";
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn22.Width = 97;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetalle.Location = new System.Drawing.Point(0, 0);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(792, 238);
            this.grdDetalle.TabIndex = 0;
            this.grdDetalle.Text = "Detalle";
            this.grdDetalle.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdDetalle_AfterCellUpdate);
            this.grdDetalle.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.grdDetalle_BeforeCellUpdate);
            // 
            // dsDetalleControlDetalleArticulos2
            // 
            this.dsDetalleControlDetalleArticulos2.DataSetName = "dsDetalleControlDetalleArticulos";
            this.dsDetalleControlDetalleArticulos2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cControlDetalleProductos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdDetalle);
            this.Name = "cControlDetalleProductos";
            this.Size = new System.Drawing.Size(792, 238);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDetalleControlDetalleArticulos2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalle;
        private SistemaLealtad.Datasets.dsDetalleControlDetalleArticulos dsDetalleControlDetalleArticulos2;
    }
}
