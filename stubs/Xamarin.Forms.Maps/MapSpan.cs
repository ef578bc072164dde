// Stand-in for Xamarin.Forms.Maps' MapSpan (the library is not served on NuGet).
using System;

namespace Xamarin.Forms.Maps
{
    /// <summary>
    /// A map region: a center and the degrees of latitude and longitude it spans.
    /// </summary>
    public class MapSpan
    {
        private const double MetersPerDegreeOfLatitude = 111320;

        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = latitudeDegrees;
            LongitudeDegrees = longitudeDegrees;
        }

        public Position Center { get; }

        public double LatitudeDegrees { get; }

        public double LongitudeDegrees { get; }

        /// <summary>
        /// The span that shows a circle of the given radius around the center.
        /// </summary>
        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            var latitudeDegrees = 2 * radius.Meters / MetersPerDegreeOfLatitude;
            var longitudeDegrees = latitudeDegrees / Math.Max(Math.Cos(center.Latitude * Math.PI / 180), 0.0001);
            return new MapSpan(center, latitudeDegrees, longitudeDegrees);
        }
    }
}
