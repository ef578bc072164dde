using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// IsEcms and IsSelfRelation are non-nullable, so an omitted flag reads as false. Zip is text,
    /// so leading zeros such as "02134" are kept.
    /// </summary>
    public class RegisterAttachModel
    {
        /// <summary>
        /// Gets or Sets RegisterToken
        /// </summary>
        public string RegisterToken { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Gets or Sets IsEcms
        /// </summary>
        public bool IsEcms { get; set; }

        /// <summary>
        /// Gets or Sets IsSelfRelation
        /// </summary>
        public bool IsSelfRelation { get; set; }

        /// <summary>
        /// Gets or Sets FirstName
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or Sets LastName
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        /// Gets or Sets Zip
        /// </summary>
        public string Zip { get; set; }
    }
}
