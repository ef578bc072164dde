using System;
using Splat;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.Model;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The account: contact preferences, reminders, orders, the FAQ and log out.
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
            versionLabel.Text = _vm.GetVersion();
        }

        async void CommPrefs_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new CommPrefsView());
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
            commPrefsItem.IsVisible = remindersItem.IsVisible = ordersItem.IsVisible = logoutButton.IsVisible = isSignedIn;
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

        protected override void OnAppearing()
        {
            base.OnAppearing();
            commPrefsItem.OnButtonClick += CommPrefs_Clicked;
            remindersItem.OnButtonClick += Reminders_Clicked;
            ordersItem.OnButtonClick += Orders_Clicked;
            faqItem.OnButtonClick += Faq_Clicked;
            logoutButton.Clicked += Logout_Clicked;
            loginButton.Clicked += Login_Clicked;
            ShowSignedInState();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            commPrefsItem.OnButtonClick -= CommPrefs_Clicked;
            remindersItem.OnButtonClick -= Reminders_Clicked;
            ordersItem.OnButtonClick -= Orders_Clicked;
            faqItem.OnButtonClick -= Faq_Clicked;
            logoutButton.Clicked -= Logout_Clicked;
            loginButton.Clicked -= Login_Clicked;
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
