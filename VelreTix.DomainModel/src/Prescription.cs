/*
 * Holds a prescription's optional status, prescriber and history; IsHidden is always false and
 * PrescriptionNumber is always an empty string.
 */
using System.Collections.Generic;
using System.Linq;


namespace VelreTix.DomainModel
{
    public class Prescription
    {
        public PrescriptionStatus? Status { get; set; }
        public Prescriber Prescriber { get; set; }
        public bool IsHidden => false;
        public bool IsHiddenByCustomer { get; set; }

        public List<RxHistoryModel> RxHistory { get; set; }

        public string PrescriptionNumber => "";

        public string PrescriberPhone
        {
            get
            {
                // Returns the first listed phone's number, or null when there is no prescriber or
                // no phone.
                var phoneList = Prescriber?.Phones;
                if (phoneList != null && phoneList.Any()) return phoneList.First().PhoneNumber;
                return null;
            }
        }
    }
}
