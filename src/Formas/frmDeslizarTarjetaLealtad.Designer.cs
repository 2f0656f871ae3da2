namespace SistemaLealtad.Formas
{
    partial class frmDeslizarTarjetaLealtad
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeslizarTarjetaLealtad));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.txtNumeroTarjeta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigoCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNombreCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.timerColorTexto = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblClienteExclusivo = new Infragistics.Win.Misc.UltraLabel();
            this.lblClienteExperto = new Infragistics.Win.Misc.UltraLabel();
            this.axUSBHID1 = new AxctlUSBHID.AxUSBHID();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.bgwErrorLectura = new System.ComponentModel.BackgroundWorker();
            this.lblError = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtNumeroTarjeta
            // 
            this.txtNumeroTarjeta.Location = new System.Drawing.Point(141, 36);
            this.txtNumeroTarjeta.Name = "txtNumeroTarjeta";
            this.txtNumeroTarjeta.PasswordChar = '*';
            this.txtNumeroTarjeta.ReadOnly = true;
            this.txtNumeroTarjeta.Size = new System.Drawing.Size(422, 21);
            this.txtNumeroTarjeta.TabIndex = 0;
            this.txtNumeroTarjeta.ValueChanged += new System.EventHandler(this.txtNumeroTarjeta_ValueChanged);
            this.txtNumeroTarjeta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumeroTarjeta_KeyDown);
            // 
            // lblTitulo
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.ForeColor = System.Drawing.Color.Red;
            this.lblTitulo.Appearance = appearance1;
            this.lblTitulo.Location = new System.Drawing.Point(141, 13);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(422, 23);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Por favor deslice la tarjeta por el Lector magnetico...";
            // 
            // txtCodigoCliente
            // 
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtCodigoCliente.Appearance = appearance2;
            this.txtCodigoCliente.Enabled = false;
            this.txtCodigoCliente.Location = new System.Drawing.Point(247, 80);
            this.txtCodigoCliente.Name = "txtCodigoCliente";
            this.txtCodigoCliente.ReadOnly = true;
            this.txtCodigoCliente.Size = new System.Drawing.Size(131, 21);
            this.txtCodigoCliente.TabIndex = 1;
            // 
            // txtNombreCliente
            // 
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtNombreCliente.Appearance = appearance3;
            this.txtNombreCliente.Enabled = false;
            this.txtNombreCliente.Location = new System.Drawing.Point(247, 103);
            this.txtNombreCliente.Name = "txtNombreCliente";
            this.txtNombreCliente.ReadOnly = true;
            this.txtNombreCliente.Size = new System.Drawing.Size(316, 21);
            this.txtNombreCliente.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(141, 84);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "Código Cliente:";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(141, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(163, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Nombre de Cliente:";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Appearance = appearance4;
            this.cmdCancelar.Location = new System.Drawing.Point(426, 136);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(137, 40);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar [ ESC ]";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // timerColorTexto
            // 
            this.timerColorTexto.Interval = 1000;
            this.timerColorTexto.Tick += new System.EventHandler(this.timerColorTexto_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblClienteExclusivo
            // 
            appearance5.BackColor = System.Drawing.Color.Blue;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.SizeInPoints = 12F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.lblClienteExclusivo.Appearance = appearance5;
            this.lblClienteExclusivo.Location = new System.Drawing.Point(9, 136);
            this.lblClienteExclusivo.Name = "lblClienteExclusivo";
            this.lblClienteExclusivo.Size = new System.Drawing.Size(411, 40);
            this.lblClienteExclusivo.TabIndex = 8;
            this.lblClienteExclusivo.Text = "Cliente Exclusivo";
            this.lblClienteExclusivo.Visible = false;
            // 
            // lblClienteExperto
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            appearance6.FontData.BoldAsString = "True";
            appearance6.FontData.SizeInPoints = 12F;
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.lblClienteExperto.Appearance = appearance6;
            this.lblClienteExperto.Location = new System.Drawing.Point(9, 136);
            this.lblClienteExperto.Name = "lblClienteExperto";
            this.lblClienteExperto.Size = new System.Drawing.Size(411, 40);
            this.lblClienteExperto.TabIndex = 9;
            this.lblClienteExperto.Text = "Cliente Experto";
            this.lblClienteExperto.Visible = false;
            // 
            // axUSBHID1
            // 
            this.axUSBHID1.Enabled = true;
            this.axUSBHID1.Location = new System.Drawing.Point(38, 242);
            this.axUSBHID1.Name = "axUSBHID1";
            this.axUSBHID1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBHID1.OcxState")));
            this.axUSBHID1.Size = new System.Drawing.Size(56, 54);
            this.axUSBHID1.TabIndex = 84;
            // 
            // ultraPictureBox1
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            this.ultraPictureBox1.Appearance = appearance7;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(9, 13);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(126, 122);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // bgwErrorLectura
            // 
            this.bgwErrorLectura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwErrorLectura_DoWork);
            // 
            // lblError
            // 
            appearance8.FontData.BoldAsString = "True";
            appearance8.FontData.SizeInPoints = 12F;
            appearance8.ForeColor = System.Drawing.Color.White;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.lblError.Appearance = appearance8;
            this.lblError.Location = new System.Drawing.Point(9, 136);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(411, 40);
            this.lblError.TabIndex = 85;
            this.lblError.Text = "Mensaje con error";
            this.lblError.Visible = false;
            // 
            // frmDeslizarTarjetaLealtad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(601, 184);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.axUSBHID1);
            this.Controls.Add(this.lblClienteExperto);
            this.Controls.Add(this.lblClienteExclusivo);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.txtNombreCliente);
            this.Controls.Add(this.txtCodigoCliente);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.txtNumeroTarjeta);
            this.Controls.Add(this.ultraPictureBox1);
            this.MaximizeBox = false;
            this.Name = "frmDeslizarTarjeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pase la tarjeta de cliente";
            this.Load += new System.EventHandler(this.frmDeslizarTarjeta_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeslizarTarjeta_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombreCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTarjeta;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigoCliente;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNombreCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private System.Windows.Forms.Timer timerColorTexto;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Infragistics.Win.Misc.UltraLabel lblClienteExclusivo;
        private Infragistics.Win.Misc.UltraLabel lblClienteExperto;
        private AxctlUSBHID.AxUSBHID axUSBHID1;
        private System.ComponentModel.BackgroundWorker bgwErrorLectura;
        private Infragistics.Win.Misc.UltraLabel lblError;
    }
}
