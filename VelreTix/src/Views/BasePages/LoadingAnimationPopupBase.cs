using Rg.Plugins.Popup.Pages;
using VelreTix.Views.BasePages.BaseHelpers;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// A popup page whose <see cref="PageContent"/> lies under a loading overlay with a spinner.
    /// </summary>
    public class LoadingAnimationPopupBase : PopupPage
    {
        #region Private Fields

        private readonly StackLayout _content;
        private readonly StackLayout _overlay;
        private readonly ActivityIndicator _spinner;
        private View _pageContent;

        #endregion

        #region Constructors

        public LoadingAnimationPopupBase()
        {
            _content = LoadingAnimationHelper.CreateContent();
            _overlay = LoadingAnimationHelper.CreateOverlay();
            _spinner = LoadingAnimationHelper.CreateSpinner();
            // The privacy overlay passed here is not kept in a field, so nothing in this class
            // shows or hides it.
            Content = LoadingAnimationHelper.CreateAbsoluteLayout(_content, _overlay, _spinner, PrivacyOverlayHelper.CreateOverlay());
        }

        #endregion

        #region Public Properties

        public View PageContent
        {
            get => _pageContent;
            set
            {
                _pageContent = value;
                // Clearing first means a new value replaces the old view instead of sitting beside
                // it, and null leaves the content empty.
                _content.Children.Clear();

                if (value != null)
                {
                    _content.Children.Add(value);
                }
            }
        }

        #endregion

        #region Public Methods

        public void ShowLoadingAnimation()
        {
            // The overlay and spinner kept from the constructor are the ones toggled, so the tree
            // is never searched.
            LoadingAnimationHelper.ShowLoadingAnimation(this, _overlay, _spinner);
        }

        public void HideLoadingAnimation()
        {
            LoadingAnimationHelper.HideLoadingAnimation(this, _overlay, _spinner);
        }

        #endregion
    }
}
