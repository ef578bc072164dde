namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.Address; it adds no members.
    /// </summary>
    public class Address
    {
        public Address()
        {
        }
    }
}
