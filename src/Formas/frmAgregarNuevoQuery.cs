/*
 * A dialog where the user types SQL text and checks that it is a single SELECT statement. The
 * check runs the statement on the caller's connection inside a transaction and then rolls it back.
 * The test button reports the outcome, either by opening a results window or by showing a message
 * box. The accept button runs the same check without the success feedback and sets DialogResult to
 * OK only when the check passes. Any failure shows an error box and leaves the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;


namespace SistemaLealtad.Formas
{
    public class frmAgregarNuevoQuery : System.Windows.Forms.Form
    {
        #region Variables globales
        /// <summary>
        /// Connection supplied by the caller; it is used for the command and the transaction, and
        /// is passed on to the results window.
        /// </summary>
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;
        #endregion
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDetalleQuery;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdTestQuery;
        private int iPromocionID;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowQueryResults;		
        private System.ComponentModel.IContainer components;

        #region Constructor
        public frmAgregarNuevoQuery(Devart.Data.PostgreSql.PgSqlConnection pConnection, int pPromocionID)
        {
            InitializeComponent();
            this.psConnection = pConnection;
            this.iPromocionID = pPromocionID;
        }

        public frmAgregarNuevoQuery(Devart.Data.PostgreSql.PgSqlConnection pConnection)
        {
            InitializeComponent();
            this.psConnection = pConnection;
        }
        #endregion

        #region metodos
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmdAceptar_Click(object sender, System.EventArgs e) {
            // Passing false suppresses the results window and the success message, so a valid
            // query closes the dialog with no extra popup.
            if (TestQuery(false))
                this.DialogResult = DialogResult.OK;
        }

        private void cmdTestQuery_Click(object sender, System.EventArgs e)
        {
             TestQuery(true);
        }

        /// <summary>
        /// Returns false with no message when the editor value is null or DBNull. The parameter is
        /// true only from the test button and controls whether success is reported.
        /// </summary>
        private bool TestQuery(bool MasterControl_ShowQueryResults) {
            // validacion de "no nulls" 
            if (txtDetalleQuery.Value != DBNull.Value && txtDetalleQuery.Value != null) {
                string strSQL = this.txtDetalleQuery.Text.Trim();
                // The guard below requires "select" within the first six characters and no
                // semicolon left after removing single-quoted literals and trailing semicolons or
                // whitespace. For example, "select 'a;b' from t;" becomes "select  from t" and
                // passes, while "select 1; delete from t" is rejected.
                Devart.Data.PostgreSql.PgSqlCommand cm = new Devart.Data.PostgreSql.PgSqlCommand(strSQL, psConnection);
                //solo ejecutar queries, no actualizar nada.
                if (strSQL.Length >= 6 && strSQL.ToLower().Substring(0, 6).Contains("select") && !System.Text.RegularExpressions.Regex.Replace(strSQL, "'[^']*'", "").TrimEnd(';', ' ', '\t', '\r', '\n').Contains(";"))
                {
                    // The transaction is rolled back on both success and failure, so the executed
                    // statement leaves no changes.
                    Devart.Data.PostgreSql.PgSqlTransaction vTx = psConnection.BeginTransaction();
                    try {
                        //ejecutar query
                        cm.ExecuteNonQuery();
                        vTx.Rollback();
                        // When checked, the results window gets the connection and SQL text and
                        // shares this form's MdiParent.
                        if (chkShowQueryResults.Checked)
                        {
                            if (MasterControl_ShowQueryResults)
                                new frmShowQueryResults(psConnection, strSQL) { MdiParent = MdiParent }.Show();
                        }
                        else
                        {
                            if (MasterControl_ShowQueryResults)
                                Core.Clases.CajaDialogo.CajaDialogo.Information("Query ejecutado sin problemas");
                        }
                        return true;
                    }
                    catch (Exception ex) {
                        // Rolls back before reporting the error; execution then falls through to
                        // the final return false.
                        vTx.Rollback();
                        CajaDialogo.Error("Error al ejecutar el query: " + ex.Message);
                    }
                }
                else
                    CajaDialogo.Error("Solo se pueden ejecutar sentencias SELECT.");

            }
            return false;
        }
        #endregion

        #region clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgregarNuevoQuery));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDetalleQuery = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdCancelar = new Infragistics.Win.Misc.UltraButton();
            this.cmdAceptar = new Infragistics.Win.Misc.UltraButton();
            this.cmdTestQuery = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.chkShowQueryResults = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQueryResults)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(142, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(399, 20);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Detalle de Query SQL";
            // 
            // txtDetalleQuery
            // 
            this.txtDetalleQuery.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtDetalleQuery.Location = new System.Drawing.Point(142, 30);
            this.txtDetalleQuery.Multiline = true;
            this.txtDetalleQuery.Name = "txtDetalleQuery";
            this.txtDetalleQuery.Size = new System.Drawing.Size(508, 208);
            this.txtDetalleQuery.TabIndex = 2;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance6.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance6;
            this.cmdCancelar.Location = new System.Drawing.Point(507, 278);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(143, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance7.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdAceptar.Appearance = appearance7;
            this.cmdAceptar.Location = new System.Drawing.Point(358, 278);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(143, 40);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdTestQuery
            // 
            this.cmdTestQuery.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            appearance8.Image = global::SistemaLealtad.Properties.Resources.lightning;
            this.cmdTestQuery.Appearance = appearance8;
            this.cmdTestQuery.Location = new System.Drawing.Point(140, 244);
            this.cmdTestQuery.Name = "cmdTestQuery";
            this.cmdTestQuery.Size = new System.Drawing.Size(114, 23);
            this.cmdTestQuery.TabIndex = 5;
            this.cmdTestQuery.Text = "Probar Query";
            this.cmdTestQuery.Click += new System.EventHandler(this.cmdTestQuery_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(12, 12);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(124, 255);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // chkShowQueryResults
            // 
            this.chkShowQueryResults.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chkShowQueryResults.Location = new System.Drawing.Point(262, 246);
            this.chkShowQueryResults.Name = "chkShowQueryResults";
            this.chkShowQueryResults.Size = new System.Drawing.Size(209, 20);
            this.chkShowQueryResults.TabIndex = 6;
            this.chkShowQueryResults.Text = "Mostrar Resultados del Query";
            // 
            // frmAgregarNuevoQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 322);
            this.Controls.Add(this.chkShowQueryResults);
            this.Controls.Add(this.cmdTestQuery);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.txtDetalleQuery);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraPictureBox1);
            this.Name = "frmAgregarNuevoQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar Nuevo Query";
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQueryResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
