using System.Threading.Tasks;
using Xamarin.Forms;

namespace VelreTix.Helpers
{
    /// <summary>
    /// Prompts shown over the app's main page, and the display size the platform reports.
    /// </summary>
    public static class UIHelper
    {
        /// <summary>
        /// Display width in units of the rounded density.
        /// </summary>
        public static int Width { get; private set; }

        /// <summary>
        /// Display height in units of the rounded density.
        /// </summary>
        public static int Height { get; private set; }

        /// <summary>
        /// Pixels per unit, rounded.
        /// </summary>
        public static int Scale { get; private set; } = 1;

        /// <summary>
        /// Display width in units of the exact density.
        /// </summary>
        public static int ScaledWidth { get; private set; }

        /// <summary>
        /// Display height in units of the exact density.
        /// </summary>
        public static int ScaledHeight { get; private set; }

        public static void SetDisplaySize(int width, int height, int scale, int scaledWidth, int scaledHeight)
        {
            Width = width;
            Height = height;
            Scale = scale;
            ScaledWidth = scaledWidth;
            ScaledHeight = scaledHeight;
        }

        /// <summary>
        /// The text of the button chosen; cancel's text when cancelled.
        /// </summary>
        public static Task<string> DisplayActions(string title, string cancel, string destruction, params string[] buttons)
        {
            return Application.Current.MainPage.DisplayActionSheet(title, cancel, destruction, buttons);
        }

        /// <summary>
        /// True when accept is chosen.
        /// </summary>
        public static Task<bool> DisplayAlertPrompt(string title, string message, string accept, string cancel)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }
    }
}
