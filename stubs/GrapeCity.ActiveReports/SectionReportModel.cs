// Stand-in for the GrapeCity ActiveReports section report model: sections and the controls
// placed on them (Label, TextBox, Picture), measured in inches, styled with a small CSS subset.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace GrapeCity.ActiveReports
{
    public enum SummaryType { None, PageCount }
    public enum SummaryRunning { None, All }
}

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public class ControlCollection : List<ARControl> { }

    public abstract class Section : Component
    {
        public ControlCollection Controls { get; } = new ControlCollection();
        public float Height { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>Raised after the section's fields are bound, before it is laid out.</summary>
        public event EventHandler Format;
        internal void AlFormatear() { Format?.Invoke(this, EventArgs.Empty); }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class Detail : Section { public float ColumnSpacing { get; set; } }

    public abstract class ARControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public string Style { get; set; }
        public bool Visible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class Label : ARControl
    {
        public string Text { get; set; }
        public string HyperLink { get; set; }
    }

    public class TextBox : ARControl
    {
        private string texto;
        private object valor;

        public string DataField { get; set; }
        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }

        /// <summary>The value shown; set by the report for a bound field.</summary>
        public object Value
        {
            get { return valor; }
            set { valor = value; }
        }

        /// <summary>The value formatted with OutputFormat, or the text set when there is no value.</summary>
        public string Text
        {
            get { return valor == null ? texto : Formatear(valor); }
            set { texto = value; valor = null; }
        }

        internal string Formatear(object v)
        {
            if (v == null || v is DBNull) return "";
            IFormattable f = v as IFormattable;
            return f != null && !string.IsNullOrEmpty(OutputFormat) ? f.ToString(OutputFormat, null) : Convert.ToString(v);
        }
    }

    public enum SizeModes { Clip, Stretch, Zoom }

    public class Picture : ARControl
    {
        public Image Image { get; set; }
        public SizeModes SizeMode { get; set; } = SizeModes.Zoom;
    }
}
