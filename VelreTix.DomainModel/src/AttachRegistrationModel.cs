using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// PatientNum is nullable, so an omitted patient stays distinct from patient number 0.
    /// </summary>
    public class AttachRegistrationModel
    {
        /// <summary>
        /// Gets or Sets RegisterToken
        /// </summary>
        public string RegisterToken { get; set; }
        
        /// <summary>
        /// Gets or Sets Phone
        /// </summary>
        public string Phone { get; set; }

        /// <summary>
        /// Gets or Sets PatientNum
        /// </summary>
        public long? PatientNum { get; set; }
    }
}
