// Stand-in for Xamarin.Forms.Maps' Distance (the library is not served on NuGet).
namespace Xamarin.Forms.Maps
{
    /// <summary>
    /// Stores a length in meters; the factory methods convert kilometers and miles into meters when
    /// the value is created.
    /// </summary>
    public struct Distance
    {
        private const double MetersPerMile = 1609.344;

        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }

        public static Distance FromMeters(double meters) => new Distance(meters);

        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * 1000);

        public static Distance FromMiles(double miles) => new Distance(miles * MetersPerMile);
    }
}
