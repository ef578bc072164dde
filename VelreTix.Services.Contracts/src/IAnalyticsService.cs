/*
 * Declares analytics tracking of events and screen views, with a settable user id and last-tracked
 * screen.
 */
namespace VelreTix.Services.Contracts
{
    public interface IAnalyticsService
    {
        string UserId { get; set; }

        string LastScreenViewTracked { get; }

        void TrackEvent(string category, string action, string label = null, int value = -1);

        void TrackScreenView(string screenName);
    }
}
