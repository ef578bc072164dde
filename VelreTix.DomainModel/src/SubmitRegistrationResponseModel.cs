/*
 * Response envelope carrying a RegisterAttachModel payload, a status and an int Lock.
 */
namespace VelreTix.DomainModel
{
    public class SubmitRegistrationResponseModel
    {
        public VelreTixStatus ResponseStatus { get; set; }

        public RegisterAttachModel Model { get; set; }

        public int Lock { get; set; }
    }
}
