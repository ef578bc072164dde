namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetCustomerResponse; it adds no members.
    /// </summary>
    public class GetCustomerResponse
    {
    }
}
