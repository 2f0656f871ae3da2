using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Base de las busquedas: the text typed in txtBuscar goes to the dialog's query as :texto, the
    /// rows fill grdDetalle, Aceptar returns OK with the chosen row as its active row.
    /// </summary>
    public class frmBusqueda : Form
    {
        protected PgSqlConnection psConnection;
        private string sConsulta;
        private string sAviso;
        protected UltraTextEditor txtBuscar;
        protected UltraButton cmdBuscar;
        public UltraGrid grdDetalle;
        protected UltraButton cmdAceptar;
        protected UltraButton cmdCancelar;

        /// <summary>
        /// This constructor is protected, so only subclasses can create the dialog. pConsulta must
        /// use :texto, because CargarDatos always binds it.
        /// </summary>
        protected frmBusqueda(PgSqlConnection pConnection, string pTitulo, string pTextoBuscar, string pAviso, string pConsulta)
        {
            InitializeComponent();
            psConnection = pConnection;
            this.Text = pTitulo;
            txtBuscar.NullText = pTextoBuscar;
            sAviso = pAviso;
            sConsulta = pConsulta;
        }

        public virtual void CargarDatos()
        {
            PgSqlCommand cmd = new PgSqlCommand(sConsulta, psConnection);
            // The text is trimmed, so an empty box sends "", not null.
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
            DataTable dt = new DataTable("dt1");
            new PgSqlDataAdapter(cmd).Fill(dt);
            // Each search binds a new table, which drops the previous rows and the active row.
            grdDetalle.DataSource = dt;
        }

        /// <summary>What the dialog does with the chosen row before it closes; false keeps it open.</summary>
        protected virtual bool Aceptar(UltraGridRow pFila)
        {
            return true;
        }

        protected void cmdBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
            grdDetalle.Focus();
        }

        protected void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            // No AcceptButton is set, so Enter in the text box searches rather than accepting.
            if (e.KeyCode == Keys.Return)
                cmdBuscar_Click(sender, e);
        }

        protected void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Without an active row the dialog warns and stays open.
            if (grdDetalle.ActiveRow == null)
            {
                CajaDialogo.Warning(sAviso);
                return;
            }
            // Setting DialogResult closes the modal dialog, so it is set only when Aceptar
            // succeeds.
            if (Aceptar(grdDetalle.ActiveRow))
                DialogResult = DialogResult.OK;
        }

        protected void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Esc also ends here, because CancelButton is cmdCancelar.
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.txtBuscar = new UltraTextEditor();
            this.cmdBuscar = new UltraButton();
            this.grdDetalle = new UltraGrid();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.SuspendLayout();
            this.txtBuscar.Location = new System.Drawing.Point(12, 12);
            this.txtBuscar.Size = new System.Drawing.Size(520, 21);
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            this.cmdBuscar.Location = new System.Drawing.Point(540, 10);
            this.cmdBuscar.Size = new System.Drawing.Size(100, 25);
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new EventHandler(this.cmdBuscar_Click);
            this.grdDetalle.Location = new System.Drawing.Point(12, 42);
            this.grdDetalle.Size = new System.Drawing.Size(628, 300);
            this.grdDetalle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.cmdAceptar.Location = new System.Drawing.Point(434, 350);
            this.cmdAceptar.Size = new System.Drawing.Size(100, 25);
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.Location = new System.Drawing.Point(540, 350);
            this.cmdCancelar.Size = new System.Drawing.Size(100, 25);
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancelar.Click += new EventHandler(this.cmdCancelar_Click);
            this.ClientSize = new System.Drawing.Size(652, 385);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.cmdBuscar);
            this.Controls.Add(this.grdDetalle);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.CancelButton = this.cmdCancelar;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
