/*
 * Carries a register token paired with a communication token.
 */
namespace VelreTix.DomainModel
{
    public class RegisterCommunicationModel
    {
        public string RegisterToken { get; set; }

        public string CommunicationToken { get; set; }
    }
}
