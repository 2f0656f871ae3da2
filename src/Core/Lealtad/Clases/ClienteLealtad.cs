/*
 * Loads one loyalty customer from lealtad.clientes into this object's properties and answers
 * points questions from lealtad.movimientos_puntos, over a connection the caller supplies. Both
 * public lookups go through Recuperar and differ only in the column they filter on. The points
 * methods filter by ClienteID, so a lookup should succeed first; otherwise they use whatever
 * ClienteID already holds, which is 0 on a new object. The count and the monthly average of points
 * earned in a window both come from PuntosGanados.
 */
using System;
using Devart.Data.PostgreSql;

namespace Core.Lealtad.Clases
{
    /// <summary>
    /// A loyalty customer (lealtad.clientes), loaded by id or by card, and its points
    /// (lealtad.movimientos_puntos).
    /// </summary>
    public class ClienteLealtad
    {
        /// <summary>The customer's tier, as lealtad.clientes.tipo_cliente stores it.</summary>
        public enum TipoCliente_Lealtad
        {
            /// <summary>
            /// The numbers are the stored tipo_cliente values. Recuperar casts the integer as it
            /// is, so a stored value other than 0, 1 or 2 yields an unnamed enum value rather than
            /// an error.
            /// </summary>
            NoDefinido = 0,
            Exclusivo = 1,
            Experto = 2,
            // Other names the callers give to the expert tier.
            Experto_Lealtad = Experto,
            Cliente_Experto = Experto,
            ClienteLealtadGrupoExperto = Experto
        }

        /// <summary>
        /// The caller's connection, used as given; it must be open whenever a lookup or points
        /// method runs.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// Reset to false at the start of each lookup and set to true only after a row is read.
        /// When a lookup finds nothing, the other properties keep their earlier values.
        /// </summary>
        public bool Recuperado { get; set; }
        public int ClienteID { get; set; }
        public TipoCliente_Lealtad Tipo_Cliente { get; set; }
        public string Nombres { get; set; }
        public string Apellido1 { get; set; }
        public string Apellido2 { get; set; }
        public string Cedula { get; set; }
        public DateTime Fecha_Nacimiento { get; set; }
        public string Correo_Electronico { get; set; }
        public string Celular { get; set; }
        public string Celular2 { get; set; }
        public string Celular3 { get; set; }
        public string Telefono_Fijo { get; set; }
        public string Telefono_Oficina { get; set; }
        public string Direccion_Calle { get; set; }
        public string Direccion_Referencia { get; set; }
        public string Departamento { get; set; }
        public string Pais { get; set; }
        public bool Cliente_Activo { get; set; }
        public DateTime Fecha_Hora_Posteo { get; set; }

        public ClienteLealtad(PgSqlConnection pConnection)
        {
            psConnection = pConnection;
        }

        public bool RecuperarRegistro(int pClienteID)
        {
            return Recuperar("c.clienteid = :valor", pClienteID);
        }

        public bool RecuperarRegistroBuscarPorTarjeta(int pTarjetaID)
        {
            return Recuperar("c.tarjetaid = :valor", pTarjetaID);
        }

        /// <summary>
        /// pCondicion is spliced into the SQL text and must name the :valor parameter, as both
        /// callers' constant filters do; the value itself travels as a parameter.
        /// </summary>
        private bool Recuperar(string pCondicion, int pValor)
        {
            Recuperado = false;
            // When several rows match, for example two customers on one card, order by clienteid
            // with limit 1 keeps the lowest clienteid.
            PgSqlCommand cmd = new PgSqlCommand(@"select c.clienteid, c.tipo_cliente, c.nombres, c.apellido1,
                                                         c.apellido2, c.cedula, c.fecha_nacimiento, c.correo_electronico,
                                                         c.telefono_movil, c.celular2, c.celular3, c.telefono_fijo,
                                                         c.telefono_oficina, c.direccion_calle, c.direccion_referencia,
                                                         c.departamento, c.pais, c.cliente_activo, c.fecha_hora_posteo
                                                    from lealtad.clientes c
                                                   where " + pCondicion + " order by c.clienteid limit 1", psConnection);
            cmd.Parameters.Add("valor", PgSqlType.Int).Value = pValor;
            PgSqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                ClienteID = dr.GetInt32(0);
                Tipo_Cliente = (TipoCliente_Lealtad)dr.GetInt32(1);
                Nombres = Texto(dr, 2);
                Apellido1 = Texto(dr, 3);
                Apellido2 = Texto(dr, 4);
                Cedula = Texto(dr, 5);
                // A null birth date becomes DateTime.MinValue.
                Fecha_Nacimiento = dr.IsDBNull(6) ? DateTime.MinValue : dr.GetDateTime(6);
                Correo_Electronico = Texto(dr, 7);
                Celular = Texto(dr, 8);
                Celular2 = Texto(dr, 9);
                Celular3 = Texto(dr, 10);
                Telefono_Fijo = Texto(dr, 11);
                Telefono_Oficina = Texto(dr, 12);
                Direccion_Calle = Texto(dr, 13);
                Direccion_Referencia = Texto(dr, 14);
                Departamento = Texto(dr, 15);
                Pais = Texto(dr, 16);
                // cliente_activo and fecha_hora_posteo are read without a null check, so a null in
                // either column makes the read throw.
                Cliente_Activo = dr.GetBoolean(17);
                Fecha_Hora_Posteo = dr.GetDateTime(18);
                Recuperado = true;
            }
            dr.Close();
            return Recuperado;
        }

        /// <summary>
        /// Maps SQL null to a C# null, not to an empty string.
        /// </summary>
        private static string Texto(PgSqlDataReader dr, int i)
        {
            return dr.IsDBNull(i) ? null : dr.GetString(i);
        }

        /// <summary>The customer's balance: every point earned less every point spent, in any branch.</summary>
        public int DevuelvePuntosAcumulados(string pSucursal)
        {
            // Sums the signed movements, so spent points cancel earned ones. coalesce gives 0 for
            // a customer with no movements.
            PgSqlCommand cmd = new PgSqlCommand(@"select coalesce(sum(m.puntos), 0)::int
                                                    from lealtad.movimientos_puntos m
                                                   where m.clienteid = :clienteid", psConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = ClienteID;
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        /// <summary>The points earned in the last pMeses months.</summary>
        public int DevuelvePuntosAcumuladosUltimoMes(int pMeses)
        {
            return Convert.ToInt32(PuntosGanados(pMeses));
        }

        /// <summary>The points earned per month over the last pMeses months.</summary>
        public decimal DevuelvePromedioPuntosAcumulados(int pMeses)
        {
            // Example: 250 points over 3 months gives 250 / 3 = 83.333…, which Math.Round takes to
            // 83.33. A window of 0 or fewer months returns 0 without running the query.
            return pMeses > 0 ? Math.Round(PuntosGanados(pMeses) / pMeses, 2) : 0;
        }

        private decimal PuntosGanados(int pMeses)
        {
            // Only positive movements count, and only those from the last pMeses months, measured
            // back from the database server's now().
            PgSqlCommand cmd = new PgSqlCommand(@"select coalesce(sum(m.puntos), 0)
                                                    from lealtad.movimientos_puntos m
                                                   where m.clienteid = :clienteid and m.puntos > 0
                                                     and m.fecha_hora >= now() - make_interval(months => :meses)", psConnection);
            cmd.Parameters.Add("clienteid", PgSqlType.Int).Value = ClienteID;
            cmd.Parameters.Add("meses", PgSqlType.Int).Value = pMeses;
            return Convert.ToDecimal(cmd.ExecuteScalar());
        }
    }
}
