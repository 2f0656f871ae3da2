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
    /// Busqueda de clientes de lealtad por nombre, identidad o tarjeta. Returns OK with the chosen
    /// customer in ClienteIDSeleccionado and its card in TarjetaIDSeleccionada.
    /// </summary>
    public class frmConsultaClientes : Form
    {
        private PgSqlConnection psConnection;
        public int ClienteIDSeleccionado = -1;
        public int TarjetaIDSeleccionada = -1;

        private UltraTextEditor txtBuscar;
        private UltraButton cmdBuscar;
        public UltraGrid grdClientes;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;

        public frmConsultaClientes(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
        }

        public void CargarDatos()
        {
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_busqueda_clientes_lealtad(:p_texto)", psConnection);
                cmd.Parameters.Add("p_texto", PgSqlType.VarChar).Value = txtBuscar.Text.Trim();
                DataTable dt = new DataTable("clientes");
                new PgSqlDataAdapter(cmd).Fill(dt);
                grdClientes.DataSource = dt;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo realizar la busqueda de clientes!", ex);
            }
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
            grdClientes.Focus();
        }

        private void txtBuscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                cmdBuscar_Click(sender, e);
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            UltraGridRow row = grdClientes.ActiveRow;
            if (row == null)
            {
                CajaDialogo.Warning("Seleccione un cliente de la lista.");
                return;
            }
            ClienteIDSeleccionado = Convert.ToInt32(row.Cells["clienteid"].Value);
            TarjetaIDSeleccionada = row.Cells["tarjetaid"].Value is DBNull ? -1 : Convert.ToInt32(row.Cells["tarjetaid"].Value);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.txtBuscar = new UltraTextEditor();
            this.cmdBuscar = new UltraButton();
            this.grdClientes = new UltraGrid();
            this.cmdAceptar = new UltraButton();
            this.cmdCancelar = new UltraButton();
            this.SuspendLayout();
            this.txtBuscar.Location = new System.Drawing.Point(12, 12);
            this.txtBuscar.Size = new System.Drawing.Size(520, 21);
            this.txtBuscar.NullText = "Nombre, identidad o número de tarjeta";
            this.txtBuscar.KeyDown += new KeyEventHandler(this.txtBuscar_KeyDown);
            this.cmdBuscar.Location = new System.Drawing.Point(540, 10);
            this.cmdBuscar.Size = new System.Drawing.Size(90, 25);
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.Click += new EventHandler(this.cmdBuscar_Click);
            this.grdClientes.Location = new System.Drawing.Point(12, 42);
            this.grdClientes.Size = new System.Drawing.Size(618, 300);
            this.cmdAceptar.Location = new System.Drawing.Point(440, 350);
            this.cmdAceptar.Size = new System.Drawing.Size(90, 30);
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.Click += new EventHandler(this.cmdAceptar_Click);
            this.cmdCancelar.Location = new System.Drawing.Point(540, 350);
            this.cmdCancelar.Size = new System.Drawing.Size(90, 30);
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(642, 392);
            this.Controls.AddRange(new Control[] { this.txtBuscar, this.cmdBuscar, this.grdClientes, this.cmdAceptar, this.cmdCancelar });
            this.CancelButton = this.cmdCancelar;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Consulta de Clientes";
            this.ResumeLayout(false);
        }
    }
}
