/*
 * Sign-in payload whose properties serialize to the JSON names "emailaddress", "password" and
 * "client_id" given by the attributes.
 */
using Newtonsoft.Json;

namespace VelreTix.DomainModel
{
    public class SignIn
    {
        [JsonProperty("emailaddress")]
        public string EmailAddress { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("client_id")]
        public string ClientId { get; set; }
    }
}
