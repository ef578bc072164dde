/*
 * Domain-layer address that adds nothing to its shared base class.
 */
using VelreTix.Model;

namespace VelreTix.DomainModel
{
    public class Address : VelreTix.SharedModel.Address
    {
		#region Constructors

        public Address() : base()
		{
		}

		#endregion
    }
}
