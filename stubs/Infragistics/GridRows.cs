// Stands in for the rows and cells of Infragistics.Win.UltraWinGrid and the grid's event args.
// A row wraps the bound list item (a DataRowView); Cells[key].Value reads and writes through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Rows read and write cell values through the bound item. A DataRowView column is tried first,
    /// and a deleted row gives its Original version. Next comes a property of a plain item, and
    /// last a per-row dictionary that holds values for keys neither provides. A cell write
    /// refreshes the row through the grid.
    /// </summary>
    internal interface UltraGridBase
    {
        void LayoutCambio();
        void ColumnaCambio(UltraGridColumn c);
        void Refiltrar();
        void RefrescarFila(UltraGridRow fila);
        int IndiceDe(UltraGridRow fila);
    }

    public class UltraGridRow
    {
        readonly Dictionary<string, object> libres = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, UltraGridCell> celdas = new Dictionary<string, UltraGridCell>(StringComparer.OrdinalIgnoreCase);
        readonly CellsCollection coleccion;
        internal readonly UltraGridBase Grid;
        internal object Item;
        bool oculta;
        Appearance apariencia;

        internal UltraGridRow(UltraGridBase grid, UltraGridBand banda, object item)
        {
            Grid = grid;
            Band = banda;
            Item = item;
            coleccion = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }
        public CellsCollection Cells { get { return coleccion; } }
        public object ListObject { get { return Item; } }
        public int Index { get { return Grid == null ? -1 : Grid.IndiceDe(this); } }
        public Appearance Appearance { get { return apariencia ?? (apariencia = new Appearance()); } set { apariencia = value; } }
        internal bool TieneApariencia { get { return apariencia != null; } }
        public bool Hidden { get { return oculta; } set { oculta = value; if (Grid != null) Grid.Refiltrar(); } }
        public bool IsFilteredOut { get { return Band != null && !Band.ColumnFilters.Pasa(this); } }

        public bool Delete() { return Delete(true); }

        /// <summary>Deletes the row from the bound list (confirmation is not asked by the stand-in).</summary>
        public bool Delete(bool confirmar)
        {
            DataRowView drv = Item as DataRowView;
            if (drv != null) drv.Delete();
            else
            {
                IList lista = Grid is UltraGrid ? ((UltraGrid)Grid).Lista : null;
                if (lista != null) lista.Remove(Item);
            }
            // This stub always reports success, unlike the real grid's Delete, which returns false
            // when the deletion does not happen.
            return true;
        }

        internal UltraGridCell Celda(string key)
        {
            UltraGridCell c;
            if (!celdas.TryGetValue(key, out c))
            {
                UltraGridColumn col = Band != null && Band.Columns.Exists(key) ? Band.Columns[key] : null;
                if (col == null && !Existe(key)) throw new ArgumentException("No hay columna con la llave " + key);
                celdas[key] = c = new UltraGridCell(this, col ?? new UltraGridColumn(key));
            }
            return c;
        }

        internal bool Existe(string key)
        {
            DataRowView drv = Item as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(key);
            return Propiedad(key) != null;
        }

        /// <summary>The property of a plain (not DataRowView) bound item.</summary>
        PropertyDescriptor Propiedad(string key)
        {
            return Item == null || Item is DataRowView ? null : TypeDescriptor.GetProperties(Item).Find(key, true);
        }

        internal object Leer(string key)
        {
            DataRowView drv = Item as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(key))
                return drv.Row.RowState == DataRowState.Deleted ? drv.Row[key, DataRowVersion.Original] : drv[key];
            PropertyDescriptor p = Propiedad(key);
            if (p != null) return p.GetValue(Item);
            object v;
            return libres.TryGetValue(key, out v) ? v : null;
        }

        internal void Escribir(string key, object valor, bool refrescar)
        {
            DataRowView drv = Item as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(key))
            {
                object v = valor ?? DBNull.Value;
                if (drv.IsEdit || drv.IsNew) drv[key] = v; else drv.Row[key] = v;
            }
            else
            {
                PropertyDescriptor p = Propiedad(key);
                if (p != null) p.SetValue(Item, valor);
                else libres[key] = valor;
            }
            if (refrescar && Grid != null) Grid.RefrescarFila(this);
        }
    }

    public class CellsCollection
    {
        readonly UltraGridRow fila;
        internal CellsCollection(UltraGridRow f) { fila = f; }
        public UltraGridCell this[string key] { get { return fila.Celda(key); } }
        public UltraGridCell this[UltraGridColumn columna] { get { return fila.Celda(columna.Key); } }
        public UltraGridCell this[int indice] { get { return fila.Celda(fila.Band.Columns[indice].Key); } }
        public bool Exists(string key) { return fila.Existe(key) || (fila.Band != null && fila.Band.Columns.Exists(key)); }
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow fila, UltraGridColumn columna) { Row = fila; Column = columna; }
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public object Value { get { return Row.Leer(Column.Key); } set { Row.Escribir(Column.Key, value, true); } }
        public string Text { get { return Column.Texto(Value); } }
        public Appearance Appearance { get; set; }
        public Activation Activation { get; set; }
    }

    public class RowsCollection : IEnumerable
    {
        readonly List<UltraGridRow> lista;
        internal RowsCollection(List<UltraGridRow> filas) { lista = filas; }
        public int Count { get { return lista.Count; } }
        public UltraGridRow this[int i] { get { return lista[i]; } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
    }

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);

    public class BeforeCellUpdateEventArgs : CancelEventArgs
    {
        public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; }
        public UltraGridCell Cell { get; private set; }
        public object NewValue { get; private set; }
    }
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs { }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
}
