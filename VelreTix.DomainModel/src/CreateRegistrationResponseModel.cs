using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Lock is a plain int, so a reply without it reads as 0. Model stays null unless set.
    /// </summary>
    public class CreateRegistrationResponseModel
    { 
        /// <summary>
        /// Gets or Sets ResponseStatus
        /// </summary>
        public VelreTixStatus ResponseStatus { get; set; }

        /// <summary>
        /// Gets or Sets Model
        /// </summary>
        public CreateRegistrationModel Model { get; set; }

        /// <summary>
        /// Gets or Sets Lock
        /// </summary>
        public int Lock { get; set; }
    }
}
