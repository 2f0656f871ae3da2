using System;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win.UltraWinGrid;
using Core.Clases.CajaDialogo;

namespace SistemaLealtad.Formas
{
    /// <summary>
    /// Busqueda de clientes de lealtad por nombre, identidad o tarjeta. Returns OK with the chosen
    /// customer in ClienteIDSeleccionado and its card in TarjetaIDSeleccionada.
    /// </summary>
    public class frmConsultaClientes : frmBusqueda
    {
        public int ClienteIDSeleccionado = -1;
        public int TarjetaIDSeleccionada = -1;
        public UltraGrid grdClientes;

        public frmConsultaClientes(PgSqlConnection pConnection)
            : base(pConnection, "Consulta de Clientes", "Nombre, identidad o número de tarjeta", "Seleccione un cliente de la lista.",
                   "select * from lealtad.ft_busqueda_clientes_lealtad(:texto)")
        {
            grdClientes = grdDetalle;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }

        public override void CargarDatos()
        {
            try
            {
                base.CargarDatos();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error("No se pudo realizar la busqueda de clientes!", ex);
            }
        }

        protected override bool Aceptar(UltraGridRow pFila)
        {
            ClienteIDSeleccionado = Convert.ToInt32(pFila.Cells["clienteid"].Value);
            TarjetaIDSeleccionada = pFila.Cells["tarjetaid"].Value is DBNull ? -1 : Convert.ToInt32(pFila.Cells["tarjetaid"].Value);
            return true;
        }
    }
}
