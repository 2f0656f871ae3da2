// Stand-in for GMap.NET's map providers (GMap.NET.MapProviders): names only, no tiles are fetched.
namespace GMap.NET.MapProviders
{
    public abstract class GMapProvider
    {
        public abstract string Name { get; }
        public override string ToString() { return Name; }
    }

    public class GoogleMapProvider : GMapProvider
    {
        public static readonly GoogleMapProvider Instance = new GoogleMapProvider();
        public override string Name { get { return "GoogleMap"; } }
    }

    public class BingMapProvider : GMapProvider
    {
        public static readonly BingMapProvider Instance = new BingMapProvider();
        public override string Name { get { return "BingMap"; } }
    }

    public class YahooMapProvider : GMapProvider
    {
        public static readonly YahooMapProvider Instance = new YahooMapProvider();
        public override string Name { get { return "YahooMap"; } }
    }

    public static class GMapProviders
    {
        public static readonly GoogleMapProvider GoogleMap = GoogleMapProvider.Instance;
        public static readonly BingMapProvider BingMap = BingMapProvider.Instance;
        public static readonly YahooMapProvider YahooMap = YahooMapProvider.Instance;
    }
}
