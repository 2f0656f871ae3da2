/*
 * Holds one promotion record and offers database calls about promotions. RecuperarRegistro reads
 * the promotion row joined with its type. Only when that row exists does it run the promotion's
 * stored product query and gather its client-target descriptions, leaving everything in public
 * fields for callers to read. The other public methods each call one lealtad database function and
 * turn its single result into a bool. On any exception they show an error dialog and return false,
 * so false can also mean the call failed.
 */
using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;
using System.Windows.Forms;
using System.Data.Common;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Summary description for Promocion
    /// </summary>
    public class Promocion
    {
        private PgSqlConnection psConnection;
        /// <summary>
        /// The public fields below are filled by RecuperarRegistro from result columns 0 to 25 in
        /// that order. Changing the SELECT list means changing the reader indexes to match.
        /// </summary>
        public int PromocionID;
        public String Descripcion;
        public DateTime Fecha_Desde;
        public DateTime Fecha_Hasta;
        public bool Activa;
        /// <summary>
        /// Cast straight from the integer column, so a value with no matching enum member is kept
        /// as a bare number rather than rejected.
        /// </summary>
        public Tipo_Promocion_Enum Tipo_Promocion;
        public Decimal Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion;
        public Decimal Porcentaje_Descuento_Promocion_Por_Descuento;
        public Decimal Porcentaje_Sobre_Precio_En_Oferta;
        public int Compre_X_Unidades;
        public int Lleve_Y_Unidades;
        public Decimal Porcentaje_Descuento_Unidades_Lleva;
        public String CodigoProducto;
        public String Tipo_Promocion_Descripcion;
        public int Tipo_Promocion_Prioridad;
        public String CodigoProductos_Query;
        /// <summary>
        /// Trimmed product codes from running CodigoProductos_Query. Reset to an empty list at the
        /// start of every RecuperarRegistro.
        /// </summary>
        public ArrayList ListadoProductosEnPromocionPague_X_Lleve_Z;
        public TimeSpan Hora_Inicio;
        public TimeSpan Hora_Fin;
        public int Unidades_Por_Lote;
        public decimal Valor_Descuento_Por_Lote;
        public decimal Porcentaje_Descuento_Por_Lote;
        public bool EsExcluyente;
        public bool AplicaACualquierFormaDePago;
        /// <summary>
        /// True only after the last RecuperarRegistro found its row.
        /// </summary>
        public bool Recuperado;
        public Decimal MultiplicadorPuntos;
        public PgSqlArray Multiplica_Puntos_Dias_Semana;
        public Boolean Aplicar_Cualquier_Tipo_Cliente;
        /// <summary>
        /// Client-target descriptions, each followed by ",\n"; for descriptions A and B the value
        /// is "A,\nB,\n". It is empty when the promotion has no client rows.
        /// </summary>
        public string Devuelve_Target_Promocion = "";

        /// <summary>
        /// The explicit values must match the integers stored in the tipo_promocion column, since
        /// Tipo_Promocion is obtained by casting that column.
        /// </summary>
        public enum Tipo_Promocion_Enum
        {
            Producto_En_Liquidacion = 1,
            Producto_Con_Precio_En_Oferta = 2,
            Producto_Con_Descuento_Promocional = 3,
            Promocion_Compre_X_Unidades_Lleve_Z = 4,
            Promocion_Mejora_de_Precio_en_Compra_por_Lote = 5,
            Promocion_Multiplica_Puntos = 6

        }

        public Promocion(PgSqlConnection pConnection)
        {
            this.psConnection = pConnection;
        }

        /// <summary>
        /// Returns the boolean from the database function for the trimmed product code and branch.
        /// A null argument makes Trim throw, which the catch turns into an error dialog and a false
        /// result.
        /// </summary>
        public bool ProductoEstaEnAlgunaPromocionDeLiquidacion(String pCodigoProducto, String pSucursal)
        {

            bool result = false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.ft_devuelve_true_si_producto_esta_en_promo_aplica_a_todos_clien (
                                                                                                        :p_codigo_producto,
                                                                                                        :p_sucursal);", this.psConnection);
                cmd.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto.Trim();
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal.Trim();
                Object return_value = cmd.ExecuteScalar();
                // Convert.ToBoolean returns false for a null result and throws on DBNull; that
                // throw is caught below like any other failure.
                result = Convert.ToBoolean(return_value);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo saber si el producto esta en una promoción de liquidación!\nClase: SistemaLealtad/Clases/Promocion \nFunción:ProductoEstaEnAlgunaPromocionDeLiquidacion(string pCodigoProducto)\nOperacion SQL: Select", ex);
            }
            return result;
        }

        /// <summary>
        /// Returns whether the row exists. When it does not, Recuperado is false and the product
        /// list is empty, but the other fields keep the values from any earlier successful call on
        /// this object.
        /// </summary>
        public bool RecuperarRegistro(int pPromocionID)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                              p.promocionid,
                              p.descripcion,
                              p.fecha_desde,
                              p.fecha_hasta,
                              p.activa,
                              p.tipo_promocion,
                              p.porcentaje_utilidad_adicional_producto_en_liquidacion,
                              p.porcentaje_descuento_promocion_por_descuento,
                              p.porcentaje_descuento_sobre_precio_en_oferta,
                              p.compre_x_unidades,
                              p.lleve_y_unidades,
                              p.porcentaje_descuento_unidades_lleva,
                              p.codigoproducto,
                              tip.descripcion as tipo_promocion_descripcion,
                              tip.prioridad,
                              p.codigoproductos_query,
                              p.hora_inicio,
                              p.hora_fin,
                              p.unidades_por_lote,
                              p.valor_descuento_por_lote,
                              p.porcentaje_descuento_por_lote,
                              p.es_excluyente,
                              p.aplica_cualquier_forma_pago,
                              p.multiplicador_puntos,
                              p.multiplica_puntos_dias_semana,
                              p.aplica_cualquier_cliente
                            FROM 
                              lealtad.promociones p join 
                              lealtad.promociones_tipos tip on p.tipo_promocion = tip.tipo_promocion
                            WHERE p.promocionid = :promocionid", psConnection);

            cmd.Parameters.Add("promocionid", PgSqlType.Int).Value = pPromocionID;
            this.Recuperado = false;
            this.ListadoProductosEnPromocionPague_X_Lleve_Z = new ArrayList();
            PgSqlDataReader MiReader = cmd.ExecuteReader();
            
            if (MiReader.Read())
            {
                
                this.PromocionID = MiReader.GetInt32(0);
                this.Descripcion = MiReader.GetString(1);
                this.Fecha_Desde = MiReader.GetDateTime(2);
                this.Fecha_Hasta = MiReader.GetDateTime(3);
                this.Activa = MiReader.GetBoolean(4);
                this.Tipo_Promocion = (Tipo_Promocion_Enum)MiReader.GetInt32(5);
                this.Porcentaje_Utilidad_Adicional_Producto_En_Liquidacion = MiReader.GetDecimal(6);
                this.Porcentaje_Descuento_Promocion_Por_Descuento = MiReader.GetDecimal(7);
                this.Porcentaje_Sobre_Precio_En_Oferta = MiReader.GetDecimal(8);
                this.Compre_X_Unidades = MiReader.GetInt32(9);
                this.Lleve_Y_Unidades = MiReader.GetInt32(10);
                this.Porcentaje_Descuento_Unidades_Lleva = MiReader.GetDecimal(11);
                this.CodigoProducto = MiReader.GetString(12);
                this.Tipo_Promocion_Descripcion = MiReader.GetString(13);
                this.Tipo_Promocion_Prioridad = MiReader.GetInt32(14);
                this.CodigoProductos_Query = MiReader.GetString(15);
                this.Hora_Inicio = MiReader.GetTimeSpan(16);
                this.Hora_Fin = MiReader.GetTimeSpan(17);
                this.Unidades_Por_Lote = MiReader.GetInt32(18);
                this.Valor_Descuento_Por_Lote = MiReader.GetDecimal(19);
                this.Porcentaje_Descuento_Por_Lote = MiReader.GetDecimal(20);
                this.EsExcluyente = MiReader.GetBoolean(21);
                this.AplicaACualquierFormaDePago = MiReader.GetBoolean(22);
                this.MultiplicadorPuntos = MiReader.GetDecimal(23);
                // Kept as the provider's PgSqlArray; its elements are not converted here.
                this.Multiplica_Puntos_Dias_Semana = MiReader.GetPgSqlArray(24);
                this.Aplicar_Cualquier_Tipo_Cliente = MiReader.GetBoolean(25);
                this.Recuperado = true;
            }
            // Closed before the two follow-up queries below, which open readers of their own on
            // the same connection.
            MiReader.Close();

            // The follow-up queries depend on the loaded PromocionID and CodigoProductos_Query, so
            // they run only when the row was found.
            if(this.Recuperado)
            {
                this.ListadoProductosEnPromocionPague_X_Lleve_Z = this.ObtenerListaArticulos(this.CodigoProductos_Query);
                Devuelve_Target_Promocion = GetClientesTargetPromocion();
            }
           
            return (this.Recuperado);
        }


        /// <summary>
        /// Runs the stored SQL text as is and collects the trimmed first column of each row as
        /// text. For an empty or null query it returns an empty list without touching the database.
        /// </summary>
        private ArrayList ObtenerListaArticulos(String pCodigoProductos_Query)
        {
            ArrayList listaArticulos = new ArrayList();

            if(pCodigoProductos_Query != "" && pCodigoProductos_Query != null)
            {
                PgSqlCommand comando = new PgSqlCommand(pCodigoProductos_Query, psConnection);
                PgSqlDataReader MiReader = comando.ExecuteReader();
                while (MiReader.Read())
                {
                    String query_result = MiReader.GetString(0).Trim();
                    
                    listaArticulos.Add(query_result);
                }
                MiReader.Close();
            }
            return listaArticulos;
        }
        /// <summary>
        /// Filters by the current PromocionID, so its result only matches this promotion after
        /// RecuperarRegistro has loaded that field.
        /// </summary>
        private String GetClientesTargetPromocion()
        {
            PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                              d.descripcion
                            FROM 
                              lealtad.promociones_detalle_clientes d
                            where d.promocionid = :promocionid", psConnection);

            cmd.Parameters.Add("promocionid", PgSqlType.Int).Value = PromocionID;
            PgSqlDataReader readerPromo = cmd.ExecuteReader();
            string str = "";
            while (readerPromo.Read())
            {
                str += readerPromo.GetString(0) + ",\n";
            }
            readerPromo.Close();
            return str;
        }

        /// <summary>
        /// Sends the flag and promotion ID to the update function and returns its boolean result.
        /// It returns false after showing an error dialog when the call throws.
        /// </summary>
        public Boolean SetPromocionAplicaAtodos(Boolean pAplicaATodosLosClientes, int pPromoId)
        {
            bool result = false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.ft_actualizar_promo_aplica_a_todos_los_clientes (:p_aplica_cualquier_cliente, :p_promoid);", psConnection);
                cmd.Parameters.Add("p_aplica_cualquier_cliente", PgSqlType.Boolean).Value = pAplicaATodosLosClientes;
                cmd.Parameters.Add("p_promoid", PgSqlType.Int).Value = pPromoId;
                Object return_value = cmd.ExecuteScalar();
                result = Convert.ToBoolean(return_value);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo actualizar!", ex);
            }
            return result;
        }

        /// <summary>
        /// Follows the same pattern as SetPromocionAplicaAtodos, with the payment-method flag as
        /// the function's first argument.
        /// </summary>
        public Boolean SetPromocionAplicaCualquierFormaPago(Boolean pAplicaACualquierFormaPago, int pPromoId)
        {
            bool result = false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.ft_actualizar_promo_aplica_cualquier_forma_pago (:fp, :p_promoid);", psConnection);
                cmd.Parameters.Add("fp", PgSqlType.Boolean).Value = pAplicaACualquierFormaPago;
                cmd.Parameters.Add("p_promoid", PgSqlType.Int).Value = pPromoId;
                Object return_value = cmd.ExecuteScalar();
                result = Convert.ToBoolean(return_value);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo actualizar!", ex);
            }
            return result;
        }

        /// <summary>
        /// Passes the branch code untrimmed, unlike ProductoEstaEnAlgunaPromocionDeLiquidacion, so
        /// any padding reaches the database function.
        /// </summary>
        public Boolean HayPromoHabAplicaTodosLosClientes(String pSucursal)
        {
            bool result = false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand(@"select * from lealtad.ft_retorna_si_hay_promo_apply_all_activa(:p_sucursal);", psConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
                Object return_value = cmd.ExecuteScalar();
                result = Convert.ToBoolean(return_value);

            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudieron recuperar las promociones activas!", ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the function's boolean for the branch. A failed call also yields false, after
        /// the error dialog is shown.
        /// </summary>
        public Boolean PromoAplicaTodosClientesEsLiquidacion(String pSucursal)
        {
            bool result = false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_verificamos_si_la_promo_activa_es_liquidacion(:p_sucursal);", psConnection);
                cmd.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
                Object return_value = cmd.ExecuteScalar();
                result = Convert.ToBoolean(return_value);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo verificar la promocion de liquidacion!", ex);
            }
            return result;
        }


    }
}
