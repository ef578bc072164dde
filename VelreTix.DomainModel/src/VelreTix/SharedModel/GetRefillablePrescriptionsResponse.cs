namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.GetRefillablePrescriptionsResponse: the status of the call.
    /// </summary>
    public class GetRefillablePrescriptionsResponse
    {
        public DomainModel.VelreTixStatus ResponseStatus { get; set; }
    }
}
