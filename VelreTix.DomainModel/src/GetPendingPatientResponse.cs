/*
 * Pairs a list of shared attach requests with a response status.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetPendingPatientResponse
    {
        public List<SharedAttachRequest> Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
