/*
 * Holds a realm and a redirect URL for email verification.
 */
namespace VelreTix.DomainModel
{
    public class EmailVerificationModel
    {
        public string Realm { get; set; }
        public string RedirectUrl { get; set; }
    }
}
