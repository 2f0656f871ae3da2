using System;
using Devart.Data.PostgreSql;

namespace SistemaLealtad.Poligonos
{
    /// <summary>
    /// One establishment (workshop) with its coordinates and zone, as the zones map tests it
    /// against the polygons and lists it in the report. The connection is the caller's.
    /// </summary>
    public class EstablecimientoCoordenadasPoligono
    {
        public int tallerid;
        public double latitud;
        public double longitud;
        public int poligono_id;
        public string nombre;
        public string direccion;
        public string telefono;

        private PgSqlConnection psConnection;

        public EstablecimientoCoordenadasPoligono(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        /// <summary>Loads the workshop; false when it does not exist.</summary>
        public bool RecuperarRegistro(int pTallerId)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"select t.tallerid, t.latitud, t.longitud, t.poligono_id, e.nombre, e.direccion, e.telefono
                                                    from lealtad.talleres t
                                                    join poligonos.sp_carga_establecimientos(0) e on e.id = t.tallerid
                                                   where t.tallerid = :tallerid", psConnection);
            cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = pTallerId;
            PgSqlDataReader reader = cmd.ExecuteReader();
            if (!reader.Read())
                return false;

            tallerid = reader.GetInt32(0);
            latitud = reader.IsDBNull(1) ? 0 : reader.GetDouble(1);
            longitud = reader.IsDBNull(2) ? 0 : reader.GetDouble(2);
            poligono_id = reader.IsDBNull(3) ? 0 : reader.GetInt32(3);
            nombre = reader.GetString(4);
            direccion = reader.GetString(5);
            telefono = reader.GetString(6);
            return true;
        }
    }
}
