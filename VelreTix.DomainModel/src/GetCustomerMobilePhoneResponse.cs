/*
 * Extends the shared phone response with a typed mobile-phone model and a status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetCustomerMobilePhoneResponse : VelreTix.SharedModel.GetCustomerPhoneResponse
    {
        public CustomerMobilePhone Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
