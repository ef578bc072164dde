using System;
using System.Text;
using System.Text.Json;

namespace VelreTix.Common.Helpers
{
    /// <summary>
    /// Reads the claims of a JSON web token (header.payload.signature, base64url parts). The
    /// signature is not checked.
    /// </summary>
    public class JwtHelper
    {
        private readonly string _token;

        public JwtHelper(string token)
        {
            _token = token;
        }

        /// <summary>
        /// The "exp" claim as local time, or null when the token has none or cannot be read.
        /// </summary>
        public DateTime? GetExpirationDate()
        {
            var parts = _token?.Split('.');
            if (parts == null || parts.Length < 2)
            {
                return null;
            }

            try
            {
                var payload = parts[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                using (var json = JsonDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload))))
                {
                    if (json.RootElement.TryGetProperty("exp", out var exp) && exp.TryGetInt64(out var seconds))
                    {
                        return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
                    }
                }
            }
            catch (FormatException)
            {
            }
            catch (JsonException)
            {
            }

            return null;
        }
    }
}
