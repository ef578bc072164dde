/*
 * Builds a tappable row of a 24-unit icon, a filling label and a fixed chevron image, laid out
 * horizontally with 20 units of side padding. Text and Source are plain properties that write to
 * the child controls, so they cannot be binding targets.
 */
using System;
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// A list row: an icon, a text and a chevron; a tap on the row raises <see cref="OnButtonClick"/>.
    /// </summary>
    public class LineItem : ContentView
    {
        private readonly Image _icon;
        private readonly Label _label;
        /// <summary>
        /// Kept because the image holds an ImageSource, not the name, so the getter returns the
        /// name exactly as given.
        /// </summary>
        private string _source;

        public event EventHandler<EventArgs> OnButtonClick;

        public LineItem()
        {
            _icon = new Image { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Center };
            _label = new Label { FontSize = 16, VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            var chevron = new Image { Source = "chevron_right", WidthRequest = 15, HeightRequest = 15, VerticalOptions = LayoutOptions.Center };

            Content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(20, 0),
                Spacing = 16,
                Children = { _icon, _label, chevron }
            };
            // The recognizer sits on the whole view, so taps on the padding, icon, label or
            // chevron all raise OnButtonClick.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => OnButtonClick?.Invoke(this, EventArgs.Empty)) });
        }

        public string Text
        {
            get => _label.Text;
            set => _label.Text = value;
        }

        /// <summary>
        /// The icon's image name.
        /// </summary>
        public string Source
        {
            get => _source;
            set
            {
                _source = value;
                // Null or empty clears the image; otherwise the name is converted implicitly to an
                // ImageSource.
                _icon.Source = string.IsNullOrEmpty(value) ? null : (ImageSource)value;
            }
        }

        public string AutomationPropertiesName
        {
            // Write-only; it sets the accessible name screen readers announce for the whole row.
            set { AutomationProperties.SetName(this, value); }
        }
    }
}
