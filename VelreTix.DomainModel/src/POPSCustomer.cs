/*
 * Carries a customer's name, phone number and email as plain strings.
 */
namespace VelreTix.DomainModel
{
    public class POPSCustomer
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
    }
}
