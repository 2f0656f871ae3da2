/*
 * A promotion maintenance screen over a shared PostgreSQL connection. Its constructor loads the
 * promotion-type list and every promotion into the bound dataset. Activating a grid row pulls one
 * promotion through the Promocion class into read-only editors. It also refills that promotion's
 * product queries, client queries and branch rows. Edits go through child dialogs or grid cell
 * buttons, each run as a one-statement transaction followed by a reload of the affected table. The
 * two checkboxes and the branch-enabled cells write straight to the database the moment their
 * value changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;
using SistemaLealtad.Formas;
using SistemaLealtad.Datasets;

namespace SistemaLealtad
{
    public partial class frmMantenimiento_Promociones_Mercadeo : Form
    {
        /// <summary>
        /// Connection supplied by the caller and reused by every query, transaction and child form
        /// here; this class never opens or closes it, so it must already be open when the form is
        /// built.
        /// </summary>
        private PgSqlConnection psConnection;
        public frmMantenimiento_Promociones_Mercadeo(PgSqlConnection pConnection)
        {
            // Controls and dsPromociones1 only exist after InitializeComponent, so it must run
            // before either loader touches them.
            InitializeComponent();
            psConnection = pConnection;
            // Types are loaded before promotions so cmbTipoPromocion already has its value list
            // when a promotion's Tipo_Promocion is assigned to it.
            CargarDetalleTiposPromociones();
            CargarDetallePromociones();
        }

        /// <summary>
        /// Reloads the Promociones table that grdPromociones is bound to, and returns true only
        /// when at least one promotion is present afterwards; a failed query shows an error and
        /// still falls through to the count check.
        /// </summary>
        public bool CargarDetallePromociones()
        {

            try
            {
                PgSqlCommand psCommand = new PgSqlCommand(@"SELECT 
                                  promocionid,
                                  descripcion,
                                  fecha_desde,
                                  fecha_hasta,
                                  activa,
                                  tipo_promocion,
                                  porcentaje_utilidad_adicional_producto_en_liquidacion,
                                  porcentaje_descuento_promocion_por_descuento,
                                  porcentaje_descuento_sobre_precio_en_oferta,
                                  compre_x_unidades,
                                  lleve_y_unidades,
                                  porcentaje_descuento_unidades_lleva,
                                  codigoproducto,
                                  aplica_cualquier_cliente
                            FROM lealtad.promociones p
                            order by p.promocionid", psConnection);
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                // Clearing first keeps repeated reloads (after add or delete) from merging old and
                // new rows.
                dsPromociones1.Promociones.Clear();
                psDataAdapter.Fill(dsPromociones1.Promociones);
            }
            catch (Exception e)
            {
                CajaDialogo.Error("¡No se pudo cargar las promociones!", e);
            }

            // If Fill threw after Clear, the table is empty here and the method returns false.
            if (dsPromociones1.Promociones.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Binds the type combo to a fresh DataTable, storing tipo_promocion as the value and
        /// showing descripcion. There is no try/catch, so a query failure propagates out of the
        /// constructor.
        /// </summary>
        private void CargarDetalleTiposPromociones()
        {
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(@"select tipo_promocion, descripcion, prioridad
                            from lealtad.promociones_tipos tip
                            order by prioridad", psConnection);
            DataTable psTablaDatos = new DataTable("dt1");
            psDataAdapter.Fill(psTablaDatos);

            cmbTipoPromocion.DataSource = psTablaDatos;
            cmbTipoPromocion.ValueMember = "tipo_promocion";
            cmbTipoPromocion.DisplayMember = "descripcion";
        }

        /// <summary>
        /// The main list is refreshed only when the add dialog returns OK; a cancelled dialog
        /// leaves the grid as it was.
        /// </summary>
        private void cmdAgregarPromocion_Click(object sender, EventArgs e)
        {
            frmAgregarNuevaPromocion pForma = new frmAgregarNuevaPromocion(psConnection);
            if (pForma.ShowDialog() == DialogResult.OK)
            {
                CargarDetallePromociones();
            }
        }

        /// <summary>
        /// ActiveRow is null when the grid has no active row, for example after the table is
        /// cleared, so nothing is loaded then.
        /// </summary>
        private void grdPromociones_AfterRowActivate(object sender, EventArgs e)
        {
            if (grdPromociones.ActiveRow != null)
            {
                CargarPromocion(Convert.ToInt32(grdPromociones.ActiveRow.Cells["promocionid"].Value));
                // The client grid is re-synced here as well as in the checkbox handler, because
                // CheckedChanged does not fire when the new promotion has the same flag as the
                // previous one.
                if (chkAplicaAtodosLosClientes.Checked == true)
                {
                    grdClientes.Enabled = false;
                }
                else
                {
                    grdClientes.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fills every detail editor from one Promocion record, then refills the three dependent
        /// tables for the same ID. If RecuperarRegistro returns false, the editors keep the
        /// previous promotion's values and only an error is shown.
        /// </summary>
        private void CargarPromocion(int pPromocionID)
        {
            int PromocionID   = pPromocionID;

            SistemaLealtad.Clases.Promocion psPromocion = new Clases.Promocion(psConnection);
            if (psPromocion.RecuperarRegistro(PromocionID))
            {
                txtPromocionID.Value = psPromocion.PromocionID;
                cmbFechaInicio.Value = psPromocion.Fecha_Desde; cmbFechaFinal.Value = psPromocion.Fecha_Hasta;
                txtDescripcion.Value = psPromocion.Descripcion;
                cmbTipoPromocion.Value = psPromocion.Tipo_Promocion; opPromocionActiva.Value = psPromocion.Activa;
                txtPorcentajeUtilidadLiquidacion.Value = psPromocion.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion;
                txtPorcentajeDescuentoPromocionDescuento.Value = psPromocion.Porcentaje_Descuento_Promocion_Por_Descuento;
                txtPorcentajeDescuentoPrecioNormal.Value = psPromocion.Porcentaje_Sobre_Precio_En_Oferta;
                txtCompreXUnidades.Value = psPromocion.Compre_X_Unidades; txtLleveYUnidades.Value = psPromocion.Lleve_Y_Unidades;
                txtCodigoProducto.Value = psPromocion.CodigoProducto;
                txtPorcentajeDescuentoUnidadesQueLleva.Value = psPromocion.Porcentaje_Descuento_Unidades_Lleva;
                txtCodigoProductoQUery.Value = psPromocion.CodigoProductos_Query;

                txtUnidadesPorCaja.Value = psPromocion.Unidades_Por_Lote;
                txtDescuentoLpsUnidad.Value = psPromocion.Valor_Descuento_Por_Lote;
                txtPorcentajeDescuentoUnidad.Value = psPromocion.Porcentaje_Descuento_Por_Lote;
                txtMultiplicadorPuntos.Value = psPromocion.MultiplicadorPuntos;
                // The masked time editors are given the text form of the stored times rather than
                // the values themselves.
                txtHoraInicio.Value =  psPromocion.Hora_Inicio.ToString();
                txtHoraFin.Value = psPromocion.Hora_Fin.ToString();
                CargarDetalleQuerysProductos(PromocionID);
                CargarDetalleQuerysClientes(PromocionID);
                CargarDetalleSucursales(PromocionID);
                // Assigning Checked raises the checkbox CheckedChanged handlers whenever the value
                // differs, and those handlers save the flag back to this promotion immediately.
                chkAplicaAtodosLosClientes.Checked = psPromocion.Aplicar_Cualquier_Tipo_Cliente;
                chkAplicaCualquierFormaPago.Checked = psPromocion.AplicaACualquierFormaDePago;
                // Points-multiplier promotions do not use product queries, so that grid and its
                // add button are locked and the weekday panel is shown instead.
                if (psPromocion.Tipo_Promocion == SistemaLealtad.Clases.Promocion.Tipo_Promocion_Enum.Promocion_Multiplica_Puntos)
                {
                    grdProductos.Enabled = false;
                    cmdAgregarQueryProductos.Enabled = false;
                    PanelDiasSemana.Visible = true;

                    SetDiasPanelDiasSemana(psPromocion.Multiplica_Puntos_Dias_Semana);

                }
                else
                {
                    grdProductos.Enabled = true;
                    cmdAgregarQueryProductos.Enabled = true;
                    PanelDiasSemana.Visible = false;
                }
            }
            else
            {
                CajaDialogo.Error("No se pudo recuperar la promoción No. " + pPromocionID);
            }
        }

        /// <summary>
        /// Branch rows come from a stored function rather than a table, and the result replaces
        /// dsPromociones1.sucursales, which grdSucursales displays.
        /// </summary>
        private void CargarDetalleSucursales(int PromocionID)
        {
            PgSqlCommand psCommand = new PgSqlCommand("  SELECT * from lealtad.sp_devuelve_detalle_sucursales_promocion ( :promocionid )", psConnection);

            psCommand.Parameters.Add("promocionid", PgSqlType.Integer).Value = PromocionID;
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
            dsPromociones1.sucursales.Clear();
            psDataAdapter.Fill(dsPromociones1.sucursales);
        }

        /// <summary>
        /// Replaces the Clientes table with the query rows of one promotion. detalleid is kept
        /// because the edit and delete buttons address rows by it.
        /// </summary>
        private void CargarDetalleQuerysClientes(int PromocionID)
        {
            PgSqlCommand psCommand = new PgSqlCommand(@"  SELECT 
                                  promocionid,
                                  query_string,
                                  detalleid
                                FROM 
                                  lealtad.promociones_detalle_clientes  
                              where promocionid = :promocionid", psConnection);

            psCommand.Parameters.Add("promocionid", PgSqlType.Integer).Value = PromocionID;
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
            dsPromociones1.Clientes.Clear();
            psDataAdapter.Fill(dsPromociones1.Clientes);
        }

        /// <summary>
        /// Same as the client loader but for promociones_detalle_productos, feeding grdProductos.
        /// </summary>
        private void CargarDetalleQuerysProductos(int PromocionID)
        {
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT 
                              detalleid,
                              promocionid,
                              query_string
                            FROM 
                              lealtad.promociones_detalle_productos 
                            where promocionid = :promocionid", psConnection);

            psCommand.Parameters.Add("promocionid", PgSqlType.Integer).Value = PromocionID;
            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
            dsPromociones1.Productos.Clear();
            psDataAdapter.Fill(dsPromociones1.Productos);
        }

        /// <summary>
        /// Requires a loaded promotion ID, so it tests both null, before any row is loaded, and
        /// DBNull, from a bound empty value.
        /// </summary>
        private void cmdAgregarQueryProductos_Click(object sender, EventArgs e)
        {
            if (txtPromocionID.Value != System.DBNull.Value && txtPromocionID.Value != null)
            {
                frmAgregarNuevoQuery pForma = new frmAgregarNuevoQuery(psConnection, Convert.ToInt32(txtPromocionID.Value));
                if (pForma.ShowDialog() == DialogResult.OK)
                {
                    // The insert runs inside its own transaction. On any exception it is rolled
                    // back, and the grid is not reloaded.
                    PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                    try
                    {
                        PgSqlCommand psComando = new PgSqlCommand(@"INSERT INTO 
                                          lealtad.promociones_detalle_productos
                                        (
                                          promocionid,
                                          query_string
                                        ) 
                                        VALUES (
                                          :promocionid,
                                          :query_string
                                        );", psConnection);                        

                        psComando.Parameters.Add("promocionid", PgSqlType.Integer).Value = Convert.ToInt32(txtPromocionID.Value);
                        // The dialog text is trimmed and flattened to one line before storage.
                        // detalleid is not supplied, and the reload reads back whatever the table
                        // assigned.
                        psComando.Parameters.Add("query_string", PgSqlType.VarChar).Value = NormalizarCaracteresDeQuery(pForma.txtDetalleQuery.Value.ToString().Trim());
                        psComando.ExecuteNonQuery();
                        psTransaccion.Commit();
                        // Reloading from the database, rather than adding a local row, gives the
                        // new row its real detalleid for later edit or delete.
                        CargarDetalleQuerysProductos(Convert.ToInt32(txtPromocionID.Value));
                    }
                    catch (Exception ex)
                    {
                        psTransaccion.Rollback();
                        CajaDialogo.Error("Error al guardar el query..." + ex.Message);
                    }
                }
            }
            else
            {
                CajaDialogo.Error("Debe crear una promoción.");
            }
        }

        /// <summary>
        /// Mirrors the product-query add, but writes to promociones_detalle_clientes and reloads
        /// the Clientes table.
        /// </summary>
        private void cmdAgregarQueryClientes_Click(object sender, EventArgs e)
        {
            if (txtPromocionID.Value != System.DBNull.Value && txtPromocionID.Value != null)
            {
                frmAgregarNuevoQuery pForma = new frmAgregarNuevoQuery(psConnection, Convert.ToInt32(txtPromocionID.Value));
                if (pForma.ShowDialog() == DialogResult.OK)
                {
                    PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                    try
                    {
                        PgSqlCommand psComando = new PgSqlCommand(@"INSERT INTO 
                                          lealtad.promociones_detalle_clientes
                                        (
                                          promocionid,
                                          query_string
                                        ) 
                                        VALUES (
                                          :promocionid,
                                          :query_string
                                        );", psConnection);

                        psComando.Parameters.Add("promocionid", PgSqlType.Integer).Value = Convert.ToInt32(txtPromocionID.Value);                        
                        psComando.Parameters.Add("query_string", PgSqlType.VarChar).Value = NormalizarCaracteresDeQuery(pForma.txtDetalleQuery.Value.ToString().Trim());
                        psComando.ExecuteNonQuery();
                        psTransaccion.Commit();
                        CargarDetalleQuerysClientes(Convert.ToInt32(txtPromocionID.Value));
                    }
                    catch (Exception ex)
                    {
                        psTransaccion.Rollback();
                        CajaDialogo.Error("Error al guardar el query..." + ex.Message);
                    }
                }
            }
            else
            {
                CajaDialogo.Error("Debe crear una promoción.");
            }
        }

        /// <summary>
        /// Turns each CR, LF and tab into a single space, after the callers' Trim. For example,
        /// "select a\r\nfrom b" becomes "select a  from b" with two spaces. It returns Object so
        /// the result can be assigned straight to a parameter value.
        /// </summary>
        private Object NormalizarCaracteresDeQuery(string pQuery)
        {
            return pQuery.Replace("\n", " ").Replace("\r", " ").Replace("\t", " ");
        }

        /// <summary>
        /// Edits the promotion shown in the detail panel. After OK the whole panel and its three
        /// detail tables are reloaded, but grdPromociones itself is not refreshed.
        /// </summary>
        private void cmdModificarPromocion_Click(object sender, EventArgs e)
        {
            if (txtPromocionID.Value != System.DBNull.Value && txtPromocionID.Value != null)
            {
                frmModificarPromocion pForma = new frmModificarPromocion(psConnection, Convert.ToInt32(txtPromocionID.Value));
                if (pForma.ShowDialog() == DialogResult.OK)
                {
                    CargarPromocion(Convert.ToInt32(txtPromocionID.Value));
                }
            }
            else
            {
                CajaDialogo.Error("Debe tener una promoción seleccionada.");
            }
        }

        /// <summary>
        /// Deletes only the lealtad.promociones row for the displayed ID. The raw editor value is
        /// passed as the parameter, and the main list is reloaded on success.
        /// </summary>
        private void cmdBorrarPromocion_Click(object sender, EventArgs e)
        {
            if (txtPromocionID.Value != System.DBNull.Value && txtPromocionID.Value != null)
            {
                if (CajaDialogo.Question("¿Desea eliminar definitivamente esta promoción?") == DialogResult.Yes)
                {
                    PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                    try
                    {
                        PgSqlCommand psComando = new PgSqlCommand(@"DELETE FROM 
                                          lealtad.promociones 
                                        WHERE 
                                          promocionid = :promocionid
                                        ;", psConnection);
                        psComando.Parameters.Add("promocionid", PgSqlType.Integer).Value = txtPromocionID.Value;
                        psComando.ExecuteNonQuery();
                        psTransaccion.Commit();
                        CargarDetallePromociones();
                    }
                    catch (Exception ex)
                    {
                        psTransaccion.Rollback();
                        CajaDialogo.Error("Error al eliminar la promoción. " + ex.Message);
                    }
                }
            }
            else
            {
                CajaDialogo.Error("Debe tener una promoción seleccionada.");
            }
        }

        /// <summary>
        /// The column keys match the two button columns defined for the Productos band. Other
        /// columns never reach this handler because the grid is not editable.
        /// </summary>
        private void grdProductos_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "modificar":
                    // The current query text is handed to the edit dialog, so a null cell value
                    // would fail on ToString before the dialog opens.
                    frmModificarQuery pForma2 = new frmModificarQuery(psConnection, Convert.ToInt32(txtPromocionID.Value), e.Cell.Row.Cells["query_string"].Value.ToString());
                    if (pForma2.ShowDialog() == DialogResult.OK)
                    {
                        PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                        try
                        {
                            PgSqlCommand psComando = new PgSqlCommand(@"UPDATE 
                                                  lealtad.promociones_detalle_productos
                                                SET 
                                                  query_string = :query_string 
                                                WHERE 
                                                  detalleid = :detalleid", psConnection);
                            // The update targets the row's detalleid, not the promotion, so only
                            // that one query line changes.
                            psComando.Parameters.Add("detalleid", PgSqlType.Integer).Value = e.Cell.Row.Cells["detalleid"].Value;
                            psComando.Parameters.Add("query_string", PgSqlType.VarChar).Value = NormalizarCaracteresDeQuery(pForma2.txtDetalleQuery.Value.ToString().Trim());
                            psComando.ExecuteNonQuery();
                            psTransaccion.Commit();
                            CargarDetalleQuerysProductos(Convert.ToInt32(txtPromocionID.Value));
                        }
                        catch (Exception ex)
                        {
                            psTransaccion.Rollback();
                            CajaDialogo.Error("Error al borrar el query de productos..." + ex.Message);
                        }
                    }
                    break;
                case "borrar":
                    if (CajaDialogo.Question("¿Desea eliminar definitivamente este query sql?") == DialogResult.Yes)
                    {
                        PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                        try
                        {
                            PgSqlCommand psComando = new PgSqlCommand(@"DELETE FROM 
                                              lealtad.promociones_detalle_productos
                                            WHERE 
                                              detalleid = :detalleid;", psConnection);
                            psComando.Parameters.Add("detalleid", PgSqlType.Integer).Value = e.Cell.Row.Cells["detalleid"].Value;
                            psComando.ExecuteNonQuery();
                            psTransaccion.Commit();
                            // After the database delete commits, the row is removed locally
                            // instead of reloading. Passing false suppresses the grid's own delete
                            // confirmation, since the user already confirmed.
                            e.Cell.Row.Delete(false);
                        }
                        catch (Exception ex)
                        {
                            psTransaccion.Rollback();
                            CajaDialogo.Error("Error al borrar el query de productos..." + ex.Message);
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same modify/delete flow as the product grid but for client queries. Unlike the product
        /// handler, it does nothing at all when no promotion ID is loaded.
        /// </summary>
        private void grdClientes_ClickCellButton(object sender, CellEventArgs e)
        {
            if (txtPromocionID.Value != System.DBNull.Value && txtPromocionID.Value != null)
            { 
                switch (e.Cell.Column.Key)
                {
                    case "modificar":
                        frmModificarQuery pForma2 = new frmModificarQuery(psConnection, Convert.ToInt32(txtPromocionID.Value), e.Cell.Row.Cells["query_string"].Value.ToString());
                        if (pForma2.ShowDialog() == DialogResult.OK)
                        {
                            PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                            try
                            {
                                PgSqlCommand psComando = new PgSqlCommand(@"UPDATE 
                                                  lealtad.promociones_detalle_clientes  
                                                SET 
                                                  query_string = :query_string 
                                                WHERE 
                                                  detalleid = :detalleid", psConnection);
                                psComando.Parameters.Add("detalleid", PgSqlType.Integer).Value = e.Cell.Row.Cells["detalleid"].Value;
                                psComando.Parameters.Add("query_string", PgSqlType.VarChar).Value = NormalizarCaracteresDeQuery(pForma2.txtDetalleQuery.Value.ToString().Trim());
                                psComando.ExecuteNonQuery();
                                psTransaccion.Commit();
                                CargarDetalleQuerysClientes(Convert.ToInt32(txtPromocionID.Value));
                            }
                            catch (Exception ex)
                            {
                                psTransaccion.Rollback();
                                CajaDialogo.Error("Error al borrar el query de clientes..." + ex.Message);
                            }
                        }
                        break;
                    case "borrar":
                        if (CajaDialogo.Question("¿Desea eliminar definitivamente este query sql?") == DialogResult.Yes)
                        {
                            PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                            try
                            {
                                PgSqlCommand psComando = new PgSqlCommand(@"DELETE FROM 
                                              lealtad.promociones_detalle_clientes 
                                            WHERE 
                                              detalleid = :detalleid;", psConnection);
                                psComando.Parameters.Add("detalleid", PgSqlType.Integer).Value = e.Cell.Row.Cells["detalleid"].Value;
                                psComando.ExecuteNonQuery();
                                psTransaccion.Commit();
                                e.Cell.Row.Delete(false);
                            }
                            catch (Exception ex)
                            {
                                psTransaccion.Rollback();
                                CajaDialogo.Error("Error al borrar el query de clientes..." + ex.Message);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// With UpdateMode OnCellChange set in the designer, this fires on each click of a branch's
        /// Activa checkbox. Only the habilitada column is persisted; other columns are ignored.
        /// </summary>
        private void grdSucursales_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (txtPromocionID.Value != null && txtPromocionID.Value != System.DBNull.Value)
            {
                switch (e.Cell.Column.Key)
                {
                    case "habilitada":


                        // The new checkbox state is read from the cell and sent with the row's
                        // registroid and sucursal to the stored function that records it.
                        bool psActiva = Convert.ToBoolean(e.Cell.Value);

                        PgSqlCommand psComando = new PgSqlCommand(@"select * from lealtad.sp_actualizar_estado_sucursal_promocion ( :promocionid, :registroid, :sucursal, :habilitado )", psConnection);
                       
                        psComando.Parameters.Add("promocionid", PgSqlType.Integer).Value = Convert.ToInt32(txtPromocionID.Value);
                        psComando.Parameters.Add("registroid", PgSqlType.Integer).Value = e.Cell.Row.Cells["registroid"].Value;
                        psComando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = e.Cell.Row.Cells["sucursal"].Value;
                        psComando.Parameters.Add("habilitado", PgSqlType.Boolean).Value = psActiva;
                        PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                        try
                        {
                            psComando.ExecuteNonQuery();
                            psTransaccion.Commit();
                            // Reloading after commit replaces the rows with the values the
                            // function left in the database, so the grid shows the stored state.
                            CargarDetalleSucursales(Convert.ToInt32(txtPromocionID.Value));
                        }
                        catch (Exception ex)
                        {
                            psTransaccion.Rollback();
                            CajaDialogo.Error("Error al habilitar promoción en sucursal..." + ex.Message);
                        }
                        break;
                }

            }
            else
            {
                // Reached when a branch cell changes with no promotion loaded; nothing is written
                // then.
                CajaDialogo.Error("Debe tener seleccionada una promoción....");
            }
        }

        /// <summary>
        /// Unchecks all seven days first, so days missing from the array end up unchecked. Each
        /// element then checks the box whose designer Tag matches it, 0 for Sunday through 6 for
        /// Saturday. For example, {1,3,5} checks Monday, Wednesday and Friday. Values outside 0–6
        /// are skipped, and a null array leaves every day unchecked.
        /// </summary>
        private void SetDiasPanelDiasSemana(PgSqlArray pgSqlArray)
        {
            chkDomingo.Checked = false;
            chkLunes.Checked = false;
            chkMartes.Checked = false;
            chkMiercoles.Checked = false;
            chkJueves.Checked = false;
            chkViernes.Checked = false;
            chkSabado.Checked = false;
            if (!pgSqlArray.IsNull)
            {
                foreach(int i in pgSqlArray)
                {
                    switch (i)
                    {
                        case 0:
                            chkDomingo.Checked = true;
                            break;
                        case 1:
                            chkLunes.Checked = true;
                            break;
                        case 2:
                            chkMartes.Checked = true;
                            break;
                        case 3:
                            chkMiercoles.Checked = true;
                            break;
                        case 4:
                            chkJueves.Checked = true;
                            break;
                        case 5:
                            chkViernes.Checked = true;
                            break;
                        case 6:
                            chkSabado.Checked = true;
                            break;

                    }
                }

            }

        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Takes the ID from the clicked row rather than from txtPromocionID, so it acts on that
        /// row even when the detail panel shows another promotion.
        /// </summary>
        private void grdPromociones_ClickCellButton(object sender, CellEventArgs e)
        {
            int PromocionID = Convert.ToInt32(e.Cell.Row.Cells["promocionid"].Value);
            switch (e.Cell.Column.Key)
            {
                case "modificar":
                    frmModificarPromocion pForma = new frmModificarPromocion(psConnection, PromocionID );
                    if (pForma.ShowDialog() == DialogResult.OK)
                    {
                        // After an edit, the edited promotion is loaded into the detail panel,
                        // even if a different one was displayed before.
                        CargarPromocion(PromocionID);
                    }
                    break;

                case "borrar":
                    if (CajaDialogo.Question("¿Desea eliminar definitivamente esta promoción?") == DialogResult.Yes)
                    {
                        PgSqlTransaction psTransaccion = psConnection.BeginTransaction();
                        try
                        {
                            PgSqlCommand psComando = new PgSqlCommand(@"DELETE FROM 
                                          lealtad.promociones 
                                        WHERE 
                                          promocionid = :promocionid
                                        ;", psConnection);
                           
                            psComando.Parameters.Add("promocionid", PgSqlType.Integer).Value = PromocionID;
                            psComando.ExecuteNonQuery();
                            psTransaccion.Commit();
                            // The list is reloaded after the delete; the detail editors are not
                            // cleared.
                            CargarDetallePromociones();
                        }
                        catch (Exception ex)
                        {
                            psTransaccion.Rollback();
                            CajaDialogo.Error("Error al eliminar la promoción. " + ex.Message);
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Opens the special-promotions form without blocking, as a child of this form's MDI
        /// parent. When this form has no MdiParent, null is assigned and the new form opens on its
        /// own.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmPromocionesEspeciales pForma = new frmPromocionesEspeciales(psConnection);
            pForma.MdiParent = this.MdiParent;
            pForma.Show();
        }

        /// <summary>
        /// Locks the client-query grid when the promotion applies to every client, then saves the
        /// flag at once. Convert.ToInt32 turns a null ID into 0.
        /// </summary>
        private void chkAplicaAtodosLosClientes_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAplicaAtodosLosClientes.Checked == true)
            {
                grdClientes.Enabled = false;
            }
            else
            {
                grdClientes.Enabled = true;
            }
            int PromocionID = Convert.ToInt32(txtPromocionID.Value);
            SistemaLealtad.Clases.Promocion psPromocion = new Clases.Promocion(psConnection);
            psPromocion.SetPromocionAplicaAtodos(chkAplicaAtodosLosClientes.Checked, PromocionID);
        }

        private void frmMantenimiento_Promociones_Mercadeo_Load(object sender, EventArgs e)
        {

        }

        private void ultraLabel2_Click(object sender, EventArgs e)
        {

        }

        private void cmbTipoPromocion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void grdPromociones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void txtMultiplicadorPuntos_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ultraLabel22_Click(object sender, EventArgs e)
        {

        }

        private void ultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ultraPanel1_PaintClient(object sender, PaintEventArgs e)
        {

        }

        private void txtCodigoProductoQUery_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtHoraFin_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void chkMiercoles_BeforeCheckStateChanged(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Saves the any-payment-method flag immediately on every change, including changes made
        /// when CargarPromocion assigns Checked.
        /// </summary>
        private void chkAplicaCualquierFormaPago_CheckedChanged(object sender, EventArgs e)
        {
            int PromocionID = Convert.ToInt32(txtPromocionID.Value);
            SistemaLealtad.Clases.Promocion psPromocion = new Clases.Promocion(psConnection);
            psPromocion.SetPromocionAplicaCualquierFormaPago(chkAplicaCualquierFormaPago.Checked, PromocionID);
        }
    }
}
