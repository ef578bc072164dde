/*
 * Pairs a service status with the list of favorite pharmacies it returned.
 */
namespace VelreTix.DomainModel
{
    public class GetFavoritePharmaciesResponse
    {
        public VelreTixStatus ResponseStatus { get; set; }
        public FavoritePharmaciesListModel Model { get; set; }
    }
}
