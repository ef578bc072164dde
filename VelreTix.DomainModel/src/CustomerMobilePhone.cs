/*
 * Domain-side subclass of the shared mobile phone model that adds no members.
 */
namespace VelreTix.DomainModel
{
    public class CustomerMobilePhone : SharedModel.CustomerMobilePhoneModel
    {
    }
}
