/*
 * Extends the shared prescriber model with an address and a list of phones.
 */
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class Prescriber : PrescriberModel
    {
        public Address Address { get; set; }
        public System.Collections.Generic.List<Phone> Phones { get; set; }
    }
}
