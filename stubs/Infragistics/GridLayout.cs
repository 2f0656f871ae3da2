// Stands in for the layout part of Infragistics.Win.UltraWinGrid: layout, overrides, bands,
// columns, filters and the enums that the designers name. Styling members keep their value only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Holds the grid's layout settings as plain values. The layout owns its bands, and each band
    /// owns its columns, its override and its column filters. The grid sees a change only where a
    /// setter or filter edit calls back through Band.Layout.Grid, which stays null until a grid
    /// attaches, so edits made before that reach no grid. Column changes go to ColumnaCambio,
    /// AutoFitStyle goes to LayoutCambio, and filter edits go to Refiltrar. A row passes the
    /// filters when its cell text, formatted by the column's Format, meets each condition of each
    /// column filter.
    /// </summary>
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, No, Yes, TemplateOnBottom, TemplateOnTop, FixedAddRowOnTop, FixedAddRowOnBottom }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, OnCellActivate, OnRowActivate }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum CellDisplayStyle { Default, FullEditorDisplay, FormattedText, PlainText }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateWithoutDropDown, DateTime, Time, Double, Integer, Currency, URL, Image }
    public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Match, NotLike, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith, Contains, DoesNotContain, Custom }
    public enum HeaderCheckBoxVisibility { Default, Never, Always, WhenUsingCheckEditor }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum RowFilterMode { Default, AllRowsInBand, SiblingRowsOnly }
    public enum RowLayoutStyle { None, ColumnLayout, GroupLayout }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowSizingArea { Default, RowSelectorsOnly, RowBordersOnly, EntireRow }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
    public enum UpdateMode { OnRowChangeOrLostFocus, OnCellChange, OnRowChange, OnUpdate, OnCellChangeOrLostFocus, OnRowChangeOrInvalidate }
    public enum UltraComboStyle { DropDown, DropDownList }
    public enum UltraComboAction { ToggleDropdown, CloseDropdown, Dropdown }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public int MaxSelectedRows { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public RowFilterMode RowFilterMode { get; set; }
    }

    public class BandsCollection : IEnumerable
    {
        readonly List<UltraGridBand> lista = new List<UltraGridBand>();
        internal UltraGridLayout Layout;
        public int Count { get { return lista.Count; } }
        public UltraGridBand this[int i] { get { return lista[i]; } }
        public UltraGridBand this[string key] { get { return lista.Find(delegate(UltraGridBand b) { return string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase); }); } }
        public void Add(UltraGridBand band) { band.Layout = Layout; lista.Add(band); }
        /// <summary>The top band: the first that has no parent.</summary>
        internal UltraGridBand Raiz { get { return lista.Find(delegate(UltraGridBand b) { return b.ParentIndex < 0; }); } }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        internal List<UltraGridBand> Lista { get { return lista; } }
    }

    public class UltraGridLayout
    {
        readonly BandsCollection bandas = new BandsCollection();
        readonly UltraGridOverride sobre = new UltraGridOverride();
        readonly GroupByBox grupo = new GroupByBox();
        internal UltraGridLayout() { bandas.Layout = this; }
        internal UltraGridBase Grid;
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get { return ajuste; } set { ajuste = value; if (Grid != null) Grid.LayoutCambio(); } }
        AutoFitStyle ajuste;
        /// <summary>Where the designer puts its bands; the same list as Bands.</summary>
        public BandsCollection BandsSerializer { get { return bandas; } }
        public BandsCollection Bands { get { return bandas; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public GroupByBox GroupByBox { get { return grupo; } }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UltraGridOverride Override { get { return sobre; } }
    }

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
    }

    public class ColumnHeader
    {
        internal UltraGridColumn Column;
        string titulo;
        int posicion;
        public string Caption { get { return titulo ?? Column.Key; } set { titulo = value; Column.Cambio(); } }
        public int VisiblePosition { get { return posicion; } set { posicion = value; Column.Cambio(); } }
        public HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class UltraGridColumn
    {
        readonly ColumnHeader cabecera = new ColumnHeader();
        readonly RowLayoutColumnInfo info = new RowLayoutColumnInfo();
        bool oculta;
        int ancho;
        string formato;
        Activation activacion;
        internal UltraGridBand Band;
        internal bool Enlazada;
        public UltraGridColumn(string key) { Key = key; cabecera.Column = this; }
        /// <summary>An unbound column (the designer's form for columns the data does not hold).</summary>
        public UltraGridColumn(string key, int indice) : this(key) { Libre = true; }
        internal bool Libre;
        public string Key { get; private set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public ColumnHeader Header { get { return cabecera; } }
        public bool Hidden { get { return oculta; } set { oculta = value; Cambio(); } }
        public int Width { get { return ancho; } set { ancho = value; Cambio(); } }
        public string Format { get { return formato; } set { formato = value; Cambio(); } }
        public Appearance CellAppearance { get; set; }
        public Appearance CellButtonAppearance { get; set; }
        public ColumnStyle Style { get; set; }
        public Activation CellActivation { get { return activacion; } set { activacion = value; Cambio(); } }
        public Type DataType { get; set; }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get { return info; } }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public object Tag { get; set; }

        internal void Cambio() { if (Band != null && Band.Layout != null && Band.Layout.Grid != null) Band.Layout.Grid.ColumnaCambio(this); }

        /// <summary>The order the columns are shown in: by VisiblePosition, then as added.</summary>
        internal static int PorPosicion(UltraGridColumn a, UltraGridColumn b)
        {
            int r = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
            return r != 0 ? r : a.Index.CompareTo(b.Index);
        }

        /// <summary>The value as the cell shows it: formatted with Format, empty for null.</summary>
        internal string Texto(object valor)
        {
            if (valor == null || valor is DBNull) return "";
            IFormattable f = valor as IFormattable;
            if (f != null && !string.IsNullOrEmpty(formato)) return f.ToString(formato, null);
            return valor.ToString();
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        readonly List<UltraGridColumn> lista = new List<UltraGridColumn>();
        readonly UltraGridBand banda;
        internal ColumnsCollection(UltraGridBand b) { banda = b; }
        public int Count { get { return lista.Count; } }
        public UltraGridColumn this[int i] { get { return lista[i]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = lista.Find(delegate(UltraGridColumn x) { return string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase); });
                if (c == null) throw new ArgumentException("No hay columna con la llave " + key);
                return c;
            }
        }
        public bool Exists(string key) { return lista.Exists(delegate(UltraGridColumn x) { return string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase); }); }
        public int IndexOf(UltraGridColumn c) { return lista.IndexOf(c); }
        public UltraGridColumn Add(string key) { UltraGridColumn c = new UltraGridColumn(key, lista.Count); c.Header.VisiblePosition = lista.Count; AddRange(new object[] { c }); return c; }
        internal UltraGridColumn Agregar(string key) { UltraGridColumn c = new UltraGridColumn(key); AddRange(new object[] { c }); return c; }
        public void AddRange(object[] columnas)
        {
            foreach (object o in columnas)
            {
                UltraGridColumn c = o as UltraGridColumn ?? new UltraGridColumn(o.ToString());
                c.Band = banda;
                lista.Add(c);
            }
        }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        internal List<UltraGridColumn> Lista { get { return lista; } }
    }

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object valor) { ComparisionOperator = op; CompareValue = valor; }
        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }

        /// <summary>
        /// Operators without a case here, such as LessThan, GreaterThan, EndsWith, Match and
        /// DoesNotContain, fall through to case-insensitive text equality. Every test also runs on
        /// the displayed text rather than the cell value. The real grid instead applies each
        /// operator as its name states.
        /// </summary>
        internal bool Cumple(string texto)
        {
            string v = CompareValue == null ? "" : CompareValue.ToString();
            switch (ComparisionOperator)
            {
                case FilterComparisionOperator.Like:
                case FilterComparisionOperator.NotLike:
                    string patron = "^" + Regex.Escape(v).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";
                    bool si = Regex.IsMatch(texto, patron, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                    return ComparisionOperator == FilterComparisionOperator.Like ? si : !si;
                case FilterComparisionOperator.Contains: return texto.IndexOf(v, StringComparison.OrdinalIgnoreCase) >= 0;
                case FilterComparisionOperator.StartsWith: return texto.StartsWith(v, StringComparison.OrdinalIgnoreCase);
                case FilterComparisionOperator.NotEquals: return !string.Equals(texto, v, StringComparison.OrdinalIgnoreCase);
                default: return string.Equals(texto, v, StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    public class FilterConditionsCollection : IEnumerable
    {
        readonly List<FilterCondition> lista = new List<FilterCondition>();
        internal UltraGridBand Band;
        public int Count { get { return lista.Count; } }
        public FilterCondition Add(FilterComparisionOperator op, object valor)
        {
            FilterCondition f = new FilterCondition(op, valor);
            lista.Add(f);
            Band.FiltrosCambio();
            return f;
        }
        public void Clear() { lista.Clear(); Band.FiltrosCambio(); }
        public IEnumerator GetEnumerator() { return lista.GetEnumerator(); }
        internal List<FilterCondition> Lista { get { return lista; } }
    }

    public class ColumnFilter
    {
        readonly FilterConditionsCollection condiciones = new FilterConditionsCollection();
        internal ColumnFilter(UltraGridBand b, string key) { condiciones.Band = b; Key = key; }
        internal string Key { get; private set; }
        public FilterConditionsCollection FilterConditions { get { return condiciones; } }
    }

    public class ColumnFiltersCollection : IEnumerable
    {
        readonly Dictionary<string, ColumnFilter> filtros = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        readonly UltraGridBand banda;
        internal ColumnFiltersCollection(UltraGridBand b) { banda = b; }
        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter f;
                if (!filtros.TryGetValue(key, out f)) filtros[key] = f = new ColumnFilter(banda, key);
                return f;
            }
        }
        public ColumnFilter this[UltraGridColumn c] { get { return this[c.Key]; } }
        public void ClearAllFilters() { foreach (ColumnFilter f in filtros.Values) f.FilterConditions.Lista.Clear(); banda.FiltrosCambio(); }
        public IEnumerator GetEnumerator() { return filtros.Values.GetEnumerator(); }

        /// <summary>True when the row meets every condition of every column filter.</summary>
        internal bool Pasa(UltraGridRow fila)
        {
            foreach (ColumnFilter f in filtros.Values)
            {
                if (f.FilterConditions.Count == 0) continue;
                string texto = fila.Cells[f.Key].Text;
                foreach (FilterCondition c in f.FilterConditions.Lista) if (!c.Cumple(texto)) return false;
            }
            return true;
        }
    }

    public class UltraGridBand
    {
        readonly ColumnsCollection columnas;
        readonly ColumnFiltersCollection filtros;
        readonly UltraGridOverride sobre = new UltraGridOverride();
        internal UltraGridLayout Layout;
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            ParentIndex = parentIndex;
            columnas = new ColumnsCollection(this);
            filtros = new ColumnFiltersCollection(this);
        }
        public string Key { get; internal set; }
        internal int ParentIndex;
        public int Index { get { return Layout == null ? -1 : Layout.Bands.Lista.IndexOf(this); } }
        public ColumnsCollection Columns { get { return columnas; } }
        public UltraGridOverride Override { get { return sobre; } }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public ColumnFiltersCollection ColumnFilters { get { return filtros; } }
        public bool Hidden { get; set; }
        internal void FiltrosCambio() { if (Layout != null && Layout.Grid != null) Layout.Grid.Refiltrar(); }
    }
}
