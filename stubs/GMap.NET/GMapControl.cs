// Stand-in for GMap.NET's Windows Forms map control (GMap.NET.WindowsForms.GMapControl): no tiles
// are loaded; it paints a plain background, then the overlays' polygons, routes, markers and
// tooltips at their Web Mercator places for the current zoom and size, pans by dragging, zooms
// with the wheel and raises its marker and polygon events from hit tests of what it drew.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.NET.MapProviders;
using GMap.NET.Projections;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerClick(GMapMarker item, MouseEventArgs e);
    public delegate void PolygonClick(GMapPolygon item, MouseEventArgs e);
    public delegate void PolygonEnter(GMapPolygon item);
    public delegate void PolygonLeave(GMapPolygon item);

    public enum ScaleModes { Integer, Fractional }

    /// <summary>Helper lines are never drawn here; both names the designers use are kept.</summary>
    public enum HelperLineOptions { DontShow, DontShowHelperLines }

    public class GMapControl : UserControl
    {
        double zoom = 2;
        PointLatLng posicion;
        GMapProvider proveedor;
        bool botonAbajo, arrastrado;
        Point inicioArrastre;
        double centroXInicio, centroYInicio;

        public GMapControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.FromArgb(236, 234, 226);
            Overlays = new ColeccionMapa<GMapOverlay>(o => o.Control = this, Refrescar);
        }

        public event MarkerClick OnMarkerClick;
        public event PolygonClick OnPolygonClick;
        public event PolygonEnter OnPolygonEnter;
        public event PolygonLeave OnPolygonLeave;
        public event MapZoomChanged OnMapZoomChanged;

        public ColeccionMapa<GMapOverlay> Overlays { get; private set; }
        public GMaps Manager { get { return GMaps.Instance; } }
        public int MinZoom { get; set; } = 2;
        public int MaxZoom { get; set; } = 17;
        public bool CanDragMap { get; set; } = true;
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool MarkersEnabled { get; set; } = true;
        public bool PolygonsEnabled { get; set; } = true;
        public bool RoutesEnabled { get; set; } = true;

        // Display settings the designers set; with no tiles they change nothing.
        public float Bearing { get; set; }
        public Color EmptyTileColor { get; set; }
        public bool GrayScaleMode { get; set; }
        public bool NegativeMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public int RetryLoadTile { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }

        public GMapProvider MapProvider
        {
            get { return proveedor; }
            set { proveedor = value; Refrescar(); }
        }

        public PointLatLng Position
        {
            get { return posicion; }
            set { posicion = value; Refrescar(); }
        }

        /// <summary>Kept within MinZoom..MaxZoom. OnMapZoomChanged is raised for the live map
        /// (once the control has its window), not while a form is still being built.</summary>
        public double Zoom
        {
            get { return zoom; }
            set
            {
                double z = Math.Max(MinZoom, Math.Min(MaxZoom, value));
                if (z == zoom) return;
                zoom = z;
                Refrescar();
                if (IsHandleCreated && OnMapZoomChanged != null) OnMapZoomChanged();
            }
        }

        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            double cx, cy, lat, lng;
            MercatorProjection.APixel(posicion, zoom, out cx, out cy);
            MercatorProjection.ALatLng(cx + x - Width / 2.0, cy + y - Height / 2.0, zoom, out lat, out lng);
            return new PointLatLng(lat, lng);
        }

        public Point FromLatLngToLocal(PointLatLng p)
        {
            double x, y, cx, cy;
            MercatorProjection.APixel(p, zoom, out x, out y);
            MercatorProjection.APixel(posicion, zoom, out cx, out cy);
            return new Point((int)Math.Round(x - cx + Width / 2.0), (int)Math.Round(y - cy + Height / 2.0));
        }

        /// <summary>Centres on the markers of the overlay (all overlays for null) at the largest
        /// whole zoom that shows them all; false when there is no marker.</summary>
        public bool ZoomAndCenterMarkers(string overlayId)
        {
            double norte = double.MinValue, sur = double.MaxValue, este = double.MinValue, oeste = double.MaxValue;
            foreach (GMapOverlay o in Overlays)
                if (overlayId == null || o.Id == overlayId)
                    foreach (GMapMarker m in o.Markers)
                        if (m.IsVisible)
                        {
                            norte = Math.Max(norte, m.Position.Lat); sur = Math.Min(sur, m.Position.Lat);
                            este = Math.Max(este, m.Position.Lng); oeste = Math.Min(oeste, m.Position.Lng);
                        }
            if (norte == double.MinValue) return false;

            double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
            int z;
            for (z = MaxZoom; z >= MinZoom; z--)
            {
                MercatorProjection.APixel(new PointLatLng(norte, oeste), z, out x1, out y1);
                MercatorProjection.APixel(new PointLatLng(sur, este), z, out x2, out y2);
                // Room is left for the pins, drawn above their points.
                if ((x2 - x1 <= Width - 40 && y2 - y1 <= Height - 80) || z == MinZoom) break;
            }
            double lat, lng;
            MercatorProjection.ALatLng((x1 + x2) / 2, (y1 + y2) / 2 - 16, z, out lat, out lng);
            Position = new PointLatLng(lat, lng);
            Zoom = z;
            return true;
        }

        /// <summary>There is no geocoder here: it answers the failure and the position stays.</summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            return GeoCoderStatusCode.G_GEO_UNAVAILABLE;
        }

        /// <summary>A picture of what the control draws.</summary>
        public Image ToImage()
        {
            Bitmap imagen = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(imagen))
                Dibujar(g);
            return imagen;
        }

        internal void Refrescar()
        {
            if (!IsHandleCreated) return;
            if (InvokeRequired) BeginInvoke((Action)Invalidate);
            else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Dibujar(e.Graphics);
            base.OnPaint(e);
        }

        void Dibujar(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GMapOverlay o in Overlays)
            {
                if (!o.IsVisibile) continue;
                if (PolygonsEnabled)
                    foreach (GMapPolygon p in o.Polygons)
                    {
                        if (!p.IsVisible) continue;
                        Point[] puntos = Proyectar(p.Points);
                        if (puntos.Length > 2) { g.FillPolygon(p.Fill, puntos); g.DrawPolygon(p.Stroke, puntos); }
                        else if (puntos.Length == 2) g.DrawLines(p.Stroke, puntos);
                    }
                if (RoutesEnabled)
                    foreach (GMapRoute r in o.Routes)
                        if (r.IsVisible && r.Points.Count > 1) g.DrawLines(r.Stroke, Proyectar(r.Points));
                if (MarkersEnabled)
                    foreach (GMapMarker m in o.Markers)
                        if (m.IsVisible) { Ubicar(m); m.OnRender(g); }
            }
            if (MarkersEnabled)
                foreach (GMapOverlay o in Overlays)
                    if (o.IsVisibile)
                        foreach (GMapMarker m in o.Markers)
                            if (m.IsVisible && !string.IsNullOrEmpty(m.ToolTipText) && m.ToolTip != null
                                && (m.ToolTipMode == MarkerTooltipMode.Always || (m.ToolTipMode == MarkerTooltipMode.OnMouseOver && m.IsMouseOver)))
                                m.ToolTip.OnRender(g, new Point(m.LocalArea.X + m.LocalArea.Width / 2, m.LocalArea.Y), m.ToolTipText);
            if (proveedor != null)
                using (Font f = new Font(FontFamily.GenericSansSerif, 7))
                    g.DrawString(proveedor.Name + " (sin mosaicos)", f, Brushes.Gray, 2, Height - 14);
        }

        Point[] Proyectar(List<PointLatLng> puntos)
        {
            Point[] locales = new Point[puntos.Count];
            for (int i = 0; i < puntos.Count; i++) locales[i] = FromLatLngToLocal(puntos[i]);
            return locales;
        }

        void Ubicar(GMapMarker m)
        {
            Point p = FromLatLngToLocal(m.Position);
            m.LocalArea = new Rectangle(p.X + m.Offset.X, p.Y + m.Offset.Y, m.Size.Width, m.Size.Height);
        }

        static bool Dentro(Point[] pol, Point p)
        {
            bool dentro = false;
            for (int i = 0, j = pol.Length - 1; i < pol.Length; j = i++)
                if ((pol[i].Y > p.Y) != (pol[j].Y > p.Y)
                    && p.X < (double)(pol[j].X - pol[i].X) * (p.Y - pol[i].Y) / (pol[j].Y - pol[i].Y) + pol[i].X)
                    dentro = !dentro;
            return dentro;
        }

        /// <summary>The topmost hit-testable marker drawn under the point, or null.</summary>
        GMapMarker MarcadorEn(Point p)
        {
            if (!MarkersEnabled) return null;
            for (int i = Overlays.Count - 1; i >= 0; i--)
            {
                GMapOverlay o = Overlays[i];
                if (!o.IsVisibile) continue;
                for (int k = o.Markers.Count - 1; k >= 0; k--)
                {
                    GMapMarker m = o.Markers[k];
                    if (!m.IsVisible || !m.IsHitTestVisible) continue;
                    Ubicar(m);
                    if (m.LocalArea.Contains(p)) return m;
                }
            }
            return null;
        }

        /// <summary>Every hit-testable polygon drawn under the point, topmost first.</summary>
        List<GMapPolygon> PoligonosEn(Point p)
        {
            List<GMapPolygon> lista = new List<GMapPolygon>();
            if (!PolygonsEnabled) return lista;
            for (int i = Overlays.Count - 1; i >= 0; i--)
            {
                GMapOverlay o = Overlays[i];
                if (!o.IsVisibile) continue;
                for (int k = o.Polygons.Count - 1; k >= 0; k--)
                {
                    GMapPolygon pol = o.Polygons[k];
                    if (pol.IsVisible && pol.IsHitTestVisible && pol.Points.Count > 2 && Dentro(Proyectar(pol.Points), p))
                        lista.Add(pol);
                }
            }
            return lista;
        }

        /// <summary>Marks what lies under the pointer, raising enter and leave for polygons.</summary>
        void ActualizarSobre(Point? p)
        {
            bool cambio = false;
            GMapMarker marcador = p.HasValue ? MarcadorEn(p.Value) : null;
            List<GMapPolygon> bajo = p.HasValue ? PoligonosEn(p.Value) : new List<GMapPolygon>();
            List<GMapOverlay> overlays = new List<GMapOverlay>(Overlays);
            foreach (GMapOverlay o in overlays)
            {
                foreach (GMapMarker m in o.Markers)
                    if (m.IsMouseOver != (m == marcador)) { m.IsMouseOver = m == marcador; cambio = true; }
                foreach (GMapPolygon pol in new List<GMapPolygon>(o.Polygons))
                {
                    bool dentro = bajo.Contains(pol);
                    if (pol.IsMouseOver == dentro) continue;
                    pol.IsMouseOver = dentro;
                    cambio = true;
                    if (dentro) { if (OnPolygonEnter != null) OnPolygonEnter(pol); }
                    else if (OnPolygonLeave != null) OnPolygonLeave(pol);
                }
            }
            if (cambio) Refrescar();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            // Only the left button starts a drag here. GMap.NET drags with its DragButton setting
            // instead, which is the right button unless it is changed.
            if (e.Button == MouseButtons.Left)
            {
                botonAbajo = true;
                arrastrado = false;
                inicioArrastre = e.Location;
                MercatorProjection.APixel(posicion, zoom, out centroXInicio, out centroYInicio);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (botonAbajo && CanDragMap
                && (arrastrado || Math.Abs(e.X - inicioArrastre.X) + Math.Abs(e.Y - inicioArrastre.Y) > 4))
            {
                arrastrado = true;
                double lat, lng;
                MercatorProjection.ALatLng(centroXInicio - (e.X - inicioArrastre.X), centroYInicio - (e.Y - inicioArrastre.Y), zoom, out lat, out lng);
                Position = new PointLatLng(lat, lng);
            }
            else if (!botonAbajo)
                ActualizarSobre(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            botonAbajo = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ActualizarSobre(null);
            base.OnMouseLeave(e);
        }

        /// <summary>A click (not the end of a drag) goes to the marker under it, else to the
        /// polygons under it, then to the control's own MouseClick.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (arrastrado) return;
            GMapMarker marcador = MarcadorEn(e.Location);
            if (marcador != null)
            {
                if (OnMarkerClick != null) OnMarkerClick(marcador, e);
            }
            else
                foreach (GMapPolygon pol in PoligonosEn(e.Location))
                    if (OnPolygonClick != null) OnPolygonClick(pol, e);
            base.OnMouseClick(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            double nuevo = Math.Max(MinZoom, Math.Min(MaxZoom, zoom + Math.Sign(e.Delta)));
            if (nuevo == zoom) return;
            PointLatLng bajo = FromLocalToLatLng(e.X, e.Y);
            if (MouseWheelZoomType == MouseWheelZoomType.MousePositionAndCenter) posicion = bajo;
            Zoom = nuevo;
            if (MouseWheelZoomType == MouseWheelZoomType.MousePositionWithoutCenter && zoom == nuevo)
            {
                // The place under the pointer stays under it.
                double x, y, lat, lng;
                MercatorProjection.APixel(bajo, zoom, out x, out y);
                MercatorProjection.ALatLng(x - e.X + Width / 2.0, y - e.Y + Height / 2.0, zoom, out lat, out lng);
                Position = new PointLatLng(lat, lng);
            }
        }
    }
}
