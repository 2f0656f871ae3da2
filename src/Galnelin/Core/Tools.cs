using System;
using Devart.Data.PostgreSql;

namespace Galnelin.Core
{
    public static class Tools
    {
        /// <summary>How a document is billed.</summary>
        public enum TipoFacturacion
        {
        }

        /// <summary>The database server's current date and time.</summary>
        public static DateTime Now(PgSqlConnection pConnection)
        {
            return Convert.ToDateTime(new PgSqlCommand("select localtimestamp", pConnection).ExecuteScalar());
        }
    }
}
