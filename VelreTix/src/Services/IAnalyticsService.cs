using System;

namespace VelreTix.Services
{
    /// <summary>
    /// Contract for sending analytics events and screen views. In TrackEvent, label defaults to
    /// null and value defaults to -1, so callers that omit them pass those defaults.
    /// </summary>
    public interface IAnalyticsService
    {
		/// <summary>
		/// Track Event.
		/// </summary>
		/// <param name="category">Category.</param>
		/// <param name="action">Action.</param>
		/// <param name="label">Label.</param>
		/// <param name="value">Value.</param>
		void TrackEvent(string category, string action, string label = null, int value = -1);

		/// <summary>
		/// Track screen view
		/// </summary>
		/// <param name="screenName">Screen name.</param>
        void TrackScreenView(string screenName);

		/// <summary>
		/// Gets or sets the user identifier.
		/// </summary>
		/// <value>The user identifier.</value>
		string UserId { get; set; }

		/// <summary>
		/// Gets the last screen view tracked.
		/// </summary>
		/// <value>The last screen view tracked.</value>
		string LastScreenViewTracked { get; }

    }
}
