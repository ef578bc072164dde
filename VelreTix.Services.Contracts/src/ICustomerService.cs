/*
 * Declares asynchronous customer-account calls: creating and reading the customer, and marking and
 * unmarking favorite pharmacies by id. It also covers reading and setting communication
 * preferences, setting or removing a mobile phone, confirming a pending number by pin, cancelling
 * it, resending the code, and sending a verification email.
 */
using System.Threading.Tasks;

using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface ICustomerService
    {
        Task<VelreTixStatus> PharmacyMarkAsFavorite(string id);

        Task<VelreTixStatus> PharmacyRemoveFavoriteMark(string id);

        Task<GetCustomerPreferencesResponse> GetCommunicationPreferences();

        Task<VelreTixStatus> SetCommunicationPreferences(CustomerPreferences customerPreferences);

        Task<GetCustomerResponse> CreateCustomer();

        Task<GetCustomerResponse> GetCustomer();

        Task<VelreTixStatus> SetMobilePhone(MobilePhoneInfo request);

        Task<VelreTixStatus> RemoveMobilePhone();

        Task<VelreTixStatus> ConfirmPendingMobilePhone(string pin);

        Task<VelreTixStatus> CancelPendingMobilePhone();

        Task<VelreTixStatus> ResendConfirmationCode();

        Task SendVerificationEmail();
    }
}
