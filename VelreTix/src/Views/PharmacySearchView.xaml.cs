using System;
using VelreTix.Common.EventArgs;
using VelreTix.Extensions;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// Finds pharmacies near the user or by a search text; a tapped pharmacy shows its details. A
    /// caller that hands in a configuration gets a button on each pharmacy that runs its command
    /// with that pharmacy and returns to it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PharmacySearchView : ViewBase
    {
        readonly PharmacyListViewModel _vm;
        readonly PharmacyConfigViewModel _config;

        public PharmacySearchView() : this(null)
        {
        }

        public PharmacySearchView(PharmacyConfigViewModel config)
        {
            _config = config;
            _vm = new PharmacyListViewModel(config: config);
            BindingContext = _vm;
            InitializeComponent();
        }

        async void SelectButton_Clicked(object sender, EventArgs e)
        {
            if (!((sender as BindableObject)?.BindingContext is PharmacyDetailViewModel pharmacy))
            {
                return;
            }

            _config?.Command?.Execute(pharmacy.Pharmacy);

            if (_config?.Referrer != null)
            {
                await Navigation.PopAsync();
            }
        }

        async void Pharmacy_Tapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item is PharmacyDetailViewModel pharmacy)
            {
                await Navigation.PushAsyncSingle(new PharmacyDetailView(pharmacy));
            }
        }

        void FavoriteButton_Clicked(object sender, EventArgs e)
        {
            if ((sender as BindableObject)?.BindingContext is PharmacyDetailViewModel pharmacy
                && _vm.UpdateFavoriteCommand.CanExecute(null))
            {
                // The mark is flipped first: the view model sends the new mark and flips it back
                // when the call fails.
                pharmacy.IsFavorite = !pharmacy.IsFavorite;
                _vm.UpdateFavoriteCommand.Execute(pharmacy.Pharmacy?.PharmacySummary?.FacilityID);
            }
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
            await _vm.Initialize();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
