/*
 * Request for a session, with channel and language; Language is EN_US or ES_US.
 */
using VelreTix.Common.Enums;

namespace VelreTix.DomainModel
{
    public class FinalizeRequestModel
    {
        public Channel Channel { get; set; }
        public Language Language { get; set; }
        public string SessionId { get; set; }
    }
}
