/*
 * Shows each credit account or expert client with its classification, suggested classification and
 * average, and lets the user change a classification. CargarDatos fills the typed dataset bound to
 * ultraGrid1 by calling a PostgreSQL function, using the current radio-button and checkbox choices
 * as arguments. The quick-search box filters the grid by name, and clearing it reloads from the
 * database. The grid's edit button opens a change dialog and writes its result back into that row.
 * The connection, user and branch passed to the constructor are kept for the query and handed to
 * both child forms.
 */
using Galnelin.Core.Users_Login;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SistemaLealtad.Mantenimiento_Categoria_Clientes_Lealtad___Credito
{
    public partial class frmConsultaClasificacionClientesExpertosCredito : Form
    {
        /// <summary>
        /// The form never opens or closes this connection; it hands it to the query and to both
        /// child forms.
        /// </summary>
        private PgSqlConnection psConnection;
        private UsersLogin UserActual;
        /// <summary>
        /// Read only when opening the classification-scale editor.
        /// </summary>
        private string Sucursal;

        public frmConsultaClasificacionClientesExpertosCredito(PgSqlConnection pConnection, UsersLogin pUserLogin, string pSucursal)
        {
            InitializeComponent();
            psConnection = pConnection;
            UserActual = pUserLogin;
            Sucursal = pSucursal;
        }

        private void cmdCargarDatos_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                this.dsClasificacionClientesExpertosCredito1.clasificacion_expertos_credito.Clear();

                PgSqlCommand pgComando = new PgSqlCommand("select * from lealtad.ft_carga_detalle_clientes_experto_credito_clasificacion (:p_todas," +
                                                                                                              "                           :p_is_credito);", psConnection);

                pgComando.Parameters.Add("p_todas", PgSqlType.Boolean).Value = ckMostrarTodos.Checked;
                pgComando.Parameters.Add("p_is_credito", PgSqlType.Boolean).Value = rdCuentasCredito.Checked;

                PgSqlDataAdapter pgAdaptadorTmp = new PgSqlDataAdapter(pgComando);
                pgAdaptadorTmp.Fill(this.dsClasificacionClientesExpertosCredito1.clasificacion_expertos_credito);
                // Blanks the quick-search box after each load. If the box held text, its
                // ValueChanged handler runs and drops the name filter.
                txtBusquedaRapida.Value = null;

            }
            catch (Exception ex)
            {
                // The table was cleared before the query ran, so a failed load does not leave the
                // previous results on screen.
                CajaDialogo.Error("¡No se pudo recuperar la información!", ex);
            }
            
        }

        /// <summary>
        /// Handles only the "editar" column's button. The client type comes from the row's tipo
        /// text, compared trimmed and lower-cased. For example, " Cliente Experto " gives
        /// ClienteExperto, and any other text gives ClienteCredito.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            UltraGridRow fila = e.Cell.Row;

            if (e.Cell.Column.Key == "editar")
            {
                frmCambiarCategoriaClienteExperto_CuentaCredito.TipoCliente tipoClienteNuevo;

                if (e.Cell.Row.Cells["tipo"].Value.ToString().Trim().ToLower() == "cliente experto")
                {
                    tipoClienteNuevo = frmCambiarCategoriaClienteExperto_CuentaCredito.TipoCliente.ClienteExperto;
                }
                else
                {
                    tipoClienteNuevo = frmCambiarCategoriaClienteExperto_CuentaCredito.TipoCliente.ClienteCredito;
                }
                

                // Passes the row's current and suggested classifications, with their ids and the
                // average, so the dialog can show them and save a change.
                frmCambiarCategoriaClienteExperto_CuentaCredito frmCambiarClienteExperto = new frmCambiarCategoriaClienteExperto_CuentaCredito(psConnection,
                                                                                                                                                tipoClienteNuevo,
                                                                                                                                                fila.Cells["nombre"].Value.ToString(),
                                                                                                                                                fila.Cells["codigo"].Value.ToString(),
                                                                                                                                                fila.Cells["clasificacion"].Value.ToString(),
                                                                                                                                                Convert.ToInt32(fila.Cells["clasificacion_id"].Value),
                                                                                                                                                Convert.ToDecimal(fila.Cells["promedio"].Value),
                                                                                                                                                fila.Cells["sugerencia"].Value.ToString(),
                                                                                                                                                Convert.ToInt32(fila.Cells["sugerencia_id"].Value),
                                                                                                                                                UserActual);

                // The new classification is copied into the row whether the dialog returns OK or
                // reports ActualizoClasificacion. Only the clasificacion cell changes; sugerencia
                // and the other cells stay as loaded until the next reload.
                if (frmCambiarClienteExperto.ShowDialog(MdiParent) == DialogResult.OK)
                {
                    e.Cell.Row.Cells["clasificacion"].Value = frmCambiarClienteExperto.NuevaClasificacion;
                }
                else
                {
                    if (frmCambiarClienteExperto.ActualizoClasificacion)
                    {
                        e.Cell.Row.Cells["clasificacion"].Value = frmCambiarClienteExperto.NuevaClasificacion;
                    }
                }

                
            }
        }

        /// <summary>
        /// Each change clears every column filter on the band, so there is never more than one name
        /// condition. For example, "ana" becomes the Like pattern "*ana*", which matches any name
        /// containing it. No condition is added while the grid is empty. Empty text reloads from
        /// the database.
        /// </summary>
        private void txtBusquedaRapida_ValueChanged(object sender, EventArgs e)
        {
            UltraGridBand banda;

            banda = ultraGrid1.DisplayLayout.Bands[0];
            banda.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            banda.Columns["nombre"].AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            banda.Override.RowFilterMode = Infragistics.Win.UltraWinGrid.RowFilterMode.AllRowsInBand;

            banda.ColumnFilters["nombre"].FilterConditions.Clear();
            ultraGrid1.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            if (ultraGrid1.Rows.Count > 0 && txtBusquedaRapida.Value != DBNull.Value && txtBusquedaRapida.Value != null)
            {
                ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["nombre"].FilterConditions.Add(Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Like, "*"+ txtBusquedaRapida.Value + "*");
            }

            if (string.IsNullOrEmpty(txtBusquedaRapida.Text))
            {
                CargarDatos();
            }

        }

        private void rdCuentasCredito_CheckedChanged(object sender, EventArgs e)
        {
            ckMostrarTodos.Checked = false;
        }

        private void rdClientesExpertos_CheckedChanged(object sender, EventArgs e)
        {
            ckMostrarTodos.Checked = false;
        }

        /// <summary>
        /// Opened with Show rather than ShowDialog, so this form stays usable. Its grid is not
        /// refreshed after scale edits.
        /// </summary>
        private void cmdEditarEscala_Click(object sender, EventArgs e)
        {
            frmMantEscalaClasificacionExpertoCredito escala = new frmMantEscalaClasificacionExpertoCredito(psConnection, Sucursal, UserActual);
            escala.Show();
        }
    }
}
