/*
 * Extends the shared pharmacy list response with a list of Pharmacy models and a status.
 */
using System.Collections.Generic;
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class GetPharmacyListResponse : SharedModel.GetPharmacyListResponse
    {
        public List<Pharmacy> Models { get; set; }
        public VelreTixStatus ResponseStatus { get; set; }
    }
}
