using VelreTix.SharedModel;
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// favorite pharmacies list model
    /// </summary>
    public class FavoritePharmaciesListModel
	{
		/// <summary>
		/// Null until set, so an unset list differs from an empty one.
		/// </summary>
		public List<PharmacyDetailModel> Pharmacies { get; set; }
	}
}
