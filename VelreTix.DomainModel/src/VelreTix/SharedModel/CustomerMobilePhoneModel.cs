namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.CustomerMobilePhone; it adds no members.
    /// </summary>
    public class CustomerMobilePhoneModel
    {
    }
}
