// Stand-in for GMap.NET's GMarkerGoogle (GMap.NET.WindowsForms.Markers): instead of the Google
// pin images, it draws a pin in the type's colour (small, dot, pushpin and big "go" variants).
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// Only some of GMap.NET's marker types exist in this stub. The real enum also has values such
    /// as arrow and small pins in other colours.
    /// </summary>
    public enum GMarkerGoogleType
    {
        blue, blue_dot, green, green_big_go, green_dot, lightblue_dot, orange, orange_dot,
        pink, pink_dot, purple, purple_dot, purple_pushpin, purple_small, red, red_dot,
        red_pushpin, red_small, yellow, yellow_dot, yellow_small
    }

    public class GMarkerGoogle : GMapMarker
    {
        readonly Color color;
        readonly string forma;

        /// <summary>
        /// Only the overload that takes a marker type exists here. GMap.NET's GMarkerGoogle also
        /// has a constructor that takes a Bitmap.
        /// </summary>
        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type) : base(p)
        {
            string[] partes = type.ToString().Split(new[] { '_' }, 2);
            color = ColorDe(partes[0]);
            forma = partes.Length > 1 ? partes[1] : "";
            switch (forma)
            {
                case "small": Size = new Size(12, 20); Offset = new Point(-6, -20); break;
                case "big_go": Size = new Size(28, 44); Offset = new Point(-14, -44); break;
                case "pushpin": Size = new Size(20, 32); Offset = new Point(-4, -32); break;
                default: Size = new Size(20, 32); Offset = new Point(-10, -32); break;
            }
        }

        static Color ColorDe(string nombre)
        {
            switch (nombre)
            {
                case "blue": return Color.RoyalBlue;
                case "lightblue": return Color.DeepSkyBlue;
                case "green": return Color.LimeGreen;
                case "orange": return Color.DarkOrange;
                case "pink": return Color.HotPink;
                case "purple": return Color.MediumPurple;
                case "yellow": return Color.Gold;
                default: return Color.Red;
            }
        }

        public override void OnRender(Graphics g)
        {
            Rectangle r = LocalArea;
            SmoothingMode antes = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush relleno = new SolidBrush(color))
            using (Pen borde = new Pen(System.Windows.Forms.ControlPaint.Dark(color), 1))
            {
                if (forma == "pushpin")
                {
                    // A thumbtack: a round head with a needle down to the point.
                    g.DrawLine(Pens.DimGray, r.Left + 4, r.Bottom, r.Left + 11, r.Top + 12);
                    g.FillEllipse(relleno, r.Left + 4, r.Top, 14, 14);
                    g.DrawEllipse(borde, r.Left + 4, r.Top, 14, 14);
                }
                else
                {
                    int w = r.Width;
                    using (GraphicsPath pin = new GraphicsPath())
                    {
                        pin.AddArc(r.Left, r.Top, w, w, 135, 270);
                        pin.AddLine(r.Left + w * 0.85f, r.Top + w * 0.85f, r.Left + w / 2f, r.Bottom);
                        pin.CloseFigure();
                        g.FillPath(relleno, pin);
                        g.DrawPath(borde, pin);
                    }
                    if (forma == "dot")
                        g.FillEllipse(Brushes.Black, r.Left + w * 0.35f, r.Top + w * 0.35f, w * 0.3f, w * 0.3f);
                    else if (forma == "big_go")
                        using (Font f = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold))
                            g.DrawString("go", f, Brushes.White, r.Left + 6, r.Top + 7);
                    else
                        g.FillEllipse(Brushes.White, r.Left + w * 0.3f, r.Top + w * 0.3f, w * 0.4f, w * 0.4f);
                }
            }
            g.SmoothingMode = antes;
        }
    }
}
