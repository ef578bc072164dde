/*
 * Declares pharmacy searches by facility id, id list, free text or coordinates; only the single-id
 * search returns a detail response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using VelreTix.DomainModel;

namespace VelreTix.Services.Contracts
{
    public interface IPharmacyService
    {
        Task<GetPharmacyDetailResponse> SearchPharmacyByFacilityId(string id);

        Task<GetPharmacyListResponse> SearchPharmacyByFacilityIdList(List<string> id);

        Task<GetPharmacyListResponse> SearchPharmacyBySearchText(string searchText);

        Task<GetPharmacyListResponse> SearchPharmacyByLocation(double latitude, double longitude);
    }
}
