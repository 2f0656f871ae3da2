// Stand-in for GMap.NET's core types (GMap.NET.Core): PointLatLng, GMaps with its access mode,
// the mouse-wheel and geocoder enums, and the Web Mercator projection. Nothing is fetched.
using System;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public PointLatLng(double lat, double lng) { Lat = lat; Lng = lng; }
        public double Lat { get; set; }
        public double Lng { get; set; }
        public override string ToString() { return "{Lat=" + Lat + ", Lng=" + Lng + "}"; }
    }

    public enum AccessMode { ServerOnly, ServerAndCache, CacheOnly }

    public enum MouseWheelZoomType { MousePositionAndCenter, MousePositionWithoutCenter, ViewCenter }

    /// <summary>What a place-name lookup answered; there is no geocoder here.</summary>
    public enum GeoCoderStatusCode { G_GEO_SUCCESS, G_GEO_UNAVAILABLE }

    public delegate void MapZoomChanged();

    /// <summary>The one process-wide map manager; the access mode is only kept (no tiles).</summary>
    public class GMaps
    {
        public static readonly GMaps Instance = new GMaps();
        public AccessMode Mode { get; set; } = AccessMode.ServerAndCache;
    }
}

namespace GMap.NET.Projections
{
    /// <summary>Web Mercator on 256-pixel tiles: the world is 256 * 2^zoom pixels wide.</summary>
    public static class MercatorProjection
    {
        const double LatMax = 85.05112878;

        public static double Tamano(double zoom) { return 256.0 * Math.Pow(2.0, zoom); }

        public static void ALatLng(double x, double y, double zoom, out double lat, out double lng)
        {
            double t = Tamano(zoom);
            lng = x / t * 360.0 - 180.0;
            double n = Math.PI - 2.0 * Math.PI * y / t;
            lat = 180.0 / Math.PI * Math.Atan(Math.Sinh(n));
        }

        public static void APixel(PointLatLng p, double zoom, out double x, out double y)
        {
            double t = Tamano(zoom);
            double lat = Math.Max(-LatMax, Math.Min(LatMax, p.Lat)) * Math.PI / 180.0;
            x = (p.Lng + 180.0) / 360.0 * t;
            double s = Math.Sin(lat);
            y = (0.5 - Math.Log((1 + s) / (1 - s)) / (4 * Math.PI)) * t;
        }
    }
}
