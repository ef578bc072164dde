// Stand-in for Xamarin.Forms.Maps' Pin (the library is not served on NuGet).
namespace Xamarin.Forms.Maps
{
    public enum PinType
    {
        Generic,
        Place,
        SavedPin,
        SearchResult
    }

    /// <summary>
    /// A marker on a <see cref="Map"/>.
    /// </summary>
    public class Pin : Element
    {
        public string Label { get; set; }

        public string Address { get; set; }

        public Position Position { get; set; }

        public PinType Type { get; set; }
    }
}
