/*
 * Holds an optional date of birth and a phone number string for a patient.
 */
using System;

namespace VelreTix.DomainModel
{
    public class SelfRelationPatientInfo
    {
        public DateTime? DateOfBirth
        {
            get;
            set;
        }

        public string PhoneNumber
        {
            get;
            set;
        }
    }
}
