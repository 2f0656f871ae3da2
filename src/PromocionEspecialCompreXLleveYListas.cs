/*
 * Holds one loyalty special promotion of the buy-X-take-Y kind, built from two list queries, and
 * calls PostgreSQL functions in the lealtad schema to load it, enable or disable it, change its
 * settings, and turn it on or check it per branch. Every method uses the connection given to the
 * constructor. The code never opens or closes that connection, so it must already be open.
 * RecuperarRegistro fills the public fields, while the other methods take their ids as arguments
 * and neither read nor change those fields. Errors raised inside each method's try block are shown
 * in a message box and returned as false instead of being thrown.
 */
using Devart.Data.PostgreSql;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SistemaLealtad
{
    public class PromocionEspecialCompreXLleveYListas
    {
        /// <summary>
        /// Shared by every query and transaction in this class; its lifetime belongs to whoever
        /// passed it in.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// Set to true only by a successful RecuperarRegistro and never reset to false, so a later
        /// failed load leaves it true.
        /// </summary>
        public bool Recuperado;

        public int PromocionID;

        public string Descripcion;

        public int CantidadX;

        /// <summary>
        /// Only stored and passed on as text; nothing in this class runs it.
        /// </summary>
        public string QueryListaA;

        public int CantidadY;

        public string QueryListaB;

        public decimal PorcentajeDescuento;

        public bool Habilitada;

        public DateTime FechaCreada;

        public bool EsExcluyente;

        /// <summary>
        /// Keeps the connection only and runs no query, so the fields stay at their defaults until
        /// RecuperarRegistro finds a row.
        /// </summary>
        public PromocionEspecialCompreXLleveYListas(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;
        }

        /// <summary>
        /// Maps the function's first row by column position, 0 to 9, so the function's column order
        /// must match these reads. If no row comes back, it returns false and leaves the fields
        /// unchanged.
        /// </summary>
        public bool RecuperarRegistro(int PromocionId)
        {
            bool resultado = false;
            try
            {
                PgSqlCommand pscCommand1 = new PgSqlCommand("select * from lealtad.ft_recuperar_registro_promociones_especiales(:p_id_promocion);", psConnection);
                pscCommand1.Parameters.Add("p_id_promocion", PgSqlType.Int).Value = PromocionId;
                PgSqlDataReader line = pscCommand1.ExecuteReader();

                if (line.Read())
                {
                    // A NULL in any column makes its typed getter throw. Fields assigned before
                    // that column keep their new values, and the method returns false.
                    PromocionID = line.GetInt32(0);
                    Descripcion = line.GetString(1);
                    CantidadX = line.GetInt32(2);
                    QueryListaA = line.GetString(3);
                    CantidadY = line.GetInt32(4);
                    QueryListaB = line.GetString(5);
                    PorcentajeDescuento = line.GetDecimal(6);
                    Habilitada = line.GetBoolean(7);
                    FechaCreada = line.GetDateTime(8);
                    EsExcluyente = line.GetBoolean(9);
                    // Recuperado and the return value become true only after all ten columns have
                    // been read.
                    Recuperado = resultado = true;
                }
                line.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡Ocurrio un Error al cargar el Objeto Promocion Especial!" + "\n" + ex.Message, "Error Consulta SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return resultado;
        }

        public bool Habilitar_DeshabilitarPromo(int Promo_id,bool Valor)
        {
            bool resultado = false;
            // The transaction starts outside the try, so a failure to begin it reaches the caller
            // as an exception instead of a message box.
            PgSqlTransaction myTrans = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand pscCommand1 = new PgSqlCommand("select * from lealtad.ft_habilitar_deshabilitar_promocion_especial(:p_promo_id,:p_habilitada);", psConnection);
                pscCommand1.Parameters.Add("p_promo_id", PgSqlType.Int).Value = Promo_id;
                pscCommand1.Parameters.Add("p_habilitada", PgSqlType.Boolean).Value = Valor;
                pscCommand1.ExecuteScalar();
                // The commit runs only after the function call succeeds, and any exception rolls
                // the work back.
                myTrans.Commit();
                resultado = true;
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                MessageBox.Show("¡Ocurrio un Error al Habilitar/Deshabilitar la Promocion Especial!" + "\n" + ex.Message, "Error Consulta SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return resultado;
        }

        /// <summary>
        /// Writes the new X and Y counts, both list queries and the discount for one promotion in a
        /// transaction. Unlike the enable toggle, it also shows a confirmation box when it
        /// succeeds.
        /// </summary>
        public bool ActualizarDatosConfiguraciónPromoción(int CantidadX_,
                                                          string QueryListaA_,
                                                          int CantidadY_,
                                                          decimal PorcentajeDescuento_,
                                                          string QueryListaB_,
                                                          int PromocionID_)
        {
            bool resultado = false;
            PgSqlTransaction myTrans = psConnection.BeginTransaction();
            try
            {
                // The line breaks and padding inside the SQL text do not change the call, and its
                // placeholders match the parameter names added below.
                PgSqlCommand pscCommand1 = new PgSqlCommand("select * from lealtad.ft_actualizar_configuracion_de_promocion_especial(" +
                                                            "  :p_cantidad_x,\r\n" +
                                                            "                                                                                                         :p_query_lista_a,\r\n" +
                                                            "                                                                                                         :p_cantidad_y,\r\n" +
                                                            "                                                                                                         :p_porcentaje_descuento,\r\n" +
                                                            "                                                                                                         :p_query_lista_b,\r\n" +
                                                            "                                                                                                         :p_promocion_id);",
                                                            psConnection);
                pscCommand1.Parameters.Add("p_cantidad_x", PgSqlType.Int).Value = CantidadX_;
                pscCommand1.Parameters.Add("p_query_lista_a", PgSqlType.VarChar).Value = QueryListaA_;
                pscCommand1.Parameters.Add("p_cantidad_y", PgSqlType.Int).Value = CantidadY_;
                pscCommand1.Parameters.Add("p_porcentaje_descuento", PgSqlType.Numeric).Value = PorcentajeDescuento_;
                pscCommand1.Parameters.Add("p_query_lista_b", PgSqlType.VarChar).Value = QueryListaB_;
                pscCommand1.Parameters.Add("p_promocion_id", PgSqlType.VarChar).Value = PromocionID_;
                pscCommand1.ExecuteScalar();
                // The commit comes before the success message, so the message is shown only after
                // the change is saved.
                myTrans.Commit();
                resultado = true;
                MessageBox.Show("¡Configuración de Promoción Actualizada con Éxito!");
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                MessageBox.Show("¡No se pudo actualizar la configuración de la Promoción Especial!" + "\n" + ex.Message, "Error Consulta SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return resultado;
        }

        /// <summary>
        /// Runs without a transaction, so the function call is applied on its own. The result of
        /// ExecuteScalar is ignored, and any completed call counts as success.
        /// </summary>
        public bool HabilitarDeshabilitarPromocionEspecialEnSucursal(int Promo_id_, string sucursal_, bool activa_)
        {
            bool result = false;
            try
            {
                PgSqlCommand pscCommand1 = new PgSqlCommand("select * from lealtad.ft_insert_update_sucursal_promo_activa(:p_promoid,:p_sucursal,:p_activa);", psConnection);
                pscCommand1.Parameters.Add("p_promoid", PgSqlType.Int).Value = Promo_id_;
                // The branch is trimmed before it is sent. A null branch throws here and ends in
                // the message box with a false result.
                pscCommand1.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sucursal_.Trim();
                pscCommand1.Parameters.Add("p_activa", PgSqlType.Boolean).Value = activa_;
                pscCommand1.ExecuteScalar();
                result = true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("¡No se pudo activar la(s) sucursal(es) para la Promoción Especial!" + "\n" + ex.Message, "Error Consulta SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        /// <summary>
        /// A false result can mean the promotion is inactive at that branch or that the query
        /// failed, because the catch also returns false.
        /// </summary>
        public bool PromocionActivaEnSucursal(string sucursal_, int promo_id_)
        {
            bool promocionActiva = false;
            try
            {
                PgSqlCommand pscCommand1 = new PgSqlCommand("select * from lealtad.ft_consulta_promocion_activa_sucursal(:p_sucursal,:p_promo_id);", psConnection);
                pscCommand1.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = sucursal_;
                pscCommand1.Parameters.Add("p_promo_id", PgSqlType.Int).Value = promo_id_;
                // A null scalar converts to false, while a DBNull value throws and ends in the
                // catch, which returns false.
                promocionActiva = Convert.ToBoolean(pscCommand1.ExecuteScalar());
            }
            catch(Exception ex)
            {
                MessageBox.Show("¡Ocurrió un error al consultar si la promoción está activa para dicha sucursal!" + "\n" + ex.Message, "Error Consulta SQL", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return promocionActiva;
        }
    }
}
