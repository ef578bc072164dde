/*
 * Registration form data: name, ZIP code, email, password, a flag for personalized communications
 * opt-in, and a Realm value.
 */
namespace VelreTix.DomainModel
{
    public class SignUp
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ZipCode { get; set; }
        public string EmailAddress { get; set; }
        public string Password { get; set; }
        public bool PersonalizedCommunicationsOptIn { get; set; }
        public string Realm { get; set; }
    }
}
