using System;
using System.Reflection;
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
            var vistas = new System.Collections.Generic.Dictionary<Form, DateTime>();
            foreach (Form f in Application.OpenForms) if (f.Visible) vistas[f] = DateTime.MaxValue;
            Timer reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Visible && pendientes.Count > 0 && !vistas.ContainsKey(f))
                    {
                        vistas[f] = DateTime.Now;
                        pendientes.Dequeue()(f);
                    }
                    else if (f.Visible && f.Modal && vistas.ContainsKey(f) && DateTime.Now - vistas[f] > TimeSpan.FromSeconds(3))
                        f.Close(); // an answer that did not close its window fails the test instead of hanging it
            };
            reloj.Start();
            try { pAccion(); }
            finally { reloj.Stop(); }
            Assert.Empty(pendientes);
        }

        /// <summary>Runs a private (or public) method of pObjeto, as its button or grid would; what it throws is thrown as is.</summary>
        public static object Invocar(object pObjeto, string pMetodo, params object[] pArgumentos)
        {
            try { return pObjeto.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(pObjeto, pArgumentos); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>A control or other private field of pObjeto.</summary>
        public static T Campo<T>(object pObjeto, string pNombre)
        {
            return (T)pObjeto.GetType().GetField(pNombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(pObjeto);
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
