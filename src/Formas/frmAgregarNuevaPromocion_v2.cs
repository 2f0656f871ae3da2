/*
 * Lets the user define a new loyalty promotion and saves it through a single database function
 * call. The constructor loads the promotion types into the type combo. Choosing a type resets
 * every numeric field to zero and locked, then unlocks only the fields that type uses. On save,
 * the description, date order and type are checked in that order before asking for confirmation.
 * One command is then run in a transaction, and the new id is kept in IDPromocionCreada. Helper
 * methods build the weekday array and clean up the query text brought back from the query editor.
 */
using Galnelin.Core;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SistemaLealtad.Formas
{
  public partial class frmAgregarNuevaPromocion : Form
  {
    /// <summary>
    /// Each member's number is meant to equal a tipo_promocion value from
    /// lealtad.promociones_tipos. The combo's Value (that column) is cast straight to this enum, so
    /// a row whose id has no member here reaches neither switch case and leaves every field locked.
    /// </summary>
    public enum Tipos_Promociones_Mercadeo
    {
      Producto_En_Liquidacion=1,
      Producto_Con_Precio_En_Oferta=2,
      Producto_Con_Descuento_Promocional=3,
      Promocion_Compre_X_Unidades_Lleve_Z=4,
      Promocion_Mejora_Precio_En_Compra_Por_Lote=5,
      Promocion_Multiplica_Puntos=6,
      Promocion_descuento_minimo_obligatorio=7
    }

    /// <summary>
    /// The connection comes from the caller. It is used to load the type list, to check products,
    /// to begin the save transaction, and it is passed on to the query editor form.
    /// </summary>
    PgSqlConnection psConnection;
    /// <summary>
    /// Set only after the insert function returns and before the transaction commits. It holds the
    /// scalar result converted to int, so a caller should read it only when the dialog result is
    /// OK.
    /// </summary>
    public int IDPromocionCreada;

    public frmAgregarNuevaPromocion(PgSqlConnection pConnection)
    {
      // The designer controls must exist before the combo can be bound. Loading the types here,
      // rather than in Load, means the combo already has its data when the form is shown.
      InitializeComponent();
      psConnection = pConnection;        
      CargarDetalleTiposPromociones();
    }

    /// <summary>
    /// Fills the type combo from the database, ordered by prioridad, so the drop-down lists types
    /// in priority order. The designer hides the id and priority columns and shows only the
    /// description.
    /// </summary>
    private void CargarDetalleTiposPromociones()
    {
      var dbAdapter = new PgSqlDataAdapter(@"select tipo_promocion, descripcion, prioridad
                            from lealtad.promociones_tipos tip
                            order by prioridad", psConnection);
      var dt_ = new DataTable("dt1");
      dbAdapter.Fill(dt_);
      cmbTipoPromocion.DataSource = dt_;
      // Binding ValueMember to the id column makes cmbTipoPromocion.Value the integer that the
      // switch and the save code cast to Tipos_Promociones_Mercadeo.
      cmbTipoPromocion.ValueMember = "tipo_promocion";
      cmbTipoPromocion.DisplayMember = "descripcion";
    }

    /// <summary>
    /// Runs each time the type changes. First it locks and zeroes every type-specific field and
    /// hides the weekday panel, so values typed for a previous type are not carried into the new
    /// one. Then it unlocks the fields for the chosen type. For example, switching from Compre X
    /// (say X=3, Y=1) to Liquidación sets both counts back to 0 and leaves only the profit
    /// percentage editable.
    /// </summary>
    private void cmbTipoPromocion_ValueChanged(object sender, EventArgs e)
    {

      txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
      txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
      txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
      txtCompreXUnidades.ReadOnly = true;
      txtLleveYUnidades.ReadOnly = true;
      txtCodigoProductoQuery.ReadOnly = true;
      txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
      txtMultiplicadorPuntos.ReadOnly = true;
      PanelDiasSemana.Visible = false;

      txtPorcentajeDescuentoUnidadesLleva.Value = 0;
      txtPorcentajeUtilidadLiquidacion.Value = 0;
      txtPorcentajeDescuentoPromocionDescuento.Value = 0;
      txtPorcentajeDescuentoPrecioNormal.Value = 0;
      txtMultiplicadorPuntos.Value = 0;
      txtLleveYUnidades.Value = 0;
      txtCompreXUnidades.Value = 0;
      // The product/query field is cleared to DBNull rather than an empty string, which matches
      // the DBNull checks used elsewhere for "no value".
      txtCodigoProductoQuery.Value = DBNull.Value;
      txtDescuentoLpsUnidad.Value = 0;
      txtPorcentajeDescuentoUnidad.Value = 0;
      txtUnidadesPorCaja.Value = 0;


      txtDescuentoLpsUnidad.ReadOnly = true;
      txtPorcentajeDescuentoUnidad.ReadOnly = true;
      txtUnidadesPorCaja.ReadOnly = true;

      // When the selection is cleared the value is DBNull; skipping the switch then leaves every
      // field locked.
      if (cmbTipoPromocion.Value != DBNull.Value)
      {
        Tipos_Promociones_Mercadeo TipoPromo = (Tipos_Promociones_Mercadeo)cmbTipoPromocion.Value;
        switch (TipoPromo)
        {
          case Tipos_Promociones_Mercadeo.Producto_En_Liquidacion:
            txtPorcentajeUtilidadLiquidacion.ReadOnly = false;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            txtCompreXUnidades.ReadOnly = true;
            txtLleveYUnidades.ReadOnly = true;
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
            txtCodigoProductoQuery.ReadOnly = true;
            txtHoraInicio.ReadOnly = true;
            txtHoraFin.ReadOnly = true;
            break;
          case Tipos_Promociones_Mercadeo.Producto_Con_Precio_En_Oferta:
            txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = false;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            txtCompreXUnidades.ReadOnly = true;
            txtLleveYUnidades.ReadOnly = true;
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
            txtCodigoProductoQuery.ReadOnly = true;
            txtHoraInicio.ReadOnly = true;
            txtHoraFin.ReadOnly = true;
            break;
          // Descuento promocional and descuento mínimo obligatorio share the same single editable
          // field, the promotional-discount percentage.
          case Tipos_Promociones_Mercadeo.Producto_Con_Descuento_Promocional:
          case Tipos_Promociones_Mercadeo.Promocion_descuento_minimo_obligatorio:
            txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = false;
            txtCompreXUnidades.ReadOnly = true;
            txtLleveYUnidades.ReadOnly = true;
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = true;
            txtCodigoProductoQuery.ReadOnly = true;
            txtHoraInicio.ReadOnly = true;
            txtHoraFin.ReadOnly = true;
            break;
          // This is the only type that unlocks the start and end hour editors, and the save code
          // reads those hours only for this type.
          case Tipos_Promociones_Mercadeo.Promocion_Compre_X_Unidades_Lleve_Z:
            txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            txtCompreXUnidades.ReadOnly = false;
            txtLleveYUnidades.ReadOnly = false;
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = false;
            txtCodigoProductoQuery.ReadOnly = false;
            txtHoraInicio.ReadOnly = false;
            txtHoraFin.ReadOnly = false;
            break;
          // Unlocks the buy/take fields and the three per-unit fields. The designer keeps those
          // three fields and their labels hidden, so unlocking them alone does not show them.
          case Tipos_Promociones_Mercadeo.Promocion_Mejora_Precio_En_Compra_Por_Lote:
            txtPorcentajeUtilidadLiquidacion.ReadOnly = true;
            txtPorcentajeDescuentoPrecioNormal.ReadOnly = true;
            txtPorcentajeDescuentoPromocionDescuento.ReadOnly = true;
            txtCompreXUnidades.ReadOnly = false;
            txtLleveYUnidades.ReadOnly = false;
            txtPorcentajeDescuentoUnidadesLleva.ReadOnly = false;
            txtCodigoProductoQuery.ReadOnly = false;
            txtHoraInicio.ReadOnly = true;
            txtHoraFin.ReadOnly = true;
            //tipo especial
            txtDescuentoLpsUnidad.ReadOnly = false;
            txtPorcentajeDescuentoUnidad.ReadOnly = false;
            txtUnidadesPorCaja.ReadOnly = false;
            break;
          // Unlocks only the multiplier and shows the weekday panel. ObtenerArregloDias reads that
          // panel's checkboxes only for this type.
          case Tipos_Promociones_Mercadeo.Promocion_Multiplica_Puntos:
            txtMultiplicadorPuntos.ReadOnly = false;
            PanelDiasSemana.Visible = true;
            break;
        }
      }
    }

    private void cmdCancelar_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Checks run in a fixed order, and each failure puts an ErrorProvider message on a control.
    /// First the description must be present, then the end date must not be before the start date
    /// (equal dates pass), then a type must be selected. After the user confirms, the insert runs
    /// inside a transaction. On success the dialog result becomes OK, which closes the modal form.
    /// On failure the transaction is rolled back, the message is shown, and the form stays open for
    /// correction.
    /// </summary>
    private void cmdGuardar_Click(object sender, EventArgs e)
    {
      if ((txtDescripcion.Value != DBNull.Value) && (txtDescripcion.Value != null))
      {
        if ((DateTime)cmbFechaFinal.Value >= (DateTime)cmbFechaInicio.Value)
        {
          if ((cmbTipoPromocion.Value != DBNull.Value) && (cmbTipoPromocion.Value != null))
          {
            if (CajaDialogo.Question("¿Desea crear la promoción?") == DialogResult.Yes)
            {
              var Transaccion = psConnection.BeginTransaction();
              try
              {
                // The function returns the new promotion's id as a scalar. Parameters are bound by
                // name, so their order in the collection does not need to match the order of the
                // placeholders.
                using (var cmdPromocion = new PgSqlCommand(@"select * from lealtad.sp_insert_promocion_v2 (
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
                                                    )", psConnection)
                {
                  Parameters =
                                {
                                    {"descripcion", PgSqlType.VarChar},
                                    {"fecha_inicio", PgSqlType.Date},
                                    {"fecha_final", PgSqlType.Date},
                                    {"promocion_activa", PgSqlType.Boolean},
                                    {"tipo_promocion", PgSqlType.Int},
                                    {"porcentaje_utilidad_liquidacion", PgSqlType.VarChar},
                                    {"porcentaje_descuento_promocion_por_descuento", PgSqlType.VarChar},
                                    {"porcentaje_descuento_sobre_precio_normal", PgSqlType.VarChar},
                                    {"compre_x_unidades", PgSqlType.VarChar},
                                    {"lleve_y_unidades", PgSqlType.VarChar},
                                    {"porcentaje_descuento_en_unidades_que_lleva", PgSqlType.VarChar},
                                    {"codigoproducto", PgSqlType.VarChar},
                                    {"multiplicador_puntos", PgSqlType.Numeric},
                                    {"dias_semana", PgSqlType.Array},
                                    {"hora_inicio", PgSqlType.Time},
                                    {"hora_fin", PgSqlType.Time},
                                }
                })
                {
                  cmdPromocion.Parameters["descripcion"].Value = txtDescripcion.Value;
                  cmdPromocion.Parameters["fecha_inicio"].Value = cmbFechaInicio.Value;
                  cmdPromocion.Parameters["fecha_final"].Value = cmbFechaFinal.Value;
                  cmdPromocion.Parameters["promocion_activa"].Value = opPromocionActiva.Value;
                  cmdPromocion.Parameters["tipo_promocion"].Value = cmbTipoPromocion.Value;
                  cmdPromocion.Parameters["porcentaje_utilidad_liquidacion"].Value = txtPorcentajeUtilidadLiquidacion.Value;
                  cmdPromocion.Parameters["porcentaje_descuento_promocion_por_descuento"].Value = txtPorcentajeDescuentoPromocionDescuento.Value;
                  cmdPromocion.Parameters["porcentaje_descuento_sobre_precio_normal"].Value = txtPorcentajeDescuentoPrecioNormal.Value;
                  cmdPromocion.Parameters["compre_x_unidades"].Value = txtCompreXUnidades.Value;
                  cmdPromocion.Parameters["lleve_y_unidades"].Value = txtLleveYUnidades.Value;
                  cmdPromocion.Parameters["porcentaje_descuento_en_unidades_que_lleva"].Value = txtPorcentajeDescuentoUnidadesLleva.Value;
                  cmdPromocion.Parameters["codigoproducto"].Value = txtCodigoProductoQuery.Value;
                  cmdPromocion.Parameters["multiplicador_puntos"].Value = txtMultiplicadorPuntos.Value;
                  // Gives an int array of the checked days for Multiplica Puntos and DBNull for
                  // every other type.
                  cmdPromocion.Parameters["dias_semana"].Value =ObtenerArregloDias();
                  TimeSpan Hora_Inicio = new TimeSpan();
                  TimeSpan Hora_Fin = new TimeSpan();
                  // Becomes true if either hour has a value, and then both hours are sent. A blank
                  // hour stays as a zero TimeSpan. For example, start 08:30 with a blank end sends
                  // "08:30:00" and "00:00:00". With both blank, or for any other type, both
                  // parameters are DBNull.
                  bool HorarioValido = false;
                  if ((cmbTipoPromocion.Value != DBNull.Value) )
                  {
                    Tipos_Promociones_Mercadeo TipoPromo = (Tipos_Promociones_Mercadeo)cmbTipoPromocion.Value;
                    if (TipoPromo == Tipos_Promociones_Mercadeo.Promocion_Compre_X_Unidades_Lleve_Z)
                    {
                      // The masked editor can show its empty mask text while Value is null or
                      // DBNull, so both Text and Value are checked before the cast to DateTime.
                      if (!string.IsNullOrEmpty(txtHoraInicio.Text)
                            && (txtHoraInicio.Value != null)
                            && (txtHoraInicio.Value != DBNull.Value)
                          )
                      {
                        Hora_Inicio = ((DateTime)txtHoraInicio.Value).TimeOfDay;
                        HorarioValido = true;
                      }
                      if (!string.IsNullOrEmpty(txtHoraFin.Text)
                            && (txtHoraFin.Value != null)
                            && (txtHoraFin.Value != DBNull.Value)
                            )
                      {
                        Hora_Fin = ((DateTime)txtHoraFin.Value).TimeOfDay;
                        HorarioValido = true;
                      }
                    }
                  }
                  if (HorarioValido)
                  {
                    // TimeSpan.ToString gives the "hh:mm:ss" form, which is then passed to the
                    // Time-typed parameters.
                    cmdPromocion.Parameters["hora_inicio"].Value = Hora_Inicio.ToString();
                    cmdPromocion.Parameters["hora_fin"].Value = Hora_Fin.ToString();
                  }
                  else
                  {
                    cmdPromocion.Parameters["hora_inicio"].Value = DBNull.Value;
                    cmdPromocion.Parameters["hora_fin"].Value = DBNull.Value;
                  }
                  IDPromocionCreada = Convert.ToInt32(cmdPromocion.ExecuteScalar());   
                }
                // Commit happens only after ExecuteScalar and the id conversion both succeed. Any
                // exception in between goes to the Rollback branch.
                Transaccion.Commit();
                this.DialogResult = DialogResult.OK;     
              }
              catch (Exception ex)
              {
                Transaccion.Rollback();
                CajaDialogo.Error("Error al guardar nuevo registro de promocion. " + ex.Message);
              }
            }
          }
          else
          {
            errorProvider1.SetError(cmbTipoPromocion, "Debe seleccionar el tipo de promoción.");
          }
        }
        else
        {
          errorProvider1.SetError(cmbTipoPromocion, "Hay un problema en las fechas de inicio y fecha final de esta promoción.");
        }
      }
      else
      {
        errorProvider1.SetError(txtDescripcion, "Debe ingresar un titulo o nombre a esta promoción.");
      }

    }
    /// <summary>
    /// Builds a one-dimensional PostgreSQL int array from the weekday checkboxes, using each
    /// checkbox's Tag as the day number (Sunday 0, Monday 1 … Saturday 6). Days are added in
    /// Monday-to-Sunday order, so checking Monday, Wednesday and Sunday gives {1,3,0}. All seven
    /// boxes start checked, so by default all seven days are sent.
    /// </summary>
    private object ObtenerArregloDias()
    {
      if ((Tipos_Promociones_Mercadeo)cmbTipoPromocion.Value == Tipos_Promociones_Mercadeo.Promocion_Multiplica_Puntos)
      {
        var ListaDiasPromo = new ArrayList();

        if (chkLunes.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkLunes.Tag)) ;   

        if (chkMartes.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkMartes.Tag));

        if (chkMiercoles.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkMiercoles.Tag));

        if (chkJueves.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkJueves.Tag));

        if (chkViernes.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkViernes.Tag));

        if (chkSabado.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkSabado.Tag));

        if (chkDomingo.Checked)
          ListaDiasPromo.Add(Convert.ToInt32(chkDomingo.Tag));

        // The array has one dimension sized to the count of checked days. With no day checked it
        // is an empty array, not DBNull.
        PgSqlArray pgArray = new PgSqlArray(PgSqlType.Int, 1, new int[] { ListaDiasPromo.Count });
        // Indices start at 1 to match PostgreSQL array subscripts, so list item i-1 is stored at
        // position i.
        for (int i = 1; i <= ListaDiasPromo.Count; i++)
          pgArray.SetValue(ListaDiasPromo[i - 1], new int[] { i });

        return pgArray;
      }
      else
        return DBNull.Value;
    }

    /// <summary>
    /// Looks up the trimmed text as a product code. If the product is not found or is disabled, it
    /// shows an error and clears the field back to DBNull.
    /// </summary>
    private void txtCodigoProducto_ValueChanged(object sender, EventArgs e)
    {
      if ((txtCodigoProductoQuery.Value != DBNull.Value) && (txtCodigoProductoQuery.Value != null))
      {
        var Producto = new Producto(psConnection);
        Producto.RecuperarRegistro(txtCodigoProductoQuery.Value.ToString().Trim());
        if ((!Producto.Recuperado) || Producto.ProductoInhabilitado)
        {
          CajaDialogo.Error("El producto ingresado en la promoción, no existe o no esta habilitado");
          txtCodigoProductoQuery.Value = DBNull.Value;
        }
      }
    }

    /// <summary>
    /// Runs the same product check as the ValueChanged handler. It also sets Cancel, so focus stays
    /// on the field until the value is valid or cleared.
    /// </summary>
    private void txtCodigoProducto_Validating(object sender, CancelEventArgs e)
    {
      
      if ((txtCodigoProductoQuery.Value != DBNull.Value) && (txtCodigoProductoQuery.Value != null))
      {
        var Producto = new Producto(psConnection);
        Producto.RecuperarRegistro(txtCodigoProductoQuery.Value.ToString().Trim());
        if ((!Producto.Recuperado) || Producto.ProductoInhabilitado)
        {
          e.Cancel = true;
          CajaDialogo.Error("El producto ingresado en la promoción, no existe o no esta habilitado");
          txtCodigoProductoQuery.Value = DBNull.Value;
        }
      }
    }

    /// <summary>
    /// Pressing Enter moves focus down the form: description, start date, end date, type,
    /// liquidation %, promo discount %, normal-price discount %, buy X, take Y, discount on taken
    /// units, multiplier, product/query, then the save button. Focus moves even into fields the
    /// current type has locked.
    /// </summary>
    private void txtDescripcion_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        cmbFechaInicio.Focus();

      }
    }

    private void cmbFechaInicio_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        cmbFechaFinal.Focus();

      }
    }

    private void cmbFechaFinal_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        cmbTipoPromocion.Focus();

      }
    }

    private void cmbTipoPromocion_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtPorcentajeUtilidadLiquidacion.Focus();

      }
    }

    private void txtPorcentajeUtilidadLiquidacion_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtPorcentajeDescuentoPromocionDescuento.Focus();

      }
    }

    private void txtPorcentajeDescuentoPromocionDescuento_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtPorcentajeDescuentoPrecioNormal.Focus();

      }
    }

    private void txtPorcentajeDescuentoPrecioNormal_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtCompreXUnidades.Focus();

      }
    }

    private void txtCompreXUnidades_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtLleveYUnidades.Focus();

      }
    }

    private void txtLleveYUnidades_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtPorcentajeDescuentoUnidadesLleva.Focus();

      }
    }

    private void txtPorcentajeDescuentoUnidadesLleva_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtMultiplicadorPuntos.Focus();

      }
    }

    /// <summary>
    /// This is the last step of the Enter chain. It moves focus to Guardar but does not trigger the
    /// save.
    /// </summary>
    private void txtCodigoProducto_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode== Keys.Enter)
      {
        cmdGuardar.Focus();
      }
    }

    /// <summary>
    /// Opens the query editor on the same connection. Only when it returns OK is its text trimmed,
    /// flattened to one line, and written into the product/query field; that text is what later
    /// goes to the codigoproducto parameter. Setting Value from code works even while the field is
    /// read-only.
    /// </summary>
    private void cmdEditarQUuery_Click(object sender, EventArgs e)
    {
      var fEditarQuery = new frmAgregarNuevoQuery(psConnection);
      if (fEditarQuery.ShowDialog() == DialogResult.OK)
      {
        txtCodigoProductoQuery.Value = NormalizarCaracteresDeQuery(fEditarQuery.txtDetalleQuery.Value.ToString().Trim());
      }
    }

    /// <summary>
    /// Each newline, carriage return and tab is replaced by one space, so the text fits on one
    /// line. Nothing is collapsed, so "a\r\nb" becomes "a  b" with two spaces. The result is
    /// returned as object so it can be assigned directly to an editor's Value.
    /// </summary>
    private object NormalizarCaracteresDeQuery(string pQuery)
    {
      pQuery = pQuery.Replace("\n", " ");
      pQuery = pQuery.Replace("\r", " ");
      pQuery = pQuery.Replace("\t", " ");
      return pQuery;
    }

    /// <summary>
    /// This and the other empty handlers below are wired to events in the designer file, so
    /// deleting one also means deleting its subscription, or the build fails.
    /// </summary>
    private void txtLleveYUnidades_ValueChanged(object sender, EventArgs e)
    {

    }

    private void frmAgregarNuevaPromocion_Load(object sender, EventArgs e)
    {

    }

    private void ultraGroupBox1_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel15_Click(object sender, EventArgs e)
    {

    }

    private void txtCompreXUnidades_ValueChanged(object sender, EventArgs e)
    {

    }

    private void ultraNumericEditor1_ValueChanged(object sender, EventArgs e)
    {

    }

    private void ultraPictureBox1_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel10_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel18_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel19_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel16_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel14_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel13_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel12_Click(object sender, EventArgs e)
    {

    }

    private void ultraLabel2_Click(object sender, EventArgs e)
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

    /// <summary>
    /// Continues the Enter chain from the multiplier into the product/query field.
    /// </summary>
    private void txtMultiplicadorPuntos_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        txtCodigoProductoQuery.Focus();
      }
    }

    private void txtCodigoProductoQuery_ValueChanged(object sender, EventArgs e)
    {

    }

    private void ultraPanel1_PaintClient(object sender, PaintEventArgs e)
    {

    }
  }
}
