using VelreTix.Common;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// Registration request that carries the prescription number, the device id and the client flow
    /// type.
    /// </summary>
    public class RegisterModel
    {
        /// <summary>
        ///     Gets or sets RxNumber
        /// </summary>
        public string RxNumber { get; set; }

        /// <summary>
        ///     Gets or sets deviceId
        /// </summary>
        public string DeviceId { get; set; }

        /// <summary>
        ///     Gets or sets the extension flow type from the device.
        /// </summary>
        public ClientType Type { get; set; }
    }
}
