using Infragistics.Win;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace SistemaLealtad.LectorTarjetaCliente
{
    partial class frmLectorTarjetaCliente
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
          this.components = new System.ComponentModel.Container();
          Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLectorTarjetaCliente));
          this.txtNumeroTarjeta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
          this.lblTitulo = new Infragistics.Win.Misc.UltraLabel();
          this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
          this.timerColorTexto = new Timer(this.components);
          this.errorProvider1 = new ErrorProvider(this.components);
          this.axUSBHID1 = new AxctlUSBHID.AxUSBHID();
          this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
          this.bgwErrorLectura = new BackgroundWorker();
          this.lblError = new Infragistics.Win.Misc.UltraLabel();
          this.picCargando = new DevExpress.XtraEditors.PictureEdit();
          ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.picCargando.Properties)).BeginInit();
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
          appearance1.ForeColor = System.Drawing.Color.Crimson;
          this.lblTitulo.Appearance = appearance1;
          this.lblTitulo.Location = new System.Drawing.Point(141, 13);
          this.lblTitulo.Name = "lblTitulo";
          this.lblTitulo.Size = new System.Drawing.Size(422, 23);
          this.lblTitulo.TabIndex = 2;
          this.lblTitulo.Text = "Por favor deslice la tarjeta por el Lector magnetico...";
          // 
          // cmdCancelar
          // 
          this.cmdCancelar.Location = new System.Drawing.Point(426, 68);
          this.cmdCancelar.Name = "cmdCancelar";
          this.cmdCancelar.Size = new System.Drawing.Size(137, 35);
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
          appearance2.BackColor = System.Drawing.Color.White;
          this.ultraPictureBox1.Appearance = appearance2;
          this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.White;
          this.ultraPictureBox1.BorderShadowDepth = ((byte)(1));
          this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
          this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
          this.ultraPictureBox1.Location = new System.Drawing.Point(12, 8);
          this.ultraPictureBox1.Name = "ultraPictureBox1";
          this.ultraPictureBox1.Size = new System.Drawing.Size(61, 54);
          this.ultraPictureBox1.TabIndex = 0;
          this.ultraPictureBox1.Click += new System.EventHandler(this.ultraPictureBox1_Click);
          // 
          // bgwErrorLectura
          // 
          this.bgwErrorLectura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwErrorLectura_DoWork);
          // 
          // lblError
          // 
          appearance3.FontData.BoldAsString = "True";
          appearance3.FontData.SizeInPoints = 12F;
          appearance3.ForeColor = System.Drawing.Color.Crimson;
          appearance3.TextHAlignAsString = "Center";
          appearance3.TextVAlignAsString = "Middle";
          this.lblError.Appearance = appearance3;
          this.lblError.Location = new System.Drawing.Point(9, 68);
          this.lblError.Name = "lblError";
          this.lblError.Size = new System.Drawing.Size(411, 35);
          this.lblError.TabIndex = 85;
          this.lblError.Text = "Mensaje con error";
          this.lblError.Visible = false;
          // 
          // picCargando
          // 
          this.picCargando.EditValue = ((object)(resources.GetObject("picCargando.EditValue")));
          this.picCargando.Location = new System.Drawing.Point(76, 18);
          this.picCargando.Name = "picCargando";
          this.picCargando.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
          this.picCargando.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
          this.picCargando.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
          this.picCargando.Size = new System.Drawing.Size(46, 44);
          this.picCargando.TabIndex = 86;
          this.picCargando.Visible = false;
          // 
          // frmLectorTarjetaCliente
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.White;
          this.ClientSize = new System.Drawing.Size(597, 117);
          this.Controls.Add(this.picCargando);
          this.Controls.Add(this.lblError);
          this.Controls.Add(this.axUSBHID1);
          this.Controls.Add(this.cmdCancelar);
          this.Controls.Add(this.lblTitulo);
          this.Controls.Add(this.txtNumeroTarjeta);
          this.Controls.Add(this.ultraPictureBox1);
          this.MaximizeBox = false;
          this.Name = "frmLectorTarjetaCliente";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Pase la tarjeta de cliente";
          this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeslizarTarjeta_FormClosing);
          this.Load += new System.EventHandler(this.frmDeslizarTarjeta_Load);
          ((System.ComponentModel.ISupportInitialize)(this.txtNumeroTarjeta)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.picCargando.Properties)).EndInit();
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

       
        
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNumeroTarjeta;
        private Infragistics.Win.Misc.UltraLabel lblTitulo;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Timer timerColorTexto;
        private ErrorProvider errorProvider1;
        private AxctlUSBHID.AxUSBHID axUSBHID1;
        private BackgroundWorker bgwErrorLectura;
        private Infragistics.Win.Misc.UltraLabel lblError;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.PictureEdit picCargando;
    }
}
