using VelreTix.Common.Enums;

namespace VelreTix.Common.EventArgs
{
    /// <summary>
    /// A view model's state change, with the error set at the time. Inside this namespace the bare
    /// name EventArgs means the namespace, so the base is written out.
    /// </summary>
    public class ViewModelStateChangedEventArgs : System.EventArgs
    {
        public ViewModelStateChangedEventArgs(ViewModelState oldValue, ViewModelState newValue, ViewModelError error = default)
        {
            OldValue = oldValue;
            NewValue = newValue;
            Error = error;
        }

        public ViewModelState OldValue { get; }
        public ViewModelState NewValue { get; }
        public ViewModelError Error { get; }
    }
}
