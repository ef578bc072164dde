/*
 * Describes one communication option: its token, masked text, and IsEcms and IsSms flags.
 */
namespace VelreTix.DomainModel
{
    public class RegistrationCommunicationItemModel
    {
        public string CommunicationToken { get; set; }
        public string MaskedCommunicationText { get; set; }
        public bool IsEcms { get; set; }
        public bool IsSms { get; set; }
    }
}
