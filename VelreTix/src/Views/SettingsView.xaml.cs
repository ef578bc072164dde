/*
 * Account settings page. Which items show depends on whether the user is signed in, and that is
 * checked again on every appearance. The phone item chooses its action from the phone's state: it
 * can remove a confirmed phone, confirm a pending one with its PIN, or add a new one. The phone
 * label is refreshed on every appearance and after a removal. Log out clears the session in the
 * view model and sends a message for the app to handle. The other items open their own pages, and
 * the FAQ opens a web page whose address comes from settings.
 */
using System;
using System.Threading.Tasks;
using Splat;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.Helpers;
using VelreTix.Model;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The account: contact preferences, the mobile phone, reminders, orders, the FAQ and log out.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsView : ViewBase
    {
        readonly SettingsViewModel _vm;

        public SettingsView()
        {
            _vm = new SettingsViewModel();
            BindingContext = _vm;
            InitializeComponent();
            // The version text is set once, when the page is built, not on each appearance.
            versionLabel.Text = _vm.GetVersion();
        }

        async void CommPrefs_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new CommPrefsView());
        }

        /// <summary>
        /// With no phone one is added; a phone waiting for its PIN is confirmed; a confirmed phone can
        /// be removed.
        /// </summary>
        async void Phone_Clicked(object sender, EventArgs e)
        {
            _vm.Clear();
            // Confirmed is checked before pending, so a phone that answers yes to both takes the
            // removal branch.
            if (await _vm.HasConfirmedPhone())
            {
                // The formatted number is passed as an argument to the translated text, so the
                // alert names the phone being removed.
                var phone = StringFormatter.FormatPhone(await _vm.GetMobilePhone());
                if (await DisplayAlert(Translator.GetText("PHONE_TITLE_REMOVE"), Translator.GetText("PHONE_TEXT_REMOVE", phone), Translator.GetText("PHONE_BTN_REMOVE"), Translator.GetText("GEN_BTN_CANCEL")))
                {
                    var phoneVm = new PhoneViewModel();
                    // This temporary model is listened to only around RemovePhone, so errors from
                    // the removal are shown on this page.
                    phoneVm.OnStateChanged += ViewModelStateChangedHandler;
                    await phoneVm.RemovePhone();
                    phoneVm.OnStateChanged -= ViewModelStateChangedHandler;
                    // The page stays open after a removal, so the label is read again to show the
                    // phone is gone.
                    await ShowPhone();
                }
            }
            else if (await _vm.HasPendingPhone())
            {
                // Whether the pending PIN has expired is read before the confirm page is made and
                // passed to it.
                await Navigation.PushAsyncSingle(new PhoneConfirmView(await _vm.GetIsExpired()));
            }
            else
            {
                await Navigation.PushAsyncSingle(new PhoneAddView());
            }
        }

        async Task ShowPhone()
        {
            _vm.Clear();
            phoneLabel.Text = StringFormatter.FormatPhone(await _vm.GetMobilePhone());
        }

        async void Reminders_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new RemindersView());
        }

        async void Orders_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new OrderHistoryView());
        }

        async void Faq_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new GenericWebView(new GenericWebViewParameters
            {
                Url = Locator.Current.GetService<ISettings>()?.VELRETIX_FAQ_URL,
                Title = Translator.GetText("FAQ_TITLE")
            }));
        }

        async void Login_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new LoginView());
        }

        /// <summary>
        /// The account's items need a signed-in user; a signed-out one can log in here.
        /// </summary>
        void ShowSignedInState()
        {
            var isSignedIn = _vm.IsAuthenticated();
            // The chained assignment gives all six items the same signed-in value.
            commPrefsItem.IsVisible = phoneItem.IsVisible = phoneLabel.IsVisible = remindersItem.IsVisible = ordersItem.IsVisible = logoutButton.IsVisible = isSignedIn;
            // The login button follows IsAnonymous and not the negation of isSignedIn, so it is
            // set independently of the six items above.
            loginButton.IsVisible = _vm.IsAnonymous();
        }

        void Logout_Clicked(object sender, EventArgs e)
        {
            _vm.Logout();
            // The app roots its navigation at a new home page on this message.
            MessagingCenter.Send<object>(this, "LOGOUT");
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            commPrefsItem.OnButtonClick += CommPrefs_Clicked;
            phoneItem.OnButtonClick += Phone_Clicked;
            remindersItem.OnButtonClick += Reminders_Clicked;
            ordersItem.OnButtonClick += Orders_Clicked;
            faqItem.OnButtonClick += Faq_Clicked;
            logoutButton.Clicked += Logout_Clicked;
            loginButton.Clicked += Login_Clicked;
            // Recomputed on every appearance, so returning from LoginView or from a log out shows
            // the new state.
            ShowSignedInState();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            // Also runs when the page comes back from PhoneAddView or PhoneConfirmView, which
            // keeps the label current.
            await ShowPhone();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            commPrefsItem.OnButtonClick -= CommPrefs_Clicked;
            phoneItem.OnButtonClick -= Phone_Clicked;
            remindersItem.OnButtonClick -= Reminders_Clicked;
            ordersItem.OnButtonClick -= Orders_Clicked;
            faqItem.OnButtonClick -= Faq_Clicked;
            logoutButton.Clicked -= Logout_Clicked;
            loginButton.Clicked -= Login_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
