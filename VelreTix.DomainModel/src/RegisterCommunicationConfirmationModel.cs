using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// PIN is non-nullable, so an unset PIN reads as 0.
    /// </summary>
    public class RegisterCommunicationConfirmationModel
    {
        /// <summary>
        /// Gets or Sets RegisterToken
        /// </summary>
        public string RegisterToken { get; set; }
        
        /// <summary>
        /// Gets or Sets PIN
        /// </summary>
        public int PIN { get; set; }
    }
}
