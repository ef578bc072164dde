namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetPharmacyListResponse; it adds no members.
    /// </summary>
    public class GetPharmacyListResponse
    {
    }
}
