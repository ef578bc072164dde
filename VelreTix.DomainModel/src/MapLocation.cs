/*
 * A pin's coordinates as doubles, with its phone, title texts and store number.
 */
namespace VelreTix.DomainModel
{
    /// <summary>
    /// A pharmacy's pin on the map.
    /// </summary>
    public class MapLocation
    {
        /// <summary>
        /// Id and StoreNumber are separate; nothing here links them.
        /// </summary>
        public string Id { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Phone { get; set; }
        public string PinTitle { get; set; }
        public string PinSubTitle { get; set; }
        public string StoreNumber { get; set; }
    }
}
