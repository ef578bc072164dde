/*
 * Holds three string fields, Tri, Oid and Status, with no further logic.
 */
namespace VelreTix.DomainModel
{
    public class PopsResponseModel
    {
        public string Tri { get; set; }
        public string Oid { get; set; }
        public string Status { get; set; }
    }
}
