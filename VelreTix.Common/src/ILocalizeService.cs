using System.Globalization;

namespace VelreTix.Common
{
    /// <summary>
    /// The device's language setting, implemented by the platform.
    /// </summary>
    public interface ILocalizeService
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo cultureInfo);
    }
}
