using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// How each patient hears that a prescription is ready or due: text, email or push. Saved at
    /// the end of a registration, it leads home; from the settings it leads back.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommPrefsView : ViewBase
    {
        readonly bool _isRegistration;
        readonly RegistrationFlow _flow;
        readonly CommPrefsViewModel _vm;
        bool _isLoaded;

        public CommPrefsView(bool isRegistration = false, RegistrationFlow flow = RegistrationFlow.Standard)
        {
            _isRegistration = isRegistration;
            _flow = flow;
            _vm = new CommPrefsViewModel();
            BindingContext = _vm;
            InitializeComponent();
        }

        public override async void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
        {
            base.OnStateChanged(sender, e);

            // Views is the state a save or cancel ends in.
            if (e.NewValue != ViewModelState.Views)
            {
                return;
            }

            if (_isRegistration)
            {
                NavigateTo(MainMenuPage.Home);
                return;
            }

            await Navigation.PopAsync();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += OnStateChanged;

            if (!_isLoaded)
            {
                _isLoaded = true;
                await _vm.GetCommPrefs();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= OnStateChanged;
        }
    }
}
