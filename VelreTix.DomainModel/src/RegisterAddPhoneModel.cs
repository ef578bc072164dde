using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The token is named RegToken here, unlike RegisterToken in the other registration models. Map
    /// the two names explicitly.
    /// </summary>
    public class RegisterAddPhoneModel
    {
        /// <summary>
        /// Gets or Sets RegToken
        /// </summary>
        public string RegToken { get; set; }
        
        /// <summary>
        /// Gets or Sets AcceptedTcpa
        /// </summary>
        public bool AcceptedTcpa { get; set; }
    }
}
