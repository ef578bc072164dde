/*
 * Carries a device's push token and its current network type.
 */
namespace VelreTix.Model
{
	public class DeviceInfo
	{
        public string PushToken { get; set; }

        public NetworkType NetworkType { get; set; }
	}
}
