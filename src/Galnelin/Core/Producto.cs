using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>A product of the catalogue (public.productos).</summary>
    public class Producto
    {
        private PgSqlConnection psConnection;

        public bool Recuperado { get; set; }
        public string Descripcion { get; set; }
        public bool ProductoInhabilitado { get; set; }

        public Producto(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>
        /// Loads the product. Recuperado tells whether it exists; the result is true only for a
        /// product that exists and is not disabled, one that can be sold.
        /// </summary>
        public bool RecuperarRegistro(string pCodigoProducto)
        {
            Recuperado = false;
            PgSqlCommand cmd = new PgSqlCommand(@"select p.descripcion, p.inhabilitado
                                                    from public.productos p
                                                   where p.codigoproducto = :codigoproducto", psConnection);
            cmd.Parameters.Add("codigoproducto", PgSqlType.VarChar).Value = pCodigoProducto;
            PgSqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                Descripcion = dr.GetString(0);
                ProductoInhabilitado = dr.GetBoolean(1);
                Recuperado = true;
            }
            dr.Close();
            return Recuperado && !ProductoInhabilitado;
        }
    }
}
