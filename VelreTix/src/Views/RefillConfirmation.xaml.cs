/*
 * Runs the confirmation step of a refill order: it shows a summary view model built from the
 * order, opens edit pages for the prescriptions, pickup and pharmacy, and submits the order. Click
 * handlers and the view-model state subscription are attached in OnAppearing and detached in
 * OnDisappearing, so they are live only while the page is on screen. The edit pages receive the
 * same order instance this page holds. When the page reappears, OnAppearing copies the pickup time
 * back and refreshes the summary. A successful submit pushes the completion page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.Common.EventArgs;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Extensions;
using VelreTix.Utils;
using VelreTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RefillConfirmation : ContentProgressPageBase
	{
		readonly RefillOrderViewModel _order;
		readonly Common.RefillFlow _refillFlow;
		ToolbarItem _cancel;
		RefillSummaryViewModel _vm;

		/// <summary>
		/// BindingContext is set before InitializeComponent. AddCancelButton must run here, before
		/// the page appears, because AddClickHandlers subscribes to _cancel.
		/// </summary>
		public RefillConfirmation(RefillOrderViewModel order, Common.RefillFlow refillFlow = Common.RefillFlow.Refill) : base(Translator.GetText("GEN_BTN_CONTINUE"), ViewIndex.RequestRefillQrCodeConfirmation, 3, string.Empty, Translator.GetText("AP_NAME_QR_CONF_BTN_SUBMIT"))
		{
			_order = order;
			_refillFlow = refillFlow;
			_vm = new RefillSummaryViewModel(_order, null, null);
			BindingContext = _vm;
			InitializeComponent();
			AddCancelButton();
			UpdateNextButton();
			UpdateView();
		}

		void UpdateView()
		{
			// Only flows other than Refill replace the page title.
			if (_refillFlow == Common.RefillFlow.Refill)
			{
				return;
			}

			Title = Translator.GetText("MENU_LABEL_REFILL");
		}

		void AddCancelButton()
		{
			_cancel = new ToolbarItem
			{
				Text = Translator.GetText("GEN_BTN_CANCEL")
			};

			AutomationProperties.SetName(_cancel, "button");
			ToolbarItems.Add(_cancel);
		}

		void UpdateNextButton()
		{
			_nextButton.Text = Translator.GetText("GEN_BTN_CONFIRM_AND_SEND");
			_nextButton.WidthRequest = 200;
		}

		void AddClickHandlers()
		{
			_cancel.Clicked += Cancel_Clicked;
			_nextButton.Clicked += Next_Clicked;
			editPickupButton.Clicked += EditPickupButton_Clicked;
			editRxListButton.Clicked += EditRxListButton_Clicked;
			editLocationButton.Clicked += EditLocationButton_Clicked;
		}

		/// <summary>
		/// These detachments mirror AddClickHandlers one for one. Without them, each reappearance
		/// would add another subscription, and a single tap would run a handler several times.
		/// </summary>
		void RemoveClickHandlers()
		{
			_cancel.Clicked -= Cancel_Clicked;
			_nextButton.Clicked -= Next_Clicked;
			editPickupButton.Clicked -= EditPickupButton_Clicked;
			editRxListButton.Clicked -= EditRxListButton_Clicked;
			editLocationButton.Clicked -= EditLocationButton_Clicked;
		}

		void CreateViewModelEventSubscriptions()
		{
			_vm.OnStateChanged += ViewModelStateChangedHandler;
		}

		void RemoveViewModelEventSubscriptions()
		{
			_vm.OnStateChanged -= ViewModelStateChangedHandler;
		}

		async void Cancel_Clicked(object sender, System.EventArgs e)
		{
			var options = new CustomDialogOptions
			{
				Title = _refillFlow == Common.RefillFlow.Refill ? Translator.GetText("QUICK_TITLE_CANCEL") : Translator.GetText("QUICK_TITLE_CANCEL_REFILL"),
				Text = Translator.GetText("QUICK_TEXT_CANCEL"),
				PrimaryButtonText = Translator.GetText("GEN_BTN_YES"),
				SecondaryButtonText = Translator.GetText("GEN_BTN_NO"),
				PrimaryButtonClicked = async () =>
				{
					// Answering yes pops the whole stack back to the root, leaving the refill
					// flow.
					await Navigation.PopToRootAsync();
				}
			};

			await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new CustomDialog(options));
		}

		async void Next_Clicked(object sender, System.EventArgs e)
		{
			SubmitRefillOrderResponse response = await _vm.SubmitRefill();

			// A null response or a state other than Loaded means the submit did not succeed. The
			// page stays put, and ViewModelStateChangedHandler has already passed the state to the
			// base page.
			if (response == null || _vm.State != Common.Enums.ViewModelState.Loaded)
			{
				return;
			}

			OnboardingUtil.MarkHelpAsUnseen();
			await Navigation.PushAsyncSingle(new RefillComplete(_order, response, _refillFlow));
		}

		async void EditRxListButton_Clicked(object sender, System.EventArgs e)
		{
			// The Refill flow goes back to the plain start page. Other flows rebuild the
			// authenticated list below.
			if (_refillFlow == Common.RefillFlow.Refill)
			{
				await Navigation.PushAsyncSingle(new RefillStart(_order, true));
				return;
			}

			var userStartRxs = _order.Refills.Select(rx => rx.PrescriptionNumber);
			var rxs = await _vm.GetAuthenticatedRxs();
			// These are order refills whose prescription number is missing from the account's
			// list. For example, if the order holds 111 and 222 and the account returns only 111,
			// then 222 is appended as a manual entry with Index 1.
			var invalidRxs = _order.Refills.Where(rx => !rxs.Select(r => r.PrescriptionNumber).Contains(rx.PrescriptionNumber));

			if (invalidRxs.Any())
			{
				// The count is taken once before the loop. The loop adds to rxs, but the Where
				// query is evaluated again by each ElementAt call.
				int invalidCount = invalidRxs.Count();
				for (int index = 0; index < invalidCount; index++)
				{
					var rx = invalidRxs.ElementAt(index);
					var vm = new AuthenticatedRefillSummaryViewModel
					{
						PatientLastName = rx.PatientLastName,
						RxNumber = rx.RxNumber,
						MedicationName = rx.MedicationName,
						StoreNumber = rx.RxFacilityID,
						IsManual = true,
						IsRefillable = true,
						IsSelected = true,
						Status = PrescriptionStatus.Due,
						AddedManualy = true,
						Index = index + 1
					};

					rxs.Add(vm);
				}
			}

			await Navigation.PushAsyncSingle(new AuthenticatedRefillStart(_order, true, rxs, userStartRxs));
		}

		async void EditPickupButton_Clicked(object sender, System.EventArgs e)
		{
			await Navigation.PushAsyncSingle(new RefillPickup(_order, true, _refillFlow));
		}

		async void EditLocationButton_Clicked(object sender, System.EventArgs e)
		{
			// For a closed-door pharmacy only a notice is shown, and the location cannot be
			// changed.
			if (_order.Pharmacy != null && _order.Pharmacy.IsCloseDoor)
			{
				await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PushAsync(new CustomDialog(new CustomDialogOptions
				{
					Title = Translator.GetText("QUICK_CLOSED_DOOR_NOTICE_TITLE"),
					Text = Translator.GetText("QUICK_CLOSED_DOOR_LOCATION_NOTICE"),
					PrimaryButtonText = Translator.GetText("QUICK_CLOSED_DOOR_LOCATION_NOTICE_BTN")
				}));

				return;
			}

			// This collects the store number of every refill, with duplicates collapsed, and
			// passes them to the search page.
			var includedStoreNumbers = new HashSet<string>();

			foreach (var rx in _order.Refills)
			{
				includedStoreNumbers.Add(rx.RxFacilityID);
			}

			var viewModel = new PharmacyConfigViewModel
			{
				UseButton = true,
				ButtonText = Translator.GetText("QUICK_BTN_REFILL_HERE"),
				Command = new Command<Pharmacy>((Pharmacy pharmacy) =>
				{
					// This runs when a pharmacy is chosen in the search. If the pharmacy or its
					// summary is null, the pickup facility ID becomes null through the
					// null-conditional chain.
					_order.Pharmacy = pharmacy;
					_order.PickupPharmacyFacilityID = pharmacy?.PharmacySummary?.FacilityID;
					_vm.PropertiesChanged();
				}),
				WithinRefillFlow = true,
				Referrer = this,
				IncludedStoreNumbers = includedStoreNumbers
			};

			await Navigation.PushAsyncSingle(new PharmacySearchView(viewModel));
		}

		void ViewModelStateChangedHandler(object sender, ViewModelStateChangedEventArgs e)
		{
			// This forwards view-model state to the base page so its progress display follows
			// loading and errors.
			base.OnStateChanged(sender, e);
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			AddClickHandlers();
			CreateViewModelEventSubscriptions();
			// An edit page may have changed the order on its way back here.
			_vm.PickupTime = _order.PromisedDateTime;
			// The refresh runs after PickupTime is set so the summary shows the updated time.
			_vm.PropertiesChanged();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			RemoveClickHandlers();
			RemoveViewModelEventSubscriptions();
		}
	}
}
