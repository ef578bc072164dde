using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The items the customer can put in the cart, with the stores' delivery options and the
    /// HIPAA notice and curbside features.
    /// </summary>
    public class ItemCatalogModel
    {
        public List<ItemInfoModel> ItemList { get; set; }
        public string RedirectURI { get; set; }
        public Dictionary<string, IEnumerable<DeliveryOption>> DeliveryOptionsByStore { get; set; }
        public Dictionary<long, HipaaNoticeAckAction> HipaaNoticeAckActionByPatientId { get; set; }
        public bool IsCurbsideFeatureEnabled { get; set; }
        public bool IsHipaaNoticeAckFeatureEnabled { get; set; }
        public bool IsStoreParticipatingInCurbside { get; set; }
        public bool IsStoreParticipatingInHipaaNoticeAck { get; set; }
    }
}
