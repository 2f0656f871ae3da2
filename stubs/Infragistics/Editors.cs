// Stands in for Infragistics.Win.UltraWinEditors, UltraWinMaskedEdit and UltraWinSchedule
// (text, numeric, masked, check, option set, picture, combo editor and calendar combo), built on
// TextBox, CheckBox, RadioButton, PictureBox, ComboBox and DateTimePicker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    public class EditorButtonEventArgs : EventArgs { }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>Text box whose Value is the text, or DBNull/null when the code sets those.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        object valor;
        // An editor not yet given a value nor typed in holds none (null), as the callers' checks expect.
        bool poniendo, puesto = true;
        Appearance apariencia = new Appearance();
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public Appearance NullTextAppearance { get; set; }
        /// <summary>
        /// NullText and NullTextAppearance are only stored: a null or DBNull value leaves the box
        /// empty here, where the library shows the NullText.
        /// </summary>
        public string NullText { get; set; }
        public event EventHandler ValueChanged;
        /// <summary>
        /// The stub draws no editor buttons, so EditorButtonClick is never raised here, unlike the
        /// library, which raises it when one of the editor's buttons is clicked.
        /// </summary>
        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>The text, or the null/DBNull the code set until the text is edited. ValueChanged
        /// is raised only when the value really changes.</summary>
        public object Value
        {
            get { return puesto ? valor : Text; }
            set
            {
                object antes = Value;
                poniendo = true;
                try { valor = value; puesto = true; Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
                finally { poniendo = false; }
                if (!Equals(antes, Value)) OnValueChanged(EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (poniendo) return;
            puesto = false;
            OnValueChanged(EventArgs.Empty);
        }

        protected virtual void OnValueChanged(EventArgs e) { if (ValueChanged != null) ValueChanged(this, e); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Aplicar(apariencia, this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Numeric editor on a text box: MaskInput gives the decimals and the sign (with no mask the value
    /// keeps all its decimals), Min/MaxValue the range.</summary>
    public class UltraNumericEditor : TextBox, ISupportInitialize
    {
        object valor = 0;
        bool poniendo;
        string mascara;
        Appearance apariencia = new Appearance();
        public UltraNumericEditor() { TextAlign = HorizontalAlignment.Right; Mostrar(); }
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public NumericType NumericType { get { return tipo; } set { tipo = value; Value = valor; } }
        NumericType tipo;
        public string MaskInput { get { return mascara; } set { mascara = value; Mostrar(); } }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        /// <summary>
        /// The spin settings are only stored: this stub shows no spin buttons and never steps the
        /// value, unlike the library, which can show spin buttons that change the value by
        /// SpinIncrement.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object SpinIncrement { get; set; }
        public bool SpinWrap { get; set; }
        public event EventHandler ValueChanged;

        // The mask's decimals; -1 when it names none.
        int Decimales
        {
            get
            {
                if (tipo == NumericType.Integer) return 0;
                Match m = mascara == null ? Match.Empty : Regex.Match(mascara, @"\{\w+:-?\d+\.(\d+)\}");
                return m.Success ? int.Parse(m.Groups[1].Value) : -1;
            }
        }

        object Convertir(object v)
        {
            if (v == null || v is DBNull) return Convertir(0);
            decimal d = Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            if (MinValue != null && d < Convert.ToDecimal(MinValue)) d = Convert.ToDecimal(MinValue);
            if (MaxValue != null && d > Convert.ToDecimal(MaxValue)) d = Convert.ToDecimal(MaxValue);
            int decimales = Decimales;
            if (decimales >= 0) d = Math.Round(d, decimales);
            switch (tipo)
            {
                case NumericType.Double: return (double)d;
                case NumericType.Decimal: return d;
                default: return (int)d;
            }
        }

        public object Value
        {
            get { return valor; }
            set
            {
                object nuevo = Convertir(value);
                bool cambio = !Equals(nuevo, valor);
                valor = nuevo;
                Mostrar();
                if (cambio && ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        void Mostrar()
        {
            poniendo = true;
            try { int decimales = Decimales; Text = Convert.ToDecimal(valor).ToString(decimales < 0 ? "G" : "N" + decimales, CultureInfo.CurrentCulture).Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""); }
            finally { poniendo = false; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (poniendo) return;
            decimal d;
            string t = Regex.Replace(Text, @"[^\d\-" + Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) + "]", "");
            object nuevo = decimal.TryParse(t, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? Convertir(d) : Convertir(null);
            if (Equals(nuevo, valor)) return;
            valor = nuevo;
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e) { Mostrar(); base.OnLeave(e); }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        Appearance apariencia = new Appearance();
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public event CheckEditor.BeforeCheckStateChangedHandler BeforeCheckStateChanged;

        protected override void OnClick(EventArgs e)
        {
            CancelEventArgs c = new CancelEventArgs();
            if (BeforeCheckStateChanged != null) BeforeCheckStateChanged(this, c);
            if (c.Cancel) return;
            base.OnClick(e);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Aplicar(apariencia, this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Option set: one radio button per item; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : Panel, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        readonly List<RadioButton> botones = new List<RadioButton>();
        int indice = -1;
        Appearance apariencia = new Appearance();
        public UltraOptionSet() { items.Cambio += delegate { Rehacer(); }; }
        public ValueListItemsCollection Items { get { return items; } }
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        /// <summary>
        /// BorderStyle is only stored and hides the panel's own property, so no border is drawn
        /// here, unlike the library, which draws the named border.
        /// </summary>
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingVertical { get; set; }
        public event EventHandler ValueChanged;

        /// <summary>The checked item's index; one set before the items are added waits for them.</summary>
        public int CheckedIndex
        {
            get { return indice < items.Count ? indice : -1; }
            set
            {
                if (value < -1 || (value >= items.Count && items.Count > 0)) value = -1;
                if (value == indice) return;
                indice = value;
                for (int i = 0; i < botones.Count; i++) botones[i].Checked = i == indice;
                if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
            }
        }

        public ValueListItem CheckedItem { get { return CheckedIndex >= 0 ? items[indice] : null; } }
        public object Value { get { return CheckedItem == null ? null : CheckedItem.DataValue; } set { CheckedIndex = items.IndiceDeValor(value); } }
        public override string Text
        {
            get { return CheckedItem == null ? "" : CheckedItem.DisplayText; }
            set { for (int i = 0; i < items.Count; i++) if (items[i].DisplayText == value) { CheckedIndex = i; return; } }
        }

        void Rehacer()
        {
            SuspendLayout();
            foreach (RadioButton b in botones) { Controls.Remove(b); b.Dispose(); }
            botones.Clear();
            for (int i = 0; i < items.Count; i++)
            {
                RadioButton b = new RadioButton();
                b.Text = items[i].DisplayText;
                b.Size = new Size(TextRenderer.MeasureText(b.Text, Font).Width + 24, Math.Max(17, Font.Height + 4));
                b.Checked = i == indice;
                b.AutoCheck = false;
                int n = i;
                b.Click += delegate { if (Enabled) CheckedIndex = n; };
                botones.Add(b);
                Controls.Add(b);
            }
            Acomodar();
            ResumeLayout();
        }

        void Acomodar()
        {
            // Top to bottom; side by side when the set is too low for a column of them.
            int alto = botones.Count == 0 ? 0 : botones[0].Height;
            bool columna = botones.Count * (alto + ItemSpacingVertical) <= Height + 2;
            int x = 2, y = 2;
            foreach (RadioButton b in botones)
            {
                b.Location = new Point(x, y);
                if (columna) y += alto + ItemSpacingVertical;
                else x += b.Width + 4;
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Acomodar(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Aplicar(apariencia, this);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraPictureBox : PictureBox, ISupportInitialize
    {
        Appearance apariencia = new Appearance();
        public UltraPictureBox() { SizeMode = PictureBoxSizeMode.Zoom; }
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        /// <summary>
        /// The shadow and border settings are only stored and never drawn, unlike the library,
        /// which paints them around the picture.
        /// </summary>
        public Color BorderShadowColor { get; set; }
        public int BorderShadowDepth { get; set; }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public new object Image { get { return base.Image; } set { base.Image = value as Image; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!apariencia.BackColor.IsEmpty) BackColor = apariencia.BackColor;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedListSettings
    {
        public CheckStyle CheckBoxStyle { get; set; }
        public EditorWithComboValueSource EditorValueSource { get; set; }
        public string CheckStateMember { get; set; }
    }

    /// <summary>Combo of ValueListItems. With CheckBoxStyle CheckBox picking an item ticks or clears it
    /// and the text lists the ticked ones.</summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        readonly ValueListItemsCollection items = new ValueListItemsCollection();
        readonly CheckedListSettings marcado = new CheckedListSettings();
        Appearance apariencia = new Appearance();

        public UltraComboEditor()
        {
            items.Cambio += delegate { Rehacer(); };
        }

        public new ValueListItemsCollection Items { get { return items; } }
        public CheckedListSettings CheckedListSettings { get { return marcado; } }
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public event EventHandler SelectionChanged;
        public event EventHandler ValueChanged;
        /// <summary>
        /// Neither editor-button event is ever raised here, since the stub draws no editor buttons,
        /// unlike the library, which raises them for its buttons.
        /// </summary>
        public event EditorButtonEventHandler AfterEditorButtonCheckStateChanged;
        public event EditorButtonEventHandler EditorButtonClick;

        bool Marcable { get { return marcado.CheckBoxStyle != CheckStyle.None; } }

        public new ValueListItem SelectedItem { get { return base.SelectedItem as ValueListItem; } set { base.SelectedItem = value; } }

        public List<ValueListItem> CheckedItems
        {
            get { return items.Lista.FindAll(delegate(ValueListItem i) { return i.CheckState == CheckState.Checked; }); }
        }

        public object Value
        {
            get
            {
                if (Marcable && marcado.EditorValueSource == EditorWithComboValueSource.CheckedItems)
                {
                    List<object> valores = CheckedItems.ConvertAll<object>(delegate(ValueListItem i) { return i.DataValue; });
                    return valores.Count == 0 ? null : valores;
                }
                return SelectedItem == null ? null : SelectedItem.DataValue;
            }
            set
            {
                if (Marcable && marcado.EditorValueSource == EditorWithComboValueSource.CheckedItems)
                {
                    IEnumerable lista = value as IEnumerable;
                    foreach (ValueListItem i in items.Lista)
                    {
                        bool si = false;
                        if (lista != null && !(value is string)) foreach (object v in lista) if (Equals(v, i.DataValue)) si = true;
                        i.CheckState = si ? CheckState.Checked : CheckState.Unchecked;
                    }
                    Invalidate();
                    if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
                    return;
                }
                SelectedIndex = items.IndiceDeValor(value);
            }
        }

        public override string Text
        {
            get
            {
                if (!Marcable) return base.Text;
                return string.Join(", ", CheckedItems.ConvertAll<string>(delegate(ValueListItem i) { return i.DisplayText; }).ToArray());
            }
            set { base.Text = value; }
        }

        void Rehacer()
        {
            foreach (object i in base.Items) ((ValueListItem)i).Cambio -= Marcado;
            base.Items.Clear();
            foreach (ValueListItem i in items.Lista) { i.Cambio += Marcado; base.Items.Add(i); }
            if (Marcable) { DrawMode = DrawMode.OwnerDrawFixed; DropDownStyle = ComboBoxStyle.DropDownList; }
        }

        // An item ticked or cleared by code (Limpiar, Marcar Todos) shows in the box's text at once.
        void Marcado(object sender, EventArgs e) { if (Marcable) Invalidate(); }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Marcable && DrawMode == DrawMode.Normal) Rehacer();
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (Marcable && SelectedItem != null)
                SelectedItem.CheckState = SelectedItem.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            base.OnSelectionChangeCommitted(e);
            if (Marcable) { if (SelectionChanged != null) SelectionChanged(this, e); if (ValueChanged != null) ValueChanged(this, e); Invalidate(); }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (Marcable) return;
            if (SelectionChanged != null) SelectionChanged(this, e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Brush pincel = (e.State & DrawItemState.Selected) != 0 ? SystemBrushes.HighlightText : SystemBrushes.ControlText;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0)
            {
                e.Graphics.DrawString(Text, Font, pincel, e.Bounds.X + 1, e.Bounds.Y + 1);
                return;
            }
            ValueListItem item = base.Items[e.Index] as ValueListItem;
            Rectangle caja = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Height - 3, e.Bounds.Height - 3);
            ControlPaint.DrawCheckBox(e.Graphics, caja, item.CheckState == CheckState.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
            e.Graphics.DrawString(item.DisplayText, Font, pincel, caja.Right + 3, e.Bounds.Y + 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { UseSpecifiedMask, String, Double, Integer, Date, Time, DateTime, Currency }

    public class MaskChangedEventArgs : EventArgs { }

    /// <summary>Masked editor on a text box. EditAs Time gives a DateTime Value from the text.</summary>
    public class UltraMaskedEdit : TextBox, ISupportInitialize
    {
        public delegate void MaskChangedEventHandler(object sender, MaskChangedEventArgs e);
        Appearance apariencia = new Appearance();
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public EditAsType EditAs { get; set; }
        /// <summary>
        /// The mask is only stored and announced through MaskChanged: typed text is not held to it
        /// here, unlike the library, which lets only input that fits the mask into the box.
        /// </summary>
        public string InputMask { get { return mascara; } set { mascara = value; if (MaskChanged != null) MaskChanged(this, new MaskChangedEventArgs()); } }
        string mascara;
        public event MaskChangedEventHandler MaskChanged;
        public event EventHandler ValueChanged;

        bool EsFecha { get { return EditAs == EditAsType.Time || EditAs == EditAsType.Date || EditAs == EditAsType.DateTime; } }

        /// <summary>The text; for EditAs Time/Date a DateTime. Empty input gives DBNull.</summary>
        public object Value
        {
            get
            {
                if (Text.Trim() == "") return DBNull.Value;
                if (!EsFecha) return Text;
                DateTime d;
                if (!DateTime.TryParse(Text, out d)) return DBNull.Value;
                return EditAs == EditAsType.Time ? DateTime.Today.Add(d.TimeOfDay) : d;
            }
            set { Text = value == null || value is DBNull ? "" : (value is DateTime ? Formatear((DateTime)value) : value.ToString()); }
        }

        string Formatear(DateTime d)
        {
            return EditAs == EditAsType.Time ? d.ToString("HH:mm:ss") : EditAs == EditAsType.Date ? d.ToShortDateString() : d.ToString();
        }

        /// <summary>Text that does not fit a time or date editor is dropped, as the mask would.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                DateTime d;
                TimeSpan t;
                if (!EsFecha || string.IsNullOrEmpty(value)) base.Text = value;
                else if (EditAs == EditAsType.Time && TimeSpan.TryParse(value, out t)) base.Text = Formatear(DateTime.Today.Add(t));
                else base.Text = DateTime.TryParse(value, out d) ? Formatear(d) : "";
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public class CalendarCombo
    {
        public class DateButton { public string Caption { get; set; } }
    }

    public class DateButtonsCollection : List<CalendarCombo.DateButton> { }

    /// <summary>Date picker whose Value is a DateTime.</summary>
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        readonly DateButtonsCollection botones = new DateButtonsCollection();
        public UltraCalendarCombo() { Format = DateTimePickerFormat.Short; base.Value = DateTime.Today; }
        /// <summary>
        /// The date buttons are only stored and none is shown in the drop-down, unlike the library,
        /// which adds a button for each one.
        /// </summary>
        public DateButtonsCollection DateButtons { get { return botones; } }
        public int NonAutoSizeHeight { get; set; }
        /// <summary>
        /// Read-only disables the picker here, so it greys out and cannot take focus, unlike the
        /// library, where a read-only editor stays enabled but does not accept changes.
        /// </summary>
        public bool ReadOnly { get { return soloLectura; } set { soloLectura = value; Enabled = !value; } }
        bool soloLectura;
        public event CancelEventHandler BeforeDropDown;

        public new object Value
        {
            get { return base.Value; }
            set
            {
                // A null or DBNull is ignored and the old date stays, while the library's calendar
                // combo can hold a null value and show an empty date.
                if (value == null || value is DBNull) return;
                DateTime d = Convert.ToDateTime(value);
                if (d < MinDate) d = MinDate; else if (d > MaxDate) d = MaxDate;
                base.Value = d;
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            // Cancel is ignored, since a new CancelEventArgs is passed and never read, and the
            // list is already opening when OnDropDown runs, unlike the library, where a handler
            // that sets Cancel keeps the calendar closed.
            if (BeforeDropDown != null) BeforeDropDown(this, new CancelEventArgs());
            base.OnDropDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
