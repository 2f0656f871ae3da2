using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Busqueda de cuentas credito por numero o nombre comercial. "Vincular" links the chosen
    /// account to the workshop and returns OK.
    /// </summary>
    public class frmBuscarCuentaCredito : frmBusqueda
    {
        private int iTallerID;

        public frmBuscarCuentaCredito(PgSqlConnection pConnection, int pTallerID)
            : base(pConnection, "Vincular Cuenta Credito a Taller", "Numero de cuenta o nombre comercial", "Seleccione una cuenta de la lista.",
                   "select * from lealtad.ft_busqueda_cuentas_credito(:texto);")
        {
            iTallerID = pTallerID;
            this.cmdAceptar.Text = "Vincular";
            // The base constructor has already built txtBuscar. This first load sends an empty
            // :texto, so the list opens with the function's result for "".
            CargarDatos();
        }

        protected override bool Aceptar(UltraGridRow pFila)
        {
            string cuenta = pFila.Cells["cuenta"].Value.ToString().Trim();
            // Any answer but Yes returns false and leaves the dialog open.
            if (CajaDialogo.Question("¿Vincular la cuenta " + cuenta + " a este taller?") != DialogResult.Yes)
                return false;
            try
            {
                PgSqlCommand cmd = new PgSqlCommand("select * from lealtad.ft_vincular_taller_y_cuenta_credito(:p_cuenta_credito, :p_taller_id);", psConnection);
                cmd.Parameters.Add("p_cuenta_credito", PgSqlType.VarChar).Value = cuenta;
                cmd.Parameters.Add("p_taller_id", PgSqlType.Int).Value = iTallerID;
                // The function's result is discarded; only an exception counts as failure.
                cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("¡No se pudo vincular la cuenta credito al taller!\n" + ex.Message);
                // Returning false keeps the dialog open so another account can be picked.
                return false;
            }
            return true;
        }
    }
}
