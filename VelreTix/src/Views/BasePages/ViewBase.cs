using Splat;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Utils;
using VelreTix.Views.BasePages.BaseHelpers;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// The app's page: <see cref="PageContent"/> under a loading overlay with a spinner, and a
    /// privacy overlay above both that hides the page while the app is locked.
    /// </summary>
    public class ViewBase : ContentPage, IEnableLogger
    {
        #region Private Fields

        private readonly StackLayout _content;
        private readonly StackLayout _overlay;
        private readonly ActivityIndicator _spinner;
        private readonly StackLayout _privacyOverlay;
        private View _pageContent;

        #endregion

        #region Constructors

        public ViewBase()
        {
            _content = LoadingAnimationHelper.CreateContent();
            _overlay = LoadingAnimationHelper.CreateOverlay();
            _spinner = LoadingAnimationHelper.CreateSpinner();
            _privacyOverlay = PrivacyOverlayHelper.CreateOverlay();
            Content = LoadingAnimationHelper.CreateAbsoluteLayout(_content, _overlay, _spinner, _privacyOverlay);
        }

        public ViewBase(string title) : this()
        {
            Title = title;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The page's own view, shown beneath the overlays.
        /// </summary>
        public View PageContent
        {
            get => _pageContent;
            set
            {
                _pageContent = value;
                SetPageContent(value);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows the loading animation while the view model loads and reports an error in a
        /// dialog; any other state hides the animation.
        /// </summary>
        public virtual void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
        {
            switch (e.NewValue)
            {
                case ViewModelState.Loading:
                case ViewModelState.LoadingOverlay:
                    ShowLoadingAnimation();
                    break;
                case ViewModelState.Error:
                    HideLoadingAnimation();
                    BaseHelper.DisplayErrorMessage(e.Error, this);
                    break;
                default:
                    HideLoadingAnimation();
                    break;
            }
        }

        public void ShowLoadingAnimation()
        {
            LoadingAnimationHelper.ShowLoadingAnimation(this, _overlay, _spinner);
        }

        public void HideLoadingAnimation()
        {
            LoadingAnimationHelper.HideLoadingAnimation(this, _overlay, _spinner);
        }

        /// <summary>
        /// Must be called on the main thread.
        /// </summary>
        public void ShowPrivacyOverlay()
        {
            PrivacyOverlayHelper.ShowPrivacyOverlay(_privacyOverlay);
        }

        /// <summary>
        /// Must be called on the main thread.
        /// </summary>
        public void HidePrivacyOverlay()
        {
            PrivacyOverlayHelper.HidePrivacyOverlay(_privacyOverlay);
        }

        /// <summary>
        /// Replaces the app's navigation with a new one rooted at the given main menu page.
        /// </summary>
        public void NavigateTo(MainMenuPage page)
        {
            Application.Current.MainPage = MenuUtil.GetMenuNavigationPageByType(page);
        }

        public IFullLogger Log()
        {
            return LogHost.Log(this);
        }

        public void Log(string message)
        {
            Log().Debug(message);
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Puts the page's view beneath the overlays; a page with a frame of its own puts it inside
        /// that frame instead.
        /// </summary>
        protected virtual void SetPageContent(View content)
        {
            _content.Children.Clear();

            if (content != null)
            {
                _content.Children.Add(content);
            }
        }

        #endregion
    }
}
