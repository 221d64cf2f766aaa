// Stand-in for Xamarin.Forms.GoogleMaps (not served by NuGet): the plain value types behind pins and
// regions (position, distance, span, camera update, pin).
namespace Xamarin.Forms.GoogleMaps
{
    public enum PinType { Place, Generic }

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }
        public double Longitude { get; }

        public override string ToString() => Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)
            + ", " + Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    public struct Distance
    {
        const double MetersPerMile = 1609.344;

        public Distance(double meters) { Meters = meters; }

        public double Meters { get; }
        public double Miles => Meters / MetersPerMile;

        public static Distance FromMiles(double miles) => new Distance(miles * MetersPerMile);
        public static Distance FromMeters(double meters) => new Distance(meters);
    }

    public sealed class MapSpan
    {
        MapSpan(Position center, Distance radius)
        {
            Center = center;
            Radius = radius;
        }

        public Position Center { get; }
        public Distance Radius { get; }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius) => new MapSpan(center, radius);
    }

    public sealed class CameraUpdate
    {
        internal CameraUpdate(Position position) { Position = position; }
        public Position Position { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewPosition(Position position) => new CameraUpdate(position);
    }

    public class Pin
    {
        public string Label { get; set; }
        public string Address { get; set; }
        public Position Position { get; set; }
        public object Tag { get; set; }
        public PinType Type { get; set; } = PinType.Place;
    }
}
