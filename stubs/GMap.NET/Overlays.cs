// Stand-in for GMap.NET's overlay objects (GMap.NET.WindowsForms): GMapOverlay with its markers,
// polygons and routes, GMapMarker with its tooltip, and the collections that repaint the map.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode { OnMouseOver, Never, Always }

    /// <summary>A list that tells the map to repaint when it changes, and ties each item to its owner.</summary>
    public class ColeccionMapa<T> : Collection<T>
    {
        readonly Action<T> alAgregar;
        readonly Action alCambiar;

        internal ColeccionMapa(Action<T> alAgregar, Action alCambiar)
        {
            this.alAgregar = alAgregar;
            this.alCambiar = alCambiar;
        }

        protected override void InsertItem(int index, T item) { alAgregar(item); base.InsertItem(index, item); alCambiar(); }
        protected override void SetItem(int index, T item) { alAgregar(item); base.SetItem(index, item); alCambiar(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); alCambiar(); }
        protected override void ClearItems() { base.ClearItems(); alCambiar(); }
    }

    public class GMapOverlay
    {
        bool visible = true;

        public GMapOverlay() : this(null) { }

        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new ColeccionMapa<GMapMarker>(m => m.Overlay = this, Refrescar);
            Polygons = new ColeccionMapa<GMapPolygon>(p => p.Overlay = this, Refrescar);
            Routes = new ColeccionMapa<GMapRoute>(r => r.Overlay = this, Refrescar);
        }

        public string Id { get; set; }
        public GMapControl Control { get; internal set; }
        public ColeccionMapa<GMapMarker> Markers { get; private set; }
        public ColeccionMapa<GMapPolygon> Polygons { get; private set; }
        public ColeccionMapa<GMapRoute> Routes { get; private set; }

        public bool IsVisibile
        {
            get { return visible; }
            set { visible = value; Refrescar(); }
        }

        public void Clear()
        {
            Markers.Clear();
            Polygons.Clear();
            Routes.Clear();
        }

        internal void Refrescar()
        {
            if (Control != null) Control.Refrescar();
        }
    }

    /// <summary>Something drawn on an overlay; its points are in latitude and longitude.</summary>
    public abstract class GMapElemento
    {
        bool visible = true;

        public GMapOverlay Overlay { get; internal set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool IsHitTestVisible { get; set; }
        public bool IsMouseOver { get; internal set; }

        public bool IsVisible
        {
            get { return visible; }
            set { visible = value; if (Overlay != null) Overlay.Refrescar(); }
        }
    }

    public class GMapPolygon : GMapElemento
    {
        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }

        public List<PointLatLng> Points { get; private set; }
        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(60, Color.MidnightBlue));
        public Pen Stroke { get; set; } = new Pen(Color.MidnightBlue, 3);
    }

    public class GMapRoute : GMapElemento
    {
        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points);
            Name = name;
        }

        public List<PointLatLng> Points { get; private set; }
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(150, Color.MidnightBlue), 4);
    }

    public abstract class GMapMarker : GMapElemento
    {
        PointLatLng posicion;

        protected GMapMarker(PointLatLng pos)
        {
            posicion = pos;
            IsHitTestVisible = true;
            ToolTip = new GMapToolTip();
        }

        public PointLatLng Position
        {
            get { return posicion; }
            set { posicion = value; if (Overlay != null) Overlay.Refrescar(); }
        }

        public string ToolTipText { get; set; }
        public GMapToolTip ToolTip { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; } = MarkerTooltipMode.OnMouseOver;

        /// <summary>The size of the drawing and where its anchor (the tip) lies inside it.</summary>
        public Size Size { get; protected set; }
        public Point Offset { get; protected set; }

        /// <summary>Where the marker is drawn on the control, set at each paint.</summary>
        public Rectangle LocalArea { get; internal set; }

        public abstract void OnRender(Graphics g);
    }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    /// <summary>A marker's tooltip: a framed box beside the marker with its text.</summary>
    public class GMapToolTip
    {
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 8);
        public Brush Fill { get; set; } = new SolidBrush(Color.FromArgb(230, Color.White));
        public Brush Foreground { get; set; } = new SolidBrush(Color.Navy);
        public Pen Stroke { get; set; } = new Pen(Color.FromArgb(140, Color.MidnightBlue), 1);

        /// <summary>
        /// In this stub the anchor point and the text come in as arguments. GMap.NET's GMapToolTip
        /// is instead built for one marker, and its OnRender takes only the Graphics.
        /// </summary>
        public virtual void OnRender(Graphics g, Point ancla, string texto)
        {
            SizeF t = g.MeasureString(texto, Font);
            Rectangle caja = new Rectangle(ancla.X + 8, ancla.Y - (int)t.Height - 10, (int)t.Width + 8, (int)t.Height + 6);
            g.DrawLine(Stroke, ancla.X, ancla.Y, caja.X, caja.Bottom);
            g.FillRectangle(Fill, caja);
            g.DrawRectangle(Stroke, caja);
            g.DrawString(texto, Font, Foreground, caja.X + 4, caja.Y + 3);
        }
    }
}
