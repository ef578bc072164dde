namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetRxNameResponse; it adds no members.
    /// </summary>
    public class GetRxNameResponse
    {
    }
}
