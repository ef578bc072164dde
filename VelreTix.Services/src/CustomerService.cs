/*
 * Calls customer endpoints of the VelreTix API for the signed-in user, passing the token held by
 * the user service with each request. The favorite-pharmacy calls validate the facility ID and
 * call the API directly. The preference, phone, customer and verification-email calls run through
 * a maintenance fallback that wraps an unauthorized-retry policy built from the same user service.
 * Arguments are checked before any request is made. The verification email goes through the
 * separate user API agent, using the JWT token and two settings values.
 */
using DomainModel = VelreTix.DomainModel;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.Helpers;
using Splat;
using Polly;
using VelreTix.Services.Contracts;

namespace VelreTix.Services
{
    public class CustomerService : ICustomerService, IEnableLogger
    {
        /// <summary>
        /// Agent for the VelreTix API, used by every call except the verification email.
        /// </summary>
        private readonly IServiceAgent<IVelreTixApiEndPoints> _sa;
        /// <summary>
        /// Agent for the user API, used only by SendVerificationEmail.
        /// </summary>
        private readonly IServiceAgent<IUserApiEndPoints> _usa;
        /// <summary>
        /// Supplies AuthToken and JwtToken at call time, and is also handed to the
        /// unauthorized-retry policy.
        /// </summary>
        private readonly IUserService _userService;
        private readonly Common.ISettings _settings;

        /// <summary>
        /// Any dependency not supplied is resolved from the Splat locator with no null check, so a
        /// missing registration surfaces only when a method first uses it.
        /// </summary>
        public CustomerService(IServiceAgent<IVelreTixApiEndPoints> sa = null,
            IUserService userService = null,
            IServiceAgent<IUserApiEndPoints> usa = null,
            Common.ISettings settings = null)
        {
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IVelreTixApiEndPoints>>();
            _userService = userService ?? Locator.Current.GetService<IUserService>();
            _usa = usa ?? Locator.Current.GetService<IServiceAgent<IUserApiEndPoints>>();
            _settings = settings ?? Locator.Current.GetService<Common.ISettings>();
        }

        public async Task<DomainModel.VelreTixStatus> PharmacyMarkAsFavorite(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }

            // The format check runs after the null/empty check, so a null ID reports
            // ArgumentNullException rather than ArgumentException.
            if(!StringFormatter.IsValidFacililtyId(id))
            {
                throw new ArgumentException("id is not a valid format.");
            }

            this.Log().Debug(string.Format("Adding facililtyId {0} as favorite.", id));
            // This call is not wrapped in the fallback or retry policies, so its failures go
            // straight to the caller.
            return await _sa.UserInitiated.PharmacyMarkAsFavorite(_userService.AuthToken, id);
        }

        public async Task<DomainModel.VelreTixStatus> PharmacyRemoveFavoriteMark(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }

            if (!StringFormatter.IsValidFacililtyId(id))
            {
                throw new ArgumentException("id is not a valid format.");
            }

            this.Log().Debug(string.Format("Removing facililtyId {0} as favorite.", id));
            // The same direct, unwrapped call as PharmacyMarkAsFavorite.
            return await _sa.UserInitiated.PharmacyRemoveFavoriteMark(_userService.AuthToken, id);
        }

        public async Task<DomainModel.GetCustomerPreferencesResponse> GetCommunicationPreferences()
        {
            this.Log().Debug("Getting communication preferences");

            // The fallback is the outer policy and the unauthorized retry the inner one, so the
            // fallback only sees failures that remain after retrying.
            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.GetCustomerPreferencesResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // The token is read inside the delegate, so each attempt uses whatever token
                    // the user service holds at that moment, not a value captured before the first
                    // try.
                    return await _sa.UserInitiated.GetCustomerPreferences(_userService.AuthToken);
                });
        }

        public async Task<DomainModel.VelreTixStatus> SetCommunicationPreferences(DomainModel.CustomerPreferences customerPreferences)
        {
            if (customerPreferences == null)
            {
                throw new ArgumentNullException("customerPreferences");
            }

            // An empty list is rejected the same way as a null one, with ArgumentNullException.
            if (customerPreferences.CommunicationPreferences == null || customerPreferences.CommunicationPreferences.Count < 1)
            {
                throw new ArgumentNullException("CommunicationPreferences");
            }

            this.Log().Debug("Setting communication preferences");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.SetCustomerPreferences(_userService.AuthToken, customerPreferences);
                });
        }

        public async Task<DomainModel.VelreTixStatus> SetMobilePhone(DomainModel.MobilePhoneInfo request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Rejects a null request, a null MobilePhone and a null or empty PhoneNumber, in that
            // order, each with ArgumentNullException.
            if (request.MobilePhone == null)
            {
                throw new ArgumentNullException("MobilePhone");
            }

            if (string.IsNullOrEmpty(request.MobilePhone.PhoneNumber))
            {
                throw new ArgumentNullException("PhoneNumber");
            }

            this.Log().Debug("Setting phone preferences");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.SetMobilePhone(_userService.AuthToken, request);
                });
        }

        public async Task<DomainModel.VelreTixStatus> RemoveMobilePhone()
        {
            this.Log().Debug("Removing phone preferences");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.RemoveConfirmedPhoneNumber(_userService.AuthToken);
                });
        }

        public async Task<DomainModel.VelreTixStatus> ConfirmPendingMobilePhone(string pin)
        {
            // Only checks that a PIN is present; its format is left to the API.
            if (string.IsNullOrEmpty(pin))
            {
                throw new ArgumentNullException("pin");
            }

            this.Log().Debug("Confirming phone preferences");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.ConfirmPhoneNumber(_userService.AuthToken, pin);
                });
        }

        public async Task<DomainModel.VelreTixStatus> CancelPendingMobilePhone()
        {
            this.Log().Debug("Cancelling pending phone preferences");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.CancelPhoneNumberConfiramtion(_userService.AuthToken);
                });
        }

        public async Task<DomainModel.VelreTixStatus> ResendConfirmationCode()
        {
            this.Log().Debug("resending phone confirmation PIN");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.VelreTixStatus>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.ResendConfirmationCode(_userService.AuthToken);
                });
        }

        public async Task<DomainModel.GetCustomerResponse> CreateCustomer()
        {
            this.Log().Debug("Getting existing or new customer info");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.GetCustomerResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.CreateCustomer(_userService.AuthToken);
                });
        }

        public async Task<DomainModel.GetCustomerResponse> GetCustomer()
        {
            this.Log().Debug("Getting customer info");

            return await PolicyService.FallBackPolicyForMaintenance<DomainModel.GetCustomerResponse>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    return await _sa.UserInitiated.GetCustomer(_userService.AuthToken);
                });
        }

        public async Task SendVerificationEmail()
        {
            // Carries the realm and redirect URL from settings; only these two values are passed
            // on.
            var emailVerification = new DomainModel.EmailVerificationModel
            {
                Realm = _settings.PCOM_SSO_ADFS_REALM,
                RedirectUrl = _settings.PCOM_SIGNUP_REDIR_URL
            };

            await PolicyService.FallBackPolicyForMaintenance<bool>()
                .WrapAsync(PolicyService.UnauthorizedRetryExecutionPolicyAsync(_userService))
                .ExecuteAsync(async () =>
                {
                    // Uses JwtToken rather than AuthToken, and the user API agent rather than the
                    // VelreTix one.
                    await _usa.UserInitiated.SendVerificationEmail(_userService.JwtToken, emailVerification.Realm, emailVerification.RedirectUrl);
                    // The true result only fits the bool-typed fallback; callers get no value.
                    return true;
                });
        }
    }
}
