/*
 * Holds a success flag, a message and an error type.
 */
namespace VelreTix.DomainModel
{
    public class POPSSuccessResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public POPSErrorType ErrorType { get; set; }
	}
}
