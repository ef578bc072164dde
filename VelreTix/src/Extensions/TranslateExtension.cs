/*
 * XAML markup extension that replaces the resource key in Text with its translated string, falling
 * back to the key itself.
 */
using System;

using VelreTix.Common;

using Splat;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Extensions
{
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension
    {
        readonly System.Globalization.CultureInfo ci;
        const string ResourceId = "VelreTix.Common.Resources.AppResources";

        public string Text { get; set; }

        public TranslateExtension()
        {
            // On iOS and Android the culture comes from the ILocalizeService registered in Splat's
            // locator; on other platforms ci stays null.
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                ci = Locator.Current.GetService<ILocalizeService>().GetCurrentCultureInfo();
            }
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields an empty string, and a key with no translation returns the key
            // itself, so a missing resource shows its key in the UI instead of blank text.
            if (Text == null)
            {
                return "";
            }

            var translation = Common.Resources.Translator.GetText(Text);
            if (translation == null)
            {
                translation = Text;
            }
            return translation;
        }
    }
}
