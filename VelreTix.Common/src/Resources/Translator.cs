using System.Globalization;
using VelreTix.Common.Enums;

namespace VelreTix.Common.Resources
{
    /// <summary>
    /// Looks up the app's texts by key in AppResources. Only English texts are shipped, so Spanish
    /// falls back to English.
    /// </summary>
    public static class Translator
    {
        /// <summary>
        /// The text of the key, formatted with args when there are any; null for an unknown key.
        /// </summary>
        public static string GetText(string key, params object[] args)
        {
            var text = AppResources.ResourceManager.GetString(key, AppResources.Culture);
            if (text == null || args == null || args.Length == 0)
            {
                return text;
            }

            return string.Format(text, args);
        }

        public static Language CurrentLanguage =>
            (AppResources.Culture ?? CultureInfo.CurrentUICulture).TwoLetterISOLanguageName == "es" ? Language.ES_US : Language.EN_US;

        /// <summary>
        /// "es" or "en", as used in web addresses.
        /// </summary>
        public static string Abbreviation => CurrentLanguage == Language.ES_US ? "es" : "en";
    }
}
