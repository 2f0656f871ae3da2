// Stands in for Infragistics.Win.UltraWinGrid.UltraCombo, built on ComboBox: DataSource and
// DataMember give the list, ValueMember/DisplayMember map Value and Text, SelectedRow wraps the
// picked item.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : ComboBox, ISupportInitialize, UltraGridBase
    {
        readonly UltraGridLayout layout = new UltraGridLayout();
        readonly CheckedListSettings marcado = new CheckedListSettings();
        object origen;
        string miembro = "";
        bool iniciando, enlazando, soloLectura;
        UltraGridBand banda;

        public UltraCombo() { layout.Grid = this; }

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public CheckedListSettings CheckedListSettings { get { return marcado; } }
        public Size PreferredDropDownSize { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public Appearance Appearance { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public bool ReadOnly { get { return soloLectura; } set { soloLectura = value; Enabled = !value; } }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event EventHandler ValueChanged;

        public new UltraComboStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? UltraComboStyle.DropDownList : UltraComboStyle.DropDown; }
            set { base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new object DataSource { get { return origen; } set { origen = value; Enlazar(); } }
        public string DataMember { get { return miembro; } set { miembro = value ?? ""; Enlazar(); } }
        public new string ValueMember { get { return base.ValueMember; } set { Miembro(() => base.ValueMember = value); } }
        public new string DisplayMember { get { return base.DisplayMember; } set { Miembro(() => base.DisplayMember = value); } }

        /// <summary>Naming a member only maps Value and Text: the picked item stays and no ValueChanged is raised.</summary>
        void Miembro(Action pPoner)
        {
            bool antes = enlazando;
            int indice = SelectedIndex;
            enlazando = true;
            try { pPoner(); if (SelectedIndex != indice) SelectedIndex = indice; }
            finally { enlazando = antes; }
        }

        // The combo picks only what the user or the code picks. Mono's ListControl follows the list's
        // position instead: filling a bound table picked its first row (and raised ValueChanged).
        protected override bool AllowSelection { get { return false; } }

        // Mono refills the items on every change of the bound list, and its Items.Clear drops the
        // picked item but leaves its text in the box: with nothing picked and nothing typed, no text.
        protected override void SetItemsCore(IList value)
        {
            base.SetItemsCore(value);
            if (SelectedIndex < 0 && !escrito && Text != "") Text = null;
        }

        public void BeginInit() { iniciando = true; }
        public void EndInit() { iniciando = false; Enlazar(); }

        void Enlazar()
        {
            if (iniciando || enlazando) return;
            enlazando = true;
            try
            {
                object lista = origen;
                DataSet ds = origen as DataSet;
                if (ds != null)
                {
                    string m = miembro != "" ? miembro : (ds.Tables.Count > 0 ? ds.Tables[0].TableName : "");
                    lista = ds.Tables.Contains(m) ? ds.Tables[m] : null;
                }
                string v = base.ValueMember, d = base.DisplayMember;
                // With no member named, the combo shows and returns its first column.
                ITypedList columnas = lista is DataTable ? ((DataTable)lista).DefaultView : lista as ITypedList;
                if (v == "" && d == "" && columnas != null && columnas.GetItemProperties(null).Count > 0)
                    v = d = columnas.GetItemProperties(null)[0].Name;
                base.DataSource = null;
                if (lista != null) base.DataSource = lista;
                try { if (v != "") base.ValueMember = v; if (d != "") base.DisplayMember = d; } catch (ArgumentException) { }
                SelectedIndex = -1;
                banda = layout.Bands.Raiz;
                if (banda == null) { banda = new UltraGridBand(miembro, -1); layout.Bands.Add(banda); }
                if (columnas != null)
                    foreach (PropertyDescriptor p in columnas.GetItemProperties(null))
                        if (!banda.Columns.Exists(p.Name)) banda.Columns.Agregar(p.Name).DataType = p.PropertyType;
                if (lista != null && InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs());
            }
            finally { enlazando = false; }
        }

        /// <summary>The ValueMember value of the picked item; null when none is picked.</summary>
        public object Value
        {
            get
            {
                if (SelectedIndex < 0) return base.DropDownStyle == ComboBoxStyle.DropDown && escrito && Text != "" ? Text : null;
                return ValueMember == "" ? SelectedItem : SelectedValue;
            }
            set
            {
                int i = Indice(value);
                if (i < 0 && base.DropDownStyle == ComboBoxStyle.DropDown && value != null && !(value is DBNull)) { SelectedIndex = -1; Text = value.ToString(); escrito = true; return; }
                if (i != SelectedIndex) SelectedIndex = i;
                else if (i < 0) Text = "";
            }
        }

        int Indice(object valor)
        {
            if (valor == null || valor is DBNull) return -1;
            // An enum value matches the number it stands for.
            string texto = valor is Enum ? Convert.ToInt64(valor).ToString() : valor.ToString();
            for (int pasada = 0; pasada < 2; pasada++)
                for (int i = 0; i < Items.Count; i++)
                {
                    object v = ValueMember == "" ? Items[i] : FilterItemOnProperty(Items[i], ValueMember);
                    if (pasada == 0 ? Equals(v, valor) : (v != null && v.ToString() == texto)) return i;
                }
            return -1;
        }

        public UltraGridRow SelectedRow
        {
            get { return SelectedIndex < 0 ? null : new UltraGridRow(this, banda, SelectedItem); }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value.ListObject); }
        }

        public RowsCollection Rows
        {
            get
            {
                System.Collections.Generic.List<UltraGridRow> lista = new System.Collections.Generic.List<UltraGridRow>();
                foreach (object o in Items) lista.Add(new UltraGridRow(this, banda, o));
                return new RowsCollection(lista);
            }
        }

        public void PerformAction(UltraComboAction accion)
        {
            if (accion == UltraComboAction.ToggleDropdown) DroppedDown = !DroppedDown;
            else DroppedDown = accion == UltraComboAction.Dropdown;
        }

        // True when the text was typed or set as a value, not shown by the binding.
        bool escrito;

        protected override void OnTextUpdate(EventArgs e)
        {
            escrito = true;
            base.OnTextUpdate(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            escrito = false;
            base.OnSelectedIndexChanged(e);
            if (!enlazando && ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (CharacterCasing != CharacterCasing.Normal && base.DropDownStyle == ComboBoxStyle.DropDown)
            {
                string t = CharacterCasing == CharacterCasing.Upper ? Text.ToUpper() : Text.ToLower();
                if (t != Text) { int p = SelectionStart; Text = t; SelectionStart = p; }
            }
        }

        // Typed text that names an item picks it, as in the library; the caret stays put. On key up,
        // not on TextChanged: Mono raises none for a backspace back to the text it last raised one for.
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            int i = escrito && SelectedIndex < 0 && Text != "" ? FindStringExact(Text) : -1;
            if (i >= 0) { int p = SelectionStart; SelectedIndex = i; Select(p, 0); }
        }

        void UltraGridBase.LayoutCambio() { }
        void UltraGridBase.ColumnaCambio(UltraGridColumn c) { }
        void UltraGridBase.Refiltrar() { }
        void UltraGridBase.RefrescarFila(UltraGridRow fila) { RefreshItems(); }
        int UltraGridBase.IndiceDe(UltraGridRow fila) { return Items.IndexOf(fila.ListObject); }
    }
}
