/*
 * Saves a neighborhood record through two PostgreSQL functions in the lealtad schema: one inserts
 * a new record and one updates its name and type. The caller supplies the connection, sets the
 * public fields, then calls one of the two methods, and each method runs its function inside its
 * own transaction on that connection. The function's scalar result becomes the method's return
 * value. An exception rolls the transaction back, shows an error dialog and returns the current
 * flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using Devart.Data.PostgreSql;
using System.Data.Common;

namespace SistemaLealtad.Mantenimiento_de_Colonias
{
    public class ObjColonia
    {
        /// <summary>
        /// Shared with the caller; neither method opens, closes or disposes it.
        /// </summary>
        private PgSqlConnection psConnection;

        public int ColoniaID;
        public int DeptoID;
        public int CiudadID;
        public int SectorID;
        public int PaisID;

        public string NombreColonia;
        public string TipoColonia;

        public ObjColonia(PgSqlConnection pscConnection)
        {
            psConnection = pscConnection;
        }

        public bool InsertarRegistroDeColonia()
        {
            // Stays false if any step before the scalar read throws.
            bool lbHecho = false;

            PgSqlTransaction pt = psConnection.BeginTransaction();

            try
            {
                PgSqlCommand pcTarea = new PgSqlCommand(@"select * from lealtad.ft_insert_nueva_colonia_lealtad (:p_nombre_colonia,
                                                                                      :p_sectorid,
                                                                                      :p_ciudadid,
                                                                                      :p_tipo);", psConnection);

                // Name and type are upper-cased and trimmed, so "  centro " is sent as "CENTRO". A
                // null field throws here and ends in the catch block.
                pcTarea.Parameters.Add("p_nombre_colonia", PgSqlType.VarChar).Value = NombreColonia.ToUpper().Trim();
                pcTarea.Parameters.Add("p_sectorid", PgSqlType.Int).Value = SectorID;
                pcTarea.Parameters.Add("p_ciudadid", PgSqlType.Int).Value = CiudadID;
                pcTarea.Parameters.Add("p_tipo", PgSqlType.VarChar).Value = TipoColonia.ToUpper().Trim();

                // The first column of the first row returned by the function is converted to the
                // boolean result.
                lbHecho = Convert.ToBoolean(pcTarea.ExecuteScalar());

                pt.Commit();
            }
            catch (Exception e)
            {
                // Undoes whatever the function wrote before the failure; the error is shown to the
                // user instead of being rethrown.
                pt.Rollback();
                MessageBox.Show("¡No se pudo Guardar el Registro de la Nueva Colonia o Barrio!" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return lbHecho;
        }//Fin de la funcion InsertarRegistroDeColonia

        public bool ActualizadDatosDeColonia()
        {
            bool lbHecho = false;

            PgSqlTransaction pt = psConnection.BeginTransaction();

            try
            {
                PgSqlCommand pcTarea = new PgSqlCommand(@"select * from lealtad.ft_actualiza_nombre_y_tipo_colonia ( :p_nombre_colonia,
                                                                                          :p_sectorid,
                                                                                          :p_ciudadid,
                                                                                          :p_tipo,
                                                                                          :p_coloniaid);", psConnection);

                pcTarea.Parameters.Add("p_nombre_colonia", PgSqlType.VarChar).Value = NombreColonia.ToUpper().Trim();

                // Unlike the insert, a zero sector or city ID is sent as SQL NULL. For example,
                // SectorID = 0 passes NULL while SectorID = 4 passes 4.
                if (SectorID == 0) {
                    pcTarea.Parameters.Add("p_sectorid", PgSqlType.Int).Value = DBNull.Value;
                }
                else {
                    pcTarea.Parameters.Add("p_sectorid", PgSqlType.Int).Value = SectorID;
                }

                if (CiudadID == 0) {
                    pcTarea.Parameters.Add("p_ciudadid", PgSqlType.Int).Value = DBNull.Value;
                }
                else {
                    pcTarea.Parameters.Add("p_ciudadid", PgSqlType.Int).Value = CiudadID;
                }

                pcTarea.Parameters.Add("p_tipo", PgSqlType.VarChar).Value = TipoColonia.ToUpper().Trim();
                // ColoniaID identifies the existing row to change and is sent as is, even when it
                // is zero.
                pcTarea.Parameters.Add("p_coloniaid", PgSqlType.Int).Value = ColoniaID;

                lbHecho = Convert.ToBoolean(pcTarea.ExecuteScalar());

                pt.Commit();
            }
            catch (Exception e)
            {
                pt.Rollback();
                MessageBox.Show("¡No se pudo Guardar los cambios de la Colonia o Barrio!" + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return lbHecho;
        }
    }
}
