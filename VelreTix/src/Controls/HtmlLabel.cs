/*
 * Declares a Label that always treats its Text as HTML, with three bindable properties for the
 * colour, size and weight of that text; here they only store values, and nothing in this class
 * reads them.
 */
using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// Label whose Text is HTML, with the colour, size and weight to draw the HTML text in.
    /// </summary>
    public class HtmlLabel : Label
    {
        public static readonly BindableProperty HtmlFontColorProperty = BindableProperty.Create(nameof(HtmlFontColor), typeof(Color), typeof(HtmlLabel), Color.Default);

        /// <summary>
        /// Defaults to 14 when never set.
        /// </summary>
        public static readonly BindableProperty HtmlFontSizeProperty = BindableProperty.Create(nameof(HtmlFontSize), typeof(double), typeof(HtmlLabel), 14d);

        public static readonly BindableProperty IsBoldProperty = BindableProperty.Create(nameof(IsBold), typeof(bool), typeof(HtmlLabel), false);

        public HtmlLabel()
        {
            // Set in the constructor, so every instance, including those built in XAML, reads Text
            // as HTML unless TextType is set again later.
            TextType = TextType.Html;
        }

        public Color HtmlFontColor
        {
            get { return (Color)GetValue(HtmlFontColorProperty); }
            set { SetValue(HtmlFontColorProperty, value); }
        }

        public double HtmlFontSize
        {
            get { return (double)GetValue(HtmlFontSizeProperty); }
            set { SetValue(HtmlFontSizeProperty, value); }
        }

        public bool IsBold
        {
            get { return (bool)GetValue(IsBoldProperty); }
            set { SetValue(IsBoldProperty, value); }
        }
    }
}
