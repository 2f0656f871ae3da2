namespace SistemaLealtad
{
    partial class frmMantenimiento_Promociones_Mercadeo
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Promociones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_promocionid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_descripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_fecha_desde = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_desde");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_fecha_hasta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_hasta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_activa = new Infragistics.Win.UltraWinGrid.UltraGridColumn("activa");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_tipo_promocion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_porcentaje_utilidad_adicional_producto_en_liquidacion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_utilidad_adicional_producto_en_liquidacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_porcentaje_descuento_promocion_por_descuento = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_promocion_por_descuento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_porcentaje_descuento_sobre_precio_en_oferta = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_sobre_precio_en_oferta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_compre_x_unidades = new Infragistics.Win.UltraWinGrid.UltraGridColumn("compre_x_unidades");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_lleve_y_unidades = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lleve_y_unidades");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_porcentaje_descuento_unidades_lleva = new Infragistics.Win.UltraWinGrid.UltraGridColumn("porcentaje_descuento_unidades_lleva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_codigoproducto = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_aplica_cualquier_cliente = new Infragistics.Win.UltraWinGrid.UltraGridColumn("aplica_cualquier_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_Modificar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modificar", 0);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPromociones_Borrar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand band_Sucursales = new Infragistics.Win.UltraWinGrid.UltraGridBand("sucursales", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdSucursales_registroid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("registroid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdSucursales_promocionid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdSucursales_sucursal = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdSucursales_descripcion = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdSucursales_habilitada = new Infragistics.Win.UltraWinGrid.UltraGridColumn("habilitada");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Clientes_Sql = new Infragistics.Win.UltraWinGrid.UltraGridBand("Clientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdClientes_promocionid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdClientes_query_string = new Infragistics.Win.UltraWinGrid.UltraGridColumn("query_string");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdClientes_detalleid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdClientes_Modificar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modificar", 0);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdClientes_Borrar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 1);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimiento_Promociones_Mercadeo));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Productos_Sql = new Infragistics.Win.UltraWinGrid.UltraGridBand("Productos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProductos_promocionid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("promocionid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProductos_query_string = new Infragistics.Win.UltraWinGrid.UltraGridColumn("query_string");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProductos_detalleid = new Infragistics.Win.UltraWinGrid.UltraGridColumn("detalleid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProductos_Modificar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modificar", 0);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProductos_Borrar = new Infragistics.Win.UltraWinGrid.UltraGridColumn("borrar", 1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdPromociones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsPromociones1 = new SistemaLealtad.Datasets.dsPromociones();
            this.cmdAgregarPromocion = new Infragistics.Win.Misc.UltraButton();
            this.txtCodigoProducto = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCompreXUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeDescuentoPrecioNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeDescuentoPromocionDescuento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.cmdAgregarQueryClientes = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtLleveYUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeUtilidadLiquidacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox9 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPromocionID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdAgregarQueryProductos = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdSucursales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkAplicaAtodosLosClientes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.grdProductos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.PanelDiasSemana = new Infragistics.Win.Misc.UltraPanel();
            this.chkMiercoles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLunes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSabado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDomingo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkViernes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMartes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkJueves = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.txtMultiplicadorPuntos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcentajeDescuentoUnidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.txtUnidadesPorCaja = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtDescuentoLpsUnidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHoraFin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtHoraInicio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProductoQUery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcentajeDescuentoUnidadesQueLleva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdBorrarPromocion = new Infragistics.Win.Misc.UltraButton();
            this.cmdModificarPromocion = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoPromocion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.opPromocionActiva = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbFechaFinal = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbFechaInicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraPictureBox3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkAplicaCualquierFormaPago = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPromociones1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaAtodosLosClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.PanelDiasSemana.ClientArea.SuspendLayout();
            this.PanelDiasSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplicadorPuntos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadesPorCaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoLpsUnidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQUery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesQueLleva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaCualquierFormaPago)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.grdPromociones);
            this.ultraGroupBox4.Controls.Add(this.cmdAgregarPromocion);
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 100);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(282, 493);
            this.ultraGroupBox4.TabIndex = 28;
            // 
            // grdPromociones
            // 
            this.grdPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdPromociones.DataMember = null;
            this.grdPromociones.DataSource = this.dsPromociones1;
            this.grdPromociones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdPromociones_promocionid.Header.VisiblePosition = 0;
            grdPromociones_promocionid.Hidden = true;
            grdPromociones_descripcion.Header.Caption = "Descripción";
            grdPromociones_descripcion.Header.VisiblePosition = 1;
            grdPromociones_descripcion.RowLayoutColumnInfo.OriginX = 2;
            grdPromociones_descripcion.RowLayoutColumnInfo.OriginY = 0;
            grdPromociones_descripcion.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(176, 0);
            grdPromociones_descripcion.RowLayoutColumnInfo.SpanX = 2;
            grdPromociones_descripcion.RowLayoutColumnInfo.SpanY = 2;
            grdPromociones_fecha_desde.Header.Caption = "Desde";
            grdPromociones_fecha_desde.Header.VisiblePosition = 2;
            grdPromociones_fecha_desde.Hidden = true;
            grdPromociones_fecha_desde.RowLayoutColumnInfo.OriginX = 4;
            grdPromociones_fecha_desde.RowLayoutColumnInfo.OriginY = 0;
            grdPromociones_fecha_desde.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(48, 0);
            grdPromociones_fecha_desde.RowLayoutColumnInfo.SpanX = 2;
            grdPromociones_fecha_desde.RowLayoutColumnInfo.SpanY = 2;
            grdPromociones_fecha_hasta.Header.Caption = "Hasta";
            grdPromociones_fecha_hasta.Header.VisiblePosition = 3;
            grdPromociones_fecha_hasta.Hidden = true;
            grdPromociones_fecha_hasta.RowLayoutColumnInfo.OriginX = 6;
            grdPromociones_fecha_hasta.RowLayoutColumnInfo.OriginY = 0;
            grdPromociones_fecha_hasta.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(59, 0);
            grdPromociones_fecha_hasta.RowLayoutColumnInfo.SpanX = 2;
            grdPromociones_fecha_hasta.RowLayoutColumnInfo.SpanY = 2;
            grdPromociones_activa.Header.VisiblePosition = 4;
            grdPromociones_activa.Hidden = true;
            grdPromociones_activa.RowLayoutColumnInfo.OriginX = 0;
            grdPromociones_activa.RowLayoutColumnInfo.OriginY = 0;
            grdPromociones_activa.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(30, 0);
            grdPromociones_activa.RowLayoutColumnInfo.SpanX = 2;
            grdPromociones_activa.RowLayoutColumnInfo.SpanY = 2;
            grdPromociones_tipo_promocion.Header.VisiblePosition = 5;
            grdPromociones_tipo_promocion.Hidden = true;
            grdPromociones_porcentaje_utilidad_adicional_producto_en_liquidacion.Header.VisiblePosition = 6;
            grdPromociones_porcentaje_utilidad_adicional_producto_en_liquidacion.Hidden = true;
            grdPromociones_porcentaje_descuento_promocion_por_descuento.Header.VisiblePosition = 7;
            grdPromociones_porcentaje_descuento_promocion_por_descuento.Hidden = true;
            grdPromociones_porcentaje_descuento_sobre_precio_en_oferta.Header.VisiblePosition = 8;
            grdPromociones_porcentaje_descuento_sobre_precio_en_oferta.Hidden = true;
            grdPromociones_compre_x_unidades.Header.VisiblePosition = 9;
            grdPromociones_compre_x_unidades.Hidden = true;
            grdPromociones_lleve_y_unidades.Header.VisiblePosition = 10;
            grdPromociones_lleve_y_unidades.Hidden = true;
            grdPromociones_porcentaje_descuento_unidades_lleva.Header.VisiblePosition = 11;
            grdPromociones_porcentaje_descuento_unidades_lleva.Hidden = true;
            grdPromociones_codigoproducto.Header.VisiblePosition = 12;
            grdPromociones_codigoproducto.Hidden = true;
            grdPromociones_aplica_cualquier_cliente.Header.VisiblePosition = 13;
            grdPromociones_aplica_cualquier_cliente.Hidden = true;
            appearance1.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdPromociones_Modificar.CellAppearance = appearance1;
            appearance2.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdPromociones_Modificar.CellButtonAppearance = appearance2;
            grdPromociones_Modificar.Header.Caption = "Modificar";
            grdPromociones_Modificar.Header.VisiblePosition = 14;
            grdPromociones_Modificar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(29, 0);
            grdPromociones_Modificar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance3.Image = SistemaLealtad.Properties.Resources.delete;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdPromociones_Borrar.CellAppearance = appearance3;
            appearance4.Image = SistemaLealtad.Properties.Resources.delete;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdPromociones_Borrar.CellButtonAppearance = appearance4;
            grdPromociones_Borrar.Header.Caption = "Borrar";
            grdPromociones_Borrar.Header.VisiblePosition = 15;
            grdPromociones_Borrar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(27, 0);
            grdPromociones_Borrar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridBand1.Columns.AddRange(new object[] {
            grdPromociones_promocionid,
            grdPromociones_descripcion,
            grdPromociones_fecha_desde,
            grdPromociones_fecha_hasta,
            grdPromociones_activa,
            grdPromociones_tipo_promocion,
            grdPromociones_porcentaje_utilidad_adicional_producto_en_liquidacion,
            grdPromociones_porcentaje_descuento_promocion_por_descuento,
            grdPromociones_porcentaje_descuento_sobre_precio_en_oferta,
            grdPromociones_compre_x_unidades,
            grdPromociones_lleve_y_unidades,
            grdPromociones_porcentaje_descuento_unidades_lleva,
            grdPromociones_codigoproducto,
            grdPromociones_aplica_cualquier_cliente,
            grdPromociones_Modificar,
            grdPromociones_Borrar});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdPromociones.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdPromociones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdPromociones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromociones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdPromociones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdPromociones.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdPromociones.Location = new System.Drawing.Point(6, 8);
            this.grdPromociones.Name = "grdPromociones";
            this.grdPromociones.Size = new System.Drawing.Size(270, 451);
            this.grdPromociones.TabIndex = 2;
            this.grdPromociones.Text = "Promociones";
            this.grdPromociones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grdPromociones_InitializeLayout);
            this.grdPromociones.AfterRowActivate += new System.EventHandler(this.grdPromociones_AfterRowActivate);
            this.grdPromociones.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdPromociones_ClickCellButton);
            // 
            // dsPromociones1
            // 
            this.dsPromociones1.DataSetName = "dsPromociones";
            this.dsPromociones1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdAgregarPromocion
            // 
            this.cmdAgregarPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance21.Image = SistemaLealtad.Properties.Resources.add;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarPromocion.Appearance = appearance21;
            this.cmdAgregarPromocion.Location = new System.Drawing.Point(6, 459);
            this.cmdAgregarPromocion.Name = "cmdAgregarPromocion";
            this.cmdAgregarPromocion.Size = new System.Drawing.Size(38, 28);
            this.cmdAgregarPromocion.TabIndex = 11;
            this.cmdAgregarPromocion.Click += new System.EventHandler(this.cmdAgregarPromocion_Click);
            // 
            // txtCodigoProducto
            // 
            this.txtCodigoProducto.Location = new System.Drawing.Point(511, 175);
            this.txtCodigoProducto.Name = "txtCodigoProducto";
            this.txtCodigoProducto.ReadOnly = true;
            this.txtCodigoProducto.Size = new System.Drawing.Size(125, 21);
            this.txtCodigoProducto.TabIndex = 21;
            // 
            // txtCompreXUnidades
            // 
            this.txtCompreXUnidades.Location = new System.Drawing.Point(511, 106);
            this.txtCompreXUnidades.Name = "txtCompreXUnidades";
            this.txtCompreXUnidades.ReadOnly = true;
            this.txtCompreXUnidades.Size = new System.Drawing.Size(125, 21);
            this.txtCompreXUnidades.TabIndex = 19;
            // 
            // txtPorcentajeDescuentoPrecioNormal
            // 
            this.txtPorcentajeDescuentoPrecioNormal.Location = new System.Drawing.Point(511, 83);
            this.txtPorcentajeDescuentoPrecioNormal.MaskInput = "{double:-3.2}%";
            this.txtPorcentajeDescuentoPrecioNormal.Name = "txtPorcentajeDescuentoPrecioNormal";
            this.txtPorcentajeDescuentoPrecioNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            this.txtPorcentajeDescuentoPrecioNormal.Size = new System.Drawing.Size(125, 21);
            this.txtPorcentajeDescuentoPrecioNormal.TabIndex = 18;
            // 
            // txtPorcentajeDescuentoPromocionDescuento
            // 
            this.txtPorcentajeDescuentoPromocionDescuento.Location = new System.Drawing.Point(511, 60);
            this.txtPorcentajeDescuentoPromocionDescuento.MaskInput = "{double:-3.2}%";
            this.txtPorcentajeDescuentoPromocionDescuento.Name = "txtPorcentajeDescuentoPromocionDescuento";
            this.txtPorcentajeDescuentoPromocionDescuento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            this.txtPorcentajeDescuentoPromocionDescuento.Size = new System.Drawing.Size(125, 21);
            this.txtPorcentajeDescuentoPromocionDescuento.TabIndex = 17;
            // 
            // cmdAgregarQueryClientes
            // 
            this.cmdAgregarQueryClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance22.Image = SistemaLealtad.Properties.Resources.add;
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance22.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarQueryClientes.Appearance = appearance22;
            this.cmdAgregarQueryClientes.Location = new System.Drawing.Point(6, 206);
            this.cmdAgregarQueryClientes.Name = "cmdAgregarQueryClientes";
            this.cmdAgregarQueryClientes.Size = new System.Drawing.Size(38, 28);
            this.cmdAgregarQueryClientes.TabIndex = 14;
            this.cmdAgregarQueryClientes.Click += new System.EventHandler(this.cmdAgregarQueryClientes_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance23;
            this.ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(91, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(312, 18);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Productos afectados por la promoción";
            // 
            // txtLleveYUnidades
            // 
            this.txtLleveYUnidades.Location = new System.Drawing.Point(511, 129);
            this.txtLleveYUnidades.Name = "txtLleveYUnidades";
            this.txtLleveYUnidades.ReadOnly = true;
            this.txtLleveYUnidades.Size = new System.Drawing.Size(125, 21);
            this.txtLleveYUnidades.TabIndex = 20;
            // 
            // txtPorcentajeUtilidadLiquidacion
            // 
            this.txtPorcentajeUtilidadLiquidacion.Location = new System.Drawing.Point(511, 37);
            this.txtPorcentajeUtilidadLiquidacion.MaskInput = "{double:-3.2}%";
            this.txtPorcentajeUtilidadLiquidacion.Name = "txtPorcentajeUtilidadLiquidacion";
            this.txtPorcentajeUtilidadLiquidacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            this.txtPorcentajeUtilidadLiquidacion.Size = new System.Drawing.Size(125, 21);
            this.txtPorcentajeUtilidadLiquidacion.TabIndex = 16;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance24.TextHAlignAsString = "Center";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance24;
            this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(103, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(358, 25);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Clientes afectados por la promoción";
            this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
            // 
            // ultraGroupBox9
            // 
            this.ultraGroupBox9.Location = new System.Drawing.Point(450, 0);
            this.ultraGroupBox9.Name = "ultraGroupBox9";
            this.ultraGroupBox9.Size = new System.Drawing.Size(432, 175);
            this.ultraGroupBox9.TabIndex = 4;
            this.ultraGroupBox9.Text = "Detalle de la promoción";
            // 
            // ultraLabel14
            // 
            this.ultraLabel14.Location = new System.Drawing.Point(265, 178);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel14.TabIndex = 15;
            this.ultraLabel14.Text = "Código de Producto Relacionado:";
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.ultraGroupBox9);
            this.ultraGroupBox8.Location = new System.Drawing.Point(450, 0);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(432, 175);
            this.ultraGroupBox8.TabIndex = 5;
            this.ultraGroupBox8.Text = "Detalle de la promoción";
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(265, 130);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel13.TabIndex = 14;
            this.ultraLabel13.Text = "Lleve Y unidades:";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(265, 107);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel12.TabIndex = 13;
            this.ultraLabel12.Text = "Compre X unidades:";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(265, 84);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "Porcentaje descuento sobre Precio Normal:";
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.Location = new System.Drawing.Point(450, 0);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(432, 175);
            this.ultraGroupBox10.TabIndex = 4;
            this.ultraGroupBox10.Text = "Detalle de la promoción";
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(265, 38);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(177, 19);
            this.ultraLabel9.TabIndex = 11;
            this.ultraLabel9.Text = "Porcentaje utilidad en Liquidación:";
            // 
            // txtPromocionID
            // 
            this.txtPromocionID.Location = new System.Drawing.Point(107, 15);
            this.txtPromocionID.Name = "txtPromocionID";
            this.txtPromocionID.ReadOnly = true;
            this.txtPromocionID.Size = new System.Drawing.Size(147, 21);
            this.txtPromocionID.TabIndex = 10;
            // 
            // cmdAgregarQueryProductos
            // 
            this.cmdAgregarQueryProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance25.Image = SistemaLealtad.Properties.Resources.add;
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdAgregarQueryProductos.Appearance = appearance25;
            this.cmdAgregarQueryProductos.Location = new System.Drawing.Point(6, 206);
            this.cmdAgregarQueryProductos.Name = "cmdAgregarQueryProductos";
            this.cmdAgregarQueryProductos.Size = new System.Drawing.Size(38, 28);
            this.cmdAgregarQueryProductos.TabIndex = 14;
            this.cmdAgregarQueryProductos.Click += new System.EventHandler(this.cmdAgregarQueryProductos_Click);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(10, 19);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel8.TabIndex = 9;
            this.ultraLabel8.Text = "# Promoción:";
            // 
            // ultraLabel11
            // 
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance26;
            this.ultraLabel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel11.Location = new System.Drawing.Point(109, 14);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(169, 83);
            this.ultraLabel11.TabIndex = 26;
            this.ultraLabel11.Text = "Promociones";
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox7.Controls.Add(this.grdSucursales);
            this.ultraGroupBox7.Controls.Add(this.ultraGroupBox8);
            this.ultraGroupBox7.Controls.Add(this.ultraGroupBox10);
            this.ultraGroupBox7.Location = new System.Drawing.Point(638, 17);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(237, 194);
            this.ultraGroupBox7.TabIndex = 23;
            this.ultraGroupBox7.Text = "Detalle de la promoción";
            // 
            // grdSucursales
            // 
            this.grdSucursales.DataMember = "sucursales";
            this.grdSucursales.DataSource = this.dsPromociones1;
            grdSucursales_registroid.Header.VisiblePosition = 0;
            grdSucursales_registroid.Hidden = true;
            grdSucursales_promocionid.Header.VisiblePosition = 1;
            grdSucursales_promocionid.Hidden = true;
            grdSucursales_sucursal.Header.VisiblePosition = 2;
            grdSucursales_sucursal.Hidden = true;
            grdSucursales_sucursal.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(49, 0);
            grdSucursales_descripcion.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            grdSucursales_descripcion.Header.Caption = "Descripción";
            grdSucursales_descripcion.Header.VisiblePosition = 3;
            grdSucursales_descripcion.RowLayoutColumnInfo.OriginX = 2;
            grdSucursales_descripcion.RowLayoutColumnInfo.OriginY = 0;
            grdSucursales_descripcion.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(156, 0);
            grdSucursales_descripcion.RowLayoutColumnInfo.SpanX = 2;
            grdSucursales_descripcion.RowLayoutColumnInfo.SpanY = 2;
            grdSucursales_habilitada.Header.Caption = "Activa";
            grdSucursales_habilitada.Header.VisiblePosition = 4;
            grdSucursales_habilitada.RowLayoutColumnInfo.OriginX = 0;
            grdSucursales_habilitada.RowLayoutColumnInfo.OriginY = 0;
            grdSucursales_habilitada.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
            grdSucursales_habilitada.RowLayoutColumnInfo.SpanX = 2;
            grdSucursales_habilitada.RowLayoutColumnInfo.SpanY = 2;
            band_Sucursales.Columns.AddRange(new object[] {
            grdSucursales_registroid,
            grdSucursales_promocionid,
            grdSucursales_sucursal,
            grdSucursales_descripcion,
            grdSucursales_habilitada});
            band_Sucursales.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdSucursales.DisplayLayout.BandsSerializer.Add(band_Sucursales);
            this.grdSucursales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSucursales.Location = new System.Drawing.Point(3, 16);
            this.grdSucursales.Name = "grdSucursales";
            this.grdSucursales.Size = new System.Drawing.Size(231, 175);
            this.grdSucursales.TabIndex = 6;
            this.grdSucursales.Text = "Sucursal";
            this.grdSucursales.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.grdSucursales.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdSucursales_AfterCellUpdate);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance18.Image = SistemaLealtad.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance18;
            this.cmdSalir.Location = new System.Drawing.Point(986, 594);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(186, 32);
            this.cmdSalir.TabIndex = 24;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox3.Controls.Add(this.cmdAgregarQueryClientes);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.grdClientes);
            this.ultraGroupBox3.Controls.Add(this.ultraPictureBox2);
            this.ultraGroupBox3.Location = new System.Drawing.Point(705, 354);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(467, 239);
            this.ultraGroupBox3.TabIndex = 22;
            // 
            // grdClientes
            // 
            this.grdClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdClientes.DataMember = "Clientes";
            this.grdClientes.DataSource = this.dsPromociones1;
            this.grdClientes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdClientes_promocionid.Header.VisiblePosition = 0;
            grdClientes_promocionid.Hidden = true;
            grdClientes_query_string.AutoSizeEdit = Infragistics.Win.DefaultableBoolean.True;
            grdClientes_query_string.AutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.VisibleRows;
            grdClientes_query_string.Header.Caption = "Detalle Query";
            grdClientes_query_string.Header.VisiblePosition = 1;
            grdClientes_query_string.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(383, 0);
            grdClientes_detalleid.Header.VisiblePosition = 2;
            grdClientes_detalleid.Hidden = true;
            appearance14.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdClientes_Modificar.CellAppearance = appearance14;
            appearance15.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdClientes_Modificar.CellButtonAppearance = appearance15;
            grdClientes_Modificar.Header.Caption = "Modificar";
            grdClientes_Modificar.Header.VisiblePosition = 3;
            grdClientes_Modificar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(29, 0);
            grdClientes_Modificar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance16.Image = SistemaLealtad.Properties.Resources.delete;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdClientes_Borrar.CellAppearance = appearance16;
            appearance17.Image = SistemaLealtad.Properties.Resources.delete;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdClientes_Borrar.CellButtonAppearance = appearance17;
            grdClientes_Borrar.Header.Caption = "Borrar";
            grdClientes_Borrar.Header.VisiblePosition = 4;
            grdClientes_Borrar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(22, 0);
            grdClientes_Borrar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            Clientes_Sql.Columns.AddRange(new object[] {
            grdClientes_promocionid,
            grdClientes_query_string,
            grdClientes_detalleid,
            grdClientes_Modificar,
            grdClientes_Borrar});
            Clientes_Sql.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdClientes.DisplayLayout.BandsSerializer.Add(Clientes_Sql);
            this.grdClientes.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdClientes.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientes.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdClientes.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grdClientes.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdClientes.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.grdClientes.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.grdClientes.Location = new System.Drawing.Point(6, 58);
            this.grdClientes.Name = "grdClientes";
            this.grdClientes.Size = new System.Drawing.Size(455, 147);
            this.grdClientes.TabIndex = 1;
            this.grdClientes.Text = "Clientes";
            this.grdClientes.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdClientes_ClickCellButton);
            // 
            // ultraPictureBox2
            // 
            appearance27.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox2.Appearance = appearance27;
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox2.Image = ((object)(resources.GetObject("ultraPictureBox2.Image")));
            this.ultraPictureBox2.Location = new System.Drawing.Point(6, 9);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(48, 29);
            this.ultraPictureBox2.TabIndex = 7;
            // 
            // chkAplicaAtodosLosClientes
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.Blue;
            this.chkAplicaAtodosLosClientes.Appearance = appearance5;
            this.chkAplicaAtodosLosClientes.Location = new System.Drawing.Point(10, 207);
            this.chkAplicaAtodosLosClientes.Name = "chkAplicaAtodosLosClientes";
            this.chkAplicaAtodosLosClientes.Size = new System.Drawing.Size(248, 53);
            this.chkAplicaAtodosLosClientes.TabIndex = 15;
            this.chkAplicaAtodosLosClientes.Text = "APLICA CUALQUIER TIPO DE CLIENTE ( Con ó Sin Tarjeta Lealtad / Credito )";
            this.chkAplicaAtodosLosClientes.CheckedChanged += new System.EventHandler(this.chkAplicaAtodosLosClientes_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraGroupBox2.Controls.Add(this.cmdAgregarQueryProductos);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.grdProductos);
            this.ultraGroupBox2.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox2.Location = new System.Drawing.Point(284, 354);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(421, 239);
            this.ultraGroupBox2.TabIndex = 21;
            // 
            // grdProductos
            // 
            this.grdProductos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductos.DataMember = "Productos";
            this.grdProductos.DataSource = this.dsPromociones1;
            this.grdProductos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdProductos_promocionid.Header.VisiblePosition = 0;
            grdProductos_promocionid.Hidden = true;
            grdProductos_query_string.CellDisplayStyle = Infragistics.Win.UltraWinGrid.CellDisplayStyle.PlainText;
            grdProductos_query_string.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            grdProductos_query_string.Header.Caption = "Detalle Query";
            grdProductos_query_string.Header.VisiblePosition = 1;
            grdProductos_query_string.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(336, 0);
            grdProductos_detalleid.Header.VisiblePosition = 2;
            grdProductos_detalleid.Hidden = true;
            appearance9.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdProductos_Modificar.CellAppearance = appearance9;
            appearance10.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdProductos_Modificar.CellButtonAppearance = appearance10;
            grdProductos_Modificar.Header.Caption = "Modificar";
            grdProductos_Modificar.Header.VisiblePosition = 3;
            grdProductos_Modificar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
            grdProductos_Modificar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            appearance11.Image = SistemaLealtad.Properties.Resources.delete;
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdProductos_Borrar.CellAppearance = appearance11;
            appearance12.Image = SistemaLealtad.Properties.Resources.delete;
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.ImageVAlign = Infragistics.Win.VAlign.Middle;
            grdProductos_Borrar.CellButtonAppearance = appearance12;
            grdProductos_Borrar.Header.Caption = "Borrar";
            grdProductos_Borrar.Header.VisiblePosition = 4;
            grdProductos_Borrar.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(26, 0);
            grdProductos_Borrar.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            Productos_Sql.Columns.AddRange(new object[] {
            grdProductos_promocionid,
            grdProductos_query_string,
            grdProductos_detalleid,
            grdProductos_Modificar,
            grdProductos_Borrar});
            Productos_Sql.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdProductos.DisplayLayout.BandsSerializer.Add(Productos_Sql);
            this.grdProductos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdProductos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdProductos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdProductos.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            this.grdProductos.DisplayLayout.Override.MaxSelectedRows = 1;
            this.grdProductos.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            this.grdProductos.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.EntireRow;
            this.grdProductos.Location = new System.Drawing.Point(6, 44);
            this.grdProductos.Name = "grdProductos";
            this.grdProductos.Size = new System.Drawing.Size(409, 161);
            this.grdProductos.TabIndex = 0;
            this.grdProductos.Text = "Productos";
            this.grdProductos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdProductos_ClickCellButton);
            // 
            // ultraPictureBox1
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance13;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 10);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(38, 28);
            this.ultraPictureBox1.TabIndex = 6;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.chkAplicaCualquierFormaPago);
            this.ultraGroupBox1.Controls.Add(this.PanelDiasSemana);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel23);
            this.ultraGroupBox1.Controls.Add(this.txtMultiplicadorPuntos);
            this.ultraGroupBox1.Controls.Add(this.chkAplicaAtodosLosClientes);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoUnidad);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Controls.Add(this.txtUnidadesPorCaja);
            this.ultraGroupBox1.Controls.Add(this.txtDescuentoLpsUnidad);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel20);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox1.Controls.Add(this.txtHoraFin);
            this.ultraGroupBox1.Controls.Add(this.txtHoraInicio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox7);
            this.ultraGroupBox1.Controls.Add(this.txtCodigoProductoQUery);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox1.Controls.Add(this.txtDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoUnidadesQueLleva);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.cmdBorrarPromocion);
            this.ultraGroupBox1.Controls.Add(this.cmdModificarPromocion);
            this.ultraGroupBox1.Controls.Add(this.txtCodigoProducto);
            this.ultraGroupBox1.Controls.Add(this.txtLleveYUnidades);
            this.ultraGroupBox1.Controls.Add(this.txtCompreXUnidades);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPrecioNormal);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPromocionDescuento);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeUtilidadLiquidacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.txtPromocionID);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.cmbTipoPromocion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.opPromocionActiva);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaFinal);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaInicio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Location = new System.Drawing.Point(290, 7);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(882, 341);
            this.ultraGroupBox1.TabIndex = 20;
            this.ultraGroupBox1.Text = "Detalle de la promoción";
            // 
            // PanelDiasSemana
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.PanelDiasSemana.Appearance = appearance6;
            // 
            // PanelDiasSemana.ClientArea
            // 
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkMiercoles);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkLunes);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkSabado);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkDomingo);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkViernes);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkMartes);
            this.PanelDiasSemana.ClientArea.Controls.Add(this.chkJueves);
            this.PanelDiasSemana.Location = new System.Drawing.Point(600, 229);
            this.PanelDiasSemana.Name = "PanelDiasSemana";
            this.PanelDiasSemana.Size = new System.Drawing.Size(250, 24);
            this.PanelDiasSemana.TabIndex = 36;
            this.PanelDiasSemana.Visible = false;
            this.PanelDiasSemana.PaintClient += new System.Windows.Forms.PaintEventHandler(this.ultraPanel1_PaintClient);
            // 
            // chkMiercoles
            // 
            this.chkMiercoles.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMiercoles.Checked = true;
            this.chkMiercoles.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMiercoles.Location = new System.Drawing.Point(72, 3);
            this.chkMiercoles.Name = "chkMiercoles";
            this.chkMiercoles.Size = new System.Drawing.Size(27, 18);
            this.chkMiercoles.TabIndex = 36;
            this.chkMiercoles.Tag = "3";
            this.chkMiercoles.Text = "M";
            this.chkMiercoles.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // chkLunes
            // 
            this.chkLunes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkLunes.Checked = true;
            this.chkLunes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLunes.Location = new System.Drawing.Point(8, 3);
            this.chkLunes.Name = "chkLunes";
            this.chkLunes.Size = new System.Drawing.Size(24, 18);
            this.chkLunes.TabIndex = 31;
            this.chkLunes.Tag = "1";
            this.chkLunes.Text = "L";
            this.chkLunes.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // chkSabado
            // 
            this.chkSabado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSabado.Checked = true;
            this.chkSabado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSabado.Location = new System.Drawing.Point(171, 3);
            this.chkSabado.Name = "chkSabado";
            this.chkSabado.Size = new System.Drawing.Size(29, 18);
            this.chkSabado.TabIndex = 35;
            this.chkSabado.Tag = "6";
            this.chkSabado.Text = "S";
            this.chkSabado.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // chkDomingo
            // 
            this.chkDomingo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDomingo.Checked = true;
            this.chkDomingo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDomingo.Location = new System.Drawing.Point(206, 3);
            this.chkDomingo.Name = "chkDomingo";
            this.chkDomingo.Size = new System.Drawing.Size(27, 18);
            this.chkDomingo.TabIndex = 30;
            this.chkDomingo.Tag = "0";
            this.chkDomingo.Text = "D";
            this.chkDomingo.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            this.chkDomingo.CheckedChanged += new System.EventHandler(this.ultraCheckEditor1_CheckedChanged);
            // 
            // chkViernes
            // 
            this.chkViernes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkViernes.Checked = true;
            this.chkViernes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViernes.Location = new System.Drawing.Point(136, 3);
            this.chkViernes.Name = "chkViernes";
            this.chkViernes.Size = new System.Drawing.Size(29, 18);
            this.chkViernes.TabIndex = 34;
            this.chkViernes.Tag = "5";
            this.chkViernes.Text = "V";
            this.chkViernes.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // chkMartes
            // 
            this.chkMartes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMartes.Checked = true;
            this.chkMartes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMartes.Location = new System.Drawing.Point(38, 3);
            this.chkMartes.Name = "chkMartes";
            this.chkMartes.Size = new System.Drawing.Size(27, 18);
            this.chkMartes.TabIndex = 32;
            this.chkMartes.Tag = "2";
            this.chkMartes.Text = "M";
            this.chkMartes.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // chkJueves
            // 
            this.chkJueves.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkJueves.Checked = true;
            this.chkJueves.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkJueves.Location = new System.Drawing.Point(106, 3);
            this.chkJueves.Name = "chkJueves";
            this.chkJueves.Size = new System.Drawing.Size(24, 18);
            this.chkJueves.TabIndex = 33;
            this.chkJueves.Tag = "4";
            this.chkJueves.Text = "J";
            this.chkJueves.BeforeCheckStateChanged += new Infragistics.Win.CheckEditor.BeforeCheckStateChangedHandler(this.chkMiercoles_BeforeCheckStateChanged);
            // 
            // ultraLabel23
            // 
            this.ultraLabel23.Location = new System.Drawing.Point(493, 235);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(112, 19);
            this.ultraLabel23.TabIndex = 42;
            this.ultraLabel23.Text = "Dias Semana Aplica:";
            // 
            // txtMultiplicadorPuntos
            // 
            this.txtMultiplicadorPuntos.Location = new System.Drawing.Point(389, 231);
            this.txtMultiplicadorPuntos.MinValue = 0D;
            this.txtMultiplicadorPuntos.Name = "txtMultiplicadorPuntos";
            this.txtMultiplicadorPuntos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMultiplicadorPuntos.ReadOnly = true;
            this.txtMultiplicadorPuntos.Size = new System.Drawing.Size(98, 21);
            this.txtMultiplicadorPuntos.TabIndex = 41;
            this.txtMultiplicadorPuntos.ValueChanged += new System.EventHandler(this.txtMultiplicadorPuntos_ValueChanged);
            // 
            // ultraLabel22
            // 
            this.ultraLabel22.Location = new System.Drawing.Point(267, 235);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(220, 19);
            this.ultraLabel22.TabIndex = 40;
            this.ultraLabel22.Text = "Multiplicador de Puntos:";
            this.ultraLabel22.Click += new System.EventHandler(this.ultraLabel22_Click);
            // 
            // txtPorcentajeDescuentoUnidad
            // 
            this.txtPorcentajeDescuentoUnidad.Location = new System.Drawing.Point(766, 303);
            this.txtPorcentajeDescuentoUnidad.MaskInput = "{double:-3.2}%";
            this.txtPorcentajeDescuentoUnidad.Name = "txtPorcentajeDescuentoUnidad";
            this.txtPorcentajeDescuentoUnidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoUnidad.ReadOnly = true;
            this.txtPorcentajeDescuentoUnidad.Size = new System.Drawing.Size(108, 21);
            this.txtPorcentajeDescuentoUnidad.TabIndex = 39;
            this.txtPorcentajeDescuentoUnidad.Visible = false;
            // 
            // ultraLabel18
            // 
            this.ultraLabel18.Location = new System.Drawing.Point(647, 308);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(113, 25);
            this.ultraLabel18.TabIndex = 38;
            this.ultraLabel18.Text = "% Descuento por unidad:";
            this.ultraLabel18.Visible = false;
            // 
            // txtUnidadesPorCaja
            // 
            this.txtUnidadesPorCaja.Location = new System.Drawing.Point(766, 253);
            this.txtUnidadesPorCaja.Name = "txtUnidadesPorCaja";
            this.txtUnidadesPorCaja.ReadOnly = true;
            this.txtUnidadesPorCaja.Size = new System.Drawing.Size(108, 21);
            this.txtUnidadesPorCaja.TabIndex = 37;
            this.txtUnidadesPorCaja.Visible = false;
            // 
            // txtDescuentoLpsUnidad
            // 
            this.txtDescuentoLpsUnidad.Location = new System.Drawing.Point(766, 278);
            this.txtDescuentoLpsUnidad.MaskInput = "L{double:-3.2}";
            this.txtDescuentoLpsUnidad.Name = "txtDescuentoLpsUnidad";
            this.txtDescuentoLpsUnidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtDescuentoLpsUnidad.ReadOnly = true;
            this.txtDescuentoLpsUnidad.Size = new System.Drawing.Size(108, 21);
            this.txtDescuentoLpsUnidad.TabIndex = 36;
            this.txtDescuentoLpsUnidad.Visible = false;
            // 
            // ultraLabel20
            // 
            this.ultraLabel20.Location = new System.Drawing.Point(647, 257);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(227, 19);
            this.ultraLabel20.TabIndex = 35;
            this.ultraLabel20.Text = "Unidades por Caja:";
            this.ultraLabel20.Visible = false;
            // 
            // ultraLabel21
            // 
            this.ultraLabel21.Location = new System.Drawing.Point(647, 277);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(122, 40);
            this.ultraLabel21.TabIndex = 34;
            this.ultraLabel21.Text = "Descuento en Lps por unidad:";
            this.ultraLabel21.Visible = false;
            // 
            // txtHoraFin
            // 
            this.txtHoraFin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.txtHoraFin.Location = new System.Drawing.Point(493, 319);
            this.txtHoraFin.Name = "txtHoraFin";
            this.txtHoraFin.ReadOnly = true;
            this.txtHoraFin.Size = new System.Drawing.Size(100, 20);
            this.txtHoraFin.TabIndex = 33;
            this.txtHoraFin.Text = "ultraMaskedEdit1";
            this.txtHoraFin.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtHoraFin_MaskChanged);
            // 
            // txtHoraInicio
            // 
            this.txtHoraInicio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.txtHoraInicio.Location = new System.Drawing.Point(387, 319);
            this.txtHoraInicio.Name = "txtHoraInicio";
            this.txtHoraInicio.ReadOnly = true;
            this.txtHoraInicio.Size = new System.Drawing.Size(100, 20);
            this.txtHoraInicio.TabIndex = 32;
            this.txtHoraInicio.Text = "ultraMaskedEdit1";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(267, 323);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(150, 19);
            this.ultraLabel19.TabIndex = 30;
            this.ultraLabel19.Text = "Horario de Promoción:";
            // 
            // txtCodigoProductoQUery
            // 
            this.txtCodigoProductoQUery.Location = new System.Drawing.Point(354, 265);
            this.txtCodigoProductoQUery.Multiline = true;
            this.txtCodigoProductoQUery.Name = "txtCodigoProductoQUery";
            this.txtCodigoProductoQUery.ReadOnly = true;
            this.txtCodigoProductoQUery.Size = new System.Drawing.Size(284, 52);
            this.txtCodigoProductoQUery.TabIndex = 29;
            this.txtCodigoProductoQUery.ValueChanged += new System.EventHandler(this.txtCodigoProductoQUery_ValueChanged);
            // 
            // ultraLabel17
            // 
            this.ultraLabel17.Location = new System.Drawing.Point(267, 265);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(114, 37);
            this.ultraLabel17.TabIndex = 28;
            this.ultraLabel17.Text = "Query Productos Pague x lleve z";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Location = new System.Drawing.Point(337, 14);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(299, 21);
            this.txtDescripcion.TabIndex = 27;
            // 
            // ultraLabel16
            // 
            this.ultraLabel16.Location = new System.Drawing.Point(265, 18);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel16.TabIndex = 26;
            this.ultraLabel16.Text = "Descripción:";
            // 
            // txtPorcentajeDescuentoUnidadesQueLleva
            // 
            this.txtPorcentajeDescuentoUnidadesQueLleva.Location = new System.Drawing.Point(511, 152);
            this.txtPorcentajeDescuentoUnidadesQueLleva.MaskInput = "{double:-3.2}%";
            this.txtPorcentajeDescuentoUnidadesQueLleva.Name = "txtPorcentajeDescuentoUnidadesQueLleva";
            this.txtPorcentajeDescuentoUnidadesQueLleva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoUnidadesQueLleva.ReadOnly = true;
            this.txtPorcentajeDescuentoUnidadesQueLleva.Size = new System.Drawing.Size(125, 21);
            this.txtPorcentajeDescuentoUnidadesQueLleva.TabIndex = 25;
            // 
            // ultraLabel15
            // 
            this.ultraLabel15.Location = new System.Drawing.Point(265, 154);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel15.TabIndex = 24;
            this.ultraLabel15.Text = "Porcentaje descuento en unidades que lleva:";
            // 
            // cmdBorrarPromocion
            // 
            this.cmdBorrarPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance7.Image = SistemaLealtad.Properties.Resources.delete;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdBorrarPromocion.Appearance = appearance7;
            this.cmdBorrarPromocion.Location = new System.Drawing.Point(50, 308);
            this.cmdBorrarPromocion.Name = "cmdBorrarPromocion";
            this.cmdBorrarPromocion.Size = new System.Drawing.Size(38, 28);
            this.cmdBorrarPromocion.TabIndex = 23;
            this.cmdBorrarPromocion.Click += new System.EventHandler(this.cmdBorrarPromocion_Click);
            // 
            // cmdModificarPromocion
            // 
            this.cmdModificarPromocion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance8.Image = SistemaLealtad.Properties.Resources.application_edit;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdModificarPromocion.Appearance = appearance8;
            this.cmdModificarPromocion.Location = new System.Drawing.Point(9, 308);
            this.cmdModificarPromocion.Name = "cmdModificarPromocion";
            this.cmdModificarPromocion.Size = new System.Drawing.Size(38, 28);
            this.cmdModificarPromocion.TabIndex = 22;
            this.cmdModificarPromocion.Click += new System.EventHandler(this.cmdModificarPromocion_Click);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(265, 61);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(247, 19);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Porcentaje descuento promoción por descuento:";
            // 
            // cmbTipoPromocion
            // 
            this.cmbTipoPromocion.CheckedListSettings.CheckStateMember = "";
            this.cmbTipoPromocion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoPromocion.Location = new System.Drawing.Point(354, 203);
            this.cmbTipoPromocion.Name = "cmbTipoPromocion";
            this.cmbTipoPromocion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoPromocion.ReadOnly = true;
            this.cmbTipoPromocion.Size = new System.Drawing.Size(286, 22);
            this.cmbTipoPromocion.TabIndex = 7;
            this.cmbTipoPromocion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbTipoPromocion_InitializeLayout);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(267, 207);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(114, 16);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "Tipo Promoción:";
            // 
            // opPromocionActiva
            // 
            this.opPromocionActiva.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opPromocionActiva.CheckedIndex = 0;
            this.opPromocionActiva.Enabled = false;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Sí";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.opPromocionActiva.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opPromocionActiva.Location = new System.Drawing.Point(107, 92);
            this.opPromocionActiva.Name = "opPromocionActiva";
            this.opPromocionActiva.Size = new System.Drawing.Size(87, 19);
            this.opPromocionActiva.TabIndex = 5;
            this.opPromocionActiva.Text = "Sí";
            // 
            // cmbFechaFinal
            // 
            this.cmbFechaFinal.DateButtons.Add(dateButton1);
            this.cmbFechaFinal.Location = new System.Drawing.Point(107, 63);
            this.cmbFechaFinal.Name = "cmbFechaFinal";
            this.cmbFechaFinal.NonAutoSizeHeight = 21;
            this.cmbFechaFinal.ReadOnly = true;
            this.cmbFechaFinal.Size = new System.Drawing.Size(147, 21);
            this.cmbFechaFinal.TabIndex = 4;
            this.cmbFechaFinal.Value = new System.DateTime(2018, 4, 19, 0, 0, 0, 0);
            // 
            // cmbFechaInicio
            // 
            this.cmbFechaInicio.DateButtons.Add(dateButton2);
            this.cmbFechaInicio.Location = new System.Drawing.Point(107, 39);
            this.cmbFechaInicio.Name = "cmbFechaInicio";
            this.cmbFechaInicio.NonAutoSizeHeight = 21;
            this.cmbFechaInicio.ReadOnly = true;
            this.cmbFechaInicio.Size = new System.Drawing.Size(147, 21);
            this.cmbFechaInicio.TabIndex = 3;
            this.cmbFechaInicio.Value = new System.DateTime(2018, 4, 19, 0, 0, 0, 0);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(10, 93);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(114, 19);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "Promoción Activa:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(10, 65);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Fecha de Fin:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(10, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Fecha de Inicio:";
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(2, 594);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(247, 32);
            this.button1.TabIndex = 29;
            this.button1.Text = "Mantenimiento de Promociones Especiales";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraPictureBox3
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox3.Appearance = appearance19;
            this.ultraPictureBox3.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraPictureBox3.Image = ((object)(resources.GetObject("ultraPictureBox3.Image")));
            this.ultraPictureBox3.Location = new System.Drawing.Point(8, 12);
            this.ultraPictureBox3.Name = "ultraPictureBox3";
            this.ultraPictureBox3.Size = new System.Drawing.Size(276, 85);
            this.ultraPictureBox3.TabIndex = 27;
            // 
            // chkAplicaCualquierFormaPago
            // 
            appearance20.FontData.BoldAsString = "True";
            appearance20.FontData.SizeInPoints = 10F;
            appearance20.ForeColor = System.Drawing.Color.Red;
            this.chkAplicaCualquierFormaPago.Appearance = appearance20;
            this.chkAplicaCualquierFormaPago.Location = new System.Drawing.Point(10, 161);
            this.chkAplicaCualquierFormaPago.Name = "chkAplicaCualquierFormaPago";
            this.chkAplicaCualquierFormaPago.Size = new System.Drawing.Size(244, 47);
            this.chkAplicaCualquierFormaPago.TabIndex = 43;
            this.chkAplicaCualquierFormaPago.Text = "PROMOCION APLICA EN CUALQUIER FORMA DE PAGO.";
            this.chkAplicaCualquierFormaPago.CheckedChanged += new System.EventHandler(this.chkAplicaCualquierFormaPago_CheckedChanged);
            // 
            // frmMantenimiento_Promociones_Mercadeo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 629);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraPictureBox3);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "frmMantenimiento_Promociones_Mercadeo";
            this.Text = "Mantenimiento de Promociones de Mercadeo / Sistema de Lealtad";
            this.Load += new System.EventHandler(this.frmMantenimiento_Promociones_Mercadeo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPromociones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPromociones1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSucursales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaAtodosLosClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.PanelDiasSemana.ClientArea.ResumeLayout(false);
            this.PanelDiasSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplicadorPuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnidadesPorCaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescuentoLpsUnidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQUery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesQueLleva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAplicaCualquierFormaPago)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPromociones;
        private SistemaLealtad.Datasets.dsPromociones dsPromociones1;
        private Infragistics.Win.Misc.UltraButton cmdAgregarPromocion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProducto;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCompreXUnidades;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPrecioNormal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPromocionDescuento;
        private Infragistics.Win.Misc.UltraButton cmdAgregarQueryClientes;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdProductos;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLleveYUnidades;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeUtilidadLiquidacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSucursales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdClientes;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromocionID;
        private Infragistics.Win.Misc.UltraButton cmdAgregarQueryProductos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoPromocion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opPromocionActiva;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaFinal;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaInicio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdBorrarPromocion;
        private Infragistics.Win.Misc.UltraButton cmdModificarPromocion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoUnidadesQueLleva;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProductoQUery;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraFin;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraInicio;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoUnidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUnidadesPorCaja;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoLpsUnidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private System.Windows.Forms.Button button1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAplicaAtodosLosClientes;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMultiplicadorPuntos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDomingo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLunes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMartes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkJueves;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkViernes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSabado;
        private Infragistics.Win.Misc.UltraPanel PanelDiasSemana;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMiercoles;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAplicaCualquierFormaPago;
    }
}
