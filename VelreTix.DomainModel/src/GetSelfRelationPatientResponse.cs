/*
 * Pairs self-relation patient info with a response status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetSelfRelationPatientResponse
    {
        public SelfRelationPatientInfo Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
