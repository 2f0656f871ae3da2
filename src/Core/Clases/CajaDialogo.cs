using System;
using System.Windows.Forms;

namespace Core.Clases.CajaDialogo
{
    /// <summary>
    /// The company's message boxes. Every message goes through Mostrar, which shows a MessageBox;
    /// a test may put its own answer there.
    /// </summary>
    public static class CajaDialogo
    {
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Mostrar = MessageBox.Show;

        public static void Error(string pMensaje)
        {
            Mostrar(pMensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Error(string pMensaje, Exception pExcepcion)
        {
            Error(pMensaje + "\n\n" + pExcepcion.Message);
        }

        public static DialogResult Question(string pMensaje)
        {
            return Mostrar(pMensaje, "Pregunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        public static void Information(string pMensaje)
        {
            Mostrar(pMensaje, "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warning(string pMensaje)
        {
            Mostrar(pMensaje, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
