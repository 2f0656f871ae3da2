namespace SistemaLealtad.Formas
{
    partial class frmMantenimientoTaller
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coloniaid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_colonia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sector");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoTaller));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("paisid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrepais");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("departamentoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_departamento");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudadid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_ciudad");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Miembros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tallerid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cargo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cambiar_taller");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("correo_electronico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_nacimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("acreditar_puntos");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Telefonos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonoid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tallerid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar");
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("categoria_taller_registro", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("cuentas_credito_busqueda_copy", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_comercial");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("activa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete", 0);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtDireccion1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAvenida = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSector = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbBarrioColonia = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDireccion2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCalle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmbPais = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.linkCoordenadas = new System.Windows.Forms.LinkLabel();
            this.txtLatitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbDepartamento = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.txtLongitud = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbCiudad = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmdAgregarTelefono = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grdMiembros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsMiembrosTaller1 = new SistemaLealtad.Datasets.dsMiembrosTaller();
            this.frmConsultaMiembrosTaller = new Infragistics.Win.Misc.UltraButton();
            this.cmdAsociarUsandoTarjeta = new Infragistics.Win.Misc.UltraButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbDiasAtencion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbServiciosDisponibles = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumeroParqueos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCantidadElevadores = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCantidadInstaladasAtencionVehiculos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtNumeroEmpleados = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmbTipoNegocio = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txtCodigoTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdNuevo = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.txtNombreTaller = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.utTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.cmdBuscar = new Infragistics.Win.Misc.UltraButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tallerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoTallerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarTallerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mecánicoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarDeTallerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.bgwCargadorVentana = new System.ComponentModel.BackgroundWorker();
            this.txtClienteIDExpertoLeido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoEstablecimiento_ = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblMensaje = new Infragistics.Win.Misc.UltraLabel();
            this.cbxCategoriaTaller = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.dsAfiliacion1 = new SistemaLealtad.Datasets.dsAfiliacion();
            this.grdTelefonos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvenida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarrioColonia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiudad)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasAtencion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiciosDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParqueos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadElevadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadInstaladasAtencionVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoNegocio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTabPrincipal)).BeginInit();
            this.utTabPrincipal.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteIDExpertoLeido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEstablecimiento_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMiembros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMiembrosTaller1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCategoriaTaller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAfiliacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.txtDireccion1);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.txtAvenida);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.txtSector);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.cmbBarrioColonia);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl1.Controls.Add(this.txtDireccion2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.txtCalle);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox4);
            this.ultraTabPageControl1.Controls.Add(this.cmbPais);
            this.ultraTabPageControl1.Controls.Add(this.linkCoordenadas);
            this.ultraTabPageControl1.Controls.Add(this.txtLatitud);
            this.ultraTabPageControl1.Controls.Add(this.cmbDepartamento);
            this.ultraTabPageControl1.Controls.Add(this.txtLongitud);
            this.ultraTabPageControl1.Controls.Add(this.cmbCiudad);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(918, 281);
            // 
            // txtDireccion1
            // 
            this.txtDireccion1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccion1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion1.Location = new System.Drawing.Point(114, 138);
            this.txtDireccion1.Name = "txtDireccion1";
            this.txtDireccion1.Size = new System.Drawing.Size(758, 21);
            this.txtDireccion1.TabIndex = 7;
            this.txtDireccion1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccion1_KeyDown_1);
            // 
            // ultraLabel12
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.Location = new System.Drawing.Point(114, 123);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(319, 23);
            this.ultraLabel12.TabIndex = 29;
            this.ultraLabel12.Text = "No de Edificio, Apartado Postal etc.";
            // 
            // txtAvenida
            // 
            this.txtAvenida.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvenida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAvenida.Location = new System.Drawing.Point(342, 101);
            this.txtAvenida.Name = "txtAvenida";
            this.txtAvenida.Size = new System.Drawing.Size(530, 21);
            this.txtAvenida.TabIndex = 6;
            this.txtAvenida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAvenida_KeyDown);
            // 
            // ultraLabel11
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel11.Appearance = appearance2;
            this.ultraLabel11.Location = new System.Drawing.Point(342, 87);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(319, 16);
            this.ultraLabel11.TabIndex = 27;
            this.ultraLabel11.Text = "Avenida:";
            // 
            // txtSector
            // 
            this.txtSector.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSector.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSector.Location = new System.Drawing.Point(439, 62);
            this.txtSector.Name = "txtSector";
            this.txtSector.ReadOnly = true;
            this.txtSector.Size = new System.Drawing.Size(433, 21);
            this.txtSector.TabIndex = 4;
            // 
            // ultraLabel10
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel10.Appearance = appearance3;
            this.ultraLabel10.Location = new System.Drawing.Point(439, 47);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(233, 21);
            this.ultraLabel10.TabIndex = 24;
            this.ultraLabel10.Text = "Sector: ( Basado en configuración del barrio o colonia )";
            // 
            // cmbBarrioColonia
            // 
            this.cmbBarrioColonia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.cmbBarrioColonia.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "Barrio, Colonia, Residencial";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(480, 0);
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbBarrioColonia.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbBarrioColonia.Location = new System.Drawing.Point(114, 61);
            this.cmbBarrioColonia.Name = "cmbBarrioColonia";
            this.cmbBarrioColonia.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbBarrioColonia.Size = new System.Drawing.Size(319, 22);
            this.cmbBarrioColonia.TabIndex = 3;
            this.cmbBarrioColonia.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraCombo1_InitializeLayout);
            this.cmbBarrioColonia.ValueChanged += new System.EventHandler(this.cmbBarrioColonia_ValueChanged);
            this.cmbBarrioColonia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBarrioColonia_KeyDown);
            // 
            // ultraLabel9
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel9.Appearance = appearance4;
            this.ultraLabel9.Location = new System.Drawing.Point(114, 47);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(182, 21);
            this.ultraLabel9.TabIndex = 23;
            this.ultraLabel9.Text = "Barrio, Colonia de Residencia:";
            // 
            // txtDireccion2
            // 
            this.txtDireccion2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDireccion2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDireccion2.Location = new System.Drawing.Point(114, 174);
            this.txtDireccion2.Name = "txtDireccion2";
            this.txtDireccion2.Size = new System.Drawing.Size(758, 21);
            this.txtDireccion2.TabIndex = 8;
            this.txtDireccion2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccion2_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(114, 160);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(319, 22);
            this.ultraLabel5.TabIndex = 18;
            this.ultraLabel5.Text = "Dirección de Referencia ( ejm: Frente a pulperia etc ) :";
            // 
            // txtCalle
            // 
            this.txtCalle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCalle.Location = new System.Drawing.Point(114, 101);
            this.txtCalle.Name = "txtCalle";
            this.txtCalle.Size = new System.Drawing.Size(223, 21);
            this.txtCalle.TabIndex = 5;
            this.txtCalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDireccion1_KeyDown);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(114, 86);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(319, 16);
            this.ultraLabel3.TabIndex = 17;
            this.ultraLabel3.Text = "Calle:";
            // 
            // ultraPictureBox4
            // 
            this.ultraPictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox4.Appearance = appearance7;
            this.ultraPictureBox4.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox4.Image = ((object)(resources.GetObject("ultraPictureBox4.Image")));
            this.ultraPictureBox4.Location = new System.Drawing.Point(13, 19);
            this.ultraPictureBox4.Name = "ultraPictureBox4";
            this.ultraPictureBox4.Size = new System.Drawing.Size(95, 213);
            this.ultraPictureBox4.TabIndex = 17;
            // 
            // cmbPais
            // 
            this.cmbPais.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.Caption = "Pais";
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(315, 0);
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbPais.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbPais.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbPais.Location = new System.Drawing.Point(114, 23);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbPais.Size = new System.Drawing.Size(130, 22);
            this.cmbPais.TabIndex = 0;
            this.cmbPais.ValueChanged += new System.EventHandler(this.cmbPais_ValueChanged);
            this.cmbPais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPais_KeyDown);
            // 
            // linkCoordenadas
            // 
            this.linkCoordenadas.AutoSize = true;
            this.linkCoordenadas.BackColor = System.Drawing.Color.Transparent;
            this.linkCoordenadas.Location = new System.Drawing.Point(195, 201);
            this.linkCoordenadas.Name = "linkCoordenadas";
            this.linkCoordenadas.Size = new System.Drawing.Size(294, 13);
            this.linkCoordenadas.TabIndex = 9;
            this.linkCoordenadas.TabStop = true;
            this.linkCoordenadas.Text = "No definidas...Haga clic aqui para definir ubicación en mapa.";
            this.linkCoordenadas.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // txtLatitud
            // 
            this.txtLatitud.Location = new System.Drawing.Point(744, 339);
            this.txtLatitud.Name = "txtLatitud";
            this.txtLatitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLatitud.Size = new System.Drawing.Size(100, 21);
            this.txtLatitud.TabIndex = 9;
            this.txtLatitud.Visible = false;
            // 
            // cmbDepartamento
            // 
            this.cmbDepartamento.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.Caption = "Departamento";
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(318, 0);
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbDepartamento.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbDepartamento.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbDepartamento.Location = new System.Drawing.Point(250, 23);
            this.cmbDepartamento.Name = "cmbDepartamento";
            this.cmbDepartamento.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbDepartamento.Size = new System.Drawing.Size(183, 22);
            this.cmbDepartamento.TabIndex = 1;
            this.cmbDepartamento.ValueChanged += new System.EventHandler(this.cmbDepartamento_ValueChanged);
            this.cmbDepartamento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDepartamento_KeyDown);
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(638, 339);
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtLongitud.Size = new System.Drawing.Size(100, 21);
            this.txtLongitud.TabIndex = 8;
            this.txtLongitud.Visible = false;
            // 
            // cmbCiudad
            // 
            this.cmbCiudad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCiudad.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.Caption = "Ciudad";
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(352, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbCiudad.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCiudad.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCiudad.Location = new System.Drawing.Point(439, 23);
            this.cmbCiudad.Name = "cmbCiudad";
            this.cmbCiudad.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCiudad.Size = new System.Drawing.Size(433, 22);
            this.cmbCiudad.TabIndex = 2;
            this.cmbCiudad.ValueChanged += new System.EventHandler(this.cmbCiudad_ValueChanged);
            this.cmbCiudad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCiudad_KeyDown);
            // 
            // ultraLabel4
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(114, 201);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(130, 16);
            this.ultraLabel4.TabIndex = 14;
            this.ultraLabel4.Text = "Coordenadas:";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Location = new System.Drawing.Point(114, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(106, 21);
            this.ultraLabel6.TabIndex = 19;
            this.ultraLabel6.Text = "País:";
            // 
            // ultraLabel8
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel8.Appearance = appearance10;
            this.ultraLabel8.Location = new System.Drawing.Point(439, 8);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(106, 21);
            this.ultraLabel8.TabIndex = 21;
            this.ultraLabel8.Text = "Ciudad ó Municipio:";
            // 
            // ultraLabel7
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel7.Appearance = appearance11;
            this.ultraLabel7.Location = new System.Drawing.Point(250, 9);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(106, 21);
            this.ultraLabel7.TabIndex = 20;
            this.ultraLabel7.Text = "Departamento:";
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.cmdAgregarTelefono);
            this.ultraTabPageControl3.Controls.Add(this.ultraPictureBox2);
            this.ultraTabPageControl3.Controls.Add(this.grdTelefonos);
            this.ultraTabPageControl3.Enabled = false;
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(918, 281);
            // 
            // cmdAgregarTelefono
            // 
            appearance12.Image = global::SistemaLealtad.Properties.Resources.telephone_add;
            this.cmdAgregarTelefono.Appearance = appearance12;
            this.cmdAgregarTelefono.Location = new System.Drawing.Point(114, 19);
            this.cmdAgregarTelefono.Name = "cmdAgregarTelefono";
            this.cmdAgregarTelefono.Size = new System.Drawing.Size(177, 27);
            this.cmdAgregarTelefono.TabIndex = 0;
            this.cmdAgregarTelefono.Text = "Agregar Nuevo Telefono";
            this.cmdAgregarTelefono.Click += new System.EventHandler(this.cmdAgregarTelefono_Click);
            this.cmdAgregarTelefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAgregarTelefono_KeyDown);
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox2.Appearance = appearance13;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(13, 19);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(95, 220);
            this.ultraPictureBox2.TabIndex = 16;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tabControl1);
            this.ultraTabPageControl2.Controls.Add(this.ultraPictureBox3);
            this.ultraTabPageControl2.Enabled = false;
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(918, 281);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(98, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(817, 272);
            this.tabControl1.TabIndex = 77;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grdMiembros);
            this.tabPage1.Controls.Add(this.frmConsultaMiembrosTaller);
            this.tabPage1.Controls.Add(this.cmdAsociarUsandoTarjeta);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(809, 246);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Expertos";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grdMiembros
            // 
            this.grdMiembros.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMiembros.DataMember = "Miembros";
            this.grdMiembros.DataSource = this.dsMiembrosTaller1;
            ultraGridColumn16.Header.VisiblePosition = 0;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 1;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 2;
            ultraGridColumn19.Header.VisiblePosition = 3;
            ultraGridColumn20.Header.VisiblePosition = 4;
            ultraGridColumn21.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance30.Image = global::SistemaLealtad.Properties.Resources.application_edit;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellButtonAppearance = appearance30;
            ultraGridColumn21.Header.VisiblePosition = 5;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn22.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance31.Image = global::SistemaLealtad.Properties.Resources.cancel;
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn22.CellButtonAppearance = appearance31;
            ultraGridColumn22.Header.VisiblePosition = 6;
            ultraGridColumn22.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn23.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance32.Image = global::SistemaLealtad.Properties.Resources.arrow_refresh;
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn23.CellButtonAppearance = appearance32;
            ultraGridColumn23.Header.VisiblePosition = 7;
            ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn23.Width = 84;
            ultraGridColumn28.Header.VisiblePosition = 8;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn30.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance33.Image = global::SistemaLealtad.Properties.Resources.coins_add;
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn30.CellButtonAppearance = appearance33;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.grdMiembros.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grdMiembros.Location = new System.Drawing.Point(6, 36);
            this.grdMiembros.Name = "grdMiembros";
            this.grdMiembros.Size = new System.Drawing.Size(797, 207);
            this.grdMiembros.TabIndex = 1;
            this.grdMiembros.Text = "Miembros Registrados en este Taller";
            this.grdMiembros.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdMiembros_InitializeLayout);
            this.grdMiembros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdMiembros_ClickCellButton);
            this.grdMiembros.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMiembros_KeyDown);
            // 
            // dsMiembrosTaller1
            // 
            this.dsMiembrosTaller1.DataSetName = "dsMiembrosTaller";
            this.dsMiembrosTaller1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmConsultaMiembrosTaller
            // 
            appearance14.Image = global::SistemaLealtad.Properties.Resources.user_edit;
            this.frmConsultaMiembrosTaller.Appearance = appearance14;
            this.frmConsultaMiembrosTaller.Location = new System.Drawing.Point(6, 6);
            this.frmConsultaMiembrosTaller.Name = "frmConsultaMiembrosTaller";
            this.frmConsultaMiembrosTaller.Size = new System.Drawing.Size(177, 27);
            this.frmConsultaMiembrosTaller.TabIndex = 0;
            this.frmConsultaMiembrosTaller.Text = "Agregar Miembro al Taller";
            this.frmConsultaMiembrosTaller.Click += new System.EventHandler(this.ultraButton1_Click);
            this.frmConsultaMiembrosTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmConsultaMiembrosTaller_KeyDown);
            // 
            // cmdAsociarUsandoTarjeta
            // 
            this.cmdAsociarUsandoTarjeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.Image = global::SistemaLealtad.Properties.Resources.wand;
            this.cmdAsociarUsandoTarjeta.Appearance = appearance15;
            this.cmdAsociarUsandoTarjeta.Location = new System.Drawing.Point(597, 6);
            this.cmdAsociarUsandoTarjeta.Name = "cmdAsociarUsandoTarjeta";
            this.cmdAsociarUsandoTarjeta.Size = new System.Drawing.Size(206, 27);
            this.cmdAsociarUsandoTarjeta.TabIndex = 19;
            this.cmdAsociarUsandoTarjeta.Text = "Asociar miembro usando la tarjeta:";
            this.cmdAsociarUsandoTarjeta.Click += new System.EventHandler(this.cmdAsociarUsandoTarjeta_Click);
            this.cmdAsociarUsandoTarjeta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdAsociarUsandoTarjeta_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ultraGrid1);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(809, 246);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Cuentas Crédito";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.DataMember = "cuentas_credito_busqueda_copy";
            this.ultraGrid1.DataSource = this.dsAfiliacion1;
            ultraGridColumn40.Header.Caption = "Cuenta";
            ultraGridColumn40.Header.VisiblePosition = 0;
            ultraGridColumn40.Width = 89;
            ultraGridColumn41.Header.Caption = "Nombre Comercial";
            ultraGridColumn41.Header.VisiblePosition = 1;
            ultraGridColumn41.Width = 140;
            ultraGridColumn42.Header.Caption = "Direccion";
            ultraGridColumn42.Header.VisiblePosition = 2;
            ultraGridColumn42.Width = 257;
            ultraGridColumn43.Header.Caption = "Telefono";
            ultraGridColumn43.Header.VisiblePosition = 3;
            ultraGridColumn44.Header.Caption = "Activa";
            ultraGridColumn44.Header.VisiblePosition = 4;
            ultraGridColumn44.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            appearance36.Image = ((object)(resources.GetObject("appearance40.Image")));
            appearance36.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance36.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            ultraGridColumn45.CellAppearance = appearance36;
            appearance37.Image = ((object)(resources.GetObject("appearance41.Image")));
            appearance37.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance37.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn45.CellButtonAppearance = appearance37;
            ultraGridColumn45.Header.Caption = "Borrar";
            ultraGridColumn45.Header.VisiblePosition = 5;
            ultraGridColumn45.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn45.Width = 38;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(3, 37);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(800, 203);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Image = global::SistemaLealtad.Properties.Resources.application_edit;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(660, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(143, 31);
            this.button1.TabIndex = 76;
            this.button1.Text = "Asociar Cuenta Crédito";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraPictureBox3
            // 
            this.ultraPictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            appearance16.BackColor = System.Drawing.Color.White;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox3.Appearance = appearance16;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(2, 6);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(95, 272);
            this.ultraPictureBox3.TabIndex = 18;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.cmbDiasAtencion);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel21);
            this.ultraTabPageControl4.Controls.Add(this.cmbServiciosDisponibles);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl4.Controls.Add(this.txtNumeroParqueos);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl4.Controls.Add(this.txtCantidadElevadores);
            this.ultraTabPageControl4.Controls.Add(this.txtCantidadInstaladasAtencionVehiculos);
            this.ultraTabPageControl4.Controls.Add(this.txtNumeroEmpleados);
            this.ultraTabPageControl4.Controls.Add(this.cmbTipoNegocio);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl4.Controls.Add(this.ultraPictureBox5);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(918, 281);
            // 
            // cmbDiasAtencion
            // 
            this.cmbDiasAtencion.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbDiasAtencion.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            valueListItem1.DataValue = 1;
            valueListItem1.DisplayText = "Lunes";
            valueListItem2.DataValue = 2;
            valueListItem2.DisplayText = "Martes";
            valueListItem3.DataValue = 3;
            valueListItem3.DisplayText = "Miercoles";
            valueListItem4.DataValue = 4;
            valueListItem4.DisplayText = "Jueves";
            valueListItem5.DataValue = 5;
            valueListItem5.DisplayText = "Viernes";
            valueListItem6.DataValue = 6;
            valueListItem6.DisplayText = "Sabado";
            valueListItem7.DataValue = 7;
            valueListItem7.DisplayText = "Domingo";
            this.cmbDiasAtencion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.cmbDiasAtencion.Location = new System.Drawing.Point(262, 222);
            this.cmbDiasAtencion.Name = "cmbDiasAtencion";
            this.cmbDiasAtencion.Size = new System.Drawing.Size(405, 21);
            this.cmbDiasAtencion.TabIndex = 7;
            this.cmbDiasAtencion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbDiasAtencion_KeyDown);
            // 
            // ultraLabel21
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance17;
            this.ultraLabel21.Location = new System.Drawing.Point(262, 206);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(134, 44);
            this.ultraLabel21.TabIndex = 49;
            this.ultraLabel21.Text = "Dias de Atención:";
            // 
            // cmbServiciosDisponibles
            // 
            this.cmbServiciosDisponibles.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.cmbServiciosDisponibles.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            valueListItem8.DataValue = 3;
            valueListItem8.DisplayText = "Mecánica general";
            valueListItem9.DataValue = 5;
            valueListItem9.DisplayText = "Alineamiento y balanceo ";
            valueListItem10.DataValue = 6;
            valueListItem10.DisplayText = "Reparacion electronica automotriz";
            valueListItem11.DataValue = 7;
            valueListItem11.DisplayText = "Cambio de aceite y lubricacion";
            valueListItem12.DataValue = 4;
            valueListItem12.DisplayText = "Enderezado y pintura de automovil";
            valueListItem13.DataValue = 1;
            valueListItem13.DisplayText = "Venta de repuestos";
            valueListItem14.DataValue = 2;
            valueListItem14.DisplayText = "Venta de repuestos mayoreo";
            this.cmbServiciosDisponibles.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.cmbServiciosDisponibles.Location = new System.Drawing.Point(262, 173);
            this.cmbServiciosDisponibles.Name = "cmbServiciosDisponibles";
            this.cmbServiciosDisponibles.Size = new System.Drawing.Size(405, 21);
            this.cmbServiciosDisponibles.TabIndex = 5;
            this.cmbServiciosDisponibles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbServiciosDisponibles_KeyDown);
            // 
            // ultraLabel19
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel19.Appearance = appearance18;
            this.ultraLabel19.Location = new System.Drawing.Point(262, 145);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(106, 44);
            this.ultraLabel19.TabIndex = 45;
            this.ultraLabel19.Text = "Servicios disponibles:";
            // 
            // txtNumeroParqueos
            // 
            this.txtNumeroParqueos.Location = new System.Drawing.Point(114, 173);
            this.txtNumeroParqueos.Name = "txtNumeroParqueos";
            this.txtNumeroParqueos.Size = new System.Drawing.Size(142, 21);
            this.txtNumeroParqueos.TabIndex = 4;
            this.txtNumeroParqueos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroParqueos_KeyDown);
            // 
            // ultraLabel17
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.Location = new System.Drawing.Point(114, 145);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(134, 44);
            this.ultraLabel17.TabIndex = 41;
            this.ultraLabel17.Text = "Número de parqueos disponibles:";
            // 
            // txtCantidadElevadores
            // 
            this.txtCantidadElevadores.Location = new System.Drawing.Point(488, 105);
            this.txtCantidadElevadores.Name = "txtCantidadElevadores";
            this.txtCantidadElevadores.Size = new System.Drawing.Size(180, 21);
            this.txtCantidadElevadores.TabIndex = 3;
            this.txtCantidadElevadores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadElevadores_KeyDown);
            // 
            // txtCantidadInstaladasAtencionVehiculos
            // 
            this.txtCantidadInstaladasAtencionVehiculos.Location = new System.Drawing.Point(301, 105);
            this.txtCantidadInstaladasAtencionVehiculos.Name = "txtCantidadInstaladasAtencionVehiculos";
            this.txtCantidadInstaladasAtencionVehiculos.Size = new System.Drawing.Size(180, 21);
            this.txtCantidadInstaladasAtencionVehiculos.TabIndex = 2;
            this.txtCantidadInstaladasAtencionVehiculos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidadInstaladasAtencionVehiculos_KeyDown);
            // 
            // txtNumeroEmpleados
            // 
            this.txtNumeroEmpleados.Location = new System.Drawing.Point(114, 105);
            this.txtNumeroEmpleados.Name = "txtNumeroEmpleados";
            this.txtNumeroEmpleados.Size = new System.Drawing.Size(180, 21);
            this.txtNumeroEmpleados.TabIndex = 1;
            this.txtNumeroEmpleados.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroEmpleados_KeyDown);
            // 
            // cmbTipoNegocio
            // 
            this.cmbTipoNegocio.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.Caption = "Tipo de Negocio";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(569, 0);
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbTipoNegocio.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbTipoNegocio.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoNegocio.Location = new System.Drawing.Point(114, 41);
            this.cmbTipoNegocio.Name = "cmbTipoNegocio";
            this.cmbTipoNegocio.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoNegocio.Size = new System.Drawing.Size(553, 22);
            this.cmbTipoNegocio.TabIndex = 0;
            this.cmbTipoNegocio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoNegocio_KeyDown);
            // 
            // ultraLabel16
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel16.Appearance = appearance20;
            this.ultraLabel16.Location = new System.Drawing.Point(488, 77);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(134, 44);
            this.ultraLabel16.TabIndex = 35;
            this.ultraLabel16.Text = "Cantidad de Elevadores de Vehiculo:";
            // 
            // ultraLabel15
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel15.Appearance = appearance21;
            this.ultraLabel15.Location = new System.Drawing.Point(301, 77);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(186, 44);
            this.ultraLabel15.TabIndex = 33;
            this.ultraLabel15.Text = "Capacidad instalada para atender vehiculo simultaneamente:";
            // 
            // ultraLabel14
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel14.Appearance = appearance22;
            this.ultraLabel14.Location = new System.Drawing.Point(114, 77);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(130, 31);
            this.ultraLabel14.TabIndex = 32;
            this.ultraLabel14.Text = "Número de empleados en el local:";
            // 
            // ultraLabel13
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel13.Appearance = appearance23;
            this.ultraLabel13.Location = new System.Drawing.Point(114, 20);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(307, 15);
            this.ultraLabel13.TabIndex = 31;
            this.ultraLabel13.Text = "Tipo de Negocio Ejm: Lubricentro, Taller de Mecánica. etc";
            // 
            // ultraPictureBox5
            // 
            this.ultraPictureBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            appearance24.BackColor = System.Drawing.Color.White;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox5.Appearance = appearance24;
            this.ultraPictureBox5.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraPictureBox5.Image = ((object)(resources.GetObject("ultraPictureBox5.Image")));
            this.ultraPictureBox5.Location = new System.Drawing.Point(13, 19);
            this.ultraPictureBox5.Name = "ultraPictureBox5";
            this.ultraPictureBox5.Size = new System.Drawing.Size(95, 231);
            this.ultraPictureBox5.TabIndex = 17;
            // 
            // txtCodigoTaller
            // 
            this.txtCodigoTaller.Location = new System.Drawing.Point(201, 10);
            this.txtCodigoTaller.Name = "txtCodigoTaller";
            this.txtCodigoTaller.NullText = "(Nuevo Taller dejar en blanco )";
            this.txtCodigoTaller.Size = new System.Drawing.Size(181, 21);
            this.txtCodigoTaller.TabIndex = 0;
            this.txtCodigoTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoTaller_KeyDown);
            this.txtCodigoTaller.Validating += new System.ComponentModel.CancelEventHandler(this.txtCodigoTaller_Validating);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(95, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Código de Taller:";
            // 
            // cmdGuardar
            // 
            this.cmdGuardar.AllowDrop = true;
            this.cmdGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance25.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance25;
            this.cmdGuardar.Location = new System.Drawing.Point(196, 404);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(172, 42);
            this.cmdGuardar.TabIndex = 2;
            this.cmdGuardar.Text = "[ F2 ] - Guardar";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            this.cmdGuardar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdGuardar_KeyDown);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance26.Image = ((object)(resources.GetObject("appearance3.Image")));
            this.cmdNuevo.Appearance = appearance26;
            this.cmdNuevo.Location = new System.Drawing.Point(374, 404);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Size = new System.Drawing.Size(171, 42);
            this.cmdNuevo.TabIndex = 3;
            this.cmdNuevo.Text = "[ F8 ] - Nuevo";
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            this.cmdNuevo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdGuardar_KeyDown);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance27.Image = global::SistemaLealtad.Properties.Resources.door_out;
            this.cmdCancelar.Appearance = appearance27;
            this.cmdCancelar.Location = new System.Drawing.Point(551, 404);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(165, 42);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "[ F12 ] - Salir";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            this.cmdCancelar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdGuardar_KeyDown);
            // 
            // txtNombreTaller
            // 
            this.txtNombreTaller.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNombreTaller.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreTaller.Location = new System.Drawing.Point(201, 35);
            this.txtNombreTaller.Multiline = true;
            this.txtNombreTaller.Name = "txtNombreTaller";
            this.txtNombreTaller.Size = new System.Drawing.Size(715, 22);
            this.txtNombreTaller.TabIndex = 1;
            this.txtNombreTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreTaller_KeyDown);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(95, 38);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Nombre de Taller:";
            // 
            // utTabPrincipal
            // 
            this.utTabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.utTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utTabPrincipal.Controls.Add(this.ultraTabPageControl1);
            this.utTabPrincipal.Controls.Add(this.ultraTabPageControl2);
            this.utTabPrincipal.Controls.Add(this.ultraTabPageControl3);
            this.utTabPrincipal.Controls.Add(this.ultraTabPageControl4);
            this.utTabPrincipal.Location = new System.Drawing.Point(5, 91);
            this.utTabPrincipal.Name = "utTabPrincipal";
            this.utTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utTabPrincipal.Size = new System.Drawing.Size(922, 307);
            this.utTabPrincipal.TabIndex = 0;
            ultraTab1.Key = "direccion";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Dirección";
            ultraTab2.Key = "telefonos";
            ultraTab2.TabPage = this.ultraTabPageControl3;
            ultraTab2.Text = "Telefonos del taller";
            ultraTab3.Key = "miembros";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Miembros Registrados";
            ultraTab4.Key = "Otros Datos de Interes";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Otros Datos de Interes";
            ultraTab4.Visible = false;
            this.utTabPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.utTabPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.utTabPrincipal_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(918, 281);
            // 
            // cmdBuscar
            // 
            appearance28.Image = global::SistemaLealtad.Properties.Resources.zoom_in;
            this.cmdBuscar.Appearance = appearance28;
            this.cmdBuscar.Location = new System.Drawing.Point(388, 3);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(32, 29);
            this.cmdBuscar.TabIndex = 16;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            this.cmdBuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdBuscar_KeyDown);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tallerToolStripMenuItem,
            this.mecánicoToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(740, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // tallerToolStripMenuItem
            // 
            this.tallerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoTallerToolStripMenuItem,
            this.buscarTallerToolStripMenuItem,
            this.salirToolStripMenuItem});
            this.tallerToolStripMenuItem.Name = "tallerToolStripMenuItem";
            this.tallerToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.tallerToolStripMenuItem.Text = "Taller";
            // 
            // nuevoTallerToolStripMenuItem
            // 
            this.nuevoTallerToolStripMenuItem.Name = "nuevoTallerToolStripMenuItem";
            this.nuevoTallerToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.nuevoTallerToolStripMenuItem.Text = "Nuevo Taller";
            this.nuevoTallerToolStripMenuItem.Click += new System.EventHandler(this.nuevoTallerToolStripMenuItem_Click);
            // 
            // buscarTallerToolStripMenuItem
            // 
            this.buscarTallerToolStripMenuItem.Name = "buscarTallerToolStripMenuItem";
            this.buscarTallerToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.buscarTallerToolStripMenuItem.Text = "Buscar Taller";
            this.buscarTallerToolStripMenuItem.Click += new System.EventHandler(this.buscarTallerToolStripMenuItem_Click);
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // mecánicoToolStripMenuItem
            // 
            this.mecánicoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarDeTallerToolStripMenuItem});
            this.mecánicoToolStripMenuItem.Name = "mecánicoToolStripMenuItem";
            this.mecánicoToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.mecánicoToolStripMenuItem.Text = "Mecánico";
            // 
            // cambiarDeTallerToolStripMenuItem
            // 
            this.cambiarDeTallerToolStripMenuItem.Name = "cambiarDeTallerToolStripMenuItem";
            this.cambiarDeTallerToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.cambiarDeTallerToolStripMenuItem.Text = "Cambiar de Taller";
            this.cambiarDeTallerToolStripMenuItem.Click += new System.EventHandler(this.cambiarDeTallerToolStripMenuItem_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // bgwCargadorVentana
            // 
            this.bgwCargadorVentana.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCargadorVentana_DoWork);
            // 
            // txtClienteIDExpertoLeido
            // 
            this.txtClienteIDExpertoLeido.Location = new System.Drawing.Point(810, 0);
            this.txtClienteIDExpertoLeido.Name = "txtClienteIDExpertoLeido";
            this.txtClienteIDExpertoLeido.ReadOnly = true;
            this.txtClienteIDExpertoLeido.Size = new System.Drawing.Size(114, 21);
            this.txtClienteIDExpertoLeido.TabIndex = 18;
            this.txtClienteIDExpertoLeido.Visible = false;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(711, 4);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(100, 17);
            this.ultraLabel18.TabIndex = 19;
            this.ultraLabel18.Text = "Cliente Experto ID";
            this.ultraLabel18.Visible = false;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.AutoSize = true;
            this.ultraLabel20.Location = new System.Drawing.Point(95, 67);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(288, 14);
            this.ultraLabel20.TabIndex = 20;
            this.ultraLabel20.Text = "Tipo de Negocio ej. Lubricentro, Taller de Mecánica, etc.";
            // 
            // cmbTipoEstablecimiento_
            // 
            this.cmbTipoEstablecimiento_.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.Caption = "Tipo de Negocio";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(569, 0);
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15});
            ultraGridBand9.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbTipoEstablecimiento_.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cmbTipoEstablecimiento_.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoEstablecimiento_.Location = new System.Drawing.Point(388, 63);
            this.cmbTipoEstablecimiento_.Name = "cmbTipoEstablecimiento_";
            this.cmbTipoEstablecimiento_.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoEstablecimiento_.Size = new System.Drawing.Size(528, 22);
            this.cmbTipoEstablecimiento_.TabIndex = 50;
            this.cmbTipoEstablecimiento_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoEstablecimiento__KeyDown);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(8, 76);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(37, 10);
            this.ultraLabel22.TabIndex = 51;
            this.ultraLabel22.Text = "Categoría del Taller:";
            this.ultraLabel22.Visible = false;
            // 
            // ultraPictureBox1
            // 
            appearance29.BackColor = System.Drawing.Color.White;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraPictureBox1.Appearance = appearance29;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(5, 6);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(83, 64);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMensaje.Location = new System.Drawing.Point(426, 2);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(498, 30);
            this.lblMensaje.TabIndex = 53;
            this.lblMensaje.Text = "Debe Buscar o Crear el taller donde se asociará al nuevo Experto: ";
            this.lblMensaje.Visible = false;
            // 
            // cbxCategoriaTaller
            // 
            this.cbxCategoriaTaller.CheckedListSettings.CheckStateMember = "";
            this.cbxCategoriaTaller.DataMember = "categoria_taller_registro";
            this.cbxCategoriaTaller.DataSource = this.dsAfiliacion1;
            ultraGridColumn38.Header.Caption = "Código";
            ultraGridColumn38.Header.VisiblePosition = 0;
            ultraGridColumn38.Width = 72;
            ultraGridColumn39.Header.Caption = "Descripción";
            ultraGridColumn39.Header.VisiblePosition = 1;
            ultraGridColumn39.Width = 281;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn38,
            ultraGridColumn39});
            this.cbxCategoriaTaller.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.cbxCategoriaTaller.DisplayMember = "descripcion";
            this.cbxCategoriaTaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxCategoriaTaller.Location = new System.Drawing.Point(12, 76);
            this.cbxCategoriaTaller.Name = "cbxCategoriaTaller";
            this.cbxCategoriaTaller.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cbxCategoriaTaller.Size = new System.Drawing.Size(25, 22);
            this.cbxCategoriaTaller.TabIndex = 52;
            this.cbxCategoriaTaller.ValueMember = "categoria_id";
            this.cbxCategoriaTaller.Visible = false;
            this.cbxCategoriaTaller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbxCategoriaTaller_KeyDown);
            // 
            // dsAfiliacion1
            // 
            this.dsAfiliacion1.DataSetName = "dsAfiliacion";
            this.dsAfiliacion1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdTelefonos
            // 
            this.grdTelefonos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTelefonos.DataMember = "Telefonos";
            this.grdTelefonos.DataSource = this.dsMiembrosTaller1;
            ultraGridColumn32.Header.VisiblePosition = 0;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 1;
            ultraGridColumn34.Header.VisiblePosition = 2;
            ultraGridColumn34.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            ultraGridColumn35.Header.VisiblePosition = 3;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance34.Image = global::SistemaLealtad.Properties.Resources.cancel;
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn36.CellButtonAppearance = appearance34;
            ultraGridColumn36.Header.VisiblePosition = 4;
            ultraGridColumn36.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn36.Width = 60;
            ultraGridColumn37.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance35.Image = global::SistemaLealtad.Properties.Resources.application_edit;
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn37.CellButtonAppearance = appearance35;
            ultraGridColumn37.Header.VisiblePosition = 5;
            ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.grdTelefonos.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdTelefonos.Location = new System.Drawing.Point(114, 49);
            this.grdTelefonos.Name = "grdTelefonos";
            this.grdTelefonos.Size = new System.Drawing.Size(354, 190);
            this.grdTelefonos.TabIndex = 1;
            this.grdTelefonos.Text = "Lista de Telefonos Registrados";
            this.grdTelefonos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdTelefonos_ClickCellButton);
            this.grdTelefonos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdTelefonos_KeyDown);
            // 
            // frmMantenimientoTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 453);
            this.ControlBox = false;
            this.Controls.Add(this.lblMensaje);
            this.Controls.Add(this.cbxCategoriaTaller);
            this.Controls.Add(this.ultraLabel22);
            this.Controls.Add(this.cmbTipoEstablecimiento_);
            this.Controls.Add(this.ultraLabel20);
            this.Controls.Add(this.txtClienteIDExpertoLeido);
            this.Controls.Add(this.ultraLabel18);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.utTabPrincipal);
            this.Controls.Add(this.txtNombreTaller);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdNuevo);
            this.Controls.Add(this.cmdGuardar);
            this.Controls.Add(this.txtCodigoTaller);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMantenimientoTaller";
            this.Text = "Mantenimieto de Talleres";
            this.Activated += new System.EventHandler(this.frmMantenimientoTaller_Activated);
            this.Load += new System.EventHandler(this.frmMantenimientoTaller_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAvenida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarrioColonia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDireccion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLatitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongitud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCiudad)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDiasAtencion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiciosDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroParqueos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadElevadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCantidadInstaladasAtencionVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoNegocio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utTabPrincipal)).EndInit();
            this.utTabPrincipal.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteIDExpertoLeido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoEstablecimiento_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMiembros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsMiembrosTaller1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTelefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxCategoriaTaller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsAfiliacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoTaller;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utTabPrincipal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSector;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbBarrioColonia;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCalle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbPais;
        private System.Windows.Forms.LinkLabel linkCoordenadas;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLatitud;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbDepartamento;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLongitud;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCiudad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraButton cmdAgregarTelefono;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTelefonos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoNegocio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadElevadores;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCantidadInstaladasAtencionVehiculos;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumeroEmpleados;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtNumeroParqueos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraButton cmdBuscar;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tallerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoTallerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buscarTallerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mecánicoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarDeTallerToolStripMenuItem;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker bgwCargadorVentana;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoEstablecimiento_;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbServiciosDisponibles;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinGrid.UltraCombo cbxCategoriaTaller;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdMiembros;
        private Infragistics.Win.Misc.UltraButton frmConsultaMiembrosTaller;
        private Infragistics.Win.Misc.UltraButton cmdAsociarUsandoTarjeta;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDiasAtencion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel lblMensaje;
        private Datasets.dsMiembrosTaller dsMiembrosTaller1;
        private Datasets.dsAfiliacion dsAfiliacion1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAvenida;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDireccion1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
    }
}
