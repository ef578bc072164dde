/*
 * User subtype whose three overridden feature flags all return true.
 */
namespace VelreTix.DomainModel
{
	public sealed class AuthorizedUser : User
	{
		public override bool HasPharmacyListGrouping => true;

		public override bool HasFullMenu => true;

		public override bool HasPrescriptionsList => true;
	}
}
