/*
 * Holds a patient's phone number and a birthdate that may be unset.
 */
using System;

namespace VelreTix.DomainModel
{
    public class SelfRelationPatientInfo
    {
        public DateTime? DateOfBirth { get; set; }
        public string PhoneNumber { get; set; }
    }
}
