/*
 * Caches, per product code, the promotions that a database function returns for a branch, a
 * loyalty customer and a product, and answers lookups from that cache. ProductoTienePromocion runs
 * the query, merges each returned row into listaProductoPromocion through
 * IndiceEncontroProductoEnListaPrimaria, and then scans the cache for the requested code. The
 * cache lives as long as the instance, so entries from earlier calls stay and can be returned on
 * later calls, including entries for codes other than the one asked for. The caller supplies the
 * connection, and it is not opened or closed here.
 */
using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Clases
{
    public class BolsonProductoEnPromocion
    {
        #region VARIABLES LOCALES
        /// <summary>
        /// Holds ProductoConfiguracionPromocion items, at most one per product code, since an entry
        /// is only added when the code search returns -1. It is public, so callers can read or
        /// change it directly.
        /// </summary>
        public ArrayList listaProductoPromocion = new ArrayList();
        /// <summary>
        /// One cache entry: a product code and the Promocion objects linked to it. When
        /// ProductoTienePromocion fills it, no two of those objects share a PromocionID.
        /// </summary>
        public class ProductoConfiguracionPromocion
        {
            public string CodigoProducto;
            public ArrayList PromocionesAsociadas = new ArrayList();
        }
        #endregion
        #region VARIABLES DE CONEXION
        PgSqlConnection psConnection;
        string sSucursal;
        #endregion

        /// <summary>
        /// Stays -1 when the two-argument constructor is used.
        /// </summary>
        int  iClienteExclusivo = -1;
        public BolsonProductoEnPromocion(PgSqlConnection pConnection, string pSucursal, int pClienteExclusivo)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
            this.iClienteExclusivo = pClienteExclusivo ; 
        }
        public BolsonProductoEnPromocion(PgSqlConnection pConnection, string pSucursal)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
        }
        #region METODOS PROMOCION SUCURSAL CLIENTE
        /// <summary>
        /// Merges the promotions found for this branch, customer and code into the cache, then
        /// returns the cached entry for pCodigoProducto, or null when there is none. The pSucursal
        /// argument is used here, not the sSucursal field. Any exception during the query is
        /// shown, and the cache is searched as it stands.
        /// </summary>
        public ProductoConfiguracionPromocion ProductoTienePromocion(string pCodigoProducto,int pClienteLealtad,string pSucursal)
        {
            #region QUERY PROMOCION 
            try
            {
                // The three named parameters are bound by name, and ExecuteReader needs
                // psConnection to be open already.
                PgSqlCommand pgsComando = new PgSqlCommand("select * from lealtad.ft_detalle_promos_aplica_cliente (:p_sucursal, :p_cliente_id, :p_codigo_producto);", psConnection);
                pgsComando.Parameters.Add("p_sucursal", PgSqlType.VarChar).Value = pSucursal;
                pgsComando.Parameters.Add("p_cliente_id", PgSqlType.Int).Value = pClienteLealtad;
                pgsComando.Parameters.Add("p_codigo_producto", PgSqlType.VarChar).Value = pCodigoProducto;
                
                // The using disposes the reader when the loop ends or when a row throws, before
                // the catch shows the error.
                using (PgSqlDataReader pgsrEjecutar = pgsComando.ExecuteReader())
                while (pgsrEjecutar.Read())
                {
                    Promocion mPromocion = new Promocion(psConnection);
                    // Column 1 is read as the promotion ID and loaded into a new Promocion. Column
                    // 2 is the product code the row belongs to, and that code is what the cache is
                    // keyed on.
                    mPromocion.RecuperarRegistro(pgsrEjecutar.GetInt32(1));
                    string CodigoProducto = pgsrEjecutar.GetString(2);
                    int IndiceProductoEnLista;
                    IndiceProductoEnLista = this.IndiceEncontroProductoEnListaPrimaria(CodigoProducto);
                    if (IndiceProductoEnLista < 0) //NO SE ENCONTRO EN LISTA PRODUCTO
                    {
                        ProductoConfiguracionPromocion mProductoConfiguracionPromocion = 
                            new ProductoConfiguracionPromocion();
                        mProductoConfiguracionPromocion.CodigoProducto = CodigoProducto;
                        mProductoConfiguracionPromocion.PromocionesAsociadas.Add(mPromocion);
                        this.listaProductoPromocion.Add(mProductoConfiguracionPromocion);
                    }
                    else
                    {
                        ProductoConfiguracionPromocion mProductoConfiguracionPromocion =
                            (ProductoConfiguracionPromocion)this.listaProductoPromocion [IndiceProductoEnLista];
                        // Deduplication is by PromocionID: if the entry for code A holds
                        // promotions 5 and 7 and a later query returns 5 and 9, only 9 is added,
                        // leaving 5, 7 and 9.
                        bool EncontroPromocionEnLista = false;
                        foreach (Promocion objPromocion in mProductoConfiguracionPromocion.PromocionesAsociadas)
                        {
                            if (objPromocion.PromocionID == mPromocion.PromocionID)
                            {
                                EncontroPromocionEnLista = true;
                                break;
                            }
                        }
                        if (EncontroPromocionEnLista == false)
                        {
                            mProductoConfiguracionPromocion.PromocionesAsociadas.Add(mPromocion);
                            this.listaProductoPromocion[IndiceProductoEnLista] = mProductoConfiguracionPromocion;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudieron recuperar las promociones del producto!", ex);
            }
            #endregion
            // The search compares codes with ordinal, case-sensitive string equality and returns
            // the first match.
            if (this.listaProductoPromocion.Count > 0)
            {
                foreach (ProductoConfiguracionPromocion mProductoConfiguracionPromocion in this.listaProductoPromocion)
                {
                    if (mProductoConfiguracionPromocion.CodigoProducto == pCodigoProducto)
                        return mProductoConfiguracionPromocion;
                }
                return null;
            }
            else
                return null;
        }        
        #endregion

        #region METODOS PRIVADOS
        /// <summary>
        /// Returns the index of the first element equal to ID_Cliente by object.Equals, or -1 when
        /// the list is empty or nothing matches.
        /// </summary>
        private int BuscarClienteEnArreglo(string ID_Cliente,ArrayList query_clientes)
        {
            if (query_clientes.Count > 0)
            {
                for (int x = 0; x < query_clientes.Count; x++)
                {
                    if (object.Equals(query_clientes[x], ID_Cliente))
                        return x;
                }
                return -1;
            }
            else
                return -1;
        }
        /// <summary>
        /// Scans the cache in order for an exact, case-sensitive code match and returns the first
        /// index, or -1. ProductoTienePromocion reads -1 as the signal to add a new entry.
        /// </summary>
        private int IndiceEncontroProductoEnListaPrimaria(string p_codigoproducto)
        {
            if (this.listaProductoPromocion.Count > 0)
            {
                for (int x = 0; x < this.listaProductoPromocion.Count; x++)
                {
                    ProductoConfiguracionPromocion mProductoConfiguracionPromocion = (ProductoConfiguracionPromocion)this.listaProductoPromocion[x];
                    if (p_codigoproducto == mProductoConfiguracionPromocion.CodigoProducto)
                        return x;
                }
                return -1;
            }
            else
                return -1;
        }

        #endregion

    }
}
