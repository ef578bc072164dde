using System.Globalization;
using System.Threading;
using VelreTix.Common;

namespace VelreTix.Droid.Services
{
    /// <summary>
    /// The phone's language, read from Android's default locale.
    /// </summary>
    public class LocalizeService : ILocalizeService
    {
        /// <summary>
        /// The culture of the locale's tag, else of its language alone, else English.
        /// </summary>
        public CultureInfo GetCurrentCultureInfo()
        {
            var tag = Java.Util.Locale.Default.ToLanguageTag();
            try
            {
                return CultureInfo.GetCultureInfo(tag);
            }
            catch (CultureNotFoundException)
            {
                try
                {
                    return CultureInfo.GetCultureInfo(tag.Split('-')[0]);
                }
                catch (CultureNotFoundException)
                {
                    return CultureInfo.GetCultureInfo("en");
                }
            }
        }

        public void SetLocale(CultureInfo cultureInfo)
        {
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }
    }
}
