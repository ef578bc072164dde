using System;

namespace VelreTix.Common.Exceptions
{
    /// <summary>
    /// A failed camera scan, with the kind of failure.
    /// </summary>
    public class CameraException : Exception
    {
        public CameraException(CameraExceptionType type, string message = null)
            : base(message)
        {
            Type = type;
        }

        public CameraExceptionType Type { get; }
    }
}
