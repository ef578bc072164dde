using VelreTix.DomainModel;
using VelreTix.Model;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    /// <summary>
    /// Service to register and authenticate users
    /// </summary>
    public interface IAuthenticationService
    {
        /// <summary>
        /// Method to register user
        /// </summary>
        /// <param name="signUp"></param>
        /// <returns></returns>
        Task Register(SignUp signUp);

        /// <summary>
        /// Method to login user with username and password
        /// </summary>
        /// <param name="signIn"></param>
        /// <returns></returns>
        Task<B2CTokenResponse> Login(SignIn signIn);

        /// <summary>
        /// Method to refresh auth token
        /// </summary>
        /// <param name="refreshToken"></param>
        /// <returns></returns>
        Task<B2CRefreshTokenResponse> RefreshAuthToken(string refreshToken);
    }
}
