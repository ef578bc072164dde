/*
 * Per-patient HIPAA notice action, keyed by patient id in ItemCatalogModel.
 */
namespace VelreTix.DomainModel
{
    public enum HipaaNoticeAckAction
    {
        NO_ACTION = 0
    }
}
