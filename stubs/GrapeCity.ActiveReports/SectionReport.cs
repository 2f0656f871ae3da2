// Stand-in for the GrapeCity ActiveReports SectionReport: Run() lays the report out page by
// page (page header, one detail band per data row, page footer) and draws every page to an image.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Sections;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class Margins
    {
        public float Top { get; set; } = 1F;
        public float Bottom { get; set; } = 1F;
        public float Left { get; set; } = 1F;
        public float Right { get; set; } = 1F;
    }

    public class PageSettings
    {
        public Margins Margins { get; } = new Margins();
        public float PaperWidth { get; set; } = 8.5F;
        public float PaperHeight { get; set; } = 11F;
    }

    public class SectionCollection : List<Section> { }

    public class StyleSheet : List<DDCssLib.StyleSheetRule> { }

    /// <summary>
    /// Layout uses only the first PageHeader, Detail and PageFooter found in Sections. Any other
    /// section types are never laid out, and every band keeps its fixed height. ActiveReports, by
    /// contrast, also lays out report and group headers and footers.
    /// </summary>
    public class SectionReport : Component, ISupportInitialize
    {
        /// <summary>Pixels per inch of the page images.</summary>
        public const int Resolucion = 100;

        public SectionCollection Sections { get; } = new SectionCollection();
        public PageSettings PageSettings { get; } = new PageSettings();
        public StyleSheet StyleSheet { get; } = new StyleSheet();
        public SectionDocument Document { get; } = new SectionDocument();
        public float PrintWidth { get; set; } = 6.5F;
        public bool MasterReport { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        public event EventHandler ReportStart;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the report out and replaces Document.Pages with its pages.</summary>
        public void Run()
        {
            // ReportStart is the only event this stub raises. ActiveReports also raises events
            // such as DataInitialize, FetchData and ReportEnd during a run.
            ReportStart?.Invoke(this, EventArgs.Empty);
            Document.Pages.Clear();

            PageHeader cabecera = Sections.OfType<PageHeader>().FirstOrDefault();
            PageFooter pie = Sections.OfType<PageFooter>().FirstOrDefault();
            Detail detalle = Sections.OfType<Detail>().FirstOrDefault();
            float limite = PageSettings.PaperHeight - PageSettings.Margins.Bottom - (pie != null && pie.Visible ? pie.Height : 0);

            // Each page is kept as the drawing of its bands; footers are drawn after the page count is known.
            var paginas = new List<List<Action<Graphics, int, int>>>();
            List<Action<Graphics, int, int>> pagina = null;
            float y = 0;
            bool conDetalle = false;

            Action cerrar = () =>
            {
                if (pie != null && pie.Visible) { pie.AlFormatear(); pagina.Add(Banda(pie, limite)); }
            };
            Action abrir = () =>
            {
                pagina = new List<Action<Graphics, int, int>>();
                paginas.Add(pagina);
                y = PageSettings.Margins.Top;
                conDetalle = false;
                if (cabecera != null && cabecera.Visible)
                {
                    cabecera.AlFormatear();
                    pagina.Add(Banda(cabecera, y));
                    y += cabecera.Height;
                }
            };

            abrir();
            foreach (Func<string, object> fila in Filas())
            {
                if (detalle == null) break;
                foreach (TextBox t in detalle.Controls.OfType<TextBox>())
                    if (!string.IsNullOrEmpty(t.DataField)) t.Value = fila(t.DataField) ?? DBNull.Value;
                detalle.AlFormatear();
                if (!detalle.Visible) continue;
                if (conDetalle && y + detalle.Height > limite) { cerrar(); abrir(); }
                pagina.Add(Banda(detalle, y));
                y += detalle.Height;
                conDetalle = true;
            }
            cerrar();

            int total = paginas.Count;
            for (int i = 0; i < total; i++)
            {
                Bitmap bmp = new Bitmap((int)(PageSettings.PaperWidth * Resolucion), (int)(PageSettings.PaperHeight * Resolucion));
                bmp.SetResolution(Resolucion, Resolucion);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    foreach (var dibujo in paginas[i]) dibujo(g, i + 1, total);
                }
                Document.Pages.Add(new Page { Image = bmp });
            }
        }

        /// <summary>The data rows, each as a lookup of a field's value by name (DataTable, DataView or IList).</summary>
        private IEnumerable<Func<string, object>> Filas()
        {
            object fuente = DataSource;
            if (fuente is DataSet ds) fuente = string.IsNullOrEmpty(DataMember) ? ds.Tables[0] : ds.Tables[DataMember];
            if (fuente is DataTable dt) fuente = dt.DefaultView;
            if (fuente == null)
            {
                // With no data source the detail prints once.
                yield return campo => null;
                yield break;
            }
            foreach (object o in (IEnumerable)fuente)
            {
                if (o is DataRowView drv)
                    yield return campo => drv.Row.Table.Columns.Contains(campo) ? drv[campo] : null;
                else if (o is DataRow dr)
                    yield return campo => dr.Table.Columns.Contains(campo) ? dr[campo] : null;
                else
                {
                    PropertyDescriptorCollection props = TypeDescriptor.GetProperties(o);
                    yield return campo => props.Find(campo, true)?.GetValue(o);
                }
            }
        }

        /// <summary>Fixes the section's contents now and returns how to draw them (in pixels) at top y (inches).</summary>
        private Action<Graphics, int, int> Banda(Section s, float y)
        {
            float x0 = PageSettings.Margins.Left;
            var dibujos = new List<Action<Graphics, int, int>>();
            foreach (ARControl c in s.Controls.Where(c => c.Visible))
            {
                RectangleF r = new RectangleF((x0 + c.Left) * Resolucion, (y + c.Top) * Resolucion, c.Width * Resolucion, c.Height * Resolucion);
                if (c is Picture p)
                {
                    Image img = p.Image;
                    if (img != null) dibujos.Add((g, n, t) => DibujarImagen(g, img, r, p.SizeMode));
                    continue;
                }
                TextBox tb = c as TextBox;
                bool conteo = tb != null && tb.SummaryType == SummaryType.PageCount;
                string texto = tb != null ? tb.Text : (c as Label)?.Text;
                var estilo = Estilo(c.Style);
                SummaryRunning corrida = tb != null ? tb.SummaryRunning : SummaryRunning.None;
                dibujos.Add((g, n, t) =>
                {
                    string st = conteo ? tb.Formatear(corrida == SummaryRunning.All ? n : t) : texto;
                    DibujarTexto(g, st ?? "", r, estilo);
                });
            }
            return (g, n, t) => { foreach (var d in dibujos) d(g, n, t); };
        }

        private static void DibujarImagen(Graphics g, Image img, RectangleF r, SizeModes modo)
        {
            GraphicsState estado = g.Save();
            g.SetClip(r);
            if (modo == SizeModes.Stretch)
                g.DrawImage(img, r);
            else if (modo == SizeModes.Zoom)
            {
                float k = Math.Min(r.Width / img.Width, r.Height / img.Height);
                float w = img.Width * k, h = img.Height * k;
                g.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
            }
            else
                g.DrawImage(img, r.X, r.Y, img.Width * Resolucion / img.HorizontalResolution, img.Height * Resolucion / img.VerticalResolution);
            g.Restore(estado);
        }

        private static void DibujarTexto(Graphics g, string texto, RectangleF r, Dictionary<string, string> estilo)
        {
            string v;
            float tam = estilo.TryGetValue("font-size", out v) && float.TryParse(v.Replace("pt", "").Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out float f) ? f : 10F;
            FontStyle fs = FontStyle.Regular;
            if (estilo.TryGetValue("font-weight", out v) && v == "bold") fs |= FontStyle.Bold;
            if (estilo.TryGetValue("font-style", out v) && v == "italic") fs |= FontStyle.Italic;
            if (estilo.TryGetValue("text-decoration", out v) && v == "underline") fs |= FontStyle.Underline;
            Color color = Color.Black;
            if (estilo.TryGetValue("color", out v)) { Color c = Color.FromName(v); if (c.IsKnownColor) color = c; }
            using (Font fuente = new Font(estilo.TryGetValue("font-family", out v) ? v : "Arial", tam * Resolucion / 72F, fs, GraphicsUnit.Pixel))
            using (Brush b = new SolidBrush(color))
            using (StringFormat sf = new StringFormat { Trimming = StringTrimming.Character })
            {
                estilo.TryGetValue("text-align", out v);
                sf.Alignment = v == "right" ? StringAlignment.Far : v == "center" ? StringAlignment.Center : StringAlignment.Near;
                g.DrawString(texto, fuente, b, r, sf);
            }
        }

        /// <summary>The control's CSS over the "Normal" rule of the style sheet (and its parents).</summary>
        private Dictionary<string, string> Estilo(string css)
        {
            var d = new Dictionary<string, string>();
            var cadena = new List<DDCssLib.StyleSheetRule>();
            for (var r = StyleSheet.FirstOrDefault(x => x.Name == "Normal"); r != null && !cadena.Contains(r);
                 r = StyleSheet.FirstOrDefault(x => x.Name == r.Parent))
                cadena.Insert(0, r);
            foreach (var r in cadena) Leer(r.Css, d);
            Leer(css, d);
            return d;
        }

        private static void Leer(string css, Dictionary<string, string> d)
        {
            foreach (string par in (css ?? "").Split(';'))
            {
                int i = par.IndexOf(':');
                if (i > 0) d[par.Substring(0, i).Trim().ToLowerInvariant()] = par.Substring(i + 1).Trim();
            }
        }
    }
}

namespace DDCssLib
{
    public class StyleSheetRule
    {
        public string Css { get; }
        public string Name { get; }
        public string Parent { get; }
        public StyleSheetRule(string css, string name) : this(css, name, null) { }
        public StyleSheetRule(string css, string name, string parent) { Css = css; Name = name; Parent = parent; }
    }
}
