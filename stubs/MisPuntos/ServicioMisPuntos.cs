// Stand-in for the outside "Mis Puntos" points web service, which can't be had here. It does the
// service's work on this machine: its ledger (issued cards, enrolled customers, credits) is kept in
// the PostgreSQL schema mispuntos (db/01_mispuntos.sql), reached through a connection of its own,
// as a remote service is untouched by the caller's transaction.
using System;
using Devart.Data.PostgreSql;

namespace MisPuntos
{
    public class ServicioMisPuntos
    {
        private string CadenaConexion;
        private string Sucursal;

        public ServicioMisPuntos(PgSqlConnection pConexionCliente, string pSucursal)
        {
            PgSqlConnection copia = new PgSqlConnection(pConexionCliente.ConnectionString);
            copia.Password = pConexionCliente.Password;
            CadenaConexion = copia.ConnectionString;
            Sucursal = pSucursal;
        }

        private object Ejecutar(string pSql, params object[] pValores)
        {
            using (PgSqlConnection conexion = new PgSqlConnection(CadenaConexion))
            {
                conexion.Open();
                PgSqlCommand cmd = new PgSqlCommand(pSql, conexion);
                for (int i = 0; i < pValores.Length; i += 2)
                    cmd.Parameters.Add((string)pValores[i], PgSqlType.VarChar).Value = pValores[i + 1] ?? DBNull.Value;
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Enrols a customer on an issued card that has none yet; false otherwise.</summary>
        public bool AfiliarNuevoCliente(int pTarjetaID, string pNombres, string pApellido1, string pApellido2, string pCedula,
            DateTime pFechaNacimiento, string pCorreo, string pGenero, string pPais, string pDepartamento, string pCiudad,
            string pColonia, string pOcupacion, string pFiltros, string pCelular, string pTelefonoOficina, string pTelefonoFijo)
        {
            object afiliado = Ejecutar(@"insert into mispuntos.afiliados (tarjetaid, nombres, apellido1, apellido2, cedula,
                                                fecha_nacimiento, correo_electronico, genero, pais, departamento, ciudad, colonia,
                                                ocupacion, filtros, celular, telefono_oficina, telefono_fijo, sucursal)
                                         select t.tarjetaid, :nombres, :apellido1, :apellido2, :cedula, :fecha_nacimiento::date,
                                                :correo, :genero, :pais, :departamento, :ciudad, :colonia, :ocupacion, :filtros,
                                                :celular, :telefono_oficina, :telefono_fijo, :sucursal
                                           from mispuntos.tarjetas t
                                          where t.tarjetaid = :tarjetaid::int
                                         on conflict (tarjetaid) do nothing
                                         returning tarjetaid",
                "tarjetaid", pTarjetaID.ToString(), "nombres", pNombres, "apellido1", pApellido1, "apellido2", pApellido2,
                "cedula", pCedula, "fecha_nacimiento", pFechaNacimiento.ToString("yyyy-MM-dd"), "correo", pCorreo,
                "genero", pGenero, "pais", pPais, "departamento", pDepartamento, "ciudad", pCiudad, "colonia", pColonia,
                "ocupacion", pOcupacion, "filtros", pFiltros, "celular", pCelular, "telefono_oficina", pTelefonoOficina,
                "telefono_fijo", pTelefonoFijo, "sucursal", Sucursal);
            return afiliado != null;
        }

        /// <summary>The tier of an issued card (1 Exclusivo, 2 Experto); throws for a card never issued.</summary>
        public int TipoTarjeta(int pTarjetaID)
        {
            object tipo = Ejecutar("select tipo_cliente from mispuntos.tarjetas where tarjetaid = :tarjetaid::int",
                "tarjetaid", pTarjetaID.ToString());
            if (tipo == null)
                throw new InvalidOperationException("La tarjeta " + pTarjetaID + " no existe en Mis Puntos.");
            return Convert.ToInt32(tipo);
        }

        /// <summary>The points credited to the customer.</summary>
        public int ConsultaPuntos(string pClienteID)
        {
            return Convert.ToInt32(Ejecutar("select coalesce(sum(puntos), 0)::int from mispuntos.acreditaciones where cliente_id = :cliente_id",
                "cliente_id", pClienteID));
        }

        /// <summary>
        /// Credits the points under the request id. A request id already credited to the same
        /// customer is answered true again without a second credit; one credited to another
        /// customer is refused.
        /// </summary>
        public bool AcreditarPuntos(string pSolicitudID, int pPuntos, string pUsuario, string pClienteID, int pTipoDocumento, int pConcepto)
        {
            Ejecutar(@"insert into mispuntos.acreditaciones (solicitud_id, cliente_id, puntos, usuario, tipo_documento, concepto, sucursal)
                       values (:solicitud_id, :cliente_id, :puntos::int, :usuario, :tipo_documento::int, :concepto::int, :sucursal)
                       on conflict (solicitud_id) do nothing",
                "solicitud_id", pSolicitudID, "cliente_id", pClienteID, "puntos", pPuntos.ToString(), "usuario", pUsuario,
                "tipo_documento", pTipoDocumento.ToString(), "concepto", pConcepto.ToString(), "sucursal", Sucursal);
            return pClienteID.Equals(Ejecutar("select cliente_id from mispuntos.acreditaciones where solicitud_id = :solicitud_id",
                "solicitud_id", pSolicitudID));
        }
    }
}
