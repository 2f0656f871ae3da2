/*
 * Looks up geography names by id, each public method passing its own single-column query to the
 * shared Nombre helper.
 */
using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Lealtad.Clases
{
    /// <summary>The names of the país, departamento, ciudad and sector of the geography; "" when not found.</summary>
    public class DireccionesCRM
    {
        private PgSqlConnection psConnection;

        public DireccionesCRM(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>
        /// Every query passed here must name its parameter :id, since that is the only one bound.
        /// </summary>
        private string Nombre(string pSql, int pID)
        {
            PgSqlCommand cmd = new PgSqlCommand(pSql, psConnection);
            cmd.Parameters.Add("id", PgSqlType.Int).Value = pID;
            object nombre = cmd.ExecuteScalar();
            // A missing row and a null name both give "", so callers can't tell them apart; for
            // example, RecuperaNombreSector(5) with no sector 5 returns "".
            return nombre == null || nombre == DBNull.Value ? "" : nombre.ToString();
        }

        public string RecuperarNombrePais(int pPaisID)
        {
            return Nombre("select nombrepais from crm.paises where paisid = :id", pPaisID);
        }

        public string RecuperaNombreDepto(int pDepartamentoID)
        {
            return Nombre("select nombre_departamento from crm.paises_departamentos where departamentoid = :id", pDepartamentoID);
        }

        public string RecuperaNombreCiudad(int pCiudadID)
        {
            return Nombre("select descripcion_ciudad from crm.paises_departamentos_ciudades where ciudadid = :id", pCiudadID);
        }

        public string RecuperaNombreSector(int pSectorID)
        {
            return Nombre("select nombre_sector from lealtad.direccion_barrios_sectores where sectorid = :id", pSectorID);
        }
    }
}
