using System.Collections.Generic;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// Base of DomainModel.CustomerModel: the customer's name, email, patients and whether the
    /// mobile phone is confirmed.
    /// </summary>
    public class CustomerModel
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public List<DomainModel.Patient> Patients { get; set; }
        public bool? ConfirmationAvailable { get; set; }
        public bool? IsMobileConfirmed { get; set; }
    }
}
