/*
 * Extends the shared refillable-prescriptions response with a list of RxRefill entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetRefillablePrescriptionsResponse : SharedModel.GetRefillablePrescriptionsResponse
    {

        public List<RxRefill> RefillablePrescriptions { get; set; }
    }
}
