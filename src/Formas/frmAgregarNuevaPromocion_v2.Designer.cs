namespace SistemaLealtad.Formas
{
  partial class frmAgregarNuevaPromocion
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
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarNuevaPromocion));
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
      this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
      this.PanelDiasSemana = new Infragistics.Win.Misc.UltraPanel();
      this.chkMiercoles = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkLunes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkSabado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDomingo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkViernes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkMartes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkJueves = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.cmdGuardar = new Infragistics.Win.Misc.UltraButton();
      this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
      this.txtMultiplicadorPuntos = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtPorcentajeDescuentoUnidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.txtUnidadesPorCaja = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtDescuentoLpsUnidad = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
      this.txtHoraFin = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.txtHoraInicio = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
      this.cmdEditarQUuery = new Infragistics.Win.Misc.UltraButton();
      this.txtPorcentajeDescuentoUnidadesLleva = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtCodigoProductoQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.txtLleveYUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtCompreXUnidades = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtPorcentajeDescuentoPrecioNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtPorcentajeDescuentoPromocionDescuento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtPorcentajeUtilidadLiquidacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
      this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
      this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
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
      this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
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
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesLleva)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQuery)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraGroupBox1
      // 
      this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ultraGroupBox1.Controls.Add(this.PanelDiasSemana);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
      this.ultraGroupBox1.Controls.Add(this.cmdGuardar);
      this.ultraGroupBox1.Controls.Add(this.cmdCancelar);
      this.ultraGroupBox1.Controls.Add(this.txtMultiplicadorPuntos);
      this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoUnidad);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox1.Controls.Add(this.txtUnidadesPorCaja);
      this.ultraGroupBox1.Controls.Add(this.txtDescuentoLpsUnidad);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel20);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel21);
      this.ultraGroupBox1.Controls.Add(this.txtHoraFin);
      this.ultraGroupBox1.Controls.Add(this.txtHoraInicio);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel19);
      this.ultraGroupBox1.Controls.Add(this.cmdEditarQUuery);
      this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoUnidadesLleva);
      this.ultraGroupBox1.Controls.Add(this.txtCodigoProductoQuery);
      this.ultraGroupBox1.Controls.Add(this.txtLleveYUnidades);
      this.ultraGroupBox1.Controls.Add(this.txtCompreXUnidades);
      this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPrecioNormal);
      this.ultraGroupBox1.Controls.Add(this.txtPorcentajeDescuentoPromocionDescuento);
      this.ultraGroupBox1.Controls.Add(this.txtPorcentajeUtilidadLiquidacion);
      this.ultraGroupBox1.Controls.Add(this.txtDescripcion);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel16);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel15);
      this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
      this.ultraGroupBox1.Controls.Add(this.ultraLabel14);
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
      this.ultraGroupBox1.Size = new System.Drawing.Size(699, 518);
      this.ultraGroupBox1.TabIndex = 0;
      this.ultraGroupBox1.Text = "Ingresar datos de la promoción:";
      this.ultraGroupBox1.Click += new System.EventHandler(this.ultraGroupBox1_Click);
      // 
      // PanelDiasSemana
      // 
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.PanelDiasSemana.Appearance = appearance1;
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
      this.PanelDiasSemana.Location = new System.Drawing.Point(432, 297);
      this.PanelDiasSemana.Name = "PanelDiasSemana";
      this.PanelDiasSemana.Size = new System.Drawing.Size(250, 24);
      this.PanelDiasSemana.TabIndex = 37;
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
      // ultraLabel2
      // 
      appearance2.TextHAlignAsString = "Right";
      this.ultraLabel2.Appearance = appearance2;
      this.ultraLabel2.Location = new System.Drawing.Point(53, 302);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel2.TabIndex = 69;
      this.ultraLabel2.Text = "Multiplicador de Puntos:";
      this.ultraLabel2.Click += new System.EventHandler(this.ultraLabel2_Click);
      // 
      // cmdGuardar
      // 
      appearance3.Image = global::SistemaLealtad.Properties.Resources.disk;
      this.cmdGuardar.Appearance = appearance3;
      this.cmdGuardar.Location = new System.Drawing.Point(306, 463);
      this.cmdGuardar.Name = "cmdGuardar";
      this.cmdGuardar.Size = new System.Drawing.Size(140, 49);
      this.cmdGuardar.TabIndex = 12;
      this.cmdGuardar.Text = "Guardar";
      this.cmdGuardar.Click += new System.EventHandler(this.cmdGuardar_Click);
      // 
      // cmdCancelar
      // 
      appearance4.Image = global::SistemaLealtad.Properties.Resources.cancel;
      this.cmdCancelar.Appearance = appearance4;
      this.cmdCancelar.Location = new System.Drawing.Point(452, 464);
      this.cmdCancelar.Name = "cmdCancelar";
      this.cmdCancelar.Size = new System.Drawing.Size(140, 49);
      this.cmdCancelar.TabIndex = 13;
      this.cmdCancelar.Text = "Cancelar";
      this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
      // 
      // txtMultiplicadorPuntos
      // 
      this.txtMultiplicadorPuntos.Location = new System.Drawing.Point(306, 298);
      this.txtMultiplicadorPuntos.MinValue = 0;
      this.txtMultiplicadorPuntos.Name = "txtMultiplicadorPuntos";
      this.txtMultiplicadorPuntos.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtMultiplicadorPuntos.ReadOnly = true;
      this.txtMultiplicadorPuntos.Size = new System.Drawing.Size(125, 21);
      this.txtMultiplicadorPuntos.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtMultiplicadorPuntos.SpinIncrement = 1;
      this.txtMultiplicadorPuntos.TabIndex = 68;
      this.txtMultiplicadorPuntos.ValueChanged += new System.EventHandler(this.ultraNumericEditor1_ValueChanged);
      this.txtMultiplicadorPuntos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMultiplicadorPuntos_KeyDown);
      // 
      // txtPorcentajeDescuentoUnidad
      // 
      this.txtPorcentajeDescuentoUnidad.Location = new System.Drawing.Point(574, 436);
      this.txtPorcentajeDescuentoUnidad.MaskInput = "{double:-3.2}%";
      this.txtPorcentajeDescuentoUnidad.Name = "txtPorcentajeDescuentoUnidad";
      this.txtPorcentajeDescuentoUnidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtPorcentajeDescuentoUnidad.ReadOnly = true;
      this.txtPorcentajeDescuentoUnidad.Size = new System.Drawing.Size(108, 21);
      this.txtPorcentajeDescuentoUnidad.TabIndex = 67;
      this.txtPorcentajeDescuentoUnidad.Visible = false;
      // 
      // ultraLabel1
      // 
      this.ultraLabel1.Location = new System.Drawing.Point(414, 442);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(154, 25);
      this.ultraLabel1.TabIndex = 66;
      this.ultraLabel1.Text = "% Descuento por unidad:";
      this.ultraLabel1.Visible = false;
      // 
      // txtUnidadesPorCaja
      // 
      this.txtUnidadesPorCaja.Location = new System.Drawing.Point(574, 386);
      this.txtUnidadesPorCaja.Name = "txtUnidadesPorCaja";
      this.txtUnidadesPorCaja.ReadOnly = true;
      this.txtUnidadesPorCaja.Size = new System.Drawing.Size(108, 21);
      this.txtUnidadesPorCaja.TabIndex = 65;
      this.txtUnidadesPorCaja.Visible = false;
      // 
      // txtDescuentoLpsUnidad
      // 
      this.txtDescuentoLpsUnidad.Location = new System.Drawing.Point(574, 411);
      this.txtDescuentoLpsUnidad.MaskInput = "L{double:-3.2}";
      this.txtDescuentoLpsUnidad.Name = "txtDescuentoLpsUnidad";
      this.txtDescuentoLpsUnidad.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtDescuentoLpsUnidad.ReadOnly = true;
      this.txtDescuentoLpsUnidad.Size = new System.Drawing.Size(108, 21);
      this.txtDescuentoLpsUnidad.TabIndex = 64;
      this.txtDescuentoLpsUnidad.Visible = false;
      // 
      // ultraLabel20
      // 
      this.ultraLabel20.Location = new System.Drawing.Point(414, 392);
      this.ultraLabel20.Name = "ultraLabel20";
      this.ultraLabel20.Size = new System.Drawing.Size(268, 19);
      this.ultraLabel20.TabIndex = 63;
      this.ultraLabel20.Text = "Unidades por Caja:";
      this.ultraLabel20.Visible = false;
      // 
      // ultraLabel21
      // 
      this.ultraLabel21.Location = new System.Drawing.Point(414, 417);
      this.ultraLabel21.Name = "ultraLabel21";
      this.ultraLabel21.Size = new System.Drawing.Size(163, 25);
      this.ultraLabel21.TabIndex = 62;
      this.ultraLabel21.Text = "Descuento en Lps por unidad:";
      this.ultraLabel21.Visible = false;
      // 
      // txtHoraFin
      // 
      this.txtHoraFin.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
      this.txtHoraFin.Location = new System.Drawing.Point(306, 411);
      this.txtHoraFin.Name = "txtHoraFin";
      this.txtHoraFin.ReadOnly = true;
      this.txtHoraFin.Size = new System.Drawing.Size(100, 20);
      this.txtHoraFin.TabIndex = 61;
      this.txtHoraFin.Text = ": ";
      // 
      // txtHoraInicio
      // 
      this.txtHoraInicio.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
      this.txtHoraInicio.Location = new System.Drawing.Point(306, 387);
      this.txtHoraInicio.Name = "txtHoraInicio";
      this.txtHoraInicio.ReadOnly = true;
      this.txtHoraInicio.Size = new System.Drawing.Size(100, 20);
      this.txtHoraInicio.TabIndex = 60;
      this.txtHoraInicio.Text = ": ";
      // 
      // ultraLabel18
      // 
      appearance5.TextHAlignAsString = "Right";
      this.ultraLabel18.Appearance = appearance5;
      this.ultraLabel18.Location = new System.Drawing.Point(212, 415);
      this.ultraLabel18.Name = "ultraLabel18";
      this.ultraLabel18.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel18.TabIndex = 59;
      this.ultraLabel18.Text = "Hora Fin";
      this.ultraLabel18.Click += new System.EventHandler(this.ultraLabel18_Click);
      // 
      // ultraLabel19
      // 
      appearance6.TextHAlignAsString = "Right";
      this.ultraLabel19.Appearance = appearance6;
      this.ultraLabel19.Location = new System.Drawing.Point(212, 392);
      this.ultraLabel19.Name = "ultraLabel19";
      this.ultraLabel19.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel19.TabIndex = 58;
      this.ultraLabel19.Text = "Hora Inicio:";
      this.ultraLabel19.Click += new System.EventHandler(this.ultraLabel19_Click);
      // 
      // cmdEditarQUuery
      // 
      appearance7.Image = global::SistemaLealtad.Properties.Resources.application_edit;
      appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.cmdEditarQUuery.Appearance = appearance7;
      this.cmdEditarQUuery.Location = new System.Drawing.Point(649, 323);
      this.cmdEditarQUuery.Name = "cmdEditarQUuery";
      this.cmdEditarQUuery.Size = new System.Drawing.Size(31, 31);
      this.cmdEditarQUuery.TabIndex = 57;
      this.cmdEditarQUuery.Click += new System.EventHandler(this.cmdEditarQUuery_Click);
      // 
      // txtPorcentajeDescuentoUnidadesLleva
      // 
      this.txtPorcentajeDescuentoUnidadesLleva.Location = new System.Drawing.Point(306, 274);
      this.txtPorcentajeDescuentoUnidadesLleva.MaskInput = "{double:3.2}%";
      this.txtPorcentajeDescuentoUnidadesLleva.MaxValue = 100;
      this.txtPorcentajeDescuentoUnidadesLleva.MinValue = 0;
      this.txtPorcentajeDescuentoUnidadesLleva.Name = "txtPorcentajeDescuentoUnidadesLleva";
      this.txtPorcentajeDescuentoUnidadesLleva.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
      this.txtPorcentajeDescuentoUnidadesLleva.Size = new System.Drawing.Size(125, 21);
      this.txtPorcentajeDescuentoUnidadesLleva.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtPorcentajeDescuentoUnidadesLleva.SpinIncrement = 0.5D;
      this.txtPorcentajeDescuentoUnidadesLleva.TabIndex = 55;
      this.txtPorcentajeDescuentoUnidadesLleva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoUnidadesLleva_KeyDown);
      // 
      // txtCodigoProductoQuery
      // 
      this.txtCodigoProductoQuery.Location = new System.Drawing.Point(306, 325);
      this.txtCodigoProductoQuery.Multiline = true;
      this.txtCodigoProductoQuery.Name = "txtCodigoProductoQuery";
      this.txtCodigoProductoQuery.ReadOnly = true;
      this.txtCodigoProductoQuery.Size = new System.Drawing.Size(337, 60);
      this.txtCodigoProductoQuery.TabIndex = 56;
      this.txtCodigoProductoQuery.ValueChanged += new System.EventHandler(this.txtCodigoProductoQuery_ValueChanged);
      this.txtCodigoProductoQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoProducto_KeyDown);
      // 
      // txtLleveYUnidades
      // 
      this.txtLleveYUnidades.Location = new System.Drawing.Point(306, 251);
      this.txtLleveYUnidades.MinValue = 0;
      this.txtLleveYUnidades.Name = "txtLleveYUnidades";
      this.txtLleveYUnidades.ReadOnly = true;
      this.txtLleveYUnidades.Size = new System.Drawing.Size(125, 21);
      this.txtLleveYUnidades.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtLleveYUnidades.SpinIncrement = 1;
      this.txtLleveYUnidades.SpinWrap = true;
      this.txtLleveYUnidades.TabIndex = 54;
      this.txtLleveYUnidades.ValueChanged += new System.EventHandler(this.txtLleveYUnidades_ValueChanged);
      this.txtLleveYUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLleveYUnidades_KeyDown);
      // 
      // txtCompreXUnidades
      // 
      this.txtCompreXUnidades.Location = new System.Drawing.Point(306, 225);
      this.txtCompreXUnidades.MinValue = 0;
      this.txtCompreXUnidades.Name = "txtCompreXUnidades";
      this.txtCompreXUnidades.ReadOnly = true;
      this.txtCompreXUnidades.Size = new System.Drawing.Size(125, 21);
      this.txtCompreXUnidades.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtCompreXUnidades.SpinIncrement = 1;
      this.txtCompreXUnidades.TabIndex = 53;
      this.txtCompreXUnidades.ValueChanged += new System.EventHandler(this.txtCompreXUnidades_ValueChanged);
      this.txtCompreXUnidades.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompreXUnidades_KeyDown);
      // 
      // txtPorcentajeDescuentoPrecioNormal
      // 
      this.txtPorcentajeDescuentoPrecioNormal.Location = new System.Drawing.Point(306, 201);
      this.txtPorcentajeDescuentoPrecioNormal.MaskInput = "{double:3.2}%";
      this.txtPorcentajeDescuentoPrecioNormal.MaxValue = 100;
      this.txtPorcentajeDescuentoPrecioNormal.MinValue = 0;
      this.txtPorcentajeDescuentoPrecioNormal.Name = "txtPorcentajeDescuentoPrecioNormal";
      this.txtPorcentajeDescuentoPrecioNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
      this.txtPorcentajeDescuentoPrecioNormal.Size = new System.Drawing.Size(125, 21);
      this.txtPorcentajeDescuentoPrecioNormal.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtPorcentajeDescuentoPrecioNormal.SpinIncrement = 0.5D;
      this.txtPorcentajeDescuentoPrecioNormal.TabIndex = 52;
      this.txtPorcentajeDescuentoPrecioNormal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoPrecioNormal_KeyDown);
      // 
      // txtPorcentajeDescuentoPromocionDescuento
      // 
      this.txtPorcentajeDescuentoPromocionDescuento.Location = new System.Drawing.Point(306, 178);
      this.txtPorcentajeDescuentoPromocionDescuento.MaskInput = "{double:3.2}%";
      this.txtPorcentajeDescuentoPromocionDescuento.MaxValue = 100;
      this.txtPorcentajeDescuentoPromocionDescuento.MinValue = 0;
      this.txtPorcentajeDescuentoPromocionDescuento.Name = "txtPorcentajeDescuentoPromocionDescuento";
      this.txtPorcentajeDescuentoPromocionDescuento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
      this.txtPorcentajeDescuentoPromocionDescuento.Size = new System.Drawing.Size(125, 21);
      this.txtPorcentajeDescuentoPromocionDescuento.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtPorcentajeDescuentoPromocionDescuento.SpinIncrement = 0.5D;
      this.txtPorcentajeDescuentoPromocionDescuento.TabIndex = 51;
      this.txtPorcentajeDescuentoPromocionDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeDescuentoPromocionDescuento_KeyDown);
      // 
      // txtPorcentajeUtilidadLiquidacion
      // 
      this.txtPorcentajeUtilidadLiquidacion.Location = new System.Drawing.Point(306, 155);
      this.txtPorcentajeUtilidadLiquidacion.MaskInput = "{double:-3.2}%";
      this.txtPorcentajeUtilidadLiquidacion.MaxValue = 100;
      this.txtPorcentajeUtilidadLiquidacion.MinValue = -100;
      this.txtPorcentajeUtilidadLiquidacion.Name = "txtPorcentajeUtilidadLiquidacion";
      this.txtPorcentajeUtilidadLiquidacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
      this.txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
      this.txtPorcentajeUtilidadLiquidacion.Size = new System.Drawing.Size(125, 21);
      this.txtPorcentajeUtilidadLiquidacion.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
      this.txtPorcentajeUtilidadLiquidacion.SpinIncrement = 0.5D;
      this.txtPorcentajeUtilidadLiquidacion.TabIndex = 50;
      this.txtPorcentajeUtilidadLiquidacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPorcentajeUtilidadLiquidacion_KeyDown);
      // 
      // txtDescripcion
      // 
      this.txtDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtDescripcion.Location = new System.Drawing.Point(306, 31);
      this.txtDescripcion.Name = "txtDescripcion";
      this.txtDescripcion.Size = new System.Drawing.Size(352, 21);
      this.txtDescripcion.TabIndex = 0;
      this.txtDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescripcion_KeyDown);
      // 
      // ultraLabel16
      // 
      appearance8.TextHAlignAsString = "Right";
      this.ultraLabel16.Appearance = appearance8;
      this.ultraLabel16.Location = new System.Drawing.Point(212, 37);
      this.ultraLabel16.Name = "ultraLabel16";
      this.ultraLabel16.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel16.TabIndex = 49;
      this.ultraLabel16.Text = "Descripción:";
      this.ultraLabel16.Click += new System.EventHandler(this.ultraLabel16_Click);
      // 
      // ultraLabel15
      // 
      appearance9.TextHAlignAsString = "Right";
      this.ultraLabel15.Appearance = appearance9;
      this.ultraLabel15.Location = new System.Drawing.Point(53, 278);
      this.ultraLabel15.Name = "ultraLabel15";
      this.ultraLabel15.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel15.TabIndex = 47;
      this.ultraLabel15.Text = "Porcentaje descuento en unidades que lleva:";
      this.ultraLabel15.Click += new System.EventHandler(this.ultraLabel15_Click);
      // 
      // ultraPictureBox1
      // 
      appearance10.BackColor = System.Drawing.Color.White;
      this.ultraPictureBox1.Appearance = appearance10;
      this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
      this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
      this.ultraPictureBox1.Location = new System.Drawing.Point(585, 19);
      this.ultraPictureBox1.Name = "ultraPictureBox1";
      this.ultraPictureBox1.Size = new System.Drawing.Size(97, 262);
      this.ultraPictureBox1.TabIndex = 46;
      this.ultraPictureBox1.Click += new System.EventHandler(this.ultraPictureBox1_Click);
      // 
      // ultraLabel14
      // 
      appearance11.TextHAlignAsString = "Right";
      this.ultraLabel14.Appearance = appearance11;
      this.ultraLabel14.Location = new System.Drawing.Point(53, 328);
      this.ultraLabel14.Name = "ultraLabel14";
      this.ultraLabel14.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel14.TabIndex = 37;
      this.ultraLabel14.Text = "Código de Producto Relacionado:";
      this.ultraLabel14.Click += new System.EventHandler(this.ultraLabel14_Click);
      // 
      // ultraLabel13
      // 
      appearance12.TextHAlignAsString = "Right";
      this.ultraLabel13.Appearance = appearance12;
      this.ultraLabel13.Location = new System.Drawing.Point(53, 253);
      this.ultraLabel13.Name = "ultraLabel13";
      this.ultraLabel13.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel13.TabIndex = 36;
      this.ultraLabel13.Text = "Lleve Y unidades:";
      this.ultraLabel13.Click += new System.EventHandler(this.ultraLabel13_Click);
      // 
      // ultraLabel12
      // 
      appearance13.TextHAlignAsString = "Right";
      this.ultraLabel12.Appearance = appearance13;
      this.ultraLabel12.Location = new System.Drawing.Point(53, 229);
      this.ultraLabel12.Name = "ultraLabel12";
      this.ultraLabel12.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel12.TabIndex = 35;
      this.ultraLabel12.Text = "Compre X unidades:";
      this.ultraLabel12.Click += new System.EventHandler(this.ultraLabel12_Click);
      // 
      // ultraLabel10
      // 
      appearance14.TextHAlignAsString = "Right";
      this.ultraLabel10.Appearance = appearance14;
      this.ultraLabel10.Location = new System.Drawing.Point(53, 205);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(247, 19);
      this.ultraLabel10.TabIndex = 34;
      this.ultraLabel10.Text = "Porcentaje descuento sobre Precio Normal:";
      this.ultraLabel10.Click += new System.EventHandler(this.ultraLabel10_Click);
      // 
      // ultraLabel9
      // 
      appearance15.TextHAlignAsString = "Right";
      this.ultraLabel9.Appearance = appearance15;
      this.ultraLabel9.Location = new System.Drawing.Point(7, 157);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(293, 19);
      this.ultraLabel9.TabIndex = 33;
      this.ultraLabel9.Text = "Porcentaje utilidad adicional sobre precio en liquidación:";
      this.ultraLabel9.Click += new System.EventHandler(this.ultraLabel9_Click);
      // 
      // ultraLabel7
      // 
      appearance16.TextHAlignAsString = "Right";
      this.ultraLabel7.Appearance = appearance16;
      this.ultraLabel7.Location = new System.Drawing.Point(53, 181);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(247, 19);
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
      this.cmbTipoPromocion.Location = new System.Drawing.Point(306, 129);
      this.cmbTipoPromocion.Name = "cmbTipoPromocion";
      this.cmbTipoPromocion.PreferredDropDownSize = new System.Drawing.Size(0, 0);
      this.cmbTipoPromocion.Size = new System.Drawing.Size(249, 22);
      this.cmbTipoPromocion.TabIndex = 4;
      this.cmbTipoPromocion.ValueChanged += new System.EventHandler(this.cmbTipoPromocion_ValueChanged);
      this.cmbTipoPromocion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipoPromocion_KeyDown);
      // 
      // ultraLabel6
      // 
      appearance17.TextHAlignAsString = "Right";
      this.ultraLabel6.Appearance = appearance17;
      this.ultraLabel6.Location = new System.Drawing.Point(186, 132);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(114, 19);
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
      this.opPromocionActiva.Location = new System.Drawing.Point(306, 110);
      this.opPromocionActiva.Name = "opPromocionActiva";
      this.opPromocionActiva.Size = new System.Drawing.Size(87, 19);
      this.opPromocionActiva.TabIndex = 3;
      this.opPromocionActiva.Text = "Sí";
      // 
      // cmbFechaFinal
      // 
      this.cmbFechaFinal.DateButtons.Add(dateButton1);
      this.cmbFechaFinal.Location = new System.Drawing.Point(306, 83);
      this.cmbFechaFinal.Name = "cmbFechaFinal";
      this.cmbFechaFinal.NonAutoSizeHeight = 21;
      this.cmbFechaFinal.Size = new System.Drawing.Size(125, 21);
      this.cmbFechaFinal.TabIndex = 2;
      this.cmbFechaFinal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaFinal_KeyDown);
      // 
      // cmbFechaInicio
      // 
      this.cmbFechaInicio.DateButtons.Add(dateButton2);
      this.cmbFechaInicio.Location = new System.Drawing.Point(306, 58);
      this.cmbFechaInicio.Name = "cmbFechaInicio";
      this.cmbFechaInicio.NonAutoSizeHeight = 21;
      this.cmbFechaInicio.Size = new System.Drawing.Size(125, 21);
      this.cmbFechaInicio.TabIndex = 1;
      this.cmbFechaInicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaInicio_KeyDown);
      // 
      // ultraLabel5
      // 
      appearance18.TextHAlignAsString = "Right";
      this.ultraLabel5.Appearance = appearance18;
      this.ultraLabel5.Location = new System.Drawing.Point(186, 109);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(114, 19);
      this.ultraLabel5.TabIndex = 24;
      this.ultraLabel5.Text = "Promoción Activa:";
      this.ultraLabel5.Click += new System.EventHandler(this.ultraLabel5_Click);
      // 
      // ultraLabel4
      // 
      appearance19.TextHAlignAsString = "Right";
      this.ultraLabel4.Appearance = appearance19;
      this.ultraLabel4.Location = new System.Drawing.Point(212, 85);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel4.TabIndex = 23;
      this.ultraLabel4.Text = "Fecha de Fin:";
      this.ultraLabel4.Click += new System.EventHandler(this.ultraLabel4_Click);
      // 
      // ultraLabel3
      // 
      appearance20.TextHAlignAsString = "Right";
      this.ultraLabel3.Appearance = appearance20;
      this.ultraLabel3.Location = new System.Drawing.Point(212, 61);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(88, 19);
      this.ultraLabel3.TabIndex = 22;
      this.ultraLabel3.Text = "Fecha de Inicio:";
      this.ultraLabel3.Click += new System.EventHandler(this.ultraLabel3_Click);
      // 
      // errorProvider1
      // 
      this.errorProvider1.ContainerControl = this;
      // 
      // frmAgregarNuevaPromocion
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(706, 527);
      this.Controls.Add(this.ultraGroupBox1);
      this.Name = "frmAgregarNuevaPromocion";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Agregar Nueva Promoción";
      this.Load += new System.EventHandler(this.frmAgregarNuevaPromocion_Load);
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
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoUnidadesLleva)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCodigoProductoQuery)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLleveYUnidades)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCompreXUnidades)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPrecioNormal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeDescuentoPromocionDescuento)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeUtilidadLiquidacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPromocion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.opPromocionActiva)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFechaFinal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFechaInicio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
      this.ResumeLayout(false);

    }

    private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    private Infragistics.Win.Misc.UltraButton cmdGuardar;
    private Infragistics.Win.Misc.UltraButton cmdCancelar;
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
    private Infragistics.Win.Misc.UltraLabel ultraLabel15;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
    private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoUnidadesLleva;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoProductoQuery;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtLleveYUnidades;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCompreXUnidades;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPrecioNormal;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoPromocionDescuento;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeUtilidadLiquidacion;
    private System.Windows.Forms.ErrorProvider errorProvider1;
    private Infragistics.Win.Misc.UltraButton cmdEditarQUuery;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraFin;
    private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtHoraInicio;
    private Infragistics.Win.Misc.UltraLabel ultraLabel18;
    private Infragistics.Win.Misc.UltraLabel ultraLabel19;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcentajeDescuentoUnidad;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtUnidadesPorCaja;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDescuentoLpsUnidad;
    private Infragistics.Win.Misc.UltraLabel ultraLabel20;
    private Infragistics.Win.Misc.UltraLabel ultraLabel21;
    private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMultiplicadorPuntos;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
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
