/*
 * Uses a PostgreSQL connection supplied by the caller to look up, through one stored function, the
 * colony id that the database returns as undefined for a given city.
 */
using System;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.ClasesAfiliacion
{
    public class FuncionesAfiliacion
    {
        // CONEXION
        private Devart.Data.PostgreSql.PgSqlConnection psConnection;

        public FuncionesAfiliacion(Devart.Data.PostgreSql.PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;
        }

        /// <summary>
        /// Returns the function's scalar converted to int, and a null scalar gives 0.
        /// </summary>
        public int RecuperaIdColoniaNoDefinida(int IdCiudad)
        {
            int IdColoniaNoDefinida = 0;

            try
            {
                PgSqlCommand pComm = new PgSqlCommand(@"select * from  lealtad.ft_recupera_id_colonia_no_definida(:p_ciudad_id);", psConnection);
                pComm.Parameters.Add("p_ciudad_id", PgSqlType.Integer).Value = IdCiudad;
                IdColoniaNoDefinida = Convert.ToInt32(pComm.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception. Its message names the city and
                // appends the original message, which is not kept as the inner exception.
                throw new Exception("¡No se pudo recuperar el id de la colonia no definida de la ciudad " + IdCiudad + "!\n" + ex.Message);
            }

            return IdColoniaNoDefinida;
        }
    }
}
