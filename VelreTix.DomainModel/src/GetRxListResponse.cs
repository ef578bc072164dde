/*
 * Extends the shared Rx list response with an RxListModel and a status.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class GetRxListResponse : VelreTix.SharedModel.GetRxListResponse
    {
        public RxListModel Model { get; set; }

        public VelreTixStatus ResponseStatus { get; set; }
    }
}
