using VelreTix.Common.Resources;

namespace VelreTix
{
    public static class TranslateStringExtensions
    {
        /// <summary>
        /// The text of this key, as Translator.GetText gives it.
        /// </summary>
        public static string Translate(this string key)
        {
            return Translator.GetText(key);
        }
    }
}
