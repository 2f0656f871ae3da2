namespace SistemaLealtad.Formas
{
    partial class frmReemplazoTarjeta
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReemplazoTarjeta));
            this.opTipoClienteViejaTarjeta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblTipoClienteViejaTarjeta = new Infragistics.Win.Misc.UltraLabel();
            this.opTipoClienteNuevaTarjeta = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.lblTipoClienteNuevaTarjeta = new Infragistics.Win.Misc.UltraLabel();
            this.cmdReemplazo = new Infragistics.Win.Misc.UltraButton();
            this.cmdSalir = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTarjetaVieja = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTarjetaNueva = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdLimpiar = new Infragistics.Win.Misc.UltraButton();
            this.lblNombreClienteTarjetaViera = new Infragistics.Win.Misc.UltraLabel();
            this.opOpcionSeleccionada = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblTarjetaVieja = new Infragistics.Win.Misc.UltraLabel();
            this.lblTarjetaNueva = new Infragistics.Win.Misc.UltraLabel();
            this.cAbrirLectorModoHID1 = new SistemaLealtad.Controles.cAbrirLectorModoHID();
            ((System.ComponentModel.ISupportInitialize)(this.opTipoClienteViejaTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opTipoClienteNuevaTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarjetaVieja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarjetaNueva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionSeleccionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            this.SuspendLayout();
            // 
            // opTipoClienteViejaTarjeta
            // 
            this.opTipoClienteViejaTarjeta.CheckedIndex = 0;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "No Definido";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Exclusivos Club";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Expertos Club";
            this.opTipoClienteViejaTarjeta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.opTipoClienteViejaTarjeta.Location = new System.Drawing.Point(417, 59);
            this.opTipoClienteViejaTarjeta.Name = "opTipoClienteViejaTarjeta";
            this.opTipoClienteViejaTarjeta.Size = new System.Drawing.Size(52, 21);
            this.opTipoClienteViejaTarjeta.TabIndex = 59;
            this.opTipoClienteViejaTarjeta.Text = "No Definido";
            this.opTipoClienteViejaTarjeta.Visible = false;
            this.opTipoClienteViejaTarjeta.ValueChanged += new System.EventHandler(this.opTipoClienteViejaTarjeta_ValueChanged);
            // 
            // lblTipoClienteViejaTarjeta
            // 
            appearance1.BackColor = System.Drawing.Color.Yellow;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.ItalicAsString = "True";
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 15F;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.lblTipoClienteViejaTarjeta.Appearance = appearance1;
            this.lblTipoClienteViejaTarjeta.Location = new System.Drawing.Point(98, 51);
            this.lblTipoClienteViejaTarjeta.Name = "lblTipoClienteViejaTarjeta";
            this.lblTipoClienteViejaTarjeta.Size = new System.Drawing.Size(369, 29);
            this.lblTipoClienteViejaTarjeta.TabIndex = 58;
            this.lblTipoClienteViejaTarjeta.Text = "Tipo de cliente no definido";
            // 
            // opTipoClienteNuevaTarjeta
            // 
            this.opTipoClienteNuevaTarjeta.CheckedIndex = 0;
            valueListItem4.DataValue = 0;
            valueListItem4.DisplayText = "No Definido";
            valueListItem5.DataValue = 1;
            valueListItem5.DisplayText = "Exclusivos Club";
            valueListItem6.DataValue = 2;
            valueListItem6.DisplayText = "Expertos Club";
            this.opTipoClienteNuevaTarjeta.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.opTipoClienteNuevaTarjeta.Location = new System.Drawing.Point(418, 125);
            this.opTipoClienteNuevaTarjeta.Name = "opTipoClienteNuevaTarjeta";
            this.opTipoClienteNuevaTarjeta.Size = new System.Drawing.Size(50, 21);
            this.opTipoClienteNuevaTarjeta.TabIndex = 61;
            this.opTipoClienteNuevaTarjeta.Text = "No Definido";
            this.opTipoClienteNuevaTarjeta.Visible = false;
            this.opTipoClienteNuevaTarjeta.ValueChanged += new System.EventHandler(this.opTipoClienteNuevaTarjeta_ValueChanged);
            // 
            // lblTipoClienteNuevaTarjeta
            // 
            appearance2.BackColor = System.Drawing.Color.Yellow;
            appearance2.FontData.BoldAsString = "True";
            appearance2.FontData.ItalicAsString = "True";
            appearance2.FontData.Name = "Arial";
            appearance2.FontData.SizeInPoints = 15F;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.lblTipoClienteNuevaTarjeta.Appearance = appearance2;
            this.lblTipoClienteNuevaTarjeta.Location = new System.Drawing.Point(97, 123);
            this.lblTipoClienteNuevaTarjeta.Name = "lblTipoClienteNuevaTarjeta";
            this.lblTipoClienteNuevaTarjeta.Size = new System.Drawing.Size(371, 27);
            this.lblTipoClienteNuevaTarjeta.TabIndex = 60;
            this.lblTipoClienteNuevaTarjeta.Text = "Tipo de cliente no definido";
            this.lblTipoClienteNuevaTarjeta.Click += new System.EventHandler(this.ultraLabel1_Click);
            // 
            // cmdReemplazo
            // 
            appearance3.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdReemplazo.Appearance = appearance3;
            this.cmdReemplazo.Location = new System.Drawing.Point(171, 156);
            this.cmdReemplazo.Name = "cmdReemplazo";
            this.cmdReemplazo.Size = new System.Drawing.Size(144, 40);
            this.cmdReemplazo.TabIndex = 2;
            this.cmdReemplazo.Text = "Reemplazar Tarjeta";
            this.cmdReemplazo.Click += new System.EventHandler(this.cmdReemplazo_Click);
            // 
            // cmdSalir
            // 
            appearance4.Image = global::SistemaLealtad.Properties.Resources.door_out;
            this.cmdSalir.Appearance = appearance4;
            this.cmdSalir.Location = new System.Drawing.Point(403, 156);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(63, 40);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(18, 14);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel2.TabIndex = 66;
            this.ultraLabel2.Text = "Tarjeta Vieja:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(17, 97);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 15);
            this.ultraLabel3.TabIndex = 67;
            this.ultraLabel3.Text = "Tarjeta Nueva:";
            // 
            // txtTarjetaVieja
            // 
            this.txtTarjetaVieja.Location = new System.Drawing.Point(123, 10);
            this.txtTarjetaVieja.Name = "txtTarjetaVieja";
            this.txtTarjetaVieja.NullText = "( Deslize la tarjeta vieja a reemplazar aquí o F2 para Buscar Cliente)";
            appearance5.FontData.ItalicAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.Gray;
            this.txtTarjetaVieja.NullTextAppearance = appearance5;
            this.txtTarjetaVieja.PasswordChar = '*';
            this.txtTarjetaVieja.ReadOnly = true;
            this.txtTarjetaVieja.Size = new System.Drawing.Size(346, 21);
            this.txtTarjetaVieja.TabIndex = 0;
            this.txtTarjetaVieja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarjetaVieja_KeyDown);
            this.txtTarjetaVieja.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarjetaVieja_Validating);
            // 
            // txtTarjetaNueva
            // 
            this.txtTarjetaNueva.Location = new System.Drawing.Point(123, 93);
            this.txtTarjetaNueva.Name = "txtTarjetaNueva";
            this.txtTarjetaNueva.NullText = "( Deslize la tarjeta nueva aquí)";
            appearance6.FontData.ItalicAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.Gray;
            this.txtTarjetaNueva.NullTextAppearance = appearance6;
            this.txtTarjetaNueva.PasswordChar = '*';
            this.txtTarjetaNueva.ReadOnly = true;
            this.txtTarjetaNueva.Size = new System.Drawing.Size(345, 21);
            this.txtTarjetaNueva.TabIndex = 1;
            this.txtTarjetaNueva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTarjetaNueva_KeyDown);
            this.txtTarjetaNueva.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarjetaNueva_Validating);
            // 
            // cmdLimpiar
            // 
            appearance7.Image = global::SistemaLealtad.Properties.Resources.page_white;
            this.cmdLimpiar.Appearance = appearance7;
            this.cmdLimpiar.Location = new System.Drawing.Point(321, 156);
            this.cmdLimpiar.Name = "cmdLimpiar";
            this.cmdLimpiar.Size = new System.Drawing.Size(76, 40);
            this.cmdLimpiar.TabIndex = 3;
            this.cmdLimpiar.Text = "Limpiar";
            this.cmdLimpiar.Click += new System.EventHandler(this.cmdLimpiar_Click);
            // 
            // lblNombreClienteTarjetaViera
            // 
            this.lblNombreClienteTarjetaViera.Location = new System.Drawing.Point(123, 34);
            this.lblNombreClienteTarjetaViera.Name = "lblNombreClienteTarjetaViera";
            this.lblNombreClienteTarjetaViera.Size = new System.Drawing.Size(346, 16);
            this.lblNombreClienteTarjetaViera.TabIndex = 68;
            // 
            // opOpcionSeleccionada
            // 
            this.opOpcionSeleccionada.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opOpcionSeleccionada.CheckedIndex = 0;
            valueListItem7.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem7.DataValue = 1;
            valueListItem8.DataValue = 2;
            this.opOpcionSeleccionada.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.opOpcionSeleccionada.ItemSpacingVertical = 68;
            this.opOpcionSeleccionada.Location = new System.Drawing.Point(102, -19);
            this.opOpcionSeleccionada.Name = "opOpcionSeleccionada";
            this.opOpcionSeleccionada.Size = new System.Drawing.Size(17, 145);
            this.opOpcionSeleccionada.TabIndex = 70;
            this.opOpcionSeleccionada.Text = "1";
            this.opOpcionSeleccionada.ValueChanged += new System.EventHandler(this.opOpcionSeleccionada_ValueChanged);
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // lblTarjetaVieja
            // 
            appearance8.BackColor = System.Drawing.Color.Blue;
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.ItalicAsString = "True";
            appearance8.FontData.Name = "Arial";
            appearance8.FontData.SizeInPoints = 15F;
            appearance8.ForeColor = System.Drawing.Color.Blue;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblTarjetaVieja.Appearance = appearance8;
            this.lblTarjetaVieja.Location = new System.Drawing.Point(113, 8);
            this.lblTarjetaVieja.Name = "lblTarjetaVieja";
            this.lblTarjetaVieja.Size = new System.Drawing.Size(360, 26);
            this.lblTarjetaVieja.TabIndex = 71;
            // 
            // lblTarjetaNueva
            // 
            appearance9.BackColor = System.Drawing.Color.Blue;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.ItalicAsString = "True";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 15F;
            appearance9.ForeColor = System.Drawing.Color.Blue;
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.lblTarjetaNueva.Appearance = appearance9;
            this.lblTarjetaNueva.Location = new System.Drawing.Point(112, 91);
            this.lblTarjetaNueva.Name = "lblTarjetaNueva";
            this.lblTarjetaNueva.Size = new System.Drawing.Size(360, 26);
            this.lblTarjetaNueva.TabIndex = 72;
            this.lblTarjetaNueva.Visible = false;
            // 
            // cAbrirLectorModoHID1
            // 
            this.cAbrirLectorModoHID1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cAbrirLectorModoHID1.BackgroundImage")));
            this.cAbrirLectorModoHID1.Location = new System.Drawing.Point(12, 153);
            this.cAbrirLectorModoHID1.Name = "cAbrirLectorModoHID1";
            this.cAbrirLectorModoHID1.Size = new System.Drawing.Size(59, 43);
            this.cAbrirLectorModoHID1.TabIndex = 69;
            this.cAbrirLectorModoHID1.Visible = false;
            this.cAbrirLectorModoHID1.OnErrordeLectura += new System.EventHandler(this.cAbrirLectorModoHID1_OnErrordeLectura);
            this.cAbrirLectorModoHID1.OnLecturaTarjeta += new System.EventHandler(this.cAbrirLectorModoHID1_OnLecturaTarjeta);
            // 
            // frmReemplazoTarjeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 208);
            this.Controls.Add(this.lblTipoClienteViejaTarjeta);
            this.Controls.Add(this.lblTipoClienteNuevaTarjeta);
            this.Controls.Add(this.opOpcionSeleccionada);
            this.Controls.Add(this.cAbrirLectorModoHID1);
            this.Controls.Add(this.lblNombreClienteTarjetaViera);
            this.Controls.Add(this.cmdLimpiar);
            this.Controls.Add(this.txtTarjetaNueva);
            this.Controls.Add(this.txtTarjetaVieja);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdReemplazo);
            this.Controls.Add(this.opTipoClienteNuevaTarjeta);
            this.Controls.Add(this.opTipoClienteViejaTarjeta);
            this.Controls.Add(this.lblTarjetaVieja);
            this.Controls.Add(this.lblTarjetaNueva);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReemplazoTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reemplazo de Tarjeta";
            ((System.ComponentModel.ISupportInitialize)(this.opTipoClienteViejaTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opTipoClienteNuevaTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarjetaVieja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTarjetaNueva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opOpcionSeleccionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTipoClienteViejaTarjeta;
        private Infragistics.Win.Misc.UltraLabel lblTipoClienteViejaTarjeta;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opTipoClienteNuevaTarjeta;
        private Infragistics.Win.Misc.UltraLabel lblTipoClienteNuevaTarjeta;
        private Infragistics.Win.Misc.UltraButton cmdReemplazo;
        private Infragistics.Win.Misc.UltraButton cmdSalir;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTarjetaVieja;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTarjetaNueva;
        private Infragistics.Win.Misc.UltraButton cmdLimpiar;
        private Infragistics.Win.Misc.UltraLabel lblNombreClienteTarjetaViera;
        private SistemaLealtad.Controles.cAbrirLectorModoHID cAbrirLectorModoHID1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opOpcionSeleccionada;
        private System.Windows.Forms.ErrorProvider Error;
        private Infragistics.Win.Misc.UltraLabel lblTarjetaVieja;
        private Infragistics.Win.Misc.UltraLabel lblTarjetaNueva;
    }
}
