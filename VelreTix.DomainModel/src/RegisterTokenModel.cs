/*
 * Wraps a single register token string in its Value property.
 */
namespace VelreTix.DomainModel
{
    public class RegisterTokenModel
    {
        public string Value { get; set; }
    }
}
