/*
 * Holds the plain data of a payment flow. Customer and Address take every value in their
 * constructors and are read-only afterwards. Order ties one Customer and one Address to an order's
 * id, amounts and text. MetaCardData has public setters instead, so its fields can be filled or
 * changed after it is made.
 */
namespace POPS.Xam
{
    public class Customer
    {
        public Customer(string firstName, string lastName, string phone, string email)
        {
            FirstName = firstName;
            LastName = lastName;
            Phone = phone;
            Email = email;
        }

        public string FirstName { get; }
        public string LastName { get; }
        public string Phone { get; }
        public string Email { get; }
    }

    public class Address
    {
        public Address(string line1, string line2, string city, string state, string zip, string country)
        {
            Line1 = line1;
            Line2 = line2;
            City = city;
            State = state;
            Zip = zip;
            Country = country;
        }

        public string Line1 { get; }
        public string Line2 { get; }
        public string City { get; }
        public string State { get; }
        public string Zip { get; }
        public string Country { get; }
    }

    public class Order
    {
        /// <summary>
        /// Stores each value as given with no checks, so a null customer, address or text only
        /// shows up when someone reads it.
        /// </summary>
        public Order(string orderId, float total, float tax, Customer customer, Address address, string description, string notes)
        {
            OrderId = orderId;
            Total = total;
            Tax = tax;
            Customer = customer;
            Address = address;
            Description = description;
            Notes = notes;
        }

        public string OrderId { get; }
        /// <summary>
        /// Total and Tax are single-precision floats, which keep about seven significant digits.
        /// For example, 12345.67 is held as the nearest float, 12345.669921875.
        /// </summary>
        public float Total { get; }
        public float Tax { get; }
        public Customer Customer { get; }
        public Address Address { get; }
        public string Description { get; }
        public string Notes { get; }
    }

    /// <summary>
    /// A stored card as the payment service lists it. BrandImage is the name of the brand's image
    /// file.
    /// </summary>
    public class MetaCardData
    {
        public string ReferenceId { get; set; }
        public string LastFour { get; set; }
        public CardBrandType Brand { get; set; }
        public string BrandImage { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
        public bool IsExpired { get; set; }
        public bool RequiresValidation { get; set; }
    }
}
