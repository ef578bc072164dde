/*
 * Extends the domain's pharmacy summary with a constructor that fills each field it takes and with
 * value equality, so two summaries loaded separately for the same store compare equal and can
 * serve as set or dictionary keys.
 */
using System;
using System.Collections.Generic;
using VelreTix.DomainModel;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// DomainModel's PharmacySummary with a constructor and equality. Equal when
    /// the facility number and the other plain fields are equal; the hours are not compared.
    /// </summary>
    public class PharmacySummaryModel : PharmacySummary, IEquatable<PharmacySummaryModel>
    {
        public PharmacySummaryModel()
        {
        }

        /// <summary>
        /// HoursOfOperation is null when left out; Status is not a parameter and keeps whatever the
        /// base type gives it.
        /// </summary>
        public PharmacySummaryModel(string ShoppingCenterName, string Address, string City, string State, string Zip, string Phone, string Fax, double? Latitude, double? Longitude, string FacilityID, List<PharmacyTime> HoursOfOperation = null)
        {
            this.ShoppingCenterName = ShoppingCenterName;
            this.Address = Address;
            this.City = City;
            this.State = State;
            this.Zip = Zip;
            this.Phone = Phone;
            this.Fax = Fax;
            this.Latitude = Latitude;
            this.Longitude = Longitude;
            this.FacilityID = FacilityID;
            this.HoursOfOperation = HoursOfOperation;
        }

        public override bool Equals(object obj)
        {
            // A null or another type becomes null here, and the typed Equals then answers false.
            return Equals(obj as PharmacySummaryModel);
        }

        public bool Equals(PharmacySummaryModel other)
        {
            return other != null &&
                FacilityID == other.FacilityID &&
                ShoppingCenterName == other.ShoppingCenterName &&
                Address == other.Address &&
                City == other.City &&
                State == other.State &&
                Zip == other.Zip &&
                Phone == other.Phone &&
                Fax == other.Fax &&
                Latitude == other.Latitude &&
                Longitude == other.Longitude &&
                Status == other.Status;
        }

        public override int GetHashCode()
        {
            // Hashes five of the fields Equals compares, so equal objects always share a hash;
            // summaries differing only in city, phone or status collide, which costs only lookup
            // speed.
            return HashCode.Combine(FacilityID, ShoppingCenterName, Address, Latitude, Longitude);
        }
    }
}
