namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetRxListResponse; it adds no members.
    /// </summary>
    public class GetRxListResponse
    {
    }
}
