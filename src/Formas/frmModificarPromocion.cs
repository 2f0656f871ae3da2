/*
 * Shows one existing loyalty promotion for editing and saves it through a PostgreSQL stored
 * function. The constructor fills the promotion-type combo from lealtad.promociones_tipos and then
 * loads the promotion record into the editors. Choosing a type makes editable only the editors
 * that type uses, and shows the weekday panel for the points-multiplier type. Saving checks the
 * description, the dates and the type, asks for confirmation, then sends every editor value plus a
 * weekday array to lealtad.sp_update_promocion_v2 inside a transaction, and closes with OK on
 * success. One connection supplied by the caller serves every query.
 */
using System;
using System.Linq;
using Devart.Data.PostgreSql;
using SistemaLealtad.Clases;
using Core.Clases.CajaDialogo;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace SistemaLealtad.Formas
{
    public partial class frmModificarPromocion : Form
    {
       /// <summary>
       /// The caller's connection, used by the type lookup, the record load, the product lookup,
       /// the query dialog and the save transaction.
       /// </summary>
       private PgSqlConnection psConnection = null;
       /// <summary>
       /// Kept from the constructor argument; the save reads the id from txtPromocionID instead of
       /// this field.
       /// </summary>
       private int iPromocionID;
        /// <summary>
        /// Set from the scalar the stored function returns, and only when the call succeeds; it
        /// stays 0 if the user cancels or the save fails.
        /// </summary>
        public int IDPromocionCreada;

        /// <summary>
        /// pPromocionID selects the record to load; if no record is recovered, every editor keeps
        /// the zero or empty defaults set below.
        /// </summary>
        public frmModificarPromocion(PgSqlConnection pConnection, int pPromocionID)
        {
            InitializeComponent();
            psConnection = pConnection;
            iPromocionID = pPromocionID;
            // Zero defaults give each numeric editor a real value, so a field that the loaded
            // record or the user never fills still reaches the save as 0.
            txtPorcentajeDescuentoUnidadesLleva.Value = 0;
            txtPorcentajeUtilidadLiquidacion.Value = 0;
            txtPorcentajeDescuentoPromocionDescuento.Value = 0;
            txtPorcentajeDescuentoPrecioNormal.Value = 0;
            txtMultiplicadorPuntos.Value = 0;
            txtLleveYUnidades.Value = 0;           
            txtCompreXUnidades.Value = 0;
            // The query box starts as DBNull rather than an empty string, matching the null checks
            // that other handlers use for this box.
            txtCodigoProductoQuery.Value = DBNull.Value;           
            // The types must be loaded before CargarPromocion, so that assigning
            // cmbTipoPromocion.Value matches a bound row and its ValueChanged handler can set
            // which editors are read-only.
            CargarDetalleTiposPromociones();
            CargarPromocion(pPromocionID);
        }

        #region enumeraciones
        /// <summary>
        /// cmbTipoPromocion_ValueChanged unboxes the combo's tipo_promocion value straight to this
        /// enum, so these numbers must match that column's ids. No member has the value 5; any id
        /// without a member falls to that switch's default branch.
        /// </summary>
        public enum Tipos_Promociones_Mercadeo
        {
            Producto_En_Liquidacion = 1,
            Producto_Con_Precio_En_Oferta = 2,
            Producto_Con_Descuento_Promocional = 3,
            Promocion_Compre_X_Unidades_Lleve_Z = 4,
            Promocion_Multiplicador_Puntos = 6,
            Promocion_descuento_minimo_obligatorio =  7
            };
#endregion

        #region funciones publicas
        /// <summary>
        /// Copies each property of the recovered Promocion into its editor. Assigning
        /// cmbTipoPromocion.Value raises ValueChanged, which hides the weekday panel and sets which
        /// editors are read-only before the branch at the end runs.
        /// </summary>
        private void CargarPromocion(int pPromocionID)
        {
            Promocion c = new Promocion(psConnection);
            c.RecuperarRegistro(pPromocionID);

            // When nothing is recovered, nothing is assigned, so the ID box stays empty and the
            // combo has no selection.
            if (c.Recuperado)
            {
                txtPromocionID.Value = c.PromocionID;
                txtDescripcion.Value = c.Descripcion;
                cmbFechaInicio.Value = c.Fecha_Desde;
                cmbFechaFinal.Value = c.Fecha_Hasta;
                opPromocionActiva.Value = c.Activa;
                cmbTipoPromocion.Value = c.Tipo_Promocion;
                txtPorcentajeUtilidadLiquidacion.Value= c.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion;
                txtPorcentajeDescuentoPrecioNormal.Value= c.Porcentaje_Sobre_Precio_En_Oferta;
                txtPorcentajeDescuentoPromocionDescuento.Value = c.Porcentaje_Descuento_Promocion_Por_Descuento;
                txtCompreXUnidades.Value = c.Compre_X_Unidades;
                txtLleveYUnidades.Value = c.Lleve_Y_Unidades;
                txtPorcentajeDescuentoUnidadesLleva.Value = c.Porcentaje_Descuento_Unidades_Lleva;
                txtCodigoProductoQuery.Value = c.CodigoProductos_Query;
                txtMultiplicadorPuntos.Value = c.MultiplicadorPuntos;
                // The hours are assigned as text; the time-mode masked editors parse them, and the
                // save later reads them back as DateTime.
                txtHoraInicio.Value= c.Hora_Inicio.ToString();
                txtHoraFin.Value= c.Hora_Fin.ToString();
                // This runs after the combo assignment, so the weekday checkboxes come from the
                // stored array rather than from the designer defaults, where all seven days are
                // checked.
                if (c.Tipo_Promocion == Promocion.Tipo_Promocion_Enum.Promocion_Multiplica_Puntos) {
                    PanelDiasSemana.Visible = true;
                    SetDiasPanelDiasSemana(c.Multiplica_Puntos_Dias_Semana);                    
                }
                else
                    PanelDiasSemana.Visible = false;
            }
        }

        /// <summary>
        /// Clears all seven boxes, then checks one box per array element, using 0 for Sunday
        /// through 6 for Saturday, the same numbers held in each checkbox's Tag. For example, the
        /// array {1,3,5} leaves only Monday, Wednesday and Friday checked. A null array leaves
        /// every box unchecked, repeated days are harmless, and numbers outside 0–6 are ignored.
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
                foreach (int Dia in pgSqlArray)
                {
                    switch (Dia)
                    {
                        case 0:chkDomingo.Checked = true; //Domingo
                                 break;
                        case 1: chkLunes.Checked = true; //lunes
                            break;
                        case 2: chkMartes.Checked = true; //Martes
                            break;
                        case 3: chkMiercoles.Checked = true; //Miércoles
                            break;
                        case 4: chkJueves.Checked = true; //Jueves
                            break;
                        case 5: chkViernes.Checked = true;//Viernes
                            break;
                        case 6: chkSabado.Checked = true; //Sábado
                            break;
                    }
                }
            }
        }
        #endregion

        #region funciones privadas
        /// <summary>
        /// Fills the combo with every type ordered by prioridad. The designer hides the
        /// tipo_promocion and prioridad columns, so only the description shows in the list while
        /// tipo_promocion is the selected value.
        /// </summary>
        private void CargarDetalleTiposPromociones()
        {
            string strQuery = @"select tipo_promocion, descripcion, prioridad
                            from lealtad.promociones_tipos tip
                            order by prioridad";

            PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter (strQuery, psConnection);
            DataTable dt1 = new DataTable("dt1");
            psDataAdapter.Fill(dt1);
            cmbTipoPromocion.DataSource = dt1;
            cmbTipoPromocion.ValueMember = "tipo_promocion";
            cmbTipoPromocion.DisplayMember = "descripcion";
        }

        /// <summary>
        /// First sets all eight type-specific editors to read-only and hides the weekday panel,
        /// then unlocks only what the chosen type needs. A cleared selection (DBNull) therefore
        /// leaves all of them locked.
        /// </summary>
        private void cmbTipoPromocion_ValueChanged(object sender, EventArgs e)
        {

            #region desactivar controles solo lectura
            txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            txtCompreXUnidades.ReadOnly = true;
            txtMultiplicadorPuntos.ReadOnly = true;
            txtLleveYUnidades.ReadOnly = true;
            txtCodigoProductoQuery.ReadOnly = true;            
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
            #endregion desactivar controles solo lectura
            PanelDiasSemana.Visible = false;
            if (cmbTipoPromocion.Value != DBNull.Value)
            {
                // The cast unboxes the value directly, which requires the bound tipo_promocion
                // value to be an int.
                switch ((Tipos_Promociones_Mercadeo)cmbTipoPromocion.Value)
                {
                    case Tipos_Promociones_Mercadeo.Producto_En_Liquidacion:
                        #region // producto en liquidacion
                        txtPorcentajeUtilidadLiquidacion.ReadOnly = false;
                        txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
                        txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
                        txtCompreXUnidades.ReadOnly = true;
                        txtLleveYUnidades.ReadOnly = true;
                        txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
                        txtCodigoProductoQuery.ReadOnly = true;
                        #endregion
                        break;
                    case Tipos_Promociones_Mercadeo.Producto_Con_Precio_En_Oferta :
                        #region // producto con precio en oferta
                        txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
                        txtPorcentajeDescuentoPrecioNormal.ReadOnly = false;
                        txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
                        txtCompreXUnidades.ReadOnly = true;
                        txtLleveYUnidades.ReadOnly = true;
                        txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
                        txtCodigoProductoQuery.ReadOnly = true;
                        #endregion
                        break;
                    // Types 3 and 7 share the same single editable field: the promotional discount
                    // percentage.
                    case Tipos_Promociones_Mercadeo.Producto_Con_Descuento_Promocional :
                    case Tipos_Promociones_Mercadeo.Promocion_descuento_minimo_obligatorio:
                        #region // producto con descuento promocional
                        txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
                        txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
                        txtPorcentajeDescuentoPromocionDescuento.ReadOnly = false;
                        txtCompreXUnidades.ReadOnly = true;
                        txtLleveYUnidades.ReadOnly = true;
                        txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
                        txtCodigoProductoQuery.ReadOnly = true;
                        #endregion
                        break;
                    // Buy X / take Y is the only type that unlocks three editors together with
                    // both hour editors. The product query box stays read-only here too, because
                    // it is edited only through the query dialog.
                    case Tipos_Promociones_Mercadeo.Promocion_Compre_X_Unidades_Lleve_Z:
                        #region // producto compre X lleve Z
                        txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
                        txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
                        txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
                        txtCompreXUnidades.ReadOnly = false;
                        txtLleveYUnidades.ReadOnly = false;
                        txtPorcentajeDescuentoUnidadesLleva.ReadOnly = false;
                        txtCodigoProductoQuery.ReadOnly = true;
                        txtHoraInicio.ReadOnly = false;
                        txtHoraFin.ReadOnly = false;
                        #endregion
                        break;
                    // Only the multiplier editor and the weekday panel change here; every other
                    // editor keeps the read-only state set at the top of this handler.
                    case Tipos_Promociones_Mercadeo.Promocion_Multiplicador_Puntos:
                        #region //producto multiplicador puntos
                        txtMultiplicadorPuntos.ReadOnly = false;
                        PanelDiasSemana.Visible = true;
                        #endregion
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Closes without saving; IDPromocionCreada stays unchanged.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The checks run in order: a description, an end date not before the start date (equal
        /// dates pass, so a one-day promotion is accepted), a selected type, then the user's
        /// confirmation. A failed check sets an error on the ErrorProvider and nothing is saved.
        /// </summary>
        private void cmdGuardar_Click(object sender, EventArgs e)
        {
            if (txtDescripcion.Value != DBNull.Value && txtDescripcion.Value != null)
            {
                if ((System.DateTime)(cmbFechaFinal.Value) >= (System.DateTime)(cmbFechaInicio.Value))
                {
                    if (cmbTipoPromocion.Value != DBNull.Value && cmbTipoPromocion.Value != null)
                    {
                        if (CajaDialogo.Question("¿Desea crear la promoción?") == DialogResult.Yes)
                        {
                            #region código guardar datos
                            // Everything from the command to the commit happens inside this
                            // transaction; any exception rolls it back and leaves the form open
                            // for another attempt.
                            PgSqlTransaction tr = psConnection.BeginTransaction();
                            try
                            {
                                // The function's result is read with ExecuteScalar and converted
                                // to int for IDPromocionCreada.
                                string strQuery = @"select * from lealtad.sp_update_promocion_v2 (
                                                      :promocionid,
                                                      :descripcion,
                                                      :fecha_inicio,
                                                      :fecha_final,
                                                      :promocion_activa,
                                                      :tipo_promocion,
                                                      :porcentaje_utilidad_liquidacion ,
                                                      :porcentaje_descuento_promocion_por_descuento ,
                                                      :porcentaje_descuento_sobre_precio_normal ,
                                                      :compre_x_unidades ,
                                                      :lleve_y_unidades ,
                                                      :porcentaje_descuento_en_unidades_que_lleva ,
                                                      :codigoproducto,
                                                      :hora_inicio,
                                                      :hora_fin,
                                                      :multiplicador_puntos,
                                                      :dias_semana
                                                    )";

                                PgSqlCommand psCmd = new PgSqlCommand(strQuery, psConnection);
                                // Parameters are bound by name, so their Add order can differ from
                                // the order in the SQL text; for example, hora_inicio is listed
                                // before multiplicador_puntos in the SQL but added after it.
                                psCmd.Parameters.Add("promocionid", PgSqlType.VarChar).Value = txtPromocionID.Value;
                                psCmd.Parameters.Add("descripcion", PgSqlType.VarChar).Value = txtDescripcion.Value;
                                psCmd.Parameters.Add("fecha_inicio", PgSqlType.Date).Value = cmbFechaInicio.Value;
                                psCmd.Parameters.Add("fecha_final", PgSqlType.Date).Value = cmbFechaFinal.Value;
                                psCmd.Parameters.Add("promocion_activa", PgSqlType.Boolean).Value = opPromocionActiva.Value;
                                psCmd.Parameters.Add("tipo_promocion", PgSqlType.Int).Value = cmbTipoPromocion.Value;
                                psCmd.Parameters.Add("porcentaje_utilidad_liquidacion", PgSqlType.VarChar).Value = txtPorcentajeUtilidadLiquidacion.Value;
                                psCmd.Parameters.Add("porcentaje_descuento_promocion_por_descuento", PgSqlType.VarChar).Value = txtPorcentajeDescuentoPromocionDescuento.Value;
                                psCmd.Parameters.Add("porcentaje_descuento_sobre_precio_normal", PgSqlType.VarChar).Value = txtPorcentajeDescuentoPrecioNormal.Value;
                                psCmd.Parameters.Add("compre_x_unidades", PgSqlType.VarChar).Value = txtCompreXUnidades.Value;
                                psCmd.Parameters.Add("lleve_y_unidades", PgSqlType.VarChar).Value = txtLleveYUnidades.Value;
                                psCmd.Parameters.Add("porcentaje_descuento_en_unidades_que_lleva", PgSqlType.VarChar).Value = txtPorcentajeDescuentoUnidadesLleva.Value;
                                psCmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = txtCodigoProductoQuery.Value;
                                psCmd.Parameters.Add("multiplicador_puntos",PgSqlType.Numeric).Value= txtMultiplicadorPuntos.Value;
                                // For non-multiplier types this value is DBNull; otherwise it is
                                // an integer array of the checked days.
                                psCmd.Parameters.Add("dias_semana", PgSqlType.Array).Value = ObtenerArregloDias();
                                // Only the time-of-day part is sent, as text; for example, an
                                // editor value of 14:30 becomes "14:30:00".
                                psCmd.Parameters.Add("hora_inicio", PgSqlType.Time).Value = ((DateTime)txtHoraInicio.Value).TimeOfDay.ToString();
                                psCmd.Parameters.Add("hora_fin", PgSqlType.Time).Value = ((DateTime)txtHoraFin.Value).TimeOfDay.ToString();
                                this.IDPromocionCreada = Convert.ToInt32(psCmd.ExecuteScalar());

                                tr.Commit();
                                // Setting DialogResult on a modal form closes it, so the caller
                                // sees OK only after the commit has succeeded.
                                this.DialogResult = DialogResult.OK;
                            }
                            catch (Exception Ex)
                            {
                                tr.Rollback();
                                // The driver's message is appended so the user sees why the save
                                // failed.
                                CajaDialogo.Error("Error al modificar el registro de promoción. " + Ex.Message);
                            }
                            #endregion
                        }
                    }
                    else
                        errorProvider1.SetError(cmbTipoPromocion, "Debe seleccionar el tipo de promoción.");
                }
                else
                    errorProvider1.SetError(cmbTipoPromocion, "Hay un problema en las fechas de inicio y fecha final de esta promoción.");
            }
            else
                errorProvider1.SetError(txtDescripcion, "Debe ingresar un titulo o nombre a esta promoción.");
        }

        /// <summary>
        /// Runs only after cmdGuardar_Click has confirmed a type is selected. The checked days are
        /// gathered in order Monday through Sunday, so Sunday's 0 comes last: with Monday, Friday
        /// and Sunday checked, the list is [1,5,0].
        /// </summary>
        private object ObtenerArregloDias()
        {
            if ((Tipos_Promociones_Mercadeo)cmbTipoPromocion.Value == Tipos_Promociones_Mercadeo.Promocion_Multiplicador_Puntos)
            {
                ArrayList arrDias = new ArrayList();

                if (chkLunes.Checked)
                    arrDias.Add(Convert.ToInt32(chkLunes.Tag));
                if (chkMartes.Checked)
                    arrDias.Add(Convert.ToInt32(chkMartes.Tag));
                if (chkMiercoles.Checked)
                    arrDias.Add(Convert.ToInt32(chkMiercoles.Tag));
                if (chkJueves.Checked)
                    arrDias.Add(Convert.ToInt32(chkJueves.Tag));
                if (chkViernes.Checked)
                    arrDias.Add(Convert.ToInt32(chkViernes.Tag));
                if (chkSabado.Checked)
                    arrDias.Add(Convert.ToInt32(chkSabado.Tag));
                if (chkDomingo.Checked)
                    arrDias.Add(Convert.ToInt32(chkDomingo.Tag));
                // If no day is checked, Count is 0 and an empty array is sent rather than DBNull.
                PgSqlArray arrayDias = new PgSqlArray(PgSqlType.Int,1, arrDias.Count);
                // The loop fills positions 1 through Count, reading the 0-based ArrayList one slot
                // behind; for [1,5,0], position 1 gets 1, position 2 gets 5 and position 3 gets 0.
                for (int i = 1; i <= arrDias.Count; i++)
                {
                    arrayDias.SetValue(arrDias[i - 1], i);
                }
                return arrayDias;
            }
            else
                return DBNull.Value;

        }
        #endregion

        #region Eventos
        private void txtCodigoProducto_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks up the trimmed box text as a product code. A missing or disabled product cancels
        /// validation, which keeps the focus in the box, shows an error and clears the value to
        /// DBNull.
        /// </summary>
        private void txtCodigoProducto_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txtCodigoProductoQuery.Value != DBNull.Value && txtCodigoProductoQuery.Value != null)
            {
                Galnelin.Core.Producto productoGalnelin = new Galnelin.Core.Producto(psConnection);
                productoGalnelin.RecuperarRegistro(txtCodigoProductoQuery.Value.ToString().Trim());
                if (!productoGalnelin.Recuperado || productoGalnelin.ProductoInhabilitado)
                {
                    e.Cancel = true;
                    CajaDialogo.Error("El producto ingresado en la promoción, no existe o no esta habilitado");
                    txtCodigoProductoQuery.Value = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Each Enter handler from here down moves focus to the next field. The chain runs:
        /// description, start date, end date, type, the three percentage fields, buy X, take Y, the
        /// take discount, the query box, and then the save button.
        /// </summary>
        private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbFechaInicio.Focus();
        }

        private void cmbFechaInicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbFechaFinal.Focus();
        }

        private void cmbFechaFinal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmbTipoPromocion.Focus();
        }

        /// <summary>
        /// Enter always goes to the liquidation field, even when the chosen type has made it
        /// read-only; a read-only editor can still take focus.
        /// </summary>
        private void cmbTipoPromocion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPorcentajeUtilidadLiquidacion.Focus();
        }

        private void txtPorcentajeUtilidadLiquidacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPorcentajeDescuentoPromocionDescuento.Focus();
        }

        private void txtPorcentajeDescuentoPromocionDescuento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPorcentajeDescuentoPrecioNormal.Focus();
        }

        private void txtPorcentajeDescuentoPrecioNormal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCompreXUnidades.Focus();
        }

        private void txtCompreXUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtLleveYUnidades.Focus();
        }

        private void txtLleveYUnidades_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPorcentajeDescuentoUnidadesLleva.Focus();
        }

        private void txtPorcentajeDescuentoUnidadesLleva_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtCodigoProductoQuery.Focus();
        }

        private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                cmdGuardar.Focus();
        }
        #endregion

        /// <summary>
        /// The query box is always read-only, so this dialog is the only way to change its text.
        /// The promotion id and the current query text are passed in, and the box is updated only
        /// when the dialog returns OK.
        /// </summary>
        private void cmdEditarQUuery_Click(object sender, EventArgs e)
        {
            frmModificarQuery frmmodificarquery = new frmModificarQuery(psConnection, Convert.ToInt32(txtPromocionID.Value), txtCodigoProductoQuery.Text);
            if (frmmodificarquery.ShowDialog() == DialogResult.OK)
            {
                txtCodigoProductoQuery.Value = NormalizarCaracteresDeQuery(frmmodificarquery.txtDetalleQuery.Value.ToString().Trim());
            }
        }

        /// <summary>
        /// Each newline, carriage return and tab becomes one space, so a CR-LF pair turns into two
        /// spaces. For example, "select a\r\nfrom b" becomes "select a  from b", a single line.
        /// </summary>
        private object NormalizarCaracteresDeQuery(string pQuery)
        {
            return pQuery.Replace("\n", " ").Replace("\r", " ").Replace("\t", " ");
        }

        #region Eventos no usados
        private void ultraGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel18_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel14_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel19_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel1_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel16_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel15_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel13_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel12_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel10_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel9_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel7_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel6_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel5_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel4_Click(object sender, EventArgs e)
        {

        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {

        }
        private void txtHoraFin_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void txtHoraInicio_MaskChanged(object sender, Infragistics.Win.UltraWinMaskedEdit.MaskChangedEventArgs e)
        {

        }

        private void txtPromocionID_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtDescripcion_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPorcentajeDescuentoUnidadesLleva_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtLleveYUnidades_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtCompreXUnidades_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPorcentajeDescuentoPrecioNormal_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPorcentajeDescuentoPromocionDescuento_ValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPorcentajeUtilidadLiquidacion_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbTipoPromocion_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        private void opPromocionActiva_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbFechaFinal_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void cmbFechaInicio_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void frmModificarPromocion_Load(object sender, EventArgs e)
        {

        }

        private void cmbTipoPromocion_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }
    }
}
