namespace VelreTix.DomainModel
{
    /// <summary>
    /// Type is an enum with a zero member, so it defaults to MITAVEL until it is set.
    /// </summary>
    public class RxTransferPharmacy
    {
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string FacilityID { get; set; }
        public RxTransferSourceType Type { get; set; }
    }
}
