/*
 * Keeps the pickup pharmacy and pickup-time choice for a refill order as validatable values and
 * copies them into Order once they validate. The constructor resolves the pharmacy service and
 * then seeds both values from Order, so an order that already has a pharmacy or promised option
 * starts with them. The offered times are the caller's fixed choices followed by four weekday
 * names, rebuilt on every read. ValidatePickupTime turns the picked index into
 * Order.PromisedDateTimeOption, and InitValidationFields turns it back. RetrievePharmacyDetails
 * looks up the pharmacies for the facilities of a set of refills.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using VelreTix.Common;
using VelreTix.Common.Enums;
using VelreTix.Common.Exceptions;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Services.Contracts;
using VelreTix.SharedModel;
using VelreTix.ViewModels.Validation;
using VelreTix.ViewModels.ValidationRules;
using Splat;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
	public class RefillPickupViewModel : RefillBaseViewModel
	{
		#region Privated Fields
		private ValidatableObject<Pharmacy> _pickupPharmacy;
		private ValidatableObject<int> _pickupTimeIndex;

		private readonly List<string> _fixedPickedUpChoices;
		private readonly IPharmacyService _pharmacyService;
		#endregion
		
		#region Public And Protected Fields
		/// <summary>
		/// Replacing the wrapper also copies its current Value into Order.Pharmacy when an order
		/// exists. Changes made through Value alone, as UpdatePharmacy does, reach Order only in
		/// ValidatePharmacy.
		/// </summary>
		public ValidatableObject<Pharmacy> PickupPharmacy
		{
			get { return _pickupPharmacy; }
			set
			{
				_pickupPharmacy = value;

				if (Order != null)
				{
					Order.Pharmacy = PickupPharmacy.Value;
				}

                OnPropertyChanged(nameof(PickupPharmacy));
			}
		}

		public ValidatableObject<int> PickupTimeIndex
		{
			get { return _pickupTimeIndex; }
			set 
			{
				_pickupTimeIndex = value;
                OnPropertyChanged(nameof(PickupTimeIndex));
			}
		}

		/// <summary>
		/// Rebuilt on every read, so the day names follow the current date and culture.
		/// </summary>
		public List<string> AvailablePickupTimes { get { return GetPickupTimes(); } }
	    

        public ICommand ValidatePickupTimeCommand => new Command(() => ValidatePickupTime());

		/// <summary>
		/// Reads IsValid without validating, so it reflects the last Validate call; PickupTimeIndex
		/// starts with IsValid set to true.
		/// </summary>
		public bool IsValidPickup => PickupPharmacy.IsValid && PickupTimeIndex.IsValid;
		#endregion

		/// <summary>
		/// Number of weekday options appended after the fixed choices, starting two days ahead.
		/// </summary>
		private readonly int NUMBER_OF_DAYS_AFTER_TOMMORROW = 4;

		#region Constructors
		public RefillPickupViewModel(RefillOrderViewModel order, List<string> fixedPickedUpChoices = null)
			: base(order)
		{
			// A null list becomes empty, so the offered times are then only the weekday names and
			// index 0 is the first weekday.
			_fixedPickedUpChoices = fixedPickedUpChoices ?? new List<string>();

			_pharmacyService = Splat.Locator.Current.GetService<IPharmacyService>();

			InitValidation();
		}
		#endregion

		#region Public methods
		public void UpdatePharmacy(Pharmacy pharmacy)
		{
			PickupPharmacy.Value = pharmacy;
			OnPropertyChanged(nameof(PickupPharmacy));
        }

		/// <summary>
		/// Both validations run before their results are combined, so errors and notifications are
		/// raised for the time even when the pharmacy fails.
		/// </summary>
		public bool ValidatePickup()
		{
			bool isValidPickUpPharmacy = ValidatePharmacy();
			bool isValidPickUpTime = ValidatePickupTime();


			return isValidPickUpPharmacy && isValidPickUpTime;
		}

	    public async Task<List<Pharmacy>> RetrievePharmacyDetails(List<RxRefillModel> rxs)
	    {
	        // A set, so refills that share a facility put one ID in the request.
	        var facilityIds = new HashSet<string>();
	        foreach (var rx in rxs)
	        {
	            facilityIds.Add(rx.RxFacilityID);
	        }

	        DomainModel.GetPharmacyListResponse resp = new DomainModel.GetPharmacyListResponse();
	        // On failure the error is logged and turned into the view model's error state. The
	        // caller then gets the Models of the empty response created above instead of an
	        // exception.
	        try
	        {
				resp = await _pharmacyService.SearchPharmacyByFacilityIdList(facilityIds.ToList());
			}
            catch (Exception ex) {
				this.Log().Debug(ex.ToString());
				SetErrorStateByException(ex, ViewModelError.PHARMACY_LOOKUP_ERROR);
            }
		   return resp.Models;
		}
		#endregion

		#region Private methods


		private List<string> GetPickupTimes() {
			List<string> promisedDateTimeOptions = new List<string>(_fixedPickedUpChoices);

			// Offsets run from 2 to 5 days: when today is Monday the list gains Wednesday,
			// Thursday, Friday and Saturday.
			for (int i = 1; i <= NUMBER_OF_DAYS_AFTER_TOMMORROW; i++)
			{
				DateTime capturedDateTime = DateTime.Now.AddDays(i + 1);

				char[] chars = DateTimeFormatInfo.CurrentInfo.GetDayName(capturedDateTime.DayOfWeek).ToCharArray();
				// Only the first letter is raised, so cultures with lowercase day names still show
				// a capitalized label.
				chars[0] = char.ToUpper(chars[0]);
				promisedDateTimeOptions.Add(new string(chars));
			}

			return promisedDateTimeOptions;
		}

		#region Validation
		/// <summary>
		/// Sets validation fields and validation rules
		/// </summary>
		private void InitValidation()
		{
			InitValidationFields();
			AddValidationRules();
		}

		/// <summary>
		/// Sets validation fileds to default values
		/// </summary>
		private void InitValidationFields()
		{
			PickupPharmacy = new ValidatableObject<Pharmacy>()
			{
                Value = Order?.Pharmacy
			};

			// With no Order the lifted arithmetic yields null and the index falls back to 0.
			PickupTimeIndex = new ValidatableObject<int>()
			{
				IsValid = true,
				// The stored option back to its index, as ValidatePickupTime maps it: option 5 is
				// index 0 and any other option n is index n + 1.
				Value = (Order?.PromisedDateTimeOption + 1) % 6 ?? 0,
			};
		}

		/// <summary>
		/// Sets validation rules for different fields
		/// </summary>
		private void AddValidationRules()
		{
			PickupPharmacy.Validations.Add(new RequiredRule<Pharmacy>
			{
				ValidationMessageKey = ViewModelError.PHARMACY_EMPTY_ERROR
			});

			PickupTimeIndex.Validations.Add(new RequiredRule<int>
			{
				ValidationMessageKey = ViewModelError.PHARMACY_TIME_EMPTY_ERROR
			});
		}

		/// <summary>
		/// Validate pickup pharmacy.
		/// </summary>
		private bool ValidatePharmacy()
		{
			bool isValid = PickupPharmacy.Validate();

			if (isValid)
			{
				// The facility ID and pharmacy are written to Order only after the required rule
				// passes.
				Order.PickupPharmacyFacilityID = PickupPharmacy?.Value?.PharmacySummary?.FacilityID;
				Order.Pharmacy = PickupPharmacy?.Value;
            }

            OnPropertyChanged("IsValidPickup");

			return isValid;
		}

		private bool ValidatePickupTime()
		{
			// Needs a non-negative index as well as a passing rule before anything is written to
			// Order.
			if (PickupTimeIndex.Validate() && PickupTimeIndex!= null && PickupTimeIndex.Value>=0 )
			{
				// Index 0 maps to option 5 and index n maps to n - 1. For index 3, option 2 is
				// stored and PromisedDateTime is the fourth entry of AvailablePickupTimes.
				int promised = PickupTimeIndex?.Value ?? 0;
				if (promised == 0)
				{
					promised = 5;
				}
				else
				{
					promised--;
				}

				Order.PromisedDateTimeOption = promised;
				Order.PromisedDateTime = AvailablePickupTimes.ElementAt(PickupTimeIndex?.Value ?? 0);
				
				OnPropertyChanged("PickupTimeIndex");
				OnPropertyChanged("IsValidPickup");

				

				return true;
			}
			else
			{
				// Notifications are raised on failure too, so bound error displays refresh.
				OnPropertyChanged("PickupTimeIndex");
				OnPropertyChanged("IsValidPickup");

				return false;
			}
		}
		#endregion
	}
	#endregion
}
