/*
 * Declares login, which yields a string, and registration from sign-up data.
 */
using System.Threading.Tasks;
using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IAuthenticationService
    {
        Task<string> Login(SignIn signIn);

        Task Register(SignUp signUp);
    }
}
