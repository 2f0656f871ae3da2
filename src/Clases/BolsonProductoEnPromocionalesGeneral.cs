/*
 * Builds an in-memory map from product code to the current promotions of one branch, so later
 * checks can look a product up without querying the database each time.
 * CargarDetalleProductoPromocion asks a stored function for the promotion IDs valid at the branch
 * and loads each one as a Promocion. It then runs every SQL text stored in that promotion's
 * product detail rows and pairs each returned code with the promotion. Finally it groups those
 * pairs by code into listaProductoPromocion. ProductoTienePromocion searches that list, so it
 * finds nothing until the load has run.
 */
using System;
using System.Collections;
using System.Data;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Clases
{
    /// <summary>
    /// Summary description for Promocion General
    /// </summary>
    public class BolsonProductoEnPromocionalesGeneral
    {
        /// <summary>
        /// Connection used for every query here; it is also passed on to each Promocion that gets
        /// loaded.
        /// </summary>
        private PgSqlConnection psConnection;
        /// <summary>
        /// Branch code sent as the :sucursal argument of the stored function that picks the current
        /// promotions.
        /// </summary>
        private String sSucursal;
        public class BolsonProductoEnPromocion
        {
            public String CodigoProducto;
            public ArrayList PromocionesAsociadas = new ArrayList();
        }
        
        /// <summary>
        /// Holds one entry per distinct product code, each with the Promocion objects that include
        /// it and no promotion ID repeated within an entry. It is never cleared here, so a second
        /// load merges into whatever the first one left.
        /// </summary>
        public ArrayList listaProductoPromocion = new ArrayList();

        public BolsonProductoEnPromocionalesGeneral(PgSqlConnection pConnection, String pSucursal)
        {
            psConnection = pConnection;
            sSucursal = pSucursal;
        }

        /// <summary>
        /// Returns true when at least one product ends up in the list, and false when the branch
        /// has no current promotions or their queries return no codes. Example: promotion 7 yields
        /// codes A1 and B2 and promotion 9 yields A1. That gives the pairs (A1,7), (B2,7) and
        /// (A1,9), and the entries A1 -&gt; [7, 9] and B2 -&gt; [7].
        /// </summary>
        public bool CargarDetalleProductoPromocion()
        {
           
            PgSqlCommand consulta = new PgSqlCommand("select * from lealtad.sp_devuelve_promociones_vigentes_en_sucursal ( :sucursal )", psConnection);
            consulta.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
            ArrayList listaPromocionesEnRangoDeFecha = new ArrayList();
            // Only the first column of each returned row is used, read as an integer promotion ID.
            PgSqlDataReader readerPromo = consulta.ExecuteReader();
            while (readerPromo.Read())
            {
                int PromocionID = readerPromo.GetInt32(0);
                listaPromocionesEnRangoDeFecha.Add(PromocionID);
            }
            readerPromo.Close();

            //Estas son las promocioens qse encuentran dentro del rango de fechas 
            // y que además pertenecen a los grupos de promociones asociados a la sucursal donde estamos trabajando
            // Ahora puede darse que se repitan los codigos de los artículos en distintas promociones 
            ArrayList pares_promocion_codigo = new ArrayList();
            foreach (int codigo_promocion in listaPromocionesEnRangoDeFecha)
            {

              
                PgSqlCommand cmd = new PgSqlCommand(@"SELECT 
                                          d.detalleid,
                                          d.promocionid,
                                          d.query_string
                                        FROM 
                                          lealtad.promociones_detalle_productos d
                                        where d.promocionid = :promocionid", psConnection);

                cmd.Parameters.Add("promocionid", PgSqlType.Int).Value = codigo_promocion;
                // The promotion is loaded once per ID, before its detail rows are read, so every
                // pair for that promotion shares this same object. Its PromocionID is what the
                // grouping step compares.
                Promocion promocion_actual = new Promocion(psConnection);
                promocion_actual.RecuperarRegistro(codigo_promocion);

                DateTime hoy = Galnelin.Core.Tools.Now(psConnection).Date;

                PgSqlDataReader ResultReader = cmd.ExecuteReader();
                
                while (ResultReader.Read())
                {
                    
                    int DetalleID = ResultReader.GetInt32(0);
                    int PromoID = ResultReader.GetInt32(1);
                    String stringQuery = ResultReader.GetString(2);
                    // query_string holds complete SQL text that is run as is. Its first column
                    // must be a text product code, which is trimmed so that padded codes group
                    // with unpadded ones.
                    PgSqlDataReader readerQuery = new PgSqlCommand(stringQuery, psConnection).ExecuteReader();
                    

                    while (readerQuery.Read())
                    {
                       
                        object[] par = new object[2];
                        String codigo_producto = readerQuery.GetString(0).Trim();

                        par[0] = codigo_producto;
                        par[1] = promocion_actual;

                        pares_promocion_codigo.Add(par);
                    }
                    readerQuery.Close();
                }

                ResultReader.Close();
            }

            //Ahora armo mi estrcutura! a eso le doy un caché para que sea mas rapido el proceso de busqueda no haga una consulta por cada vez que tenga que validar 
            // la promoción sino que asociar en memoria ( RAM ) para que sea mas rápido
            foreach(Object[] par_promo in pares_promocion_codigo) {
                // Each pair is the object[2] built above: index 0 holds the product code and index
                // 1 the Promocion.
                String codigo_producto = par_promo[0].ToString().Trim();
                Promocion promocion_actual = (Promocion)par_promo[1];

                //Cmo cada producto puede estar asociado a mas de una promo
                int Indice_producto_en_lista_primaria = IndiceEncontroProductoEnListaPrimaria(codigo_producto);

                // A code not yet in the list gets a new entry that starts with this promotion.
                if (Indice_producto_en_lista_primaria < 0)
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion nuevo_producto_sin_promo_asociada = new SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion();
                    nuevo_producto_sin_promo_asociada.CodigoProducto = codigo_producto;
                    nuevo_producto_sin_promo_asociada.PromocionesAsociadas.Add(promocion_actual);
                    listaProductoPromocion.Add(nuevo_producto_sin_promo_asociada);
                }
                else
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion producto_com_promo_asociada = (SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)this.listaProductoPromocion[Indice_producto_en_lista_primaria];

                    // Without this check, a product reached through several detail rows of the
                    // same promotion would get that promotion twice. Matching is by PromocionID
                    // rather than by object, so it also holds across repeated loads, where each
                    // load creates new Promocion objects.
                    bool existe_objeto_promocion = false;
                    foreach (object obj in producto_com_promo_asociada.PromocionesAsociadas)
                    {
                        Promocion promo = (Promocion)obj;
                        if (promo.PromocionID == promocion_actual.PromocionID)
                        {
                            existe_objeto_promocion = true;
                            break;
                        }
                    }

                    if (!existe_objeto_promocion)
                    {
                        producto_com_promo_asociada.PromocionesAsociadas.Add(promocion_actual);
                        this.listaProductoPromocion[Indice_producto_en_lista_primaria] = producto_com_promo_asociada;
                    }

                }

            }
            
           return (listaProductoPromocion.Count > 0);
        }

        /// <summary>
        /// Linear search by exact string equality over the loaded list. It returns the entry for
        /// the code, or null when the code is absent or nothing was loaded. Stored codes are
        /// trimmed but the argument is not, so " A1" does not match "A1".
        /// </summary>
        public SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion ProductoTienePromocion(String pCodigoProducto)
        {
            if (listaProductoPromocion.Count > 0)
            {
                foreach (SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion producto in listaProductoPromocion)
                {
                    if (producto.CodigoProducto == pCodigoProducto)
                    {
                        return producto;
                    }
                }

                return null;
            }
            return null;
        }

        /// <summary>
        /// Función paraa devolver el indice del cliente si este existe en el arrayList
        /// </summary>
        private int BuscarClienteEnArreglo(String ID_Cliente, ArrayList query_clientes)
        {
            // Linear search with Object.Equals, so it matches only elements that are strings equal
            // to ID_Cliente. It returns the first matching index, or -1 when nothing matches or
            // the list is empty.
            if (query_clientes.Count > 0)
            {
                for (int i = 0; i < query_clientes.Count; i++)
                {
                    if (Object.Equals(query_clientes[i], ID_Cliente))
                    {
                        return i;
                    }
                }

                return -1;
            }
            return -1;
        }

        //Cada producto tiene sus propias qpromos asociadas y puede tener uan a varias
        private int IndiceEncontroProductoEnListaPrimaria(String p_codigoproducto)
        {
            // Returns the index of the entry whose code equals p_codigoproducto exactly, or -1.
            // The caller uses -1 to decide between creating a new entry and extending an existing
            // one.
            if (listaProductoPromocion.Count > 0)
            {
                for (int i = 0; i < listaProductoPromocion.Count; i++)
                {
                    SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion productoEnlista = (SistemaLealtad.Clases.BolsonProductoEnPromocion.ProductoConfiguracionPromocion)listaProductoPromocion[i];

                    if (p_codigoproducto == productoEnlista.CodigoProducto)
                    {
                        return i;
                    }
                }

                return -1;
            }
            return -1;
        }
    }
}
