/*
 * Extends the shared Rx name response with a list of name strings and a status.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetRxNameResponse : VelreTix.SharedModel.GetRxNameResponse
    {

        public List<string> Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
