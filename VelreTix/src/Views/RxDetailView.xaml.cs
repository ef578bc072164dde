using System;
using VelreTix.Common.EventArgs;
using VelreTix.Services;
using VelreTix.ViewModels;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    /// <summary>
    /// One prescription: its instructions, prescriber, refills and fill history; it can be hidden
    /// from the list or shown again.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RxDetailView : ViewBase
    {
        readonly RxSummaryDetailsViewModel _vm;

        public RxDetailView(RxSummaryDetailsViewModel details)
        {
            _vm = details;
            BindingContext = _vm;
            InitializeComponent();
        }

        async void Archive_Clicked(object sender, EventArgs e)
        {
            ShowLoadingAnimation();
            await _vm.Archive();
            HideLoadingAnimation();
            // The list reads the cached prescriptions first; dropping them shows the change there.
            RxListUtil.ClearRxCache();
        }

        void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
        {
            OnStateChanged(sender, e);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _vm.OnStateChanged += ViewModelStateChangedHandler;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _vm.OnStateChanged -= ViewModelStateChangedHandler;
        }
    }
}
