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
    /// Busqueda de cuentas credito por numero o nombre comercial. "Vincular" links the chosen
    /// account to the workshop and returns OK.
    /// </summary>
    public class frmBuscarCuentaCredito : Form
    {
        private PgSqlConnection psConnection;
        private int iTallerID;
        private UltraTextEditor txtBuscar;
        private UltraButton cmdBuscar;
        public UltraGrid grdDetalle;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;

        public frmBuscarCuentaCredito(PgSqlConnection pConnection, int pTallerID)
        {
            InitializeComponent();
            psConnection = pConnection;
            iTallerID = pTallerID;
            CargarDatos();
        }

        private void CargarDatos()
        {
            PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_busqueda_cuentas_credito(:texto);", psConnection);
            cmd.Parameters.Add("texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
            DataTable dt = new DataTable("dt1");
            new PgSqlDataAdapter(cmd).Fill(dt);
            grdDetalle.DataSource = dt;
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
            grdDetalle.Focus();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdBuscar_Click(sender, e);
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdDetalle.ActiveRow == null)
            {
                CajaDialogo.Warning("Seleccione una cuenta de la lista.");
                return;
            }
            string cuenta = grdDetalle.ActiveRow.Cells["cuenta"].Value.ToString().Trim();
            if (CajaDialogo.Question("¿Vincular la cuenta " + cuenta + " a este taller?") != DialogResult.Yes)
                return;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_vincular_taller_y_cuenta_credito(:p_cuenta_credito, :p_taller_id);", psConnection);
                cmd.Parameters.Add("p_cuenta_credito", PgSqlType.VarChar).Value = cuenta;
                cmd.Parameters.Add("p_taller_id", PgSqlType.Int).Value = iTallerID;
                cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo vincular la cuenta credito al taller!\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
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
            this.txtBuscar.NullText = "Numero de cuenta o nombre comercial";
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
            this.cmdAceptar.Text = "Vincular";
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
            this.Text = "Vincular Cuenta Credito a Taller";
            this.ResumeLayout(false);
        }
    }
}
