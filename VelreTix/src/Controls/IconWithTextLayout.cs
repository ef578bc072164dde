/*
 * Builds a vertical stack of an image over a bold, centred label and relays taps as a Clicked
 * event. Its two bindable properties push each new value into the private child controls from
 * their change callbacks, so the children are never bound directly.
 */
using System;
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// An icon above a line of text; a tap anywhere on it raises <see cref="Clicked"/>.
    /// </summary>
    public class IconWithTextLayout : StackLayout
    {
        /// <summary>
        /// The callback copies the new value straight into the label; it runs only on change, so a
        /// Text never set leaves the label empty.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(IconWithTextLayout), null,
            propertyChanged: (bindable, oldValue, newValue) => ((IconWithTextLayout)bindable)._label.Text = (string)newValue);

        /// <summary>
        /// The icon's image name; empty shows no icon.
        /// </summary>
        public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(string), typeof(IconWithTextLayout), null,
            propertyChanged: (bindable, oldValue, newValue) => ((IconWithTextLayout)bindable)._icon.Source = string.IsNullOrEmpty((string)newValue) ? null : (ImageSource)(string)newValue);

        /// <summary>
        /// Both children are created in the constructor, which runs before any property callback,
        /// so the callbacks never see them null.
        /// </summary>
        private readonly Image _icon;
        private readonly Label _label;

        public event EventHandler<EventArgs> Clicked;

        public IconWithTextLayout()
        {
            // Four units between icon and label.
            Spacing = 4;
            _icon = new Image { HorizontalOptions = LayoutOptions.Center };
            _label = new Label
            {
                FontSize = 14,
                FontAttributes = FontAttributes.Bold,
                HorizontalTextAlignment = TextAlignment.Center
            };
            Children.Add(_icon);
            Children.Add(_label);
            // Clicked is raised with EventArgs.Empty; with no handler attached, a tap does
            // nothing.
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => Clicked?.Invoke(this, EventArgs.Empty)) });
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }
    }
}
