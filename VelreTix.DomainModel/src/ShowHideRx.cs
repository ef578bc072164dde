/*
 * Value type for one Rx row, keyed by RxNumber, RxFacilityID and PatientNumber, with value-based
 * equality. The constructor demands all three keys, yet the public setters may later set them to
 * null, so Equals and GetHashCode both tolerate null fields. The == and != operators go through
 * static object.Equals, which ends in the Equals(object) override, so every comparison path shares
 * one definition of equality.
 */
using System;
using System.Text;
using System.IO;

namespace VelreTix.DomainModel
{
    public class ShowHideRx : IEquatable<ShowHideRx>
    {
        /// <summary>
        /// Every parameter defaults to null, yet each null throws System.IO.InvalidDataException,
        /// so a call with no arguments always throws; checks run in order, so RxNumber is reported
        /// first.
        /// </summary>
        public ShowHideRx(string RxNumber = null, string RxFacilityID = null, long? PatientNumber = null)
        {
            // to ensure "RxNumber" is required (not null)
            if (RxNumber == null)
            {
                throw new InvalidDataException("RxNumber is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.RxNumber = RxNumber;
            }
            // to ensure "RxFacilityID" is required (not null)
            if (RxFacilityID == null)
            {
                throw new InvalidDataException("RxFacilityID is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.RxFacilityID = RxFacilityID;
            }
            // to ensure "PatientNumber" is required (not null)
            if (PatientNumber == null)
            {
                throw new InvalidDataException("PatientNumber is a required property for ShowHideRx and cannot be null");
            }
            else
            {
                this.PatientNumber = PatientNumber;
            }
        }

        public string RxNumber { get; set; }
        public string RxFacilityID { get; set; }
        public long? PatientNumber { get; set; }

        /// <summary>
        /// Builds a multi-line text dump; a null field appends nothing after its label.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ShowHideRx {\n");
            sb.Append("  RxNumber: ").Append(RxNumber).Append("\n");
            sb.Append("  RxFacilityID: ").Append(RxFacilityID).Append("\n");
            sb.Append("  PatientNumber: ").Append(PatientNumber).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// The exact GetType match makes a subclass instance never equal a base instance, even with
        /// identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return Equals((ShowHideRx)obj);
        }

        /// <summary>
        /// The null test uses the overloaded ==, which calls object.Equals(other, null); that
        /// returns before reaching any instance Equals, so there is no recursion.
        /// </summary>
        public bool Equals(ShowHideRx other)
        {
            if (other == null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, other))
            {
                return true;
            }
            // Each field matches when both are null or both are equal; one null and one set gives
            // false.
            return
                (
                    this.RxNumber == other.RxNumber ||
                    this.RxNumber != null &&
                    this.RxNumber.Equals(other.RxNumber)
                ) &&
                (
                    this.RxFacilityID == other.RxFacilityID ||
                    this.RxFacilityID != null &&
                    this.RxFacilityID.Equals(other.RxFacilityID)
                ) &&
                (
                    this.PatientNumber == other.PatientNumber ||
                    this.PatientNumber != null &&
                    this.PatientNumber.Equals(other.PatientNumber)
                );
        }

        /// <summary>
        /// Starts at 41 and, per non-null field, multiplies by 59 and adds that field's hash; a
        /// null field is skipped. With only RxNumber set, the result is 2419 plus its hash. The
        /// value tracks the current properties, so it changes when they change.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                if (this.RxNumber != null)
                {
                    hash = hash * 59 + this.RxNumber.GetHashCode();
                }
                if (this.RxFacilityID != null)
                {
                    hash = hash * 59 + this.RxFacilityID.GetHashCode();
                }
                if (this.PatientNumber != null)
                {
                    hash = hash * 59 + this.PatientNumber.GetHashCode();
                }
                return hash;
            }
        }

        /// <summary>
        /// Static object.Equals handles two nulls as equal and one null as unequal before calling
        /// the override.
        /// </summary>
        public static bool operator ==(ShowHideRx left, ShowHideRx right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ShowHideRx left, ShowHideRx right)
        {
            return !Equals(left, right);
        }
    }
}
