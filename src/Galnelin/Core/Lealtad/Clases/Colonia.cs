/*
 * Loads the name of one colonia by its id into Colonia_nombre through the connection given at
 * construction.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Lealtad.Clases
{
    /// <summary>A colonia (neighbourhood) of the geography.</summary>
    public class Colonia
    {
        private PgSqlConnection psConnection;

        public string Colonia_nombre { get; set; }

        public Colonia(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int pColoniaID)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"select c.nombre_colonia
                                                    from lealtad.direcciones_ciudades_barrios_colonias c
                                                   where c.coloniaid = :coloniaid", psConnection);
            cmd.Parameters.Add("coloniaid", PgSqlType.Int).Value = pColoniaID;
            // ExecuteScalar yields the first column of the first row, or null when no row matches.
            object nombre = cmd.ExecuteScalar();
            // With no name found, false is returned and Colonia_nombre keeps its earlier value.
            if (nombre == null || nombre == DBNull.Value)
                return false;
            Colonia_nombre = nombre.ToString();
            return true;
        }
    }
}
