/*
 * Holds a customer's first and last name, both starting null.
 */
namespace VelreTix.DomainModel {
    public class Customer {
        public string FirstName { get; set; } = null;
        public string LastName { get; set; } = null;
    }
}
