using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// Entry drawn without its native border; the Android renderer removes it.
    /// </summary>
    public class BorderlessEntry : Entry
    {
        /// <summary>
        /// Label for the keyboard's action key; the Android renderer applies "DONE" and "LISTO" only.
        /// </summary>
        public static readonly BindableProperty FinishButtonTextProperty = BindableProperty.Create(nameof(FinishButtonText), typeof(string), typeof(BorderlessEntry));

        public string FinishButtonText
        {
            get { return (string)GetValue(FinishButtonTextProperty); }
            set { SetValue(FinishButtonTextProperty, value); }
        }
    }
}
