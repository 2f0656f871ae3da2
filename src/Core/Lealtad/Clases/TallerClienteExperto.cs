/*
 * Loads one workshop row from lealtad.talleres into this object's properties, resolving its place
 * names and phones in the same query. It also finds which workshop an expert customer belongs to
 * through lealtad.talleres_miembros. RecuperarRegistro fills the properties and Recuperado, while
 * RecuperaTallerIdClienteExperto only returns an id and leaves the properties alone. The usual
 * order is to get the id from a customer and then load that workshop. Nullable columns pass
 * through Entero and Texto, which turn SQL null into 0 and null respectively.
 */
using System;
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// A workshop of expert customers (lealtad.talleres), with its address in the
    /// país → departamento → ciudad → colonia geography and its phones.
    /// </summary>
    public class TallerClienteExperto
    {
        private PgSqlConnection psConnection;

        /// <summary>
        /// False after a lookup that finds no row; the other properties then keep their earlier
        /// values.
        /// </summary>
        public bool Recuperado { get; set; }
        public int TallerID { get; set; }
        public string NombreTaller { get; set; }
        /// <summary>
        /// PaisID and DepartamentoID are not stored on the workshop. They come from the department
        /// of its city, so both are 0 when the city is unknown.
        /// </summary>
        public int PaisID { get; set; }
        public int DepartamentoID { get; set; }
        public int CiudadID { get; set; }
        public int ColoniaID { get; set; }
        /// <summary>
        /// Free-text colony. DireccionCompleta uses it when ColoniaID points at no defined colony.
        /// </summary>
        public string Colonia_Digitada { get; set; }
        public string Calle { get; set; }
        public string Avenida { get; set; }
        public string Direccion1 { get; set; }
        public string Direccion2 { get; set; }
        /// <summary>
        /// Latitud and Longitud are 0 when the stored coordinate is null.
        /// </summary>
        public double Latitud { get; set; }
        public double Longitud { get; set; }
        public int TipoEstablecimientoID { get; set; }
        public int CategoriaIDTaller { get; set; }
        public int Cantidad_Bahias_Elevadores { get; set; }
        public int Cantidad_Puestos_Trabajo_Automoviles { get; set; }
        public int Cantidad_Empleados { get; set; }
        public int Cantidad_Parqueos_Disponibles { get; set; }
        /// <summary>The services offered and the days open, as array literals: "{1,3}", or "".</summary>
        public string Servicios_disponibles { get; set; }
        public string Dias_Atencion_al_Cliente { get; set; }
        /// <summary>
        /// Built in SQL. Example: calle 'Norte', an empty avenida, null address lines, colony
        /// 'Centro', city 'X' and department 'Y' give 'Norte, Centro, X, Y'.
        /// </summary>
        public string DireccionCompleta { get; set; }
        /// <summary>
        /// Comma-separated phones in telefonoid order, or null when the workshop has none.
        /// </summary>
        public string Telefonos { get; set; }

        public TallerClienteExperto(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int pTallerID)
        {
            Recuperado = false;
            // The left joins keep the workshop when its colony, city or department is missing. The
            // colony join also drops colonies flagged no_definida, so the typed colony takes over.
            // nullif turns empty parts into null, and concat_ws skips nulls, so no ', ,' gaps
            // appear.
            PgSqlCommand cmd = new PgSqlCommand(@"select t.tallerid, t.nombretaller, d.paisid, c.departamentoid, t.ciudadid,
                                                         t.coloniaid, t.colonia_digitada, t.calle, t.avenida,
                                                         t.direccion_calle1, t.direccion_calle2, t.latitud, t.longitud,
                                                         t.tipo_establecimiento, t.categoria_id, t.cantidad_elevadores,
                                                         t.cantidad_vehiculos_atencion, t.cantidad_empleados, t.cantidad_parqueos,
                                                         coalesce(t.servicios_disponibles::varchar, ''),
                                                         coalesce(t.dias_atencion::varchar, ''),
                                                         concat_ws(', ', nullif(t.calle, ''), nullif(t.avenida, ''),
                                                                   nullif(t.direccion_calle1, ''), nullif(t.direccion_calle2, ''),
                                                                   coalesce(co.nombre_colonia, nullif(t.colonia_digitada, '')),
                                                                   c.descripcion_ciudad, d.nombre_departamento),
                                                         (select string_agg(tt.telefono, ', ' order by tt.telefonoid)
                                                            from lealtad.talleres_telefonos tt
                                                           where tt.tallerid = t.tallerid)
                                                    from lealtad.talleres t
                                                         left join lealtad.direcciones_ciudades_barrios_colonias co on co.coloniaid = t.coloniaid and not co.no_definida
                                                         left join crm.paises_departamentos_ciudades c on c.ciudadid = t.ciudadid
                                                         left join crm.paises_departamentos d on d.departamentoid = c.departamentoid
                                                   where t.tallerid = :tallerid", psConnection);
            cmd.Parameters.Add("tallerid", PgSqlType.Int).Value = pTallerID;
            PgSqlDataReader dr = cmd.ExecuteReader();
            // No row means the id does not exist, and Recuperado stays false.
            if (dr.Read())
            {
                TallerID = dr.GetInt32(0);
                // nombretaller and the four count columns are read without a null check, so a null
                // in any of them makes the read throw.
                NombreTaller = dr.GetString(1);
                PaisID = Entero(dr, 2);
                DepartamentoID = Entero(dr, 3);
                CiudadID = Entero(dr, 4);
                ColoniaID = Entero(dr, 5);
                Colonia_Digitada = Texto(dr, 6);
                Calle = Texto(dr, 7);
                Avenida = Texto(dr, 8);
                Direccion1 = Texto(dr, 9);
                Direccion2 = Texto(dr, 10);
                Latitud = dr.IsDBNull(11) ? 0 : dr.GetDouble(11);
                Longitud = dr.IsDBNull(12) ? 0 : dr.GetDouble(12);
                TipoEstablecimientoID = Entero(dr, 13);
                CategoriaIDTaller = Entero(dr, 14);
                Cantidad_Bahias_Elevadores = dr.GetInt32(15);
                Cantidad_Puestos_Trabajo_Automoviles = dr.GetInt32(16);
                Cantidad_Empleados = dr.GetInt32(17);
                Cantidad_Parqueos_Disponibles = dr.GetInt32(18);
                // The query's coalesce always puts a string here, or '' when the array is null.
                Servicios_disponibles = dr.GetString(19);
                Dias_Atencion_al_Cliente = dr.GetString(20);
                DireccionCompleta = dr.GetString(21);
                Telefonos = Texto(dr, 22);
                Recuperado = true;
            }
            dr.Close();
            return Recuperado;
        }

        /// <summary>The workshop the expert customer belongs to, or 0 when none.</summary>
        public int RecuperaTallerIdClienteExperto(int pClienteID)
        {
            PgSqlCommand cmd = new PgSqlCommand(@"select m.tallerid
                                                    from lealtad.talleres_miembros m
                                                   where m.cliente_experto_id = :clienteid
                                                   order by m.tallerid limit 1", psConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = pClienteID;
            object resultado = cmd.ExecuteScalar();
            // ExecuteScalar gives null when no membership row exists and DBNull when its tallerid
            // is null; both map to 0. A customer in several workshops gets the lowest tallerid.
            return resultado == null || resultado == DBNull.Value ? 0 : Convert.ToInt32(resultado);
        }

        /// <summary>
        /// Null becomes 0, the same value the id properties use for "none".
        /// </summary>
        private static int Entero(PgSqlDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? 0 : dr.GetInt32(i);
        }

        private static string Texto(PgSqlDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : dr.GetString(i);
        }
    }
}
