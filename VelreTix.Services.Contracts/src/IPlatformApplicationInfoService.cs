/*
 * Declares read-only app info: build number, version, OS and its version, store link and unique
 * id.
 */
using VelreTix.Common.Enums;

namespace VelreTix.Services.Contracts
{
	public interface IPlatformApplicationInfoService
	{
		int Build { get; }

		string Version { get; }

		MobileOS OS { get; }

		string OsVersion { get; }

		string AppStoreLink { get; }

		string UniqueId { get; }
	}
}
