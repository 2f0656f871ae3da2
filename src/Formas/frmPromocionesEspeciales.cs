/*
 * Lets a user pick a special promotion, view and edit its quantities, list queries and discount,
 * and switch it on or off in general and per branch, with every change going through psPromocion.
 * Selecting a promotion calls CargarPromocion, which loads the record and fills the controls while
 * bCargando is set. The enabled checkbox and each branch tick are saved the moment they change,
 * but quantities, queries and discount are saved only by Guardar, which then reloads the record.
 * Every handler that saves first checks psPromocion.Recuperado.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Maintenance of the special promotions "compre X de la lista A, lleve Y de la lista B":
    /// pick one, edit its quantities, lists and discount, enable or disable it, and activate it
    /// per branch. Everything is loaded and saved through PromocionEspecialCompreXLleveYListas.
    /// </summary>
    public class frmPromocionesEspeciales : System.Windows.Forms.Form
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// Holds the one promotion loaded at a time; its PromocionID is the key every save uses.
        /// </summary>
        private PromocionEspecialCompreXLleveYListas psPromocion;
        // True while a promotion is being shown, so that filling the controls saves nothing.
        private bool bCargando;

        private ComboBox cmbPromocion;
        private NumericUpDown txtCantidadX;
        private NumericUpDown txtCantidadY;
        private NumericUpDown txtPorcentajeDescuento;
        private TextBox txtQueryListaA;
        private TextBox txtQueryListaB;
        private CheckBox chkHabilitada;
        private Label lblFechaCreada;
        private DataGridView grdSucursales;
        private Button cmdGuardar;
        private Button cmdSalir;
        private DataTable dtSucursales = new DataTable("sucursales");

        public frmPromocionesEspeciales(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            psPromocion = new PromocionEspecialCompreXLleveYListas(psConnection);
            try
            {
                DataTable dtPromociones = new DataTable("promociones");
                new PgSqlDataAdapter("select id, descripcion from lealtad.promociones_especiales order by id", psConnection).Fill(dtPromociones);
                new PgSqlDataAdapter("select sucursal, descripcion from public.localidades order by sucursal", psConnection).Fill(dtSucursales);
                // Only activa stays editable, so the generated checkbox column is the grid's one
                // editable column.
                dtSucursales.Columns["sucursal"].ReadOnly = dtSucursales.Columns["descripcion"].ReadOnly = true;
                dtSucursales.Columns.Add("activa", typeof(bool));
                grdSucursales.DataSource = dtSucursales;
                // DisplayMember and ValueMember are set before DataSource so that, when binding
                // selects the first row, SelectedValue is already the id that CargarPromocion
                // converts to an int.
                cmbPromocion.DisplayMember = "descripcion";
                cmbPromocion.ValueMember = "id";
                cmbPromocion.DataSource = dtPromociones;
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudieron cargar las promociones especiales!", ex);
            }
        }

        private void CargarPromocion()
        {
            // Returns early with no selection or when the record can't be loaded, leaving the
            // controls as they were.
            if (cmbPromocion.SelectedValue == null || !psPromocion.RecuperarRegistro(Convert.ToInt32(cmbPromocion.SelectedValue)))
                return;
            // Set so the CheckedChanged and CellValueChanged events raised by the assignments
            // below skip their saves.
            bCargando = true;
            txtCantidadX.Value = psPromocion.CantidadX;
            txtQueryListaA.Text = psPromocion.QueryListaA;
            txtCantidadY.Value = psPromocion.CantidadY;
            txtQueryListaB.Text = psPromocion.QueryListaB;
            txtPorcentajeDescuento.Value = psPromocion.PorcentajeDescuento;
            chkHabilitada.Checked = psPromocion.Habilitada;
            // The date is shown as day/month/year, and the excluyente note is appended only when
            // EsExcluyente is true.
            lblFechaCreada.Text = "Creada: " + psPromocion.FechaCreada.ToString("dd/MM/yyyy") + (psPromocion.EsExcluyente ? "   (excluyente)" : "");
            foreach (DataRow fila in dtSucursales.Rows)
                fila["activa"] = psPromocion.PromocionActivaEnSucursal(fila["sucursal"].ToString(), psPromocion.PromocionID);
            bCargando = false;
        }

        private void cmbPromocion_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarPromocion();
        }

        private void chkHabilitada_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the enabled flag at once, but only for a user change on a loaded promotion.
            if (!bCargando && psPromocion.Recuperado)
                psPromocion.Habilitar_DeshabilitarPromo(psPromocion.PromocionID, chkHabilitada.Checked);
        }

        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (!psPromocion.Recuperado)
            {
                CajaDialogo.Error("Debe seleccionar una promoción especial.");
                return;
            }
            // Quantities go as ints (their NumericUpDowns have no decimals, so nothing is lost),
            // the discount keeps its two decimals and the queries are trimmed; on success the
            // record is reloaded so the screen shows what was stored.
            if (psPromocion.ActualizarDatosConfiguraciónPromoción(Convert.ToInt32(txtCantidadX.Value), txtQueryListaA.Text.Trim(),
                    Convert.ToInt32(txtCantidadY.Value), txtPorcentajeDescuento.Value, txtQueryListaB.Text.Trim(), psPromocion.PromocionID))
                CargarPromocion();
        }

        private void grdSucursales_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Mono scrolls a partly shown row into view on the mouse-down, so the mouse-up may land
            // on the next row, which it ticks: the tick goes back to the row pressed (the current one).
            DataGridViewCell actual = grdSucursales.CurrentCell;
            // Acts only when a checkbox cell is being edited and the click was reported on a
            // different row of the same column.
            if (grdSucursales.IsCurrentCellInEditMode && actual.ColumnIndex == e.ColumnIndex && actual.RowIndex != e.RowIndex && actual is DataGridViewCheckBoxCell)
            {
                ((IDataGridViewEditingCell)grdSucursales[e.ColumnIndex, e.RowIndex]).EditingCellValueChanged = false;
                // The stray tick on the row under the mouse-up is cleared and repainted first;
                // then the current row is toggled, and a null or unchecked value there becomes
                // checked.
                grdSucursales.InvalidateCell(e.ColumnIndex, e.RowIndex);
                ((IDataGridViewEditingCell)actual).EditingCellFormattedValue = !Equals(actual.Value, true);
                ((IDataGridViewEditingCell)actual).EditingCellValueChanged = true;
            }
            // The check is saved as soon as it is clicked, not when the row is left (Mono ticks it
            // here and would commit it only on the next mouse-down).
            if (grdSucursales.IsCurrentCellInEditMode)
                grdSucursales.EndEdit();
        }

        private void grdSucursales_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores loads, unloaded promotions, the header row (index -1) and every column but
            // activa.
            if (bCargando || !psPromocion.Recuperado || e.RowIndex < 0 || grdSucursales.Columns[e.ColumnIndex].Name != "activa")
                return;
            // The grid's row, not the table's at its index: the grid may be sorted.
            DataRow fila = ((DataRowView)grdSucursales.Rows[e.RowIndex].DataBoundItem).Row;
            // Writes this one branch's new state at once; for example, unticking a branch sends
            // false for its sucursal and the current PromocionID.
            psPromocion.HabilitarDeshabilitarPromocionEspecialEnSucursal(psPromocion.PromocionID, fila["sucursal"].ToString(), Convert.ToBoolean(fila["activa"]));
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the label it adds to the form, so lblFechaCreada can keep it and change its text
        /// later.
        /// </summary>
        private Label Etiqueta(string pTexto, int x, int y)
        {
            Label etiqueta = new Label { Text = pTexto, Location = new Point(x, y), AutoSize = true };
            this.Controls.Add(etiqueta);
            return etiqueta;
        }

        /// <summary>
        /// Quantities range from 0 to 10000 and the discount from 0 to 100 with two decimals,
        /// limits the NumericUpDown controls enforce.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            Etiqueta("Promoción Especial:", 12, 15);
            this.cmbPromocion = new ComboBox { Name = "cmbPromocion", Location = new Point(130, 12), Size = new Size(420, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cmbPromocion.SelectedIndexChanged += new EventHandler(this.cmbPromocion_SelectedIndexChanged);
            Etiqueta("Compre X unidades:", 12, 48);
            this.txtCantidadX = new NumericUpDown { Name = "txtCantidadX", Location = new Point(130, 45), Size = new Size(70, 20), Maximum = 10000 };
            Etiqueta("de la lista A (query):", 12, 75);
            this.txtQueryListaA = new TextBox { Name = "txtQueryListaA", Location = new Point(130, 72), Size = new Size(420, 50), Multiline = true };
            Etiqueta("Lleve Y unidades:", 12, 133);
            this.txtCantidadY = new NumericUpDown { Name = "txtCantidadY", Location = new Point(130, 130), Size = new Size(70, 20), Maximum = 10000 };
            Etiqueta("% de descuento:", 220, 133);
            this.txtPorcentajeDescuento = new NumericUpDown { Name = "txtPorcentajeDescuento", Location = new Point(320, 130), Size = new Size(80, 20), DecimalPlaces = 2, Maximum = 100 };
            Etiqueta("de la lista B (query):", 12, 160);
            this.txtQueryListaB = new TextBox { Name = "txtQueryListaB", Location = new Point(130, 157), Size = new Size(420, 50), Multiline = true };
            this.chkHabilitada = new CheckBox { Name = "chkHabilitada", Text = "Promoción habilitada", Location = new Point(130, 215), AutoSize = true };
            this.chkHabilitada.CheckedChanged += new EventHandler(this.chkHabilitada_CheckedChanged);
            this.lblFechaCreada = Etiqueta("", 320, 218);
            Etiqueta("Sucursales donde está activa:", 12, 245);
            this.grdSucursales = new DataGridView { Name = "grdSucursales", Location = new Point(12, 262), Size = new Size(538, 150),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.grdSucursales.CellContentClick += new DataGridViewCellEventHandler(this.grdSucursales_CellContentClick);
            this.grdSucursales.CellValueChanged += new DataGridViewCellEventHandler(this.grdSucursales_CellValueChanged);
            this.cmdGuardar = new Button { Name = "cmdGuardar", Text = "Guardar Configuración", Location = new Point(300, 420), Size = new Size(150, 30), Image = global::SistemaLealtad.Properties.Resources.disk, ImageAlign = ContentAlignment.MiddleLeft };
            this.cmdGuardar.Click += new EventHandler(this.cmdGuardar_Click);
            this.cmdSalir = new Button { Name = "cmdSalir", Text = "Salir", Location = new Point(460, 420), Size = new Size(90, 30), Image = global::SistemaLealtad.Properties.Resources.door_out, ImageAlign = ContentAlignment.MiddleLeft };
            this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
            this.Controls.AddRange(new Control[] { cmbPromocion, txtCantidadX, txtQueryListaA, txtCantidadY, txtPorcentajeDescuento, txtQueryListaB, chkHabilitada, grdSucursales, cmdGuardar, cmdSalir });
            this.ClientSize = new Size(562, 460);
            this.Name = "frmPromocionesEspeciales";
            this.Text = "Mantenimiento de Promociones Especiales";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
