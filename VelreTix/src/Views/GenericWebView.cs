using VelreTix.Model;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// Shows a web page inside the app under the given title; the loading animation runs while
    /// the page loads.
    /// </summary>
    public class GenericWebView : ViewBase
    {
        public GenericWebView(GenericWebViewParameters parameters) : base(parameters?.Title)
        {
            var webView = new WebView
            {
                Source = parameters?.Url,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            webView.Navigating += (sender, e) => ShowLoadingAnimation();
            webView.Navigated += (sender, e) => HideLoadingAnimation();

            PageContent = webView;
        }
    }
}
