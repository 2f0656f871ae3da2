/*
 * Reads one branch row from public.localidades by its code into Descripcion, Latitud and Longitud
 * over the caller's connection; the properties hold nothing until RecuperarRegistro has found a
 * row.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    /// <summary>A branch of the chain (public.localidades): its name and its place on the map.</summary>
    public class Sucursal
    {
        private PgSqlConnection psConnection;

        public string Descripcion { get; set; }
        public decimal Latitud { get; set; }
        public decimal Longitud { get; set; }

        public Sucursal(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(string pCodigo)
        {
            // coalesce turns a missing latitude or longitude into 0, so GetDecimal never meets a
            // null and a branch without coordinates reads as 0, 0.
            PgSqlCommand cmd = new PgSqlCommand(@"select l.descripcion, coalesce(l.latitud, 0), coalesce(l.longitud, 0)
                                                    from public.localidades l
                                                   where l.sucursal = :sucursal", psConnection);
            cmd.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pCodigo;
            PgSqlDataReader dr = cmd.ExecuteReader();
            // When no row matches, the properties keep whatever they held before and the result is
            // false.
            bool recuperado = dr.Read();
            if (recuperado)
            {
                Descripcion = dr.GetString(0);
                Latitud = dr.GetDecimal(1);
                Longitud = dr.GetDecimal(2);
            }
            dr.Close();
            return recuperado;
        }
    }
}
