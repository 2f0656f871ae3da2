namespace SistemaLealtad.Formas
{
    partial class frmDetectarCoordenadasEnMapa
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("establecimiento", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marcado");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetectarCoordenadasEnMapa));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.gMapControl1 = new GMap.NET.WindowsForms.GMapControl();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.dsMapas1 = new SistemaLealtad.Datasets.dsMapas();
            this.cmdDibujarTalleres = new Infragistics.Win.Misc.UltraButton();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLongitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.txtLatitud);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdAceptar);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmdCancelar);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 384);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(890, 79);
            this.ultraPanel1.TabIndex = 1;
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(60, 54);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.ReadOnly = true;
            this.txtLongitud.Size = new System.Drawing.Size(355, 21);
            this.txtLongitud.TabIndex = 7;
            this.txtLongitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(60, 27);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.ReadOnly = true;
            this.txtLatitud.Size = new System.Drawing.Size(355, 21);
            this.txtLatitud.TabIndex = 6;
            this.txtLatitud.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::SistemaLealtad.Properties.Resources.accept;
            this.cmdAceptar.Appearance = appearance1;
            this.cmdAceptar.Location = new System.Drawing.Point(649, 42);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            this.cmdAceptar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance2;
            this.cmdCancelar.Location = new System.Drawing.Point(754, 42);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(133, 35);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "[ ESC ] - Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(9, 58);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "Longitud:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(9, 31);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Latitud:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(408, 23);
            this.ultraLabel3.TabIndex = 8;
            this.ultraLabel3.Text = "Coordenadas Actuales:";
            // 
            // gMapControl1
            // 
            this.gMapControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gMapControl1.Bearing = 0F;
            this.gMapControl1.CanDragMap = true;
            this.gMapControl1.GrayScaleMode = false;
            this.gMapControl1.LevelsKeepInMemmory = 5;
            this.gMapControl1.Location = new System.Drawing.Point(3, 3);
            this.gMapControl1.MarkersEnabled = true;
            this.gMapControl1.MaxZoom = 2;
            this.gMapControl1.MinZoom = 2;
            this.gMapControl1.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl1.Name = "gMapControl1";
            this.gMapControl1.NegativeMode = false;
            this.gMapControl1.PolygonsEnabled = true;
            this.gMapControl1.RetryLoadTile = 0;
            this.gMapControl1.RoutesEnabled = true;
            this.gMapControl1.ShowTileGridLines = false;
            this.gMapControl1.Size = new System.Drawing.Size(631, 375);
            this.gMapControl1.TabIndex = 2;
            this.gMapControl1.Zoom = 0D;
            this.gMapControl1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick_1);
            this.gMapControl1.MouseHover += new System.EventHandler(this.gMapControl1_MouseHover);
            this.gMapControl1.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.gMapControl1_OnMarkerClick_1);
            this.gMapControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseDoubleClick);
            this.gMapControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gMapControl1_MouseMove);
            this.gMapControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            this.gMapControl1.MouseCaptureChanged += new System.EventHandler(this.gMapControl1_MouseCaptureChanged);
            // 
            // grdFiltros
            // 
            this.grdFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiltros.DataMember = "establecimiento";
            this.grdFiltros.DataSource = this.dsMapas1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Descripción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(173, 0);
            ultraGridColumn3.Header.Caption = "Ver";
            ultraGridColumn3.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(36, 0);
            ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdFiltros.Location = new System.Drawing.Point(640, 120);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(247, 196);
            this.grdFiltros.TabIndex = 3;
            this.grdFiltros.Text = "Seleccione los talleres a mapear";
            this.grdFiltros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox4.Appearance = appearance4;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Location = new System.Drawing.Point(640, 12);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(247, 102);
            this.ultraPictureBox4.TabIndex = 27;
            // 
            // dsMapas1
            // 
            this.dsMapas1.DataSetName = "dsMapas";
            this.dsMapas1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdDibujarTalleres
            // 
            this.cmdDibujarTalleres.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.cmdDibujarTalleres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdDibujarTalleres.Appearance = appearance3;
            this.cmdDibujarTalleres.Location = new System.Drawing.Point(640, 322);
            this.cmdDibujarTalleres.Name = "cmdDibujarTalleres";
            this.cmdDibujarTalleres.Size = new System.Drawing.Size(136, 56);
            this.cmdDibujarTalleres.TabIndex = 28;
            this.cmdDibujarTalleres.Text = "Ver negocios cercanos al punto verde";
            this.cmdDibujarTalleres.Click += new System.EventHandler(this.cmdDibujarTalleres_Click);
            this.cmdDibujarTalleres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // cmdLimpiar
            // 
            this.cmdLimpiar.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.cmdLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.Image = global::SistemaLealtad.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance5;
            this.cmdLimpiar.Location = new System.Drawing.Point(782, 322);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(105, 56);
            this.cmdLimpiar.TabIndex = 29;
            this.cmdLimpiar.Text = "Limpiar Mapa";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            this.cmdLimpiar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdLimpiar_KeyDown);
            // 
            // frmDetectarCoordenadasEnMapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 463);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.cmdDibujarTalleres);
            this.Controls.Add(this.ultraPictureBox4);
            this.Controls.Add(this.grdFiltros);
            this.Controls.Add(this.gMapControl1);
            this.Controls.Add(this.ultraPanel1);
            this.MinimumSize = new System.Drawing.Size(717, 483);
            this.Name = "frmDetectarCoordenadasEnMapa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Direccion del Taller en el Mapa";
            this.Load += new System.EventHandler(this.frmDetectarCoordenadasEnMapa_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapas1)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public GMap.NET.WindowsForms.GMapControl gMapControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLongitud;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLatitud;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private SistemaLealtad.Datasets.dsMapas dsMapas1;
        private Infragistics.Win.Misc.UltraButton cmdDibujarTalleres;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
    }
}
