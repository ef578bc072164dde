/*
 * Pairs a shared-patient model with a response status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetSharedPatientsResponse
    {
        public SharedPatientModel Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
