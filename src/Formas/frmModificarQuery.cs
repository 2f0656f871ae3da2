/*
 * Lets the user edit SQL query text and checks it against the database before accepting it. The
 * text box is public, so the constructor fills it with the initial text and the caller reads the
 * edited query after OK. Both Probar Query and Aceptar go through TestQuery, which runs the
 * statement inside a transaction that is rolled back on success and on failure. Only the test
 * button can open a results window or show a success message. Aceptar closes with OK only when the
 * test passes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using Core.Clases.CajaDialogo;

using Devart.Data.PostgreSql;


namespace SistemaLealtad.Formas
{
    #region frmModificarQuery

    public class frmModificarQuery : System.Windows.Forms.Form
    {
        #region Componentes

        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDetalleQuery;
        private Infragistics.Win.Misc.UltraButton cmdCancelar;
        private Infragistics.Win.Misc.UltraButton cmdAceptar;
        private Infragistics.Win.Misc.UltraButton cmdTestQuery;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowQueryResults;

        #endregion


        private PgSqlConnection psConnection;
        private int iPromocionID;
        private System.ComponentModel.IContainer components;


        #region Constructor()

        public frmModificarQuery(PgSqlConnection pConnection, int pPromocionID, string pSqlQuery)
        {
            InitializeComponent();

            this.psConnection = pConnection;
            this.iPromocionID = pPromocionID;

            this.txtDetalleQuery.Value = pSqlQuery;
        }

        #endregion

        #region cmdCancelar_Click(object sender, EventArgs e)

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region cmdAceptar_Click(object sender, EventArgs e)

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Passing false runs the same checks silently on success, so accepting never opens the
            // results window or the success message. Errors are still reported.
            if (this.TestQuery(false))
            {
                DialogResult = DialogResult.OK;
            }
        }

        #endregion

        #region cmdTestQuery_Click(object sender, EventArgs e)

        private void cmdTestQuery_Click(object sender, EventArgs e)
        {
            TestQuery(true);
        }

        #endregion


        /// <summary>
        /// MasterControl_ShowQueryResults gates any success feedback. When it is true, the checkbox
        /// chooses between opening frmShowQueryResults and showing a plain message. Returns true
        /// only if the text passed the SELECT checks and executed without an exception.
        /// </summary>
        private bool TestQuery(bool MasterControl_ShowQueryResults)
        {
            // A null or DBNull value falls straight through to return false, with no message.
            if (this.txtDetalleQuery.Value != DBNull.Value && this.txtDetalleQuery.Value != null)
            {
                string strSQL = this.txtDetalleQuery.Text.Trim();
                PgSqlCommand pgCommand = new PgSqlCommand(strSQL, this.psConnection);

                // The text must start with "select" (in any case) and, after single-quoted
                // literals and trailing semicolons are removed, must contain no semicolon. For
                // example, "select ';' from t;" becomes "select  from t" and passes, while "select
                // 1; select 2" keeps its inner semicolon and is rejected.
                if (strSQL.ToLower().StartsWith("select") && System.Text.RegularExpressions.Regex.Replace(strSQL, "'[^']*'", "").TrimEnd(';').IndexOf(';') < 0)
                {
                    PgSqlTransaction pgTransaction = this.psConnection.BeginTransaction();

                    try
                    {
                        // The statement is executed only to see whether the server accepts it. No
                        // rows are read here.
                        pgCommand.ExecuteNonQuery();

                        // The rollback discards whatever the statement did inside the transaction
                        // before any result window opens.
                        pgTransaction.Rollback();

                        if (this.chkShowQueryResults.Checked == true)
                        {
                            if (MasterControl_ShowQueryResults == true)
                            {
                                // The results form gets the same connection and query text and is
                                // shown modeless as an MDI child under this form's parent.
                                frmShowQueryResults frmQueryResults = new frmShowQueryResults(this.psConnection, strSQL);
                                frmQueryResults.MdiParent = this.MdiParent;
                                frmQueryResults.Show();

                            }
                        }
                        else
                        {
                            if (MasterControl_ShowQueryResults == true)
                                CajaDialogo.Information("Query ejecutado sin problemas");
                        }

                        return true;
                    }
                    catch (Exception err)
                    {
                        // Rolling back here too ends the transaction before the error is shown and
                        // false is returned.
                        pgTransaction.Rollback();

                        CajaDialogo.Error("Error al ejecutar el query: " + err.Message);
                    }
                }
                else
                {
                    CajaDialogo.Error("Solo se pueden ejecutar sentencias SELECT.");
                }
            }

            return false;
        }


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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModificarQuery));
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
            this.txtDetalleQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDetalleQuery.Location = new System.Drawing.Point(142, 30);
            this.txtDetalleQuery.Multiline = true;
            this.txtDetalleQuery.Name = "txtDetalleQuery";
            this.txtDetalleQuery.Size = new System.Drawing.Size(508, 208);
            this.txtDetalleQuery.TabIndex = 2;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::SistemaLealtad.Properties.Resources.cancel;
            this.cmdCancelar.Appearance = appearance1;
            this.cmdCancelar.Location = new System.Drawing.Point(507, 278);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(143, 40);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancel";
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = global::SistemaLealtad.Properties.Resources.disk;
            this.cmdAceptar.Appearance = appearance14;
            this.cmdAceptar.Location = new System.Drawing.Point(358, 278);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(143, 40);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdTestQuery
            // 
            this.cmdTestQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance31.Image = global::SistemaLealtad.Properties.Resources.lightning;
            this.cmdTestQuery.Appearance = appearance31;
            this.cmdTestQuery.Location = new System.Drawing.Point(140, 244);
            this.cmdTestQuery.Name = "cmdTestQuery";
            this.cmdTestQuery.Size = new System.Drawing.Size(114, 23);
            this.cmdTestQuery.TabIndex = 5;
            this.cmdTestQuery.Text = "Probar Query";
            this.cmdTestQuery.Click += new System.EventHandler(this.cmdTestQuery_Click);
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
            this.chkShowQueryResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowQueryResults.Location = new System.Drawing.Point(262, 246);
            this.chkShowQueryResults.Name = "chkShowQueryResults";
            this.chkShowQueryResults.Size = new System.Drawing.Size(209, 20);
            this.chkShowQueryResults.TabIndex = 6;
            this.chkShowQueryResults.Text = "Mostrar Resultados del Query";
            // 
            // frmModificarQuery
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
            this.Name = "frmModificarQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar Nuevo Query";
            ((System.ComponentModel.ISupportInitialize)(this.txtDetalleQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQueryResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    #endregion
}
