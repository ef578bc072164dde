/*
 * Holds a pharmacy's address, contact numbers, optional coordinates, facility ID, daily hours and
 * status text. The replacement facility ID is typed as object, so any value can be stored.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
	public class PharmacySummary
	{
		public string ShoppingCenterName { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string Zip { get; set; }
		public string Phone { get; set; }
		public string Fax { get; set; }
		public double? Latitude { get; set; }
		public double? Longitude { get; set; }
		public string FacilityID { get; set; }

		public List<PharmacyTime> HoursOfOperation { get; set; }

		public string Status { get; set; }

		public object ReplacementOfFacilityID { get; set; }
	}
}
