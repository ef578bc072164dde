/*
 * Generic wrapper that pairs a status and a typed model with an integer Lock.
 */
namespace VelreTix.DomainModel
{
    public class FacadeResponseModel<T>
    {
        public VelreTixStatus ResponseStatus { get; set; }
        public T Model { get; set; }
        public int Lock { get; set; }
    }
}
