// Stands in for Infragistics.Win (appearances, value lists, shared enums) of the Infragistics
// Windows Forms controls: styling members keep their value and do nothing else.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Shared { internal static class Marca { } }
namespace Infragistics.Excel { internal static class Marca { } }

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, GlassTop20, GlassTop37, GlassTop50, Office2007Filled }
    public enum GradientAlignment { Default, Element, Client, Form, Container }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4, TwoColor, WindowsVista, Rounded1Etched, Rounded4Thick }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum AlphaBlendMode { Default, Optimized, Standard, Disabled }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, OnFocus, Never }
    public enum CheckStyle { None, CheckBox, TriStateCheck }
    public enum EditorWithComboValueSource { SelectedItem, CheckedItems }
    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, WindowsVista }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        /// <summary>
        /// Bold here is a read-only bool, true only when BoldAsString is "True", whereas in
        /// Infragistics it is a settable DefaultableBoolean.
        /// </summary>
        public bool Bold { get { return BoldAsString == "True"; } }
    }

    /// <summary>Look of a control part; only BackColor/ForeColor/Image are shown by the stand-in.</summary>
    public class Appearance
    {
        FontData fuente;
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BorderColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public FontData FontData { get { return fuente ?? (fuente = new FontData()); } }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }

        internal static Image ImagenDe(Appearance a)
        {
            return a == null ? null : a.Image as Image;
        }

        internal static Font FuenteDe(Appearance a, Font normal)
        {
            if (a == null || a.fuente == null || normal == null) return null;
            FontData f = a.fuente;
            if (f.Name == null && f.SizeInPoints <= 0 && f.BoldAsString == null && f.ItalicAsString == null) return null;
            FontStyle estilo = (f.BoldAsString == "True" ? FontStyle.Bold : 0) | (f.ItalicAsString == "True" ? FontStyle.Italic : 0);
            return new Font(f.Name ?? normal.FontFamily.Name, f.SizeInPoints > 0 ? f.SizeInPoints : normal.SizeInPoints, estilo);
        }

        /// <summary>Shows the colours, font and image an appearance holds on a plain control.</summary>
        internal static void Aplicar(Appearance a, Control c)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) { try { c.BackColor = a.BackColor; } catch (ArgumentException) { } }
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            Font f = FuenteDe(a, c.Font);
            if (f != null) c.Font = f;
        }
    }

    public class ValueListItem
    {
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        string texto;
        public string DisplayText { get { return texto ?? (DataValue == null ? "" : DataValue.ToString()); } set { texto = value; } }
        CheckState estado;
        public CheckState CheckState { get { return estado; } set { if (estado == value) return; estado = value; if (Cambio != null) Cambio(this, EventArgs.Empty); } }
        public object Tag { get; set; }
        internal event EventHandler Cambio;
        public override string ToString() { return DisplayText; }
    }

    /// <summary>Items of an option set or a combo editor, kept in step with the list the control shows.</summary>
    public class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        readonly List<ValueListItem> lista = new List<ValueListItem>();
        internal event EventHandler Cambio;
        void Avisar() { if (Cambio != null) Cambio(this, EventArgs.Empty); }
        public int Count { get { return lista.Count; } }
        public ValueListItem this[int i] { get { return lista[i]; } }
        public ValueListItem Add(ValueListItem item) { lista.Add(item); Avisar(); return item; }
        public ValueListItem Add(object dataValue, string displayText) { return Add(new ValueListItem(dataValue, displayText)); }
        public ValueListItem Add(object dataValue) { return Add(new ValueListItem(dataValue)); }
        public void AddRange(ValueListItem[] items) { lista.AddRange(items); Avisar(); }
        public void Clear() { lista.Clear(); Avisar(); }
        public IEnumerator<ValueListItem> GetEnumerator() { return new List<ValueListItem>(lista).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
        internal List<ValueListItem> Lista { get { return lista; } }

        internal int IndiceDeValor(object valor)
        {
            if (valor == null || valor is DBNull) return -1;
            for (int i = 0; i < lista.Count; i++) if (Equals(lista[i].DataValue, valor)) return i;
            for (int i = 0; i < lista.Count; i++) if (lista[i].DataValue != null && lista[i].DataValue.ToString() == valor.ToString()) return i;
            return -1;
        }
    }

    public class CheckEditor
    {
        public delegate void BeforeCheckStateChangedHandler(object sender, CancelEventArgs e);
    }
}
