/*
 * Base view model that keeps a load state and an error and reports changes through the
 * OnStateChanged event. Setting Error always goes through State, so listeners get one event that
 * carries the new error. SetErrorStateByException maps exceptions to errors this way, and
 * IsConnected does the same for a device with no connection. Services come from constructor
 * arguments or the Splat locator, and small logging and analytics helpers sit alongside.
 */
using Refit;
using Splat;
using System;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using VelreTix.Common;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Enums;
using VelreTix.Services;

namespace VelreTix.ViewModels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class ViewModelWithStateBase : NotifyPropertyChangedBase, IEnableLogger
    {
        /// <summary>
        /// Raised on every State assignment, even when the new value equals the old one, and so
        /// also on every Error assignment.
        /// </summary>
        public event EventHandler<ViewModelStateChangedEventArgs> OnStateChanged;

        private ViewModelState _state;
        private ViewModelError _error;
        private readonly IAnalyticsService _analyticsService;
        private readonly IDeviceService _deviceService;

        public ViewModelState State
        {
            get
            {
                return _state;
            }

            set
            {
                // The args capture the previous state before it is overwritten, together with the
                // error as it stands at that moment.
                ViewModelStateChangedEventArgs ea = new ViewModelStateChangedEventArgs(_state, value, _error);
                _state = value;
                OnStateChanged?.Invoke(this, ea);
            }
        }

        public ViewModelError Error
        {
            get
            {
                return _error;
            }
            // Even reassigning the same error raises the event, since the State setter does not
            // compare values.
            set
            {
                _error = value; // This order because the OnStateChanged..
                State = ViewModelState.StateChangedNotification; // ...needs Error not to be Error.None
            }
        }

        public ViewModelWithStateBase(
            IAnalyticsService analyticsService = null,
            IDeviceService deviceService = null)
        {
            _analyticsService = analyticsService ?? Locator.Current.GetService<IAnalyticsService>();
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
        }

        /// <summary>
        /// With no device service, the null-conditional call yields null, which does not equal
        /// false, so the device counts as connected. A false result also sets Error, which raises a
        /// state change.
        /// </summary>
        protected bool IsConnected()
        {
            if (_deviceService?.IsConnected() == false)
            {
                Error = ViewModelError.NoInternetConnection;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The category is the last tracked screen name, unless an explicit category type is given,
        /// in which case the enum name is used. With no analytics service nothing is tracked.
        /// </summary>
        protected void TrackEvent(CategoryType categoryType, string action, string label = null, int value = -1)
        {
            string category = _analyticsService?.LastScreenViewTracked;
            if (categoryType != CategoryType.Unknown)
                category = categoryType.ToString();
            _analyticsService?.TrackEvent(category, action, label, value);
        }

        /// <summary>
        /// Every message goes to debug. With isError it is also written at error level with the
        /// exception, which may be null.
        /// </summary>
        protected void Log(string message, bool isError = false, Exception ex = null)
        {
            this.Log().Debug(message);

            if (isError)
                this.Log().Error(ex, message);
        }

        /// <summary>
        /// Cases are tried top to bottom, so an exception matching several types gets the first
        /// match's error. Each branch assigns Error once, raising one state change, and a null
        /// exception changes nothing.
        /// </summary>
        protected void SetErrorStateByException(Exception ex, ViewModelError defaultError = ViewModelError.Unknown)
        {
            if (ex == null)
                return;

            var viewModelClassName = GetType().Name;

            switch (ex)
            {
                case MaintenanceException mex:
                    Log($"MaintenanceException from {viewModelClassName}" + $"|MEX:{mex.Message}");
                    Error = ViewModelError.MitavelMaintenance;
                    break;
                case UnauthorizedAccessException uaex:
                    Log($"UnauthorizedAccessException from {viewModelClassName}" + $"|UAEX:{uaex.Message}");
                    Error = ViewModelError.Unauthorized;
                    break;
                case System.Net.Http.HttpRequestException hre:
                    Log($"HttpRequestException from {viewModelClassName}" + $"|HRE:{hre.Message}", isError: true);
                    Error = ViewModelError.NoInternetConnection;
                    break;
                case ApiConnectionException ace:
                    Log($"ApiConnectionException from {viewModelClassName}" + $"|ACE:{ace.Message}", isError: true);
                    Error = ViewModelError.NoInternetConnection;
                    break;
                case TaskCanceledException tce:
                    Log($"TaskCanceledException from {viewModelClassName}" + $"|TCE:{tce.Message}");
                    Error = ViewModelError.Communication;
                    break;
                case AggregateException aex:
                    var agx = aex.Flatten();
                    Log($"AggregateException from {viewModelClassName}" + $"|AEX:{agx}", isError: true);
                    Error = ViewModelError.Communication;
                    break;
                // A Refit ApiException with status 401 maps to Unauthorized; any other status gets
                // the caller's defaultError, which is Unknown unless given.
                case ApiException apex:
                    Log($"Refit error from {viewModelClassName}" + $"|UAEX:{apex.Message}");
                    Error = (apex.StatusCode == HttpStatusCode.Unauthorized
                        ? ViewModelError.Unauthorized
                        : defaultError);
                    break;
                // Only this branch passes the exception object to the error log; the other
                // branches log only text built from it.
                default:
                    Log($"Exception from {viewModelClassName}" + $"|EX:'{ex.Message}'", isError: true, ex);
                    Error = defaultError;
                    break;
            }
        }
    }
}
