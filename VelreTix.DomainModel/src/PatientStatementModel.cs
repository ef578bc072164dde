/*
 * Holds a rendered statement as raw bytes with its MIME type, and provides equality, hashing and
 * text output over both fields.
 */
using System;
using System.Text;
using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    public class PatientStatementModel : IEquatable<PatientStatementModel>
    {
        /// <summary>
        /// Both arguments are optional and default to null. The array passed in is stored as given,
        /// so later writes to it show through RenderedReport.
        /// </summary>
        public PatientStatementModel(byte[] RenderedReport = null, string MimeType = null)
        {
            this.RenderedReport = RenderedReport;
            this.MimeType = MimeType;
        }

        /// <summary>
        /// Gets or Sets RenderedReport
        /// </summary>
        public byte[] RenderedReport { get; set; }

        /// <summary>
        /// Gets or Sets MimeType
        /// </summary>
        public string MimeType { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class PatientStatementModel {\n");
            // Appending a byte array prints its type name, System.Byte[], not its contents.
            sb.Append("  RenderedReport: ").Append(RenderedReport).Append("\n");
            sb.Append("  MimeType: ").Append(MimeType).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check keeps a subclass instance from equaling a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((PatientStatementModel)obj);
        }

        /// <summary>
        /// Returns true if PatientStatementModel instances are equal
        /// </summary>
        /// <param name="other">Instance of PatientStatementModel to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(PatientStatementModel other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // A byte[] has no value equality, so RenderedReport matches only when both sides hold
            // the same array instance or both are null. Two separate arrays with identical bytes
            // make the models unequal. MimeType compares ordinally and case-sensitively.
            return 
                (
                    RenderedReport == other.RenderedReport ||
                    RenderedReport != null &&
                    RenderedReport.Equals(other.RenderedReport)
                ) && 
                (
                    MimeType == other.MimeType ||
                    MimeType != null &&
                    MimeType.Equals(other.MimeType)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            unchecked // Overflow is fine, just wrap
            {
                int hashCode = 41;
                // The array's hash is its identity hash, which agrees with the reference
                // comparison in Equals. With both fields null, the result is 41.
                if (RenderedReport != null)
                    hashCode = hashCode * 59 + RenderedReport.GetHashCode();
                if (MimeType != null)
                    hashCode = hashCode * 59 + MimeType.GetHashCode();
                return hashCode;
            }
        }

        #region Operators

        /// <summary>
        /// Goes through object.Equals, which settles null operands before calling the virtual
        /// Equals.
        /// </summary>
        public static bool operator ==(PatientStatementModel left, PatientStatementModel right) => Equals(left, right);
        public static bool operator !=(PatientStatementModel left, PatientStatementModel right) => !Equals(left, right);
        #endregion Operators
    }
}
