/*
 * Exposes device and app details: OS and its version, model, idiom, and app name, version and
 * build. It also offers a hardware id, a store link, location lookup, a connectivity check, phone
 * calls, map directions and user-agent text.
 */
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Model.DomainModel;

namespace VelreTix.Services.Contracts
{
	public interface IDeviceService
	{
		MobileOS OS { get; }

		string OSVersion { get; }

		string Model { get; }

		string Idiom { get; }

		string AppVersion { get; }

		string AppBuild { get; }

		string AppName { get; }

		Task<GeoCoordinate> GetLocation();

		bool IsConnected();

		Task CallNumber(long phoneNumber);

		void OpenMapWithDirections(GeoCoordinate startingLocation, GeoCoordinate destination);

		string GetUserAgent();

		string HardwareId { get; }

		string AppStoreLink { get; }

		string GetVersion();
	}
}
