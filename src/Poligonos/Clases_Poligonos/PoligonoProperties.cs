/*
 * Holds a polygon's header data and the ids of the places it belongs to, and runs PostgreSQL
 * commands over one connection supplied by the caller. Those commands insert the header, count its
 * points, delete it, or read its name. Insertion runs the header call and the next-id counter
 * update inside one transaction, so both commit or both roll back. Every method catches database
 * errors, shows a message box and returns a default value instead of throwing.
 */
using System;

using Devart.Data.PostgreSql;
using System.Windows.Forms;
namespace SistemaLealtad.Poligonos.Clases_Poligonos
{
    class PoligonoProperties
    {
        public int Poligono_id;
        public string NombrePoligono;
        public int pais_id;
        public int departamento_id;
        public int ciudad_id;
        public int Sector_id;
        public int Colonia_id;
        public string NombrePais;
        public string NombreDepto;
        public string NombreCiudad;
        public string NombreSector;

        /// <summary>
        /// Shared by every method and never opened or closed here, so the caller must pass in an
        /// open connection before any call.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// The numeric values are sent as p_tipo, so renumbering a member changes what the database
        /// receives.
        /// </summary>
        public enum TipoPoligono
        {
            Pais = 1,
            Departamento = 2,
            Ciudad = 3,
            Sector = 4,
            BarrioColonia = 5
        }

        public TipoPoligono Tipo;

        public PoligonoProperties(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;
            // Zero matches no enum member, so Tipo stays outside the named levels until the caller
            // sets it; InsertNewPoligono sends it as an integer either way.
            Tipo = 0;
        }

        /// <summary>
        /// Binds an integer parameter and sends SQL NULL when the id is 0, so unset location fields
        /// reach the database as missing rather than as id 0. For example, ciudad_id 0 binds NULL
        /// and ciudad_id 12 binds 12.
        /// </summary>
        private static void AgregaIdOpcional(PgSqlCommand command, string nombre, int valor)
        {
            if (valor == 0)
            {
                command.Parameters.Add(nombre, PgSqlType.Int).Value = DBNull.Value;
            }
            else
            {
                command.Parameters.Add(nombre, PgSqlType.Int).Value = valor;
            }
        }

        /// <summary>
        /// Inserts the header through the stored function, then moves the 'poligonos' next-id
        /// counter past this id. Returns true only when both statements run and the transaction
        /// commits.
        /// </summary>
        public bool InsertNewPoligono()
        {
            bool bResultado = false;

            PgSqlTransaction pgt = psConnection.BeginTransaction();
            try
            {
                PgSqlCommand Command = new PgSqlCommand(
                    @"select * from poligonos.v2_ft_insert_poligono_encabezado ( :p_poligono_id,
                                                                                 :p_poligono_nombre,
                                                                                 :p_ciudad_id,
                                                                                 :p_pais_id,
                                                                                 :p_departamento_id,
                                                                                 :p_sector_id,
                                                                                 :p_colonia_id,
                                                                                 :p_tipo);", psConnection);
                Command.Parameters.Add("p_poligono_id", PgSqlType.BigInt).Value = this.Poligono_id;
                Command.Parameters.Add("p_poligono_nombre", PgSqlType.VarChar).Value = this.NombrePoligono;
                AgregaIdOpcional(Command, "p_ciudad_id", this.ciudad_id);
                AgregaIdOpcional(Command, "p_pais_id", this.pais_id);
                AgregaIdOpcional(Command, "p_departamento_id", this.departamento_id);
                AgregaIdOpcional(Command, "p_sector_id", this.Sector_id);
                AgregaIdOpcional(Command, "p_colonia_id", this.Colonia_id);
                Command.Parameters.Add("p_tipo", PgSqlType.Int).Value = (int)this.Tipo;
                Command.ExecuteScalar();

                PgSqlCommand UpdateSigID = new PgSqlCommand(
                    @"UPDATE poligonos.poligonos_tablas_id 
                         SET id_siguiente = :id_sig
                       where nombre_table = 'poligonos';", psConnection);
                // Example: inserting polygon 41 sets id_siguiente to 42. The sum is computed as an
                // int before it is bound as BigInt.
                UpdateSigID.Parameters.Add("id_sig", PgSqlType.BigInt).Value = this.Poligono_id + 1;
                UpdateSigID.ExecuteScalar();

                pgt.Commit();
                bResultado = true;
            }
            catch (Exception ex)
            {
                // Undoes the header insert if the counter update failed, so the counter and the
                // polygons table stay in step.
                pgt.Rollback();
                bResultado = false;
                MessageBox.Show("¡No se pudo registrar el nuevo polígono!\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return bResultado;
        }

        /// <summary>
        /// Reports whether the polygon has at least one stored point. On a query error the count
        /// stays 0, so the method shows the error and returns false.
        /// </summary>
        public bool ContienePuntos(int pPoligonoID)
        {
            int cantidadpuntos = 0;
            bool result = false;
            try
            {
                PgSqlCommand Command = new PgSqlCommand(
                    @"SELECT count(pp.punto_id)
                        FROM poligonos.poligonos_puntos pp
                       where pp.poligono_id = :p_poligono_id;", psConnection);
                Command.Parameters.Add("p_poligono_id", PgSqlType.Int).Value = pPoligonoID;

                cantidadpuntos = Convert.ToInt32(Command.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo recuperar el dato de los puntos del polígono!\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (cantidadpuntos > 0)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Deletes the header row by id. Returns true whenever the statement runs without error,
        /// even if no row matched.
        /// </summary>
        public bool DeletePoligonoSinPuntosGrabados(int pPoligono_ID)
        {
            bool result = false;

            try
            {
                PgSqlCommand Command = new PgSqlCommand(
                    @"DELETE FROM poligonos.poligonos 
                       WHERE poligono_id = :p_poligono_id;", psConnection);
                Command.Parameters.Add("p_poligono_id", PgSqlType.Int).Value = pPoligono_ID;

                Command.ExecuteScalar();
                result = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo Descartar el Polígono!\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Returns the polygon's name, or an empty string after an error message if the query
        /// fails.
        /// </summary>
        public string RecuperaNombrePoligono(int polygone_id)
        {
            string result = "";
            try
            {
                PgSqlCommand Command = new PgSqlCommand(
                    @"SELECT pp.poligono_nombre
                        FROM poligonos.poligonos pp
                       where pp.poligono_id = :polygone_id;", psConnection);
                Command.Parameters.Add("polygone_id", PgSqlType.Int).Value = polygone_id;

                // When no row matches, ExecuteScalar yields null and ToString throws, so that case
                // also ends in the message box and an empty string.
                result = Command.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("¡No se pudo Obtener el Nombre del Polígono!\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return result;
        }

    }


}
