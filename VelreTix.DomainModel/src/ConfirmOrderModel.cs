/*
 * Confirms an order in a session, with its channel and PopsResponseModel.
 */
namespace VelreTix.DomainModel
{
    public class ConfirmOrderModel
    {
        public Channel Channel { get; set; }
        public PopsResponseModel PopsResponseModel { get; set; }
        public string SessionId { get; set; }
    }
}
