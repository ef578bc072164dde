using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// An icon image tinted with <see cref="Foreground"/>; the Android renderer draws it.
    /// </summary>
    public class IconView : View
    {
        /// <summary>
        /// The drawable's name.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(IconView), null);

        public static readonly BindableProperty ForegroundProperty = BindableProperty.Create(nameof(Foreground), typeof(Color), typeof(IconView), Color.Black);

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public Color Foreground
        {
            get { return (Color)GetValue(ForegroundProperty); }
            set { SetValue(ForegroundProperty, value); }
        }
    }
}
