using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// A page of a step-by-step flow: a progress bar for the step, an optional header, the page's
    /// view and the next button (<see cref="_nextButton"/>), whose Clicked the page handles.
    /// </summary>
    public class ContentProgressPageBase : ViewBase
    {
        #region Protected Fields

        protected Button _nextButton;

        #endregion

        #region Private Fields

        private readonly ContentView _body;

        #endregion

        #region Constructors

        /// <summary>
        /// For a page that is the given step of a flow of stepCount steps.
        /// </summary>
        public ContentProgressPageBase(string nextButtonText, ViewIndex viewIndex, int stepCount, string headerText, string nextButtonHelpText)
            : this(nextButtonText, stepCount, (int)viewIndex, headerText, nextButtonHelpText)
        {
        }

        /// <summary>
        /// For a page at currentStep of the steps firstStep to stepCount; the progress bar shows
        /// the share of those steps reached, e.g. step 2 of 4 fills half of it.
        /// </summary>
        public ContentProgressPageBase(string nextButtonText, int stepCount, int currentStep, string headerText, string nextButtonHelpText, string headerHelpText = "", int firstStep = 1)
        {
            var progressBar = new ProgressBar
            {
                Progress = (double)(currentStep - firstStep + 1) / (stepCount - firstStep + 1),
                ProgressColor = (Color)Application.Current.Resources["PharmacyBlue"]
            };

            var header = new Label
            {
                Text = headerText,
                IsVisible = !string.IsNullOrEmpty(headerText),
                Style = (Style)Application.Current.Resources["labelHeadline2"],
                Margin = new Thickness(20, 10, 20, 0)
            };
            AutomationProperties.SetHelpText(header, headerHelpText);

            _body = new ContentView { VerticalOptions = LayoutOptions.FillAndExpand };

            _nextButton = new Button
            {
                Text = nextButtonText,
                Style = (Style)Application.Current.Resources["buttonBlueStyle"],
                Margin = new Thickness(20),
                HorizontalOptions = LayoutOptions.Center
            };
            AutomationProperties.SetHelpText(_nextButton, nextButtonHelpText);

            base.SetPageContent(new StackLayout
            {
                Spacing = 0,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { progressBar, header, _body, _nextButton }
            });
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The page's view goes between the header and the next button.
        /// </summary>
        protected override void SetPageContent(View content)
        {
            _body.Content = content;
        }

        #endregion
    }
}
