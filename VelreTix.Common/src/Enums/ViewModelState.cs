/*
 * Defines view model states as integer values that mostly rise by ten in declaration order; the
 * last four names are aliases reusing earlier values.
 */
namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Model used for determining the state for a ViewModel
    /// </summary>
    public enum ViewModelState
    {
        /// <summary>
        /// Zero is the default for any unassigned ViewModelState field, so new instances read as
        /// Initializing.
        /// </summary>
        Initializing = 0,
        Idle = 10,
        /// <summary>
        /// At 15 it sits between Idle (10) and Processing (20) in numeric comparisons.
        /// </summary>
        Validating = 15,
        Processing = 20,
        Complete = 30,
        Error = 40,
        Logout = 50,
        ActionSuccess = 60,
        Authenticated = 70,
        Busy = 80,
        ConfirmPhone = 90,
        Default = 100,
        ErrorCorrecting = 110,
        InProgress = 120,
        Initial = 130,
        Initialized = 140,
        InputRequired = 150,
        LayoutNotAvailable = 160,
        Loaded = 170,
        LoadedSuccessfully = 180,
        Loading = 190,
        LoadingComplete = 200,
        LoadingOverlay = 210,
        LoginSuccess = 220,
        ModelLoaded = 230,
        None = 240,
        Normal = 250,
        NotInitialized = 260,
        Nothing = 270,
        PostBack = 280,
        Ready = 290,
        Rendered = 300,
        Saving = 310,
        SavingSuccess = 320,
        StateChangedNotification = 330,
        Success = 340,
        Valid = 350,
        Views = 360,
        Working = 370,
        /// <summary>
        /// Aliases share the number, so COMPLETED == Complete, and ToString on 30 may return any of
        /// its three names.
        /// </summary>
        COMPLETED = Complete,
        Completed = Complete,
        PROCESSING = Processing,
        Validate = Validating,
    }
}
