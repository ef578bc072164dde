/*
 * Base for view models that report progress through a State value and a failure reason through an
 * Error value, raising OnStateChanged on each State change. It maps exceptions to ViewModelError
 * values, reports missing connectivity and forwards analytics events. The analytics and device
 * services come from the constructor or the Splat locator, and either may end up null.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using VelreTix.Common;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Enums;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Refit;
using Splat;
using Xamarin.Forms.Xaml;

namespace VelreTix.ViewModels
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class ViewModelWithStateBase : NotifyPropertyChangedBase, IEnableLogger
    {
        #region Fields

        private readonly IAnalyticsService _analyticsService;
        private readonly IDeviceService _deviceService;
        private ViewModelState _state;
        private ViewModelError _error;

        #endregion

        #region Events

        public event EventHandler<ViewModelStateChangedEventArgs> OnStateChanged;

        #endregion

        #region Properties

        public ViewModelState State
        {
            get
            {
                return _state;
            }
            set
            {
                // The args capture the previous state, the new state and the current error before
                // the field changes, so handlers see the transition. The event is raised on every
                // assignment, even when the value is unchanged.
                var eventArgs = new ViewModelStateChangedEventArgs(_state, value, _error);

                _state = value;

                OnStateChanged?.Invoke(this, eventArgs);
            }
        }

        public ViewModelError Error
        {
            get
            {
                return _error;
            }
            set
            {
                // The error is stored before State changes, so the event raised by the State
                // setter carries this new error. Any assignment, including None, moves State to
                // Error.
                _error = value;
                State = ViewModelState.Error;
            }
        }

        #endregion

        #region Constructor

        public ViewModelWithStateBase(IAnalyticsService analyticsService = null, IDeviceService deviceService = null)
        {
            _analyticsService = analyticsService ?? Locator.Current.GetService<IAnalyticsService>();
            _deviceService = deviceService ?? Locator.Current.GetService<IDeviceService>();
        }

        #endregion

        #region Utils

        protected bool IsConnected()
        {
            // With no device service this reports connected. When offline it sets Error as a side
            // effect, which puts the view model into the Error state.
            if (_deviceService != null && !_deviceService.IsConnected())
            {
                Error = ViewModelError.NoConnectivity;
                return false;
            }

            return true;
        }

        #endregion

        #region Analytics

        protected void TrackEvent(CategoryType categoryType, string action, string label = null, int value = -1)
        {
            // The last tracked screen name is the default category; any categoryType other than
            // None replaces it with the enum name.
            string category = _analyticsService?.LastScreenViewTracked;

            if (categoryType != CategoryType.None)
            {
                category = categoryType.ToString();
            }

            _analyticsService?.TrackEvent(category, action, label, value);
        }

        #endregion

        #region Error handling

        protected void Log(string message, bool isError = false, Exception ex = null)
        {
            // Every message is logged at debug level; isError adds an error entry that carries the
            // exception, which may be null.
            this.Log().Debug(message);

            if (isError)
            {
                this.Log().Error(ex, message);
            }
        }

        /// <summary>
        /// Each branch assigns Error, so any non-null exception leaves State at Error. Branches are
        /// tested top to bottom and the first matching type wins. A null exception changes nothing.
        /// </summary>
        protected void SetErrorStateByException(Exception ex, ViewModelError defaultError = ViewModelError.None)
        {
            if (ex == null)
            {
                return;
            }

            string typeName = GetType().Name;

            if (ex is MaintenanceException maintenanceException)
            {
                Log($"MaintenanceException from {typeName}|MEX:{maintenanceException.Message}");

                Error = ViewModelError.Maintenance;
            }
            else if (ex is UnauthorizedAccessException uae)
            {
                Log($"UnauthorizedAccessException from {typeName}|UAEX:{uae.Message}");

                Error = ViewModelError.SessionExpired;
            }
            else if (ex is HttpRequestException httpRequestException)
            {
                Log($"HttpRequestException from {typeName}|HRE:{httpRequestException.Message}", true);

                Error = ViewModelError.NoConnectivity;
            }
            else if (ex is ApiConnectionException apiConnectionException)
            {
                Log($"ApiConnectionException from {typeName}|ACE:{apiConnectionException.Message}", true);

                Error = ViewModelError.NoConnectivity;
            }
            else if (ex is TaskCanceledException tce)
            {
                Log($"TaskCanceledException from {typeName}|TCE:{tce.Message}");

                Error = ViewModelError.Timeout;
            }
            else if (ex is AggregateException aex)
            {
                // Flattening merges nested inner exceptions so the log shows all of them in one
                // entry.
                var flattenedException = aex.Flatten();

                Log($"AggregateException from {typeName}|AEX:{flattenedException}", true);

                Error = ViewModelError.Timeout;
            }
            else if (ex is ApiException apiException)
            {
                Log($"Refit error from {typeName}|UAEX:{apiException.Message}");

                // An HTTP 401 from Refit maps to SessionExpired; any other status falls back to
                // the caller's defaultError.
                Error = apiException.StatusCode == HttpStatusCode.Unauthorized ? ViewModelError.SessionExpired : defaultError;
            }
            else
            {
                Log($"Exception from {typeName}|EX:'{ex.Message}'", true, ex);

                Error = defaultError;
            }
        }

        #endregion
    }
}
