// Stands in for Microsoft.Maui.Maps' MapSpan and Distance: a map region (centre and extent in
// degrees) and a length on the ground.
namespace Microsoft.Maui.Maps
{
    public sealed class MapSpan
    {
        // Mean length of one degree of latitude, in kilometres.
        private const double KilometersPerDegree = 111.32;

        public MapSpan(Location center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 0), 90);
            LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 0), 180);
        }

        public Location Center { get; }

        public double LatitudeDegrees { get; }

        public double LongitudeDegrees { get; }

        /// <summary>The region centred on <paramref name="center"/> that reaches <paramref name="radius"/> each way.</summary>
        public static MapSpan FromCenterAndRadius(Location center, Distance radius)
        {
            ArgumentNullException.ThrowIfNull(center);
            var latitudeDegrees = 2 * radius.Kilometers / KilometersPerDegree;
            var longitudeDegrees = latitudeDegrees / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 1e-6);
            return new MapSpan(center, latitudeDegrees, longitudeDegrees);
        }
    }

    public readonly struct Distance
    {
        private const double MetersPerMile = 1609.344;

        public Distance(double meters) => Meters = meters;

        public double Meters { get; }

        public double Kilometers => Meters / 1000;

        public static Distance FromMiles(double miles) => new(miles * MetersPerMile);
    }
}
