using System;
using System.Linq;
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

        /// <summary>Waits, handling messages, until the form's map worker (backgroundWorker1) has finished.</summary>
        public static void Esperar(Form pForma)
        {
            var trabajador = Campo<System.ComponentModel.BackgroundWorker>(pForma, "backgroundWorker1");
            while (trabajador.IsBusy) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Runs pAccion; pVentana, if it is shown meanwhile, is closed at once.</summary>
        public static void SinMostrar(Form pVentana, Action pAccion)
        {
            EventHandler cerrar = (s, e) => pVentana.Close();
            pVentana.Shown += cerrar;
            try { pAccion(); }
            finally { pVentana.Shown -= cerrar; }
        }

        /// <summary>
        /// Shows pForma as the program does, in a message loop of its own (keys reach it as typed),
        /// and gives it, one at a time, what a user would: each step once the window has handled
        /// the one before. The window is closed after the last; a step that fails fails the test.
        /// </summary>
        public static void Usar(Form pForma, params Action[] pPasos)
        {
            var pendientes = new System.Collections.Generic.Queue<Action>(pPasos);
            Exception error = null;
            Timer reloj = new Timer { Interval = 400 };
            reloj.Tick += (s, e) =>
            {
                try { if (pendientes.Count > 0) pendientes.Dequeue()(); else pForma.Close(); }
                catch (Exception ex) { error = ex; pForma.Close(); }
            };
            pForma.StartPosition = FormStartPosition.Manual;
            pForma.Location = new System.Drawing.Point(0, 0);
            pForma.Shown += (s, e) => reloj.Start();
            try { pForma.ShowDialog(); }
            finally { reloj.Stop(); }
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Keys and clicks through the display, as the user gives them (xdotool: "type A100", "key Return").</summary>
        public static void Xdotool(string pOrden)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("xdotool", pOrden) { UseShellExecute = false }).WaitForExit();
        }

        /// <summary>A click on a cell of a grid (pFila -1: its header).</summary>
        public static void Clic(DataGridView pGrid, int pColumna, int pFila)
        {
            Clic(pGrid, pGrid.GetCellDisplayRectangle(pColumna, pFila, false));
        }

        /// <summary>A click in the middle of pZona of pControl (all of it when left out).</summary>
        public static void Clic(Control pControl, System.Drawing.Rectangle? pZona = null)
        {
            System.Drawing.Rectangle zona = pZona ?? pControl.ClientRectangle;
            System.Drawing.Point punto = pControl.PointToScreen(new System.Drawing.Point(zona.X + zona.Width / 2, zona.Y + zona.Height / 2));
            Xdotool("mousemove " + punto.X + " " + punto.Y + " click 1");
        }

        /// <summary>
        /// The grid's bottom row, shown only in part, and in pCaja the part of its pColumna cell
        /// that shows, from the top of the check box down. (Mono gives rows scrolled out above the
        /// grid rectangles below it.)
        /// </summary>
        public static int FilaParcial(DataGridView pGrid, int pColumna, out System.Drawing.Rectangle pCaja)
        {
            int alto = pGrid.ClientSize.Height;
            int fila = Enumerable.Range(0, pGrid.Rows.Count).First(i => pGrid.GetCellDisplayRectangle(pColumna, i, false).Y < alto && pGrid.GetCellDisplayRectangle(pColumna, i, false).Bottom > alto);
            var celda = pGrid.GetCellDisplayRectangle(pColumna, fila, false);
            pCaja = new System.Drawing.Rectangle(celda.X, celda.Y + 5, celda.Width, alto - celda.Y - 7);
            return fila;
        }

        /// <summary>The grid (DataGridView) that shows the top band of an UltraGrid.</summary>
        public static DataGridView Vista(Control pGrid)
        {
            foreach (Control c in pGrid.Controls) if (c is DataGridView && c.Dock == DockStyle.Fill) return (DataGridView)c;
            return null;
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
