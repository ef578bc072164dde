// Stand-in for Xamarin.Forms.Maps' Position (the library is not served on NuGet).
namespace Xamarin.Forms.Maps
{
    /// <summary>
    /// A point on the map in degrees.
    /// </summary>
    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}
