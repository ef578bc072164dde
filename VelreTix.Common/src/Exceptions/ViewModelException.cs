using System;
using VelreTix.Common.Enums;

namespace VelreTix.Common.Exceptions
{
    /// <summary>
    /// A failure a view model reports with the error to show for it.
    /// </summary>
    public class ViewModelException : Exception
    {
        public ViewModelException(ViewModelError viewModelError, string message = null)
            : base(message)
        {
            ViewModelError = viewModelError;
        }

        public ViewModelError ViewModelError { get; }
    }
}
