using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

// The tests open windows and answer the dialogs that open: one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SistemaLealtad.Tests
{
    /// <summary>
    /// What the tests share: the program's settings, a new open connection to its database, and
    /// the messages that CajaDialogo would have shown, answered with Respuesta.
    /// </summary>
    static class Bd
    {
        public static readonly System.Collections.Generic.List<string> Mensajes = new System.Collections.Generic.List<string>();
        public static DialogResult Respuesta = DialogResult.Yes;

        static Bd()
        {
            Program.LeerConfiguracion();
            Core.Clases.CajaDialogo.CajaDialogo.Mostrar = (texto, titulo, botones, icono) =>
            {
                lock (Mensajes) Mensajes.Add(titulo + ": " + texto);
                return Respuesta;
            };
        }

        public static PgSqlConnection Conexion()
        {
            return Program.NuevaConexion();
        }

        /// <summary>Runs a statement with positional values :p0, :p1... and returns the scalar.</summary>
        public static object Escalar(PgSqlConnection pConexion, string pSql, params object[] pValores)
        {
            PgSqlCommand cmd = new PgSqlCommand(pSql, pConexion);
            for (int i = 0; i < pValores.Length; i++)
                cmd.Parameters.Add("p" + i, PgSqlType.VarChar).Value = pValores[i] ?? DBNull.Value;
            return cmd.ExecuteScalar();
        }
    }
}
