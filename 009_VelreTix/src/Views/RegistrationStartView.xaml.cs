using System;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// The start of a sign-up: an account made with an email address, or back to log in.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationStartView : ViewBase
    {
        readonly RegistrationFlow _flow;
        readonly RegistrationStartViewModel _vm;

        public RegistrationStartView(RegistrationFlow flow)
        {
            _flow = flow;
            _vm = new RegistrationStartViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Email_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new RegistrationSignUpFullView(new RegisterAttachModel { IsSelfRelation = true }));
        }

        async void Login_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsyncSingle(new LoginView());
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            emailButton.Clicked += Email_Clicked;
            loginButton.Clicked += Login_Clicked;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            emailButton.Clicked -= Email_Clicked;
            loginButton.Clicked -= Login_Clicked;
        }
    }
}
