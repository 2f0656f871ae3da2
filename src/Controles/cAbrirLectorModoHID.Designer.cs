namespace SistemaLealtad.Controles
{
    partial class cAbrirLectorModoHID
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cAbrirLectorModoHID));
            this.axUSBHID1 = new AxctlUSBHID.AxUSBHID();            
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).BeginInit();
            this.SuspendLayout();            
            // 
            // axUSBHID1
            // 
            this.axUSBHID1.Enabled = true;
            this.axUSBHID1.Location = new System.Drawing.Point(3, 3);
            this.axUSBHID1.Name = "axUSBHID1";
            this.axUSBHID1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axUSBHID1.OcxState")));
            this.axUSBHID1.Size = new System.Drawing.Size(56, 54);
            this.axUSBHID1.TabIndex = 85;            
            // 
            // cAbrirLectorModoHID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SistemaLealtad.Properties.Resources.add;
            this.Controls.Add(this.axUSBHID1);            
            this.Name = "cAbrirLectorModoHID";
            this.Size = new System.Drawing.Size(64, 64);
            ((System.ComponentModel.ISupportInitialize)(this.axUSBHID1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion        
        private AxctlUSBHID.AxUSBHID axUSBHID1;        
    }
}
