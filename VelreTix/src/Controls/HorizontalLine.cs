using Xamarin.Forms;

namespace VelreTix.Controls
{
    /// <summary>
    /// A one unit high rule across the width of its layout; BackgroundColor gives its colour.
    /// </summary>
    public class HorizontalLine : BoxView
    {
        public HorizontalLine()
        {
            HeightRequest = 1;
            HorizontalOptions = LayoutOptions.FillAndExpand;
            BackgroundColor = Color.FromHex("#D1D1D1");
        }
    }
}
