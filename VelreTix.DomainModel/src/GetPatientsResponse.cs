/*
 * Extends the shared patients response with a list of domain Patient objects and a status.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetPatientsResponse : VelreTix.SharedModel.GetPatientsResponse
    {
        public List<Patient> Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
