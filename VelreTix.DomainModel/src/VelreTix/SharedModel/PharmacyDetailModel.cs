using System.Collections.Generic;
using VelreTix.DomainModel;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// A pharmacy as an order or a favourite list shows it: its summary, the distance from the
    /// searched point, whether it is a favourite or closed-door, its holidays and its initiative
    /// content by key.
    /// </summary>
    public class PharmacyDetailModel
    {
        public PharmacyDetailModel(PharmacySummaryModel PharmacySummary = null, string SourceLatitude = null, string SourceLongitude = null, double? DistanceInMilesFromLocation = null, bool? IsFavorite = null, int? SearchRange = null, bool IsCloseDoor = false, Dictionary<string, List<Content>> StoreInitiativeContent = null)
        {
            this.PharmacySummary = PharmacySummary;
            this.SourceLatitude = SourceLatitude;
            this.SourceLongitude = SourceLongitude;
            this.DistanceInMilesFromLocation = DistanceInMilesFromLocation;
            this.IsFavorite = IsFavorite;
            this.SearchRange = SearchRange;
            this.IsCloseDoor = IsCloseDoor;
            this.StoreInitiativeContent = StoreInitiativeContent;
        }

        public PharmacySummaryModel PharmacySummary { get; set; }
        public string SourceLatitude { get; set; }
        public string SourceLongitude { get; set; }
        public double? DistanceInMilesFromLocation { get; set; }
        public bool? IsFavorite { get; set; }
        public int? SearchRange { get; set; }
        public bool IsCloseDoor { get; set; }
        public List<HolidaySchedule> HolidaySchedule { get; set; }
        public Dictionary<string, List<Content>> StoreInitiativeContent { get; set; }
    }
}
