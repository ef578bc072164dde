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
        [Post("/api/user/token")]
        Task<string> GetAuthenticationToken([Body] SignIn signIn);

        [Post("/api/user/register")]
        Task RegisterUser([Body] SignUp signUp);

        [Get("/api/user/termsofusedate")]
        Task<string> GetTermsOfUseDate();

        // Realm and redirect address go in the query string.
        [Post("/api/user/verificationemail")]
        Task SendVerificationEmail([Header("Authorization")] string token, string realm, string redirectUrl);
    }
}
