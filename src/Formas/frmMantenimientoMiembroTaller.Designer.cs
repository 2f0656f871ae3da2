namespace SistemaLealtad.Formas
{
    partial class frmMantenimientoMiembroTaller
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
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cargo");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMantenimientoMiembroTaller));
            this.txtClienteID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtApellido1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtApellido2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbFechaNacimiento = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCorreoelectronico = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCelular = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCelular2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCelular3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTelefonoFijo = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdActualizador = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbCargo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIdentidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTallerID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoelectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCargo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTallerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtClienteID
            // 
            this.txtClienteID.Location = new System.Drawing.Point(223, 306);
            this.txtClienteID.Name = "txtClienteID";
            this.txtClienteID.Size = new System.Drawing.Size(70, 21);
            this.txtClienteID.TabIndex = 9;
            this.txtClienteID.Visible = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(153, 306);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Cliente ID:";
            this.ultraLabel1.Visible = false;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(15, 28);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "Nombres:";
            // 
            // txtNombreCliente
            // 
            this.txtNombreCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNombreCliente.Location = new System.Drawing.Point(131, 24);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.Size = new System.Drawing.Size(356, 21);
            this.txtNombreCliente.TabIndex = 0;
            this.txtNombreCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreCliente_KeyDown);
            // 
            // txtApellido1
            // 
            this.txtApellido1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApellido1.Location = new System.Drawing.Point(131, 47);
            this.txtApellido1.Name = "txtApellido1";
            this.txtApellido1.Size = new System.Drawing.Size(356, 21);
            this.txtApellido1.TabIndex = 1;
            this.txtApellido1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtApellido1_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(15, 51);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "Primer Apellido:";
            // 
            // txtApellido2
            // 
            this.txtApellido2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtApellido2.Location = new System.Drawing.Point(131, 70);
            this.txtApellido2.Name = "txtApellido2";
            this.txtApellido2.Size = new System.Drawing.Size(356, 21);
            this.txtApellido2.TabIndex = 2;
            this.txtApellido2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtApellido2_KeyDown);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(15, 74);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Segundo Apellido:";
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.Location = new System.Drawing.Point(15, 120);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Fecha de Nacimiento:";
            // 
            // cmbFechaNacimiento
            // 
            this.cmbFechaNacimiento.DateButtons.Add(dateButton1);
            this.cmbFechaNacimiento.Location = new System.Drawing.Point(131, 116);
            this.cmbFechaNacimiento.Name = "cmbFechaNacimiento";
            this.cmbFechaNacimiento.NonAutoSizeHeight = 21;
            this.cmbFechaNacimiento.Size = new System.Drawing.Size(121, 21);
            this.cmbFechaNacimiento.TabIndex = 4;
            this.cmbFechaNacimiento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFechaNacimiento_KeyDown);
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.Location = new System.Drawing.Point(15, 143);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel6.TabIndex = 10;
            this.ultraLabel6.Text = "Correo Electrónico:";
            // 
            // txtCorreoelectronico
            // 
            this.txtCorreoelectronico.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtCorreoelectronico.Location = new System.Drawing.Point(131, 139);
            this.txtCorreoelectronico.Name = "txtCorreoelectronico";
            this.txtCorreoelectronico.Size = new System.Drawing.Size(356, 21);
            this.txtCorreoelectronico.TabIndex = 5;
            this.txtCorreoelectronico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCorreoelectronico_KeyDown);
            // 
            // txtCelular
            // 
            this.txtCelular.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtCelular.InputMask = "(+999)9999-9999";
            this.txtCelular.Location = new System.Drawing.Point(131, 186);
            this.txtCelular.Name = "txtCelular";
            this.txtCelular.Size = new System.Drawing.Size(184, 20);
            this.txtCelular.TabIndex = 7;
            this.txtCelular.Text = "(+504)-";
            this.txtCelular.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCelular_KeyDown);
            // 
            // ultraLabel7
            // 
            this.ultraLabel7.Location = new System.Drawing.Point(15, 189);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel7.TabIndex = 12;
            this.ultraLabel7.Text = "Telf. Celular #1:";
            // 
            // txtCelular2
            // 
            this.txtCelular2.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtCelular2.InputMask = "(+999)9999-9999";
            this.txtCelular2.Location = new System.Drawing.Point(131, 208);
            this.txtCelular2.Name = "txtCelular2";
            this.txtCelular2.Size = new System.Drawing.Size(184, 20);
            this.txtCelular2.TabIndex = 8;
            this.txtCelular2.Text = "(+504)-";
            this.txtCelular2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCelular2_KeyDown);
            // 
            // ultraLabel8
            // 
            this.ultraLabel8.Location = new System.Drawing.Point(15, 212);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel8.TabIndex = 14;
            this.ultraLabel8.Text = "Telf. Celular #2:";
            // 
            // txtCelular3
            // 
            this.txtCelular3.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtCelular3.InputMask = "(+999)9999-9999";
            this.txtCelular3.Location = new System.Drawing.Point(131, 230);
            this.txtCelular3.Name = "txtCelular3";
            this.txtCelular3.Size = new System.Drawing.Size(184, 20);
            this.txtCelular3.TabIndex = 9;
            this.txtCelular3.Text = "(+504)-";
            this.txtCelular3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCelular3_KeyDown);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.Location = new System.Drawing.Point(15, 235);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "Telf. Celular #3:";
            this.ultraLabel9.Click += new System.EventHandler(this.ultraLabel9_Click);
            // 
            // txtTelefonoFijo
            // 
            this.txtTelefonoFijo.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
            this.txtTelefonoFijo.InputMask = "(+999)9999-9999";
            this.txtTelefonoFijo.Location = new System.Drawing.Point(131, 252);
            this.txtTelefonoFijo.Name = "txtTelefonoFijo";
            this.txtTelefonoFijo.Size = new System.Drawing.Size(184, 20);
            this.txtTelefonoFijo.TabIndex = 10;
            this.txtTelefonoFijo.Text = "(+504)-";
            this.txtTelefonoFijo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTelefonoFijo_KeyDown);
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.Location = new System.Drawing.Point(15, 258);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel10.TabIndex = 19;
            this.ultraLabel10.Text = "Telefono Fijo:";
            // 
            // cmdActualizador
            // 
            appearance1.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdActualizador.Appearance = appearance1;
            this.cmdActualizador.Location = new System.Drawing.Point(360, 294);
            this.cmdActualizador.Name = "cmdActualizador";
            this.cmdActualizador.Size = new System.Drawing.Size(155, 47);
            this.cmdActualizador.TabIndex = 1;
            this.cmdActualizador.Text = "Actualizar Información";
            this.cmdActualizador.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            appearance2.Image = global::SistemaLealtad.Properties.Resources.door_out;
            this.ultraButton2.Appearance = appearance2;
            this.ultraButton2.Location = new System.Drawing.Point(521, 294);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(81, 47);
            this.ultraButton2.TabIndex = 2;
            this.ultraButton2.Text = "Cancelar";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cmbCargo);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.txtIdentidad);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.txtCorreoelectronico);
            this.ultraGroupBox1.Controls.Add(this.txtTelefonoFijo);
            this.ultraGroupBox1.Controls.Add(this.txtNombreCliente);
            this.ultraGroupBox1.Controls.Add(this.txtApellido1);
            this.ultraGroupBox1.Controls.Add(this.txtCelular3);
            this.ultraGroupBox1.Controls.Add(this.txtApellido2);
            this.ultraGroupBox1.Controls.Add(this.txtCelular2);
            this.ultraGroupBox1.Controls.Add(this.cmbFechaNacimiento);
            this.ultraGroupBox1.Controls.Add(this.txtCelular);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Location = new System.Drawing.Point(97, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(505, 285);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Registro de Cliente Experto:";
            // 
            // cmbCargo
            // 
            this.cmbCargo.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.Caption = "Cargo";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(223, 0);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.cmbCargo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCargo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbCargo.Location = new System.Drawing.Point(130, 162);
            this.cmbCargo.Name = "cmbCargo";
            this.cmbCargo.PreferredDropDownSize = new System.Drawing.Size(0, 0);
            this.cmbCargo.Size = new System.Drawing.Size(250, 22);
            this.cmbCargo.TabIndex = 6;
            this.cmbCargo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCargo_KeyDown);
            // 
            // ultraLabel13
            // 
            this.ultraLabel13.Location = new System.Drawing.Point(15, 166);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel13.TabIndex = 23;
            this.ultraLabel13.Text = "Cargo:";
            // 
            // txtIdentidad
            // 
            this.txtIdentidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentidad.Location = new System.Drawing.Point(130, 93);
            this.txtIdentidad.Name = "txtIdentidad";
            this.txtIdentidad.Size = new System.Drawing.Size(194, 21);
            this.txtIdentidad.TabIndex = 3;
            this.txtIdentidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIdentidad_KeyDown);
            // 
            // ultraLabel11
            // 
            this.ultraLabel11.Location = new System.Drawing.Point(15, 97);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(150, 15);
            this.ultraLabel11.TabIndex = 20;
            this.ultraLabel11.Text = "Cédula:";
            // 
            // txtTallerID
            // 
            this.txtTallerID.Location = new System.Drawing.Point(83, 306);
            this.txtTallerID.Name = "txtTallerID";
            this.txtTallerID.Size = new System.Drawing.Size(70, 21);
            this.txtTallerID.TabIndex = 22;
            this.txtTallerID.Visible = false;
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.Location = new System.Drawing.Point(13, 306);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(70, 21);
            this.ultraLabel12.TabIndex = 21;
            this.ultraLabel12.Text = "Taller ID:";
            this.ultraLabel12.Visible = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ultraPictureBox1
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance3.BackGradientStyle = (Infragistics.Win.GradientStyle)25;
            this.ultraPictureBox1.Appearance = appearance3;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)8;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(88, 285);
            this.ultraPictureBox1.TabIndex = 18;
            // 
            // frmMantenimientoMiembroTaller
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(610, 345);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.txtTallerID);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.cmdActualizador);
            this.Controls.Add(this.ultraPictureBox1);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.txtClienteID);
            this.MaximumSize = new System.Drawing.Size(626, 383);
            this.MinimumSize = new System.Drawing.Size(626, 383);
            this.Name = "frmMantenimientoMiembroTaller";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualización de Datos - Cliente Experto";
            ((System.ComponentModel.ISupportInitialize)(this.txtClienteID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellido2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFechaNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorreoelectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCargo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTallerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtClienteID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApellido1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtApellido2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo cmbFechaNacimiento;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCorreoelectronico;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCelular;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCelular2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtCelular3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTelefonoFijo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraButton cmdActualizador;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIdentidad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTallerID;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        public Infragistics.Win.UltraWinGrid.UltraCombo cmbCargo;
    }
}
