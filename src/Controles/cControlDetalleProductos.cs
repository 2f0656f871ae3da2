/*
 * Product detail grid whose code column drives the rest of the row. Before a code cell changes,
 * the code is looked up with Producto.RecuperarRegistro, and the edit is cancelled when that
 * returns false. After the change, the product is read again to fill the description, set quantity
 * to 1, and zero price, discount and subtotal. Both handlers use psConnection, so it must be set
 * before the user edits codes.
 */
using System;
using System.Windows.Forms;
using Galnelin.Core;
using static Galnelin.Core.Tools;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using SistemaLealtad.Datasets;

namespace SistemaLealtad.Controles
{
    public partial class cControlDetalleProductos : UserControl
    {
        public enum TipoControl
        {
            ActuarComoFactura = 1,
            ActuarComoControlOrdenTrabajo = 2
        }
         

        public cControlDetalleProductos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Cancelling here rejects a product code with no matching record, or a disabled one, so the
        /// cell keeps its old value and the row is not refilled by AfterCellUpdate.
        /// </summary>
        private void grdDetalle_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
            string cell_key = e.Cell.Column.Key;
            if (cell_key == "codigoproducto")
            {
                Producto   mProducto = new Producto(psConnection);
                // The value is trimmed here and in AfterCellUpdate, so both lookups use the same
                // code.
                if (mProducto.RecuperarRegistro(e.NewValue.ToString().Trim()) == false)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void grdDetalle_AfterCellUpdate(object sender, CellEventArgs e)
        {            
            string cell_key = e.Cell.Column.Key;
            if (cell_key == "codigoproducto")
            {
                Producto mProducto = new Producto(psConnection);
                // The result is not checked because BeforeCellUpdate has already rejected codes
                // with no record.
                mProducto.RecuperarRegistro(e.Cell.Value.ToString().Trim());

                e.Cell.Row.Cells["descripcion"].Value = mProducto.Descripcion;
                // Every code change resets the row: quantity becomes 1, and price, discount and
                // subtotal become 0, even if they held values before.
                e.Cell.Row.Cells["cantidad"].Value = 1;

                e.Cell.Row.Cells["precio"].Value = 0;
                e.Cell.Row.Cells["descuento"].Value = 0;
                e.Cell.Row.Cells["subtotal"].Value = 0;
            }
        }

        public PgSqlConnection psConnection { get; set; }

        public string sSucursal { get; set; }

        public TipoFacturacion tTipoFacturacion { get; set; }
        
        public int OrdenTrabajoID { get; set; }

        public int TipoPrecioAcordado { get; set; }

        public int ClienteExclusivoID { get; set; }

    }
}
