using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core.Posteo_Puntos_Lealtad_Local
{
    /// <summary>The program's side of the Mis Puntos service: whether points go to it in parallel.</summary>
    public class MisPuntosLocal
    {
        /// <summary>The document a credit comes from.</summary>
        public enum TipoDocumento
        {
            PremioDirecto = 1
        }

        /// <summary>What a credit is given for.</summary>
        public enum ConceptoAcreditacionPuntos
        {
            Ninguno = 0
        }

        private PgSqlConnection psConnection;

        public MisPuntosLocal(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>lealtad.mis_puntos_configuracion's switch; off when it holds no row.</summary>
        public bool PosteoDePuntosEnParaleloActivado
        {
            get
            {
                object activado = new PgSqlCommand("select bool_or(posteo_puntos_en_paralelo) from lealtad.mis_puntos_configuracion", psConnection).ExecuteScalar();
                return activado != null && activado != DBNull.Value && Convert.ToBoolean(activado);
            }
        }
    }
}
