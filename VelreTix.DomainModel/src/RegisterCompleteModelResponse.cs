/*
 * Response envelope holding a status, a long Model value and an int Lock.
 */
namespace VelreTix.DomainModel
{
    public class RegisterCompleteModelResponse
    {
        public VelreTixStatus ResponseStatus { get; set; }

        public long Model { get; set; }

        public int Lock { get; set; }
    }
}
