/*
 * Exposes a XAML-defined button's caption, image and accessibility name as properties, and
 * re-raises its clicks through OnButtonClick.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TileWithRightText : ContentView
    {
        public string Text
        {
            get => button.Text;
            set => button.Text = value;
        }

        public string Source
        {
            // Write-only; the string goes through ImageSourceConverter, so a file name or URI
            // becomes an ImageSource, and the as-cast yields null otherwise.
            set
            {
                var imageSourceConverter = new ImageSourceConverter();
                button.ImageSource = imageSourceConverter.ConvertFromInvariantString(value) as ImageSource;
            }
        }

        public string AutomationPropertiesName
        {
            set { AutomationProperties.SetName(button, value); }
        }

        public TileWithRightText()
        {
            InitializeComponent();
        }

        public event EventHandler<EventArgs> OnButtonClick;

        private void OnButtonClicked(object sender, EventArgs e)
        {
            // The sender passed on is the inner button.
            OnButtonClick?.Invoke(sender, e);
        }
    }
}
