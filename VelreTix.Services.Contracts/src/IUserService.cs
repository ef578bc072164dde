/*
 * The signed-in user's session: tokens, sign-in options, values held between sign-up and email
 * verification, and the calls that log in, register and refresh the token.
 */
using System.Threading.Tasks;

namespace VelreTix.Services.Contracts
{
    public interface IUserService
    {
        /// <summary>
        /// The token as sent to the back end, "Bearer " included.
        /// </summary>
        string AuthToken { get; }

        /// <summary>
        /// The raw token, without the "Bearer " prefix.
        /// </summary>
        string JwtToken { get; }

        bool KeepMeLoggedIn { get; set; }

        bool EnableBioLogin { get; set; }

        bool ShouldBioChallengeOnNextLoad { get; set; }

        bool KeepMeLoggedInEmailVerification { get; set; }

        /// <summary>
        /// Read-only like the Temp values, so nothing in this contract sets them directly.
        /// </summary>
        string EmailForVerification { get; }

        string PasswordForLoginAfterVerification { get; }

        string TempUsername { get; }

        string TempPassword { get; }

        string TempFirstName { get; }

        string TempLastName { get; }

        string TempZip { get; }

        Task Login(string username, string password);

        Task LoginWithSaved();

        void Logout();

        Task Register(string firstName, string lastName, string zip, string email, string password);

        Task RefreshAuthToken();

        Task RefreshExpiredAuthToken();

        bool IsAuthenticated();

        bool IsValidSession();

        /// <summary>
        /// Takes the same five values the Temp properties expose; ClearTemporaryProperties is its
        /// counterpart.
        /// </summary>
        void SaveTemporaryProperties(string username, string password, string firstName, string lastName, string zip);

        void ClearTemporaryProperties();

        Task SaveAuthenticatedUserDeviceTokenForPushNotifications();
    }
}
