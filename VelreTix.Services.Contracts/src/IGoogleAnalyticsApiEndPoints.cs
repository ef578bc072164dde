/*
 * Declares a Refit client that posts a string body to /collect with a JSON content type.
 */
using System.Threading.Tasks;
using Refit;

namespace VelreTix.Services.Contracts
{
    [Headers(new[] { "Content-Type: application/json" })]
    public interface IGoogleAnalyticsApiEndPoints
    {
        [Post("/collect")]
        Task SendTrackingData([Body] string trackingParameters);
    }
}
