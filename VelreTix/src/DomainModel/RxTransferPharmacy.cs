/*
 * Describes a pharmacy on one side of a transfer: its name, phone number, address parts, facility
 * identifier and source type.
 */
using System;

using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class RxTransferPharmacy
    {
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string FacilityID { get; set; }

        public RxTransferSourceType Type { get; set; }
    }
}
