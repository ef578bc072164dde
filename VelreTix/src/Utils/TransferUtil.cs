/*
 * Builds RxTransferPharmacy records from three kinds of pharmacy input and asks how a transferred
 * prescription will be entered. PharmacySummary inputs are typed MITAVEL. Google Places details
 * and PharmacyModel inputs are typed OTHER, with the place id stored as FacilityID.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Helpers;
using VelreTix.Model;

namespace VelreTix.Utils
{
    public static class TransferUtil
	{
		public static RxTransferPharmacy MapSourcePharmacy(this PharmacySummary pharmacy)
		{
			if (pharmacy == null)
			{
				return null;
			}

			var pharmacyName = StringFormatter.CleanPharmacyName(pharmacy.ShoppingCenterName);

			return new RxTransferPharmacy
			{
				Name = pharmacyName,
				Address = pharmacy.Address,
				City = pharmacy.City,
				PhoneNumber = pharmacy.Phone,
				State = pharmacy.State,
				Zip = pharmacy.Zip,
				Type = RxTransferSourceType.MITAVEL,
				FacilityID = pharmacy.FacilityID
			};
		}

		public static RxTransferPharmacy MapSourcePharmacy(this GooglePlaceDetailsResponse pharmacy)
		{
			if (pharmacy?.RequestResult == null)
			{
				return null;
			}

			var pharmacyName = StringFormatter.CleanPharmacyName(pharmacy.RequestResult.Name);

			string address = null;
			string city = null;
			string state = null;
			string zip = null;

			// Newlines become commas before splitting, so '1 Main St, Springfield, IL 62701' gives
			// address '1 Main St', city 'Springfield', state 'IL' and zip '62701'. The first part
			// is kept untrimmed. With fewer parts, city, state and zip fall back to empty strings,
			// and an empty address leaves all four null.
			if (!string.IsNullOrEmpty(pharmacy.RequestResult.FormattedAddress))
			{
				var addressParts = pharmacy.RequestResult.FormattedAddress.Replace('\n', ',').Split(',');
				address = addressParts[0];
				city = addressParts.Count() > 1 ? addressParts[1]?.Trim() : "";

				var stateZip = (addressParts.Count() > 2 ? addressParts[2]?.Trim() : "").Split(' ');
				state = stateZip?.FirstOrDefault();
				zip = stateZip?.LastOrDefault();
			}

			return new RxTransferPharmacy
			{
				Name = pharmacyName,
				Address = address,
				City = city,
				PhoneNumber = pharmacy.RequestResult.FormattedPhoneNumber,
				State = state,
				Zip = zip,
				Type = RxTransferSourceType.OTHER,
				FacilityID = pharmacy.RequestResult.PlaceId
			};
		}

		/// <summary>
		/// Only name, phone and place id are copied; the address fields stay unset.
		/// </summary>
		public static RxTransferPharmacy MapSourcePharmacy(this PharmacyModel pharmacyModel)
		{
			return new RxTransferPharmacy
			{
				Name = pharmacyModel.PharmacyName,
				PhoneNumber = pharmacyModel.PharmacyPhoneNumber,
				Type = RxTransferSourceType.OTHER,
				FacilityID = pharmacyModel.PharmacyPlaceId
			};
		}

		/// <summary>
		/// Returns null on cancel or an empty selection, true for manual entry, and false for any
		/// other choice, which can only be picture upload. With both flags false the sheet offers
		/// only cancel.
		/// </summary>
		public static async Task<bool?> AddPrescriptionByText(bool canUploadPicture = true, bool canEnterText = true)
		{
			var options = new List<string>();

			if (canUploadPicture)
			{
				options.Add(Translator.GetText("TRANSFER_UPLOAD_PICTURES"));
			}

			if (canEnterText)
			{
				options.Add(Translator.GetText("TRANSFER_MANUALLY_ENTER"));
			}

			var selection = await UIHelper.DisplayActions(Translator.GetText("QUICK_ADD_TITLE"), Translator.GetText("GEN_BTN_CANCEL"), null, options.ToArray());

			if (string.IsNullOrEmpty(selection) || selection == Translator.GetText("GEN_BTN_CANCEL"))
			{
				return null;
			}

			return selection == Translator.GetText("TRANSFER_MANUALLY_ENTER");
		}
	}
}
