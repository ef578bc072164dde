/*
 * Represents one prescription row and derives its display text and flags (name, number, dates,
 * refill and pay visibility) from plain settable fields. Archive toggles the row's hidden state
 * through the Rx service. LoadDetails fetches the full prescription and builds a
 * RxSummaryDetailsViewModel from this row's fields plus the fetched detail. Both operations first
 * wait one second, do nothing when offline, and route caught exceptions to
 * SetErrorStateByException.
 */
#region usings

using System;
using System.Threading.Tasks;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Services;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;

#endregion

namespace VelreTix.ViewModels
{
	public class RxSummaryViewModel : ViewModelWithStateBase
	{
		private readonly IRxService _rxService;

		public RxSummaryViewModel(IRxService rxService = null)
			: base(null, null)
		{
			// An injected service takes precedence; otherwise one is resolved from the Splat
			// locator once, at construction.
			_rxService = rxService ?? Locator.Current.GetService<IRxService>();
		}


		#region properties

		public string PatientLastName { get; set; }

		public string PatientFirstName { get; set; }

		public string PrescriptionNumber
		{
			// For RxNumber "123" and StoreNumber "45" this yields "123-45".
			get { return $"{RxNumber}-{StoreNumber}"; }
		}

		public string RxNumber { get; set; }

		public string StoreNumber { get; set; }

		public long PatientNumber { get; set; }

		public double AmountDue { get; set; }

		public double RefillsRemaining { get; set; }

		public string MedicationName { get; set; }

		public string MedicationDosage { get; set; }

		public bool IsHidden { get; set; }

		public bool IsRefillable { get; set; }

		public PrescriptionStatus Status { get; set; }

		public DateTime? LastFillDate { get; set; }

		/// <summary>
		/// Gives an empty string when there is no fill date, whereas LastRefillString gives
		/// "Never".
		/// </summary>
		public string LastFillDateString => LastFillDate?.ToString("M/d/yy") ?? string.Empty;

		public DateTime? RefillByDate { get; set; }

		public DateTime? RefillableUntil { get; set; }

		public string ReplacedByRxNumber { get; set; }

		public bool IsAutoRefill { get; set; }

		public PayState? PayState { get; set; }

		public string LastRefillString => LastFillDate?.ToString("M/d/yy") ?? "Never";
		public string PatientName => $"{PatientFirstName} {PatientLastName}";

		/// <summary>
		/// Both conditions must hold, so a refillable Rx with 0.0 refills remaining shows no
		/// refill.
		/// </summary>
		public bool ShowRefill => IsRefillable && RefillsRemaining > 0.0;

		/// <summary>
		/// A null PayState never equals Eligible, so it yields false.
		/// </summary>
		public bool IsPayEligible => PayState == global::VelreTix.DomainModel.PayState.Eligible && Status == PrescriptionStatus.Active;

		public bool HasActions => IsRefillable || IsPayEligible;

		/// <summary>
		/// True for Paid or Pending, and only while the prescription is Active.
		/// </summary>
		public bool ShowPayStatus => (PayState == global::VelreTix.DomainModel.PayState.Paid || PayState == global::VelreTix.DomainModel.PayState.Pending) && Status == PrescriptionStatus.Active;

		public bool IsPayPending => PayState == global::VelreTix.DomainModel.PayState.Pending;


		public bool AddedManualy { get; set; }

		public int Index { get; set; }

		/// <summary>
		/// Names the action the button would take: hide while visible, show while hidden.
		/// </summary>
		public string ArchiveHelpText => !IsHidden ? AppResources.AP_NAME_RX_DTL_BTN_HIDE : AppResources.AP_NAME_RX_DTL_BTN_SHOW;

		#endregion

		#region Archive Support

		public async Task Archive()
		{
			await Task.Delay(1000);

			try
			{
				if (string.IsNullOrEmpty(PrescriptionNumber))
				{
					throw new Exception("Invalid Rx Number");
				}

				// The request is built before the connectivity check, so it is unused when
				// offline, and Archive then returns without change or error.
				var request = new ShowHideRx(RxNumber, StoreNumber, PatientNumber);

				if (IsConnected())
				{
					if (IsHidden)
					{
						TrackEvent(CategoryType.RxList, "Rx List", "Hide");
					}
					else
					{
						TrackEvent(CategoryType.RxList, "Rx List", "Show");
					}

					// A currently hidden Rx is shown, and a visible one is hidden.
					var response = IsHidden ? await _rxService.ShowPrescription(request) : await _rxService.HidePrescription(request);

					// The service refuses to hide the last shown Rx, so LastRx is set and the
					// state is left unflipped.
					if (response == VelreTixStatus.Archive_LastShown)
					{
						//Last Rx, cannot be hidden
						Error = ViewModelError.LastRx;
						return;
					}
					else if (response != VelreTixStatus.Success)
					{
						throw new VelreTixStatusException(response);
					}

					// The flag flips only after Success; ArchiveHelpText is notified too because
					// it is derived from IsHidden.
					IsHidden = !IsHidden;
					OnPropertyChanged(nameof(IsHidden));
					OnPropertyChanged(nameof(ArchiveHelpText));
				}
			}
			catch (Exception ex)
			{
				// Every exception here, including the invalid-number check, ends in the error
				// state instead of reaching the caller.
				SetErrorStateByException(ex);
			}
		}

		#endregion

		#region Details

		public async Task<RxSummaryDetailsViewModel> LoadDetails()
		{
			await Task.Delay(1000);

			RxSummaryDetailsViewModel result = null;

			// These checks sit outside the try, so their exceptions reach the caller rather than
			// the error state.
			if (string.IsNullOrEmpty(PrescriptionNumber))
			{
				throw new ArgumentException("Prescription Number is invalid", nameof(PrescriptionNumber));
			}
			if (PatientNumber == 0)
			{
				throw new ArgumentException("Patient Number is invalid.", nameof(PatientNumber));
			}
			if (_rxService == null)
			{
				throw new Exception("Rx Service has not been set.");
			}

			try
			{
				if (IsConnected())
				{
					var detailsResponse = await _rxService?.GetPrescription(PrescriptionNumber, PatientNumber);

					// NoData sets PrescriptionNotFound, then also fails the Success check below,
					// so the catch runs as well.
					if (detailsResponse?.ResponseStatus == VelreTixStatus.NoData)
					{
						Error = ViewModelError.PrescriptionNotFound;
					}

					if (detailsResponse?.ResponseStatus != VelreTixStatus.Success)
					{
						throw new Exception("Could not get prescription details.");
					}

					// The result stays null unless the device is connected and the response is
					// Success.
					result = CreateDetailsViewModel(detailsResponse.Model);
				}
			}
			catch (Exception ex)
			{
				SetErrorStateByException(ex);
			}

			return result;
		}

		RxSummaryDetailsViewModel CreateDetailsViewModel(RxSummaryDetailModel rx)
		{
			// Names and medication are upper-cased; null refill and quantity counts become 0, and
			// a null history becomes an empty collection.
			var result = new RxSummaryDetailsViewModel(_rxService)
			{
				RxNumber = RxNumber,
				PatientNumber = PatientNumber,
				PatientFirstName = PatientFirstName?.ToUpper(),
				PatientLastName = PatientLastName?.ToUpper(),
				StoreNumber = StoreNumber,
				MedicationName = MedicationName?.ToUpper(),
				MedicationDosage = MedicationDosage,
				IsHidden = IsHidden,
				IsRefillable = IsRefillable,
				Status = Status,
				LastFillDate = LastFillDate,
				AmountDue = AmountDue,
				RefillByDate = RefillByDate,
				RefillableUntil = RefillableUntil,
				ReplacedByRxNumber = ReplacedByRxNumber,

				//Details
				Sig = rx.Sig,
				RefillsRemaining = rx.RefillsRemaining ?? 0,
				Prescriber = rx.Prescriber,
				LastFillQuantity = rx.LastFillQuantity ?? 0,
				History = new System.Collections.ObjectModel.ObservableCollection<RxHistoryModel>(rx.History ?? new System.Collections.Generic.List<RxHistoryModel>()),

				IsAutoRefill = IsAutoRefill,
				PayState = PayState
			};

			return result;
		}

		#endregion
	}
}
