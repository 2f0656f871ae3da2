/*
 * Runs the given SQL text as is over the supplied connection, fills dtResultados and binds it to a
 * read-only grid that fills the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Shows in a grid the rows of a SELECT typed in frmAgregarNuevoQuery / frmModificarQuery
    /// ("Probar Query" with "Mostrar Resultados del Query" checked).
    /// </summary>
    public class frmShowQueryResults : System.Windows.Forms.Form
    {
        private PgSqlConnection psConnection;
        public DataGridView grdResultados;
        /// <summary>
        /// Public, so the fetched rows stay readable from outside the form.
        /// </summary>
        public DataTable dtResultados = new DataTable("resultados");

        public frmShowQueryResults(PgSqlConnection pConnection, string pSqlQuery)
        {
            InitializeComponent();
            this.psConnection = pConnection;
            this.Text = "Resultados del Query: " + pSqlQuery;
            try
            {
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(pSqlQuery, psConnection);
                psDataAdapter.Fill(dtResultados);
                grdResultados.DataSource = dtResultados;
            }
            catch (Exception ex)
            {
                // On failure only the message is shown; the form still opens with an empty grid.
                CajaDialogo.Error("Error al ejecutar el query: " + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.grdResultados = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultados)).BeginInit();
            this.SuspendLayout();
            // 
            // grdResultados
            // 
            this.grdResultados.Dock = DockStyle.Fill;
            this.grdResultados.Name = "grdResultados";
            this.grdResultados.ReadOnly = true;
            this.grdResultados.AllowUserToAddRows = false;
            this.grdResultados.AllowUserToDeleteRows = false;
            this.grdResultados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // 
            // frmShowQueryResults
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.grdResultados);
            this.Name = "frmShowQueryResults";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.grdResultados)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
