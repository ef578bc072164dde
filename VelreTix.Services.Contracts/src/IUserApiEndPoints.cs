using System.Threading.Tasks;
using VelreTix.DomainModel;
using Refit;

namespace VelreTix.Services.Contracts
{
    /// <summary>
    /// The account service: sign-in, sign-up, the terms-of-use date and the verification email.
    /// </summary>
    [Headers(new[] { "Content-Type: application/json" })]
    public interface IUserApiEndPoints
    {
        // Answers the access token for the email, password and realm sent.
        [Post("/account/token")]
        Task<string> GetAuthenticationToken([Body] SignIn signIn);

        [Post("/account/register")]
        Task RegisterUser([Body] SignUp signUp);

        [Get("/account/terms-of-use-date")]
        Task<string> GetTermsOfUseDate();

        // Realm and redirect address go in the query string.
        [Post("/account/verification-email")]
        Task SendVerificationEmail([Header("Authorization")] string token, [Query] string realm, [Query] string redirectUrl);
    }
}
