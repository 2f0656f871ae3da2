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
    /// Busqueda de talleres por nombre, colonia o ciudad. Returns OK with the chosen workshop as
    /// the active row of grdDetalle (column tallerid).
    /// </summary>
    public class frmConsultaTaller : Form
    {
        private PgSqlConnection psConnection;
        private UltraTextEditor txtBuscar;
        private UltraButton cmdBuscar;
        public UltraGrid grdDetalle;
        private UltraButton cmdAceptar;
        private UltraButton cmdCancelar;

        public frmConsultaTaller(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            CargarDatos();
        }

        private void CargarDatos()
        {
            PgSqlCommand cmd = new PgSqlCommand(@"select t.tallerid, t.nombretaller,
                                   coalesce(co.nombre_colonia, t.colonia_digitada) as colonia,
                                   ci.descripcion_ciudad as ciudad,
                                   concat_ws(' ', t.calle, t.avenida, t.direccion_calle1) as direccion
                            from lealtad.talleres t
                                 left join lealtad.direcciones_ciudades_barrios_colonias co on co.coloniaid = t.coloniaid
                                 left join crm.paises_departamentos_ciudades ci on ci.ciudadid = t.ciudadid
                            where t.nombretaller ilike '%' || :texto || '%'
                               or co.nombre_colonia ilike '%' || :texto || '%'
                               or ci.descripcion_ciudad ilike '%' || :texto || '%'
                            order by t.nombretaller", psConnection);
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
                CajaDialogo.Warning("Seleccione un taller de la lista.");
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
            this.txtBuscar.NullText = "Nombre del taller, colonia o ciudad";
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
            this.Text = "Busqueda de Talleres";
            this.ResumeLayout(false);
        }
    }
}
