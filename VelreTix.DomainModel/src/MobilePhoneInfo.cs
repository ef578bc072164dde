using VelreTix.Common.Enums;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The mobile phone a customer sets, with the consent to text messages (TCPA).
    /// </summary>
    public class MobilePhoneInfo
    {
        public Phone MobilePhone { get; set; }
        public bool HasSelectedTCPAAgreement { get; set; }
        public ModelVersion Version { get; set; }
    }
}
