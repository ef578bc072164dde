/*
 * Describes a pharmacy as its summary plus search context: source coordinates, an optional
 * distance, a favorite flag, a search range, a holiday list and a close-door flag. IsNotCloseDoor
 * is recomputed from IsCloseDoor on each read.
 */
using System.Collections.Generic;
using VelreTix.Common;

namespace VelreTix.DomainModel
{
	public class Pharmacy : NotifyPropertyChangedBase
	{
		public PharmacySummary PharmacySummary { get; set; }

		public string SourceLatitude { get; set; }
		public string SourceLongitude { get; set; }
		public double? DistanceInMilesFromLocation { get; set; }
		public bool IsFavorite { get; set; }
		public int SearchRange { get; set; }
		public bool IsCloseDoor { get; set; }

		public System.Collections.Generic.List<HolidaySchedule> HolidaySchedule { get; set; }

		public bool IsNotCloseDoor => !IsCloseDoor;
	}
}
