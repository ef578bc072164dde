/*
 * Extends the shared customer response with a domain CustomerModel and a status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetCustomerResponse : VelreTix.SharedModel.GetCustomerResponse
    {
        public CustomerModel Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
