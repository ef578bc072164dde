using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// CommunicationItems stays null unless set, so guard it before iterating.
    /// </summary>
    public class CreateRegistrationModel
    {
        /// <summary>
        /// Gets or Sets RegisterToken
        /// </summary>
        public string RegisterToken { get; set; }
        
        /// <summary>
        /// Gets or Sets CommunicationItems
        /// </summary>
        public List<RegistrationCommunicationItemModel> CommunicationItems { get; set; }
    }
}
