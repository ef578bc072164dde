/*
 * Shows a pharmacy search page and hands whichever pharmacy the user picks or enters to a
 * caller-supplied command. The view model is created and bound in the constructor and initialized
 * each time the page appears. Its state-change event is subscribed on appearing and unsubscribed
 * on disappearing. Loading states toggle the loading animation.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common.Enums;
using VelreTix.Common.EventArgs;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Model;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TransferSearchView : ViewBase
	{
		TransferSearchViewModel _vm;

		/// <summary>
		/// Every selection path calls this with the mapped pharmacy; if it is null, that call is
		/// skipped.
		/// </summary>
		public ICommand SearchCommand;
		ICommand _addPharmacyManuallyCommand;
		public TransferSearchView(ICommand searchCommand) : base(null)
		{
			InitializeComponent();

			InitViewModelBinding();

			SearchCommand = searchCommand;
			// This command is passed to the manual-entry page, so a pharmacy entered there comes
			// back through AddPharmacyMannualy.
			_addPharmacyManuallyCommand = new Command<PharmacyModel>(AddPharmacyMannualy);
		}

		void InitViewModelBinding()
		{
			_vm = new TransferSearchViewModel(null);
			BindingContext = _vm;
		}

		void CreateEventSubscriptions()
		{
			CreateViewModelEventSubscriptions();
		}

		void CreateViewModelEventSubscriptions()
		{
			_vm.OnStateChanged += ViewModelStateChangedHandler;
		}

		void RemoveViewModelEventSubscriptions()
		{
			_vm.OnStateChanged -= ViewModelStateChangedHandler;
		}

		async void AddPharmacyMannualy(PharmacyModel pharmacyModel)
		{
			this.SearchCommand?.Execute(pharmacyModel.MapSourcePharmacy());
			await this.Navigation.PopAsync();
		}

		/// <summary>
		/// An empty id returns without a lookup. A null details response skips the command. This
		/// path neither pops the page nor changes the view model state.
		/// </summary>
		public async Task GetDetails(string placeId)
		{
			if (string.IsNullOrEmpty(placeId))
			{
				return;
			}

			var googlePlaceDetailsResponse = await _vm.GetDetails(placeId);
			if (googlePlaceDetailsResponse != null)
			{
				this.SearchCommand?.Execute(googlePlaceDetailsResponse.MapSourcePharmacy());
			}
		}

		async void OnSelection(object sender, SelectedItemChangedEventArgs e)
		{
			try
			{
				this.Log().Debug($"User clicked on a pharmacy item");
				// A cleared selection raises this event with a null item and is ignored.
				if (e.SelectedItem == null)
				{
					return;
				}

				GooglePlacesItem googlePlacesItem = (GooglePlacesItem)e.SelectedItem;
				this.Log().Debug($"User chose Pharmacy '{googlePlacesItem?.Name}'");

				// Setting Loading raises OnStateChanged, which shows the animation only while the
				// handler is subscribed.
				_vm.State = ViewModelState.Loading;
				var googlePlaceDetailsResponse = await _vm.GetDetails(googlePlacesItem.PlaceId);
				// A null details response here throws, which the catch below logs; the page then
				// stays open and the state returns to Loaded.
				this.SearchCommand?.Execute(googlePlaceDetailsResponse.MapSourcePharmacy());

				await this.Navigation.PopAsync();
				_vm.State = ViewModelState.Loaded;
			}
			catch (Exception ex)
			{
				this.Log().Debug($"CallSelectedPharmacy failed|EX:{ex.Message}");
				_vm.State = ViewModelState.Loaded;
			}
		}

		async void AddLocationTapped(object sender, EventArgs e)
		{
			await this.Navigation.PushAsyncSingle(new TransferAddPharmacyView(_addPharmacyManuallyCommand));
		}

		/// <summary>
		/// The two checks are independent: entering Loading shows the animation and leaving it
		/// hides the animation.
		/// </summary>
		void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
		{
			if (e.NewValue == ViewModelState.Loading)
			{
				ShowLoadingAnimation();
			}
			if (e.OldValue == ViewModelState.Loading)
			{
				HideLoadingAnimation();
			}
			base.OnStateChanged(sender, e);
		}

		public override void OnStateChanged(object sender, ViewModelStateChangedEventArgs e)
		{
			base.OnStateChanged(sender, e);
		}

		protected override async void OnAppearing()
		{
			base.OnAppearing();
			// Subscribing before Initialize lets state changes raised during initialization reach
			// the handler. The matching removal on disappearing prevents duplicate handlers on
			// later appearances.
			CreateEventSubscriptions();
			await _vm.Initialize();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			RemoveViewModelEventSubscriptions();
		}
	}
}
