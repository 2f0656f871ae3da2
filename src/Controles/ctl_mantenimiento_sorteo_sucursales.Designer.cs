namespace SistemaLealtad.Controles
{
    partial class ctl_mantenimiento_sorteo_sucursales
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ds_sucursales1 = new SistemaLealtad.Datasets.ds_sucursales();
            this.colsucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre_sucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colactivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chk_activo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_sucursales1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "dt_sucursales_sorteo";
            this.gridControl1.DataSource = this.ds_sucursales1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chk_activo});
            this.gridControl1.Size = new System.Drawing.Size(318, 163);
            this.gridControl1.TabIndex = 12;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colsucursal,
            this.colnombre_sucursal,
            this.colactivo});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // ds_sucursales1
            // 
            this.ds_sucursales1.DataSetName = "ds_sucursales";
            this.ds_sucursales1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // colsucursal
            // 
            this.colsucursal.Caption = "Sucursal";
            this.colsucursal.FieldName = "sucursal";
            this.colsucursal.MaxWidth = 50;
            this.colsucursal.MinWidth = 50;
            this.colsucursal.Name = "colsucursal";
            this.colsucursal.OptionsColumn.AllowEdit = false;
            this.colsucursal.OptionsColumn.AllowFocus = false;
            this.colsucursal.Visible = true;
            this.colsucursal.VisibleIndex = 0;
            this.colsucursal.Width = 50;
            // 
            // colnombre_sucursal
            // 
            this.colnombre_sucursal.Caption = "Nombre de Sucursal";
            this.colnombre_sucursal.FieldName = "nombre_sucursal";
            this.colnombre_sucursal.Name = "colnombre_sucursal";
            this.colnombre_sucursal.OptionsColumn.AllowEdit = false;
            this.colnombre_sucursal.OptionsColumn.AllowFocus = false;
            this.colnombre_sucursal.Visible = true;
            this.colnombre_sucursal.VisibleIndex = 1;
            this.colnombre_sucursal.Width = 132;
            // 
            // colactivo
            // 
            this.colactivo.Caption = "Activo";
            this.colactivo.ColumnEdit = this.chk_activo;
            this.colactivo.FieldName = "activo";
            this.colactivo.MaxWidth = 40;
            this.colactivo.MinWidth = 40;
            this.colactivo.Name = "colactivo";
            this.colactivo.Visible = true;
            this.colactivo.VisibleIndex = 2;
            this.colactivo.Width = 40;
            // 
            // chk_activo
            // 
            this.chk_activo.AutoHeight = false;
            this.chk_activo.Name = "chk_activo";
            this.chk_activo.CheckedChanged += new System.EventHandler(this.chk_activo_CheckedChanged);
            // 
            // ctl_mantenimiento_sorteo_sucursales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "ctl_mantenimiento_sorteo_sucursales";
            this.Size = new System.Drawing.Size(318, 163);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds_sucursales1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_activo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SistemaLealtad.Datasets.ds_sucursales ds_sucursales1;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre_sucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colactivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chk_activo;
    }
}
