namespace VelreTix.DomainModel
{
    /// <summary>
    /// get pharmacy detail response
    /// </summary>
    public class GetPharmacyDetailResponse
    {
        /// <summary>
        /// Model stays null unless set, so guard it before reading PharmacySummary.
        /// </summary>
        public Pharmacy Model { get; set; }
        public VelreTixStatus ResponseStatus { get; set; }
    }
}
