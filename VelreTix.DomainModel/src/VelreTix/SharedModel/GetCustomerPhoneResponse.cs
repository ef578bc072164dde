namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetCustomerMobilePhoneResponse; it adds no members.
    /// </summary>
    public class GetCustomerPhoneResponse
    {
    }
}
