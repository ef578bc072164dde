using VelreTix.DomainModel;
using System.Reactive;
using System.Threading.Tasks;

namespace VelreTix.Services
{
    /// <summary>
    /// customer service interface
    /// </summary>
    public interface ICustomerService
    {
        /// <summary>
        /// Adds pharmacy to favorite pharmacy list
        /// </summary>
        /// <param name="id">pharmacy id</param>
        /// <returns>VelreTixStatus</returns>
        Task<VelreTixStatus> PharmacyMarkAsFavorite(string id);

        /// <summary>
        /// Removes pharmacy from favorite pharmacy list
        /// </summary>
        /// <param name="id"></param>
        /// <returns>VelreTixStatus</returns>
        Task<VelreTixStatus> PharmacyRemoveFavoriteMark(string id);

        /// <summary>
        /// Gets communication preferences for customer
        /// </summary>
        /// <returns>GetCustomerPreferencesResponse</returns>
        Task<GetCustomerPreferencesResponse> GetCommunicationPreferences();

        /// <summary>
        /// Sets communication preferences for customer
        /// </summary>
        /// <param name="customerPreferences"></param>
        /// <returns></returns>
        Task<VelreTixStatus> SetCommunicationPreferences(CustomerPreferences customerPreferences);

        /// <summary>
        /// Creating a customer profile for self.
        /// </summary>
        /// <returns>CustomerResponse.</returns>
        Task<GetCustomerResponse> CreateCustomer();

        /// <summary>
        /// Get customer profile for self.
        /// </summary>
        /// <returns>CustomerResponse.</returns>
        Task<GetCustomerResponse> GetCustomer();

        /// <summary>
        /// Sets the mobile phone.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <returns>VelreTixStatus.</returns>
        Task<VelreTixStatus> SetMobilePhone(MobilePhoneInfo request);

        /// <summary>
        /// Removes the mobile phone.
        /// </summary>
        /// <returns>VelreTixStatus.</returns>
        Task<VelreTixStatus> RemoveMobilePhone();

        /// <summary>
        /// Confirms the mobile phone.
        /// </summary>
        /// <param name="pin">The pin.</param>
        /// <returns>VelreTixStatus.</returns>
        Task<VelreTixStatus> ConfirmPendingMobilePhone(string pin);

        /// <summary>
        /// Cancels the mobile phone confirmation process.
        /// </summary>
        /// <returns>VelreTixStatus.</returns>
        Task<VelreTixStatus> CancelPendingMobilePhone();

        /// <summary>
        /// Resends the mobile phone verification.
        /// </summary>
        /// <returns>VelreTixStatus.</returns>
        Task<VelreTixStatus> ResendConfirmationCode();

        /// <summary>
        /// Sends the email verification.
        /// </summary>
        /// <returns>Task.</returns>
        Task SendVerificationEmail();
    }
}
