namespace VelreTix.DomainModel
{
    /// <summary>
    /// A pharmacy the customer enters by hand as the source of a transfer.
    /// </summary>
    public class PharmacyModel
    {
        public string PharmacyName { get; set; }
        public string PharmacyPhoneNumber { get; set; }
        public string PharmacyPlaceId { get; set; }
    }
}
