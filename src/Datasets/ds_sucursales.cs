/*
 * Builds one table of raffle branches whose rows are the typed dt_sucursales_sorteoRow, so callers
 * can read sucursal and activo as properties instead of by column name. The public property
 * exposes the same table instance that the DataSet holds.
 */
using System;
using System.Data;

namespace SistemaLealtad.Datasets
{
    /// <summary>
    /// Typed DataSet of ctl_mantenimiento_sorteo_sucursales: a raffle's branches with their active
    /// flag, as lealtad.ft_vista_sucursales_sorteo returns them.
    /// </summary>
    public class ds_sucursales : DataSet
    {
        private dt_sucursales_sorteoDataTable tabladt_sucursales_sorteo;

        public ds_sucursales()
        {
            this.DataSetName = "ds_sucursales";
            this.tabladt_sucursales_sorteo = new dt_sucursales_sorteoDataTable();
            this.Tables.Add(this.tabladt_sucursales_sorteo);
        }

        public dt_sucursales_sorteoDataTable dt_sucursales_sorteo
        {
            get { return this.tabladt_sucursales_sorteo; }
        }

        public class dt_sucursales_sorteoDataTable : DataTable
        {
            public dt_sucursales_sorteoDataTable() : base("dt_sucursales_sorteo")
            {
                this.Columns.Add("sucursal", typeof(string));
                this.Columns.Add("nombre_sucursal", typeof(string));
                this.Columns.Add("activo", typeof(bool));
            }

            /// <summary>
            /// Together with NewRowFromBuilder, this override makes NewRow and loaded rows come out
            /// as dt_sucursales_sorteoRow, so casting a row of this table to that type works.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(dt_sucursales_sorteoRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dt_sucursales_sorteoRow(builder);
            }
        }

        public class dt_sucursales_sorteoRow : DataRow
        {
            internal dt_sucursales_sorteoRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Both properties cast the cell directly, so reading a cell that holds DBNull, such as
            /// an activo that was never set, throws InvalidCastException.
            /// </summary>
            public string sucursal
            {
                get { return (string)this["sucursal"]; }
                set { this["sucursal"] = value; }
            }

            public bool activo
            {
                get { return (bool)this["activo"]; }
                set { this["activo"] = value; }
            }
        }
    }
}
