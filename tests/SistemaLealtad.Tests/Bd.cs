using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Xunit;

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

        /// <summary>
        /// Runs pAccion and answers, in order, the windows that open while it runs (modal dialogs,
        /// message boxes): each answer gets the window, fills it and ends it.
        /// </summary>
        public static void ConVentanas(Action pAccion, params Action<Form>[] pRespuestas)
        {
            var pendientes = new System.Collections.Generic.Queue<Action<Form>>(pRespuestas);
            var vistas = new System.Collections.Generic.HashSet<Form>();
            foreach (Form f in Application.OpenForms) vistas.Add(f);
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Visible && pendientes.Count > 0 && vistas.Add(f))
                        pendientes.Dequeue()(f);
            };
            reloj.Start();
            try { pAccion(); }
            finally { reloj.Stop(); }
            Assert.Empty(pendientes);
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
