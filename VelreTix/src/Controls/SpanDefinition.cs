using System;
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// A range of a <see cref="SpannableLabel"/>'s text: Length characters from Offset, with its own
    /// colours, size and style, raising <see cref="OnClick"/> when tapped.
    /// </summary>
    public class SpanDefinition : BindableObject
    {
        public static readonly BindableProperty OffsetProperty = BindableProperty.Create(nameof(Offset), typeof(int), typeof(SpanDefinition), 0);

        public static readonly BindableProperty LengthProperty = BindableProperty.Create(nameof(Length), typeof(int), typeof(SpanDefinition), 0);

        /// <summary>
        /// Zero keeps the label's own font size.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(float), typeof(SpanDefinition), 0f);

        public event EventHandler<EventArgs> OnClick;

        public int Offset
        {
            get { return (int)GetValue(OffsetProperty); }
            set { SetValue(OffsetProperty, value); }
        }

        public int Length
        {
            get { return (int)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        public float FontSize
        {
            get { return (float)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
        }

        /// <summary>
        /// Color.Default keeps the label's text colour.
        /// </summary>
        public Color ForegroundColor { get; set; } = Color.Default;

        /// <summary>
        /// Color.Default leaves the range without a background.
        /// </summary>
        public Color BackgroundColor { get; set; } = Color.Default;

        public bool IsBold { get; set; }

        public bool IsItalic { get; set; }

        public bool IsUnderlined { get; set; }

        /// <summary>
        /// Called when the range is tapped.
        /// </summary>
        public void PerformClick()
        {
            OnClick?.Invoke(this, EventArgs.Empty);
        }
    }
}
