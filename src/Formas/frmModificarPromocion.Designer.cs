namespace SistemaLealtad.Formas
{
    partial class frmModificarPromocion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModificarPromocion));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_promocion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prioridad");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtMultiplicadorPuntos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoProductoQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtHoraFin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtHoraInicio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdEditarQUuery = new Infragistics.Win.Misc.UltraButton();
            this.txtPromocionID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcentajeDescuentoUnidadesLleva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.txtLleveYUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtCompreXUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeDescuentoPrecioNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeDescuentoPromocionDescuento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPorcentajeUtilidadLiquidacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbTipoPromocion = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.opPromocionActiva = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.cmbFechaFinal = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.cmbFechaInicio = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.PanelDiasSemana = new Infragistics.Win.Misc.UltraPanel();
            this.chkMiercoles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkLunes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkSabado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkDomingo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkViernes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkMartes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkJueves = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplicadorPuntos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocionID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesLleva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.PanelDiasSemana.ClientArea.SuspendLayout();
            this.PanelDiasSemana.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGroupBox1.Controls.Add(this.PanelDiasSemana);
            this.ultraGroupBox1.Controls.Add(this.txtMultiplicadorPuntos);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel22);
            this.ultraGroupBox1.Controls.Add(this.txtCodigoProductoQuery);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
            this.ultraGroupBox1.Controls.Add(this.txtHoraFin);
            this.ultraGroupBox1.Controls.Add(this.txtHoraInicio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
            this.ultraGroupBox1.Controls.Add(this.cmdEditarQUuery);
            this.ultraGroupBox1.Controls.Add(this.txtPromocionID);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.txtDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoUnidadesLleva);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox1.Controls.Add(this.cmdGuardar);
            this.ultraGroupBox1.Controls.Add(this.cmdCancelar);
            this.ultraGroupBox1.Controls.Add(this.txtLleveYUnidades);
            this.ultraGroupBox1.Controls.Add(this.txtCompreXUnidades);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPrecioNormal);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPromocionDescuento);
            this.ultraGroupBox1.Controls.Add(this.txtPorcentajeUtilidadLiquidacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.cmbTipoPromocion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.opPromocionActiva);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaFinal);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaInicio);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(791, 519);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Ingresar datos de la promoción:";
            this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
            // 
            // txtMultiplicadorPuntos
            // 
            this.txtMultiplicadorPuntos.Location = new System.Drawing.Point(251, 334);
            this.txtMultiplicadorPuntos.MinValue = 0D;
            this.txtMultiplicadorPuntos.Name = "txtMultiplicadorPuntos";
            this.txtMultiplicadorPuntos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtMultiplicadorPuntos.ReadOnly = true;
            this.txtMultiplicadorPuntos.Size = new System.Drawing.Size(125, 21);
            this.txtMultiplicadorPuntos.TabIndex = 67;
            // 
            // ultraLabel22
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance1;
            this.ultraLabel22.Location = new System.Drawing.Point(7, 337);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(237, 19);
            this.ultraLabel22.TabIndex = 66;
            this.ultraLabel22.Text = "Multiplicador de Puntos:";
            // 
            // txtCodigoProductoQuery
            // 
            this.txtCodigoProductoQuery.Location = new System.Drawing.Point(251, 368);
            this.txtCodigoProductoQuery.Multiline = true;
            this.txtCodigoProductoQuery.Name = "txtCodigoProductoQuery";
            this.txtCodigoProductoQuery.ReadOnly = true;
            this.txtCodigoProductoQuery.Size = new System.Drawing.Size(434, 50);
            this.txtCodigoProductoQuery.TabIndex = 11;
            this.txtCodigoProductoQuery.ValueChanged += new System.EventHandler(this.txtCodigoProducto_ValueChanged);
            this.txtCodigoProductoQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
            // 
            // ultraLabel14
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance2;
            this.ultraLabel14.Location = new System.Drawing.Point(7, 370);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel14.TabIndex = 37;
            this.ultraLabel14.Text = "Query Productos en Promoción Compre X Llleve Z:";
            this.ultraLabel14.Click += new System.EventHandler(this.ultraLabel14_Click);
            // 
            // txtHoraFin
            // 
            this.txtHoraFin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.txtHoraFin.Location = new System.Drawing.Point(251, 442);
            this.txtHoraFin.Name = "txtHoraFin";
            this.txtHoraFin.ReadOnly = true;
            this.txtHoraFin.Size = new System.Drawing.Size(98, 20);
            this.txtHoraFin.TabIndex = 65;
            this.txtHoraFin.Text = "ultraMaskedEdit1";
            this.txtHoraFin.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtHoraFin_MaskChanged);
            // 
            // txtHoraInicio
            // 
            this.txtHoraInicio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.txtHoraInicio.Location = new System.Drawing.Point(251, 420);
            this.txtHoraInicio.Name = "txtHoraInicio";
            this.txtHoraInicio.ReadOnly = true;
            this.txtHoraInicio.Size = new System.Drawing.Size(98, 20);
            this.txtHoraInicio.TabIndex = 64;
            this.txtHoraInicio.Text = "ultraMaskedEdit1";
            this.txtHoraInicio.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.txtHoraInicio_MaskChanged);
            // 
            // ultraLabel18
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance3;
            this.ultraLabel18.Location = new System.Drawing.Point(158, 444);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel18.TabIndex = 63;
            this.ultraLabel18.Text = "Hora Fin";
            this.ultraLabel18.Click += new System.EventHandler(this.ultraLabel18_Click);
            // 
            // ultraLabel19
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel19.Appearance = appearance4;
            this.ultraLabel19.Location = new System.Drawing.Point(158, 423);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel19.TabIndex = 62;
            this.ultraLabel19.Text = "Hora Inicio:";
            this.ultraLabel19.Click += new System.EventHandler(this.ultraLabel19_Click);
            // 
            // cmdEditarQUuery
            // 
            appearance5.Image = global::SistemaLealtad.Properties.Resources.application_edit;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.cmdEditarQUuery.Appearance = appearance5;
            this.cmdEditarQUuery.Location = new System.Drawing.Point(691, 368);
            this.cmdEditarQUuery.Name = "cmdEditarQUuery";
            this.cmdEditarQUuery.Size = new System.Drawing.Size(31, 31);
            this.cmdEditarQUuery.TabIndex = 52;
            this.cmdEditarQUuery.Click += new System.EventHandler(this.cmdEditarQUuery_Click);
            // 
            // txtPromocionID
            // 
            this.txtPromocionID.Location = new System.Drawing.Point(251, 30);
            this.txtPromocionID.Name = "txtPromocionID";
            this.txtPromocionID.ReadOnly = true;
            this.txtPromocionID.Size = new System.Drawing.Size(133, 21);
            this.txtPromocionID.TabIndex = 50;
            this.txtPromocionID.ValueChanged += new System.EventHandler(this.txtPromocionID_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance6;
            this.ultraLabel1.Location = new System.Drawing.Point(158, 34);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel1.TabIndex = 51;
            this.ultraLabel1.Text = "Promocion #";
            this.ultraLabel1.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescripcion.Location = new System.Drawing.Point(251, 54);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(434, 21);
            this.txtDescripcion.TabIndex = 0;
            this.txtDescripcion.ValueChanged += new System.EventHandler(this.txtDescripcion_ValueChanged);
            this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
            // 
            // ultraLabel16
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance7;
            this.ultraLabel16.Location = new System.Drawing.Point(158, 58);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel16.TabIndex = 49;
            this.ultraLabel16.Text = "Descripción:";
            this.ultraLabel16.Click += new System.EventHandler(this.ultraLabel16_Click);
            // 
            // txtPorcentajeDescuentoUnidadesLleva
            // 
            this.txtPorcentajeDescuentoUnidadesLleva.Location = new System.Drawing.Point(251, 305);
            this.txtPorcentajeDescuentoUnidadesLleva.MaskInput = "{double:3.2}";
            this.txtPorcentajeDescuentoUnidadesLleva.MaxValue = 100;
            this.txtPorcentajeDescuentoUnidadesLleva.MinValue = 0;
            this.txtPorcentajeDescuentoUnidadesLleva.Name = "txtPorcentajeDescuentoUnidadesLleva";
            this.txtPorcentajeDescuentoUnidadesLleva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
            this.txtPorcentajeDescuentoUnidadesLleva.Size = new System.Drawing.Size(123, 21);
            this.txtPorcentajeDescuentoUnidadesLleva.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtPorcentajeDescuentoUnidadesLleva.SpinIncrement = 0.5D;
            this.txtPorcentajeDescuentoUnidadesLleva.TabIndex = 10;
            this.txtPorcentajeDescuentoUnidadesLleva.ValueChanged += new System.EventHandler(this.txtPorcentajeDescuentoUnidadesLleva_ValueChanged);
            this.txtPorcentajeDescuentoUnidadesLleva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoUnidadesLleva_KeyDown);
            // 
            // ultraLabel15
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance8;
            this.ultraLabel15.Location = new System.Drawing.Point(7, 310);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel15.TabIndex = 47;
            this.ultraLabel15.Text = "Porcentaje descuento en unidades que lleva:";
            this.ultraLabel15.Click += new System.EventHandler(this.ultraLabel15_Click);
            // 
            // ultraPictureBox1
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance9;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(712, 19);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(72, 399);
            this.ultraPictureBox1.TabIndex = 46;
            this.ultraPictureBox1.Click += new System.EventHandler(this.ultraPictureBox1_Click);
            // 
            // cmdGuardar
            // 
            appearance10.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdGuardar.Appearance = appearance10;
            this.cmdGuardar.Location = new System.Drawing.Point(251, 470);
            this.cmdGuardar.Name = "cmdGuardar";
            this.cmdGuardar.Size = new System.Drawing.Size(138, 49);
            this.cmdGuardar.TabIndex = 12;
            this.cmdGuardar.Text = "Guardar Cambios";
            this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
            // 
            // cmdCancelar
            // 
            appearance11.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance11;
            this.cmdCancelar.Location = new System.Drawing.Point(397, 470);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(138, 49);
            this.cmdCancelar.TabIndex = 13;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // txtLleveYUnidades
            // 
            this.txtLleveYUnidades.Location = new System.Drawing.Point(251, 279);
            this.txtLleveYUnidades.MinValue = 0;
            this.txtLleveYUnidades.Name = "txtLleveYUnidades";
            this.txtLleveYUnidades.ReadOnly = true;
            this.txtLleveYUnidades.Size = new System.Drawing.Size(123, 21);
            this.txtLleveYUnidades.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtLleveYUnidades.SpinIncrement = 1;
            this.txtLleveYUnidades.TabIndex = 9;
            this.txtLleveYUnidades.ValueChanged += new System.EventHandler(this.txtLleveYUnidades_ValueChanged);
            this.txtLleveYUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLleveYUnidades_KeyDown);
            // 
            // txtCompreXUnidades
            // 
            this.txtCompreXUnidades.Location = new System.Drawing.Point(251, 253);
            this.txtCompreXUnidades.MinValue = 0;
            this.txtCompreXUnidades.Name = "txtCompreXUnidades";
            this.txtCompreXUnidades.ReadOnly = true;
            this.txtCompreXUnidades.Size = new System.Drawing.Size(123, 21);
            this.txtCompreXUnidades.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtCompreXUnidades.SpinIncrement = 1;
            this.txtCompreXUnidades.TabIndex = 8;
            this.txtCompreXUnidades.ValueChanged += new System.EventHandler(this.txtCompreXUnidades_ValueChanged);
            this.txtCompreXUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompreXUnidades_KeyDown);
            // 
            // txtPorcentajeDescuentoPrecioNormal
            // 
            this.txtPorcentajeDescuentoPrecioNormal.Location = new System.Drawing.Point(251, 227);
            this.txtPorcentajeDescuentoPrecioNormal.MaskInput = "{double:3.2}";
            this.txtPorcentajeDescuentoPrecioNormal.MaxValue = 100;
            this.txtPorcentajeDescuentoPrecioNormal.MinValue = 0;
            this.txtPorcentajeDescuentoPrecioNormal.Name = "txtPorcentajeDescuentoPrecioNormal";
            this.txtPorcentajeDescuentoPrecioNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            this.txtPorcentajeDescuentoPrecioNormal.Size = new System.Drawing.Size(123, 21);
            this.txtPorcentajeDescuentoPrecioNormal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtPorcentajeDescuentoPrecioNormal.SpinIncrement = 0.5D;
            this.txtPorcentajeDescuentoPrecioNormal.TabIndex = 7;
            this.txtPorcentajeDescuentoPrecioNormal.ValueChanged += new System.EventHandler(this.txtPorcentajeDescuentoPrecioNormal_ValueChanged);
            this.txtPorcentajeDescuentoPrecioNormal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoPrecioNormal_KeyDown);
            // 
            // txtPorcentajeDescuentoPromocionDescuento
            // 
            this.txtPorcentajeDescuentoPromocionDescuento.Location = new System.Drawing.Point(251, 201);
            this.txtPorcentajeDescuentoPromocionDescuento.MaskInput = "{double:3.2}";
            this.txtPorcentajeDescuentoPromocionDescuento.MaxValue = 100;
            this.txtPorcentajeDescuentoPromocionDescuento.MinValue = 0;
            this.txtPorcentajeDescuentoPromocionDescuento.Name = "txtPorcentajeDescuentoPromocionDescuento";
            this.txtPorcentajeDescuentoPromocionDescuento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            this.txtPorcentajeDescuentoPromocionDescuento.Size = new System.Drawing.Size(123, 21);
            this.txtPorcentajeDescuentoPromocionDescuento.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtPorcentajeDescuentoPromocionDescuento.SpinIncrement = 0.5D;
            this.txtPorcentajeDescuentoPromocionDescuento.TabIndex = 6;
            this.txtPorcentajeDescuentoPromocionDescuento.ValueChanged += new System.EventHandler(this.txtPorcentajeDescuentoPromocionDescuento_ValueChanged);
            this.txtPorcentajeDescuentoPromocionDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoPromocionDescuento_KeyDown);
            // 
            // txtPorcentajeUtilidadLiquidacion
            // 
            this.txtPorcentajeUtilidadLiquidacion.Location = new System.Drawing.Point(251, 175);
            this.txtPorcentajeUtilidadLiquidacion.MaskInput = "{double:-3.2}";
            this.txtPorcentajeUtilidadLiquidacion.MaxValue = 100;
            this.txtPorcentajeUtilidadLiquidacion.MinValue = -100;
            this.txtPorcentajeUtilidadLiquidacion.Name = "txtPorcentajeUtilidadLiquidacion";
            this.txtPorcentajeUtilidadLiquidacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            this.txtPorcentajeUtilidadLiquidacion.Size = new System.Drawing.Size(123, 21);
            this.txtPorcentajeUtilidadLiquidacion.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.txtPorcentajeUtilidadLiquidacion.SpinIncrement = 0.5D;
            this.txtPorcentajeUtilidadLiquidacion.TabIndex = 5;
            this.txtPorcentajeUtilidadLiquidacion.ValueChanged += new System.EventHandler(this.txtPorcentajeUtilidadLiquidacion_ValueChanged);
            this.txtPorcentajeUtilidadLiquidacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeUtilidadLiquidacion_KeyDown);
            // 
            // ultraLabel13
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance12;
            this.ultraLabel13.Location = new System.Drawing.Point(7, 283);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel13.TabIndex = 36;
            this.ultraLabel13.Text = "Lleve Y unidades:";
            this.ultraLabel13.Click += new System.EventHandler(this.ultraLabel13_Click);
            // 
            // ultraLabel12
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance13;
            this.ultraLabel12.Location = new System.Drawing.Point(7, 256);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel12.TabIndex = 35;
            this.ultraLabel12.Text = "Compre X unidades:";
            this.ultraLabel12.Click += new System.EventHandler(this.ultraLabel12_Click);
            // 
            // ultraLabel10
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance14;
            this.ultraLabel10.Location = new System.Drawing.Point(7, 234);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel10.TabIndex = 34;
            this.ultraLabel10.Text = "Porcentaje descuento sobre Precio Normal:";
            this.ultraLabel10.Click += new System.EventHandler(this.ultraLabel10_Click);
            // 
            // ultraLabel9
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance15;
            this.ultraLabel9.Location = new System.Drawing.Point(7, 173);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel9.TabIndex = 33;
            this.ultraLabel9.Text = "Porcentaje utilidad adicional sobre precio en liquidación:";
            this.ultraLabel9.Click += new System.EventHandler(this.ultraLabel9_Click);
            // 
            // ultraLabel7
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance16;
            this.ultraLabel7.Location = new System.Drawing.Point(7, 202);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(237, 26);
            this.ultraLabel7.TabIndex = 30;
            this.ultraLabel7.Text = "Porcentaje descuento promoción por descuento:";
            this.ultraLabel7.Click += new System.EventHandler(this.ultraLabel7_Click);
            // 
            // cmbTipoPromocion
            // 
            this.cmbTipoPromocion.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(77, 0);
            ultraGridColumn2.Header.Caption = "Descripción de Promoción";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(524, 0);
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbTipoPromocion.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbTipoPromocion.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbTipoPromocion.Location = new System.Drawing.Point(251, 148);
            this.cmbTipoPromocion.Name = "cmbTipoPromocion";
            this.cmbTipoPromocion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbTipoPromocion.Size = new System.Drawing.Size(247, 22);
            this.cmbTipoPromocion.TabIndex = 4;
            this.cmbTipoPromocion.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbTipoPromocion_InitializeLayout);
            this.cmbTipoPromocion.ValueChanged += new System.EventHandler(this.cmbTipoPromocion_ValueChanged);
            this.cmbTipoPromocion.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.cmbTipoPromocion_HelpRequested);
            this.cmbTipoPromocion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoPromocion_KeyDown);
            // 
            // ultraLabel6
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.Location = new System.Drawing.Point(132, 151);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 19);
            this.ultraLabel6.TabIndex = 28;
            this.ultraLabel6.Text = "Tipo Promoción:";
            this.ultraLabel6.Click += new System.EventHandler(this.ultraLabel6_Click);
            // 
            // opPromocionActiva
            // 
            this.opPromocionActiva.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opPromocionActiva.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Sí";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.opPromocionActiva.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.opPromocionActiva.Location = new System.Drawing.Point(251, 129);
            this.opPromocionActiva.Name = "opPromocionActiva";
            this.opPromocionActiva.Size = new System.Drawing.Size(85, 19);
            this.opPromocionActiva.TabIndex = 3;
            this.opPromocionActiva.Text = "Sí";
            this.opPromocionActiva.ValueChanged += new System.EventHandler(this.opPromocionActiva_ValueChanged);
            // 
            // cmbFechaFinal
            // 
            this.cmbFechaFinal.DateButtons.Add(dateButton1);
            this.cmbFechaFinal.Location = new System.Drawing.Point(251, 102);
            this.cmbFechaFinal.Name = "cmbFechaFinal";
            this.cmbFechaFinal.NonAutoSizeHeight = 21;
            this.cmbFechaFinal.Size = new System.Drawing.Size(123, 21);
            this.cmbFechaFinal.TabIndex = 2;
            this.cmbFechaFinal.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbFechaFinal_BeforeDropDown);
            this.cmbFechaFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaFinal_KeyDown);
            // 
            // cmbFechaInicio
            // 
            this.cmbFechaInicio.DateButtons.Add(dateButton2);
            this.cmbFechaInicio.Location = new System.Drawing.Point(251, 77);
            this.cmbFechaInicio.Name = "cmbFechaInicio";
            this.cmbFechaInicio.NonAutoSizeHeight = 21;
            this.cmbFechaInicio.Size = new System.Drawing.Size(123, 21);
            this.cmbFechaInicio.TabIndex = 1;
            this.cmbFechaInicio.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.cmbFechaInicio_BeforeDropDown);
            this.cmbFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaInicio_KeyDown);
            // 
            // ultraLabel5
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.Location = new System.Drawing.Point(132, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 19);
            this.ultraLabel5.TabIndex = 24;
            this.ultraLabel5.Text = "Promoción Activa:";
            this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
            // 
            // ultraLabel4
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.Location = new System.Drawing.Point(158, 104);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel4.TabIndex = 23;
            this.ultraLabel4.Text = "Fecha de Fin:";
            this.ultraLabel4.Click += new System.EventHandler(this.ultraLabel4_Click);
            // 
            // ultraLabel3
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.Location = new System.Drawing.Point(158, 80);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel3.TabIndex = 22;
            this.ultraLabel3.Text = "Fecha de Inicio:";
            this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PanelDiasSemana
            // 
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.PanelDiasSemana.Appearance = appearance21;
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
            this.PanelDiasSemana.Location = new System.Drawing.Point(382, 332);
            this.PanelDiasSemana.Name = "PanelDiasSemana";
            this.PanelDiasSemana.Size = new System.Drawing.Size(250, 24);
            this.PanelDiasSemana.TabIndex = 68;
            this.PanelDiasSemana.Visible = false;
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
            // 
            // frmModificarPromocion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 528);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "frmModificarPromocion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar Nueva Promoción";
            this.Load += new System.EventHandler(this.frmModificarPromocion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMultiplicadorPuntos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPromocionID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesLleva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.PanelDiasSemana.ClientArea.ResumeLayout(false);
            this.PanelDiasSemana.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMiercoles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLunes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSabado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDomingo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkViernes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMartes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJueves)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton cmdGuardar;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProductoQuery;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLleveYUnidades;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCompreXUnidades;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPrecioNormal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPromocionDescuento;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeUtilidadLiquidacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbTipoPromocion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opPromocionActiva;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaFinal;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaInicio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoUnidadesLleva;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPromocionID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraButton cmdEditarQUuery;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraFin;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraInicio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMultiplicadorPuntos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraPanel PanelDiasSemana;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMiercoles;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkLunes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSabado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDomingo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkViernes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMartes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkJueves;
    }
}
