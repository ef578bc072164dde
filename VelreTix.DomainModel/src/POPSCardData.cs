/*
 * Describes one stored payment card by its reference, brand and brand image bytes, and last four
 * digits. It also carries flags for default, last added, expired, needing revalidation and FSA.
 */
namespace VelreTix.DomainModel
{
    public class POPSCardData
    {
        public string ReferenceId { get; set; }
        public string Description { get; set; }
        public POPSCardBrandType Brand { get; set; }
        public byte[] BrandImage { get; set; }
        public string LastFour { get; set; }
        public bool IsDefault { get; set; }
        public bool IsLastAdded { get; set; }
        public bool IsExpired { get; set; }
        public bool RequiresRevalidation { get; set; }
        public bool IsFSA { get; set; }
    }
}
