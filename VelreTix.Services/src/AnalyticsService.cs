/*
 * Builds Google Analytics hit query strings for events and screen views and sends them in the
 * background. The constructor resolves the device service and the API agent, then builds a prefix
 * of account, client and app or device parameters once, and every hit shares it. TrackEvent and
 * TrackScreenView each add their own parameters and pass them to SendTrackingData.
 * SendTrackingData joins them to the prefix, skips sending when the device reports no connection,
 * and otherwise posts the hit on a background task whose failures are only logged.
 * TrackingParameters holds the name/value pairs and renders them as an encoded query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using VelreTix.Services.Contracts;
using Splat;

namespace VelreTix.Services
{
    public class AnalyticsService : IAnalyticsService, IEnableLogger
    {
        /// <summary>
        /// Tracking ID sent as the "tid" parameter of every hit.
        /// </summary>
        private readonly string _googleApiKey;
        private readonly IDeviceService _deviceService;
        private readonly IServiceAgent<IGoogleAnalyticsApiEndPoints> _sa;
        /// <summary>
        /// Computed once in the constructor, so later changes to app or device info never reach the
        /// hits.
        /// </summary>
        private readonly string _defaultTrackingParametersQueryString;

        public string UserId { get; set; }

        /// <summary>
        /// TrackScreenView updates this before any send is attempted, so it changes even when the
        /// hit is skipped offline.
        /// </summary>
        private string _lastScreenViewTracked = "UnknownView";
        public string LastScreenViewTracked { get { return _lastScreenViewTracked; } }

        /// <summary>
        /// Missing dependencies fall back to the Splat locator; only the key is required, and a
        /// null device service is tolerated throughout.
        /// </summary>
        public AnalyticsService(string googleApiKey, IDeviceService deviceService = null, IServiceAgent<IGoogleAnalyticsApiEndPoints> sa = null)
        {
            if (googleApiKey == null) throw new ArgumentNullException("googleApiKey");

            _googleApiKey = googleApiKey;
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
            _sa = sa ?? Locator.Current.GetService<IServiceAgent<IGoogleAnalyticsApiEndPoints>>();
            // Must run after _googleApiKey and _deviceService are assigned, since it reads both.
            _defaultTrackingParametersQueryString = GetDefaultTrackingParameterQueryString();
        }

        /// <summary>
        /// A negative value (the default -1) means no value, while 0 and above are sent as "ev".
        /// Example: TrackEvent("Login", "Tap") sends only the hit type, category and action, with
        /// no "el" or "ev".
        /// </summary>
        public void TrackEvent(string category, string action, string label = null, int value = -1)
        {
            if (category == null) throw new ArgumentNullException("category");
            if (action == null) throw new ArgumentNullException("action");

            var t = new TrackingParameters();
            t.Parameters.Add("t", "event"); // Event hit type
            t.Parameters.Add("ec", category);
            t.Parameters.Add("ea", action);

            // Null and empty labels are both left out.
            if (!string.IsNullOrEmpty(label))
            {
                t.Parameters.Add("el", label);
            }

            if (value >= 0)
            {
                t.Parameters.Add("ev", value.ToString());
            }

            SendTrackingData(t);
        }

        public void TrackScreenView(string screenName)
        {
            if (screenName == null) throw new ArgumentNullException("screenName");

            _lastScreenViewTracked = screenName;

            var t = new TrackingParameters();
            t.Parameters.Add("t", "screenview"); // Event hit type
            t.Parameters.Add("cd", screenName);

            SendTrackingData(t);
        }

        /// <summary>
        /// Returns without sending when there is nothing to combine. The outer try only guards
        /// building the string and the connectivity check, because the network call runs on a
        /// separate task.
        /// </summary>
        private void SendTrackingData(TrackingParameters additionalParams)
        {
            if (_defaultTrackingParametersQueryString == null || additionalParams == null) return;

            try
            {
                // The shared prefix and the hit parameters are joined with '&'. Example: a prefix
                // ending in "ds=app" plus "t=screenview&cd=Home" becomes one query string ending
                // "ds=app&t=screenview&cd=Home".
                var finalQueryString = _defaultTrackingParametersQueryString + "&" + additionalParams.ToQueryString();

                // Logs the full query string, including the tracking ID and client ID, before the
                // connectivity check.
                this.Log().Debug(string.Format("Attempting to send analytics data '{0}'", finalQueryString));

                // Analytics are only sent while an internet connection is available.
                if (_deviceService != null && !_deviceService.IsConnected())
                {
                    this.Log().Debug("Cannot send analytics data there's no internet connection.");
                    return; 
                }

                // Reached when connected, or when there is no device service to ask. This is
                // fire-and-forget: the caller returns without waiting for the request, and any
                // failure in the call is caught and logged inside the task rather than reported to
                // the caller.
                Task.Factory.StartNew(async () =>
                {
                    try
                    {
                        // Uses the background-priority client of the service agent.
                        await _sa.Background.SendTrackingData(finalQueryString);
                    }
                    catch (AggregateException aggEx)
                    {
                        // Flatten merges nested aggregates so the message is taken from a single
                        // level; this branch logs at both Debug and Error.
                        var ex = aggEx.Flatten();
                        this.Log().Debug(string.Format("Failed to send tracking data to analytics api.|AGGEX:{0}", ex.Message));
                        this.Log().Error(string.Format("Failed to send tracking data to analytics api.|AGGEX:{0}", ex.Message));
                    }
                    catch (Exception ex)
                    {
                        this.Log().Debug(string.Format("Failed to send tracking data to analytics api.|EX:{0}", ex.Message));
                    }
                });
            }
            catch (Exception ex)
            {
                this.Log().Debug(string.Format("Failed to track event for analytics.|EX:{0}", ex.Message));
            }
        }

        private string GetDefaultTrackingParameterQueryString()
        {
            // Each key is added once, since Dictionary.Add would throw on a repeated key.
            var t = new TrackingParameters();
            t.Parameters.Add("tid", _googleApiKey);
            t.Parameters.Add("v", "1"); // Protocol version
            // With no device service the value is null, which WebUtility.UrlEncode and
            // string.Format render as an empty "cid=".
            t.Parameters.Add("cid", _deviceService?.HardwareId);
            t.Parameters.Add("aip", "1"); // Anonymize IP
            t.Parameters.Add("ds", "app"); // Data source.

            // Used to report app, device, and os version.
            if (_deviceService != null)
            {
                if (!string.IsNullOrEmpty(_deviceService.AppName))
                {
                    t.Parameters.Add("an", _deviceService.AppName);
                }

                if (!string.IsNullOrEmpty(_deviceService.AppVersion))
                {
                    t.Parameters.Add("av", _deviceService.AppVersion);
                }

                // Technically this is application identifier but it's a good place to dump device and os info for us right now.
                if (!string.IsNullOrEmpty(_deviceService.OSVersion))
                {
                    // Only OSVersion decides whether "aid" is added; Model and OS are formatted as
                    // blanks if null. Example: Model "M1", OSVersion "13" and OS "X" give "M1 13
                    // X".
                    t.Parameters.Add("aid", string.Format("{0} {1} {2}", _deviceService.Model, _deviceService.OSVersion, _deviceService.OS));
                }
            }

            return t.ToQueryString();
        }
    }

    /// <summary>
    /// Collects hit parameters by name; callers add entries directly through Parameters and then
    /// call ToQueryString.
    /// </summary>
    public sealed class TrackingParameters
    {
        private readonly Dictionary<string, string> _parameters;

        public Dictionary<string, string> Parameters { get { return _parameters; } }

        public TrackingParameters()
        {
            _parameters = new Dictionary<string, string>();
        }

        public string ToQueryString()
        {
            // Only values are URL-encoded and keys are written as they are; an empty dictionary
            // gives an empty string. Example: {"cd": "Home Page"} gives "cd=Home+Page".
            return string.Join("&", _parameters.Select(x => string.Format("{0}={1}", x.Key, WebUtility.UrlEncode(x.Value))));
        }
    }
}
