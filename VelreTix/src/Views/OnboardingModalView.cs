using Splat;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Model;
using VelreTix.Services.Contracts;
using VelreTix.Utils;
using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// The onboarding popup of the given type (texts ONBOARDING_TITLE_* and ONBOARDING_TEXT_*). Any
    /// way of closing it marks it seen. The welcome popup shown over a page also offers to log in
    /// from that page.
    /// </summary>
    public class OnboardingModalView : CustomDialog
    {
        public OnboardingModalView(OnboardingType type, Page page) : base(CreateOptions(type, page))
        {
        }

        private static CustomDialogOptions CreateOptions(OnboardingType type, Page page)
        {
            var options = new CustomDialogOptions
            {
                Source = "home_loading_Pharmacy_icon",
                Title = Translator.GetText($"ONBOARDING_TITLE_{type}"),
                Text = Translator.GetText($"ONBOARDING_TEXT_{type}"),
                PrimaryButtonText = Translator.GetText("GEN_BTN_CONTINUE"),
                PrimaryButtonClicked = () => MarkAsSeen(type),
                CancelClicked = () => MarkAsSeen(type)
            };

            if (type == OnboardingType.WELCOME && page != null)
            {
                options.SecondaryButtonText = Translator.GetText("HOME_BTN_LOG_IN");
                options.SecondaryButtonClicked = async () =>
                {
                    MarkAsSeen(type);
                    // Over the home page its own log in runs, so it shows the signed-in tiles after.
                    if (page is HomeView homeView)
                    {
                        homeView.OpenLoginViewHandler(homeView, System.EventArgs.Empty);
                        return;
                    }
                    await page.Navigation.PushAsyncSingle(new LoginView());
                };
            }

            return options;
        }

        private static void MarkAsSeen(OnboardingType type)
        {
            switch (type)
            {
                case OnboardingType.WELCOME:
                    OnboardingUtil.MarkWelcomeOnboardingAsSeen();
                    break;
                case OnboardingType.COMPLETE:
                    OnboardingUtil.MarkCompleteAsSeen();
                    break;
                case OnboardingType.HELP:
                    Locator.Current.GetService<IPropertyStoreService>().Save(OnboardingUtil.HAS_SEEN_HELP_ONBOARDING, true);
                    break;
            }
        }
    }
}
