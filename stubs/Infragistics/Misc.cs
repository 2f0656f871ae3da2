// Stands in for Infragistics.Win.Misc (UltraLabel, UltraButton, UltraPanel, UltraGroupBox) and
// Infragistics.Win.UltraWinToolTip, built on the plain Windows Forms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// This stub shows no tooltips and has no members for them, whereas Infragistics'
    /// UltraToolTipManager gives controls their tooltips.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer contenedor) { if (contenedor != null) contenedor.Add(this); }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        Appearance apariencia = new Appearance();
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public bool WrapText { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Mostrar();
        }

        internal void Mostrar()
        {
            Appearance.Aplicar(apariencia, this);
            Image img = Appearance.ImagenDe(apariencia);
            if (img != null) { Image = img; ImageAlign = ContentAlignment.MiddleLeft; TextAlign = ContentAlignment.MiddleRight; }
            if (apariencia.TextHAlignAsString == "Center") TextAlign = ContentAlignment.MiddleCenter;
            else if (apariencia.TextHAlignAsString == "Right") TextAlign = ContentAlignment.MiddleRight;
            else if (img == null && apariencia.TextVAlignAsString == "Middle") TextAlign = ContentAlignment.MiddleLeft;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The code sets Appearance colours at run time: show the ones it holds now.
            if (!apariencia.ForeColor.IsEmpty && ForeColor != apariencia.ForeColor) ForeColor = apariencia.ForeColor;
            if (!apariencia.BackColor.IsEmpty && BackColor != apariencia.BackColor) { try { BackColor = apariencia.BackColor; } catch (ArgumentException) { } }
            base.OnPaint(e);
        }
    }

    public class UltraButton : Button
    {
        Appearance apariencia = new Appearance();
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        /// <summary>
        /// These three settings are kept and never used here, whereas Infragistics draws the button
        /// by them.
        /// </summary>
        public DefaultableBoolean UseFlatMode { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public AlphaBlendMode AlphaBlendMode { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Image img = Appearance.ImagenDe(apariencia);
            if (img != null) { Image = img; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            if (!apariencia.ForeColor.IsEmpty) ForeColor = apariencia.ForeColor;
            Font f = Appearance.FuenteDe(apariencia, Font);
            if (f != null) Font = f;
        }
    }

    public class UltraPanel : Panel
    {
        readonly Panel area = new Panel();
        Appearance apariencia = new Appearance();
        public UltraPanel()
        {
            area.Dock = DockStyle.Fill;
            area.Paint += delegate(object s, PaintEventArgs e) { if (PaintClient != null) PaintClient(this, e); };
            area.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
            Controls.Add(area);
        }
        /// <summary>The panel's inner area, where the designer puts the children.</summary>
        public Panel ClientArea { get { return area; } }

        // The area follows the panel at once, so that the anchors of its children keep the
        // distances the designer gave them.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); area.Bounds = DisplayRectangle; }
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        /// <summary>
        /// Every style other than None and Default shows here as one plain single line, whereas
        /// Infragistics draws each style as named.
        /// </summary>
        public new UIElementBorderStyle BorderStyle
        {
            get { return borde; }
            set { borde = value; base.BorderStyle = value == UIElementBorderStyle.None || value == UIElementBorderStyle.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        UIElementBorderStyle borde;
        public event PaintEventHandler PaintClient;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.Aplicar(apariencia, area);
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        Appearance apariencia = new Appearance();
        /// <summary>
        /// The group box never applies this Appearance, unlike Infragistics, which draws the group
        /// box by it.
        /// </summary>
        public Appearance Appearance { get { return apariencia; } set { apariencia = value ?? new Appearance(); } }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
