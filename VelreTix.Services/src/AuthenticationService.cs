/*
 * Sends sign-in and sign-up requests to the user API, stamping each request with the configured
 * realm. Each call runs through a retry policy nested inside a maintenance fallback policy.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DomainModel = VelreTix.DomainModel;
using Splat;
using Polly;
using VelreTix.Services.Contracts;

namespace VelreTix.Services
{
    public class AuthenticationService : IAuthenticationService, IEnableLogger
    {
        private readonly IServiceAgent<IUserApiEndPoints> _sa;
        private readonly string _authRealm;

        /// <summary>
        /// Throws if the realm is null or empty, or if no agent is injected and none can be
        /// located.
        /// </summary>
        public AuthenticationService(string authRealm, IServiceAgent<IUserApiEndPoints> sa = null)
        {
            if (string.IsNullOrEmpty(authRealm))
            {
                throw new ArgumentNullException("authRealm");
            }

            _authRealm = authRealm;
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IUserApiEndPoints>>();

            if (_sa == null)
            {
                throw new ArgumentNullException("_sa");
            }
        }

        public async Task<string> Login(DomainModel.SignIn signIn)
        {
            // Overwrites the realm on the caller's own object; a null signIn fails here with a
            // NullReferenceException.
            signIn.Realm = _authRealm;

            // The retry policy is wrapped inside the fallback, so the fallback handles only the
            // outcome left after retries.
            return await PolicyService.FallBackPolicyForMaintenance<string>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetAuthenticationToken(signIn);
                });
        }

        public async Task Register(DomainModel.SignUp signUp)
        {
            signUp.Realm = _authRealm;

            await PolicyService.FallBackPolicyForMaintenance<bool>()
                .WrapAsync(PolicyService.RetryExecutionPolicyAsync())
                .ExecuteAsync(async () =>
                {
                    await _sa.UserInitiated.RegisterUser(signUp);
                    // The true result exists only to fit the bool-typed fallback policy; the
                    // caller receives no value.
                    return true;
                });
        }
    }
}
