/*
 * Tracks which one-time tooltips the user has dismissed, as boolean flags in a property store
 * resolved once in the static constructor. CheckForTooltip shows a tooltip only while its flag is
 * false. HideTooltip with a key stores true so the tooltip will not show again, and
 * ClearAllTooltips writes false to every flag, which re-arms them all. The overloads without a key
 * show or hide a tooltip without touching the store.
 */
using VelreTix.Common.Resources;
using VelreTix.Controls;
using VelreTix.Services;
using Splat;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class TooltipUtil
	{
		private static readonly IPropertyStoreService propertyStoreService;

		public const string HAS_SEEN_QUICK_REFILL_TOOLTIP = "HAS_SEEN_QUICK_REFILL_TOOLTIP";
		public const string HAS_SEEN_TRANSFER_TOOLTIP = "HAS_SEEN_TRANSFER_TOOLTIP";
		public const string HAS_SEEN_ADD_PATIENT_TOOLTIP = "HAS_SEEN_ADD_PATIENT_TOOLTIP";
		public const string HAS_SEEN_SELECT_PATIENT_TOOLTIP = "HAS_SEEN_SELECT_PATIENT_TOOLTIP";
		public const string HAS_SEEN_SHARE_PATIENT_TOOLTIP = "HAS_SEEN_SHARE_PATIENT_TOOLTIP";
		public const string HAS_SEEN_RX_REMINDER_TOOLTIP = "HAS_SEEN_RX_REMINDER_TOOLTIP";
		public const string HAS_SEEN_RX_ARCHIVE_TOOLTIP = "HAS_SEEN_RX_ARCHIVE_TOOLTIP";
		public const string HAS_SEEN_RX_FILTERS_TOOLTIP = "HAS_SEEN_RX_FILTERS_TOOLTIP";
		public const string HAS_SEEN_RX_SUMMARY_TOOLTIP = "HAS_SEEN_RX_SUMMARY_TOOLTIP";

		static TooltipUtil()
		{
			propertyStoreService = Locator.Current.GetService<IPropertyStoreService>();
		}

		public static void ClearAllTooltips()
		{
			propertyStoreService.Save(HAS_SEEN_QUICK_REFILL_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_TRANSFER_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_ADD_PATIENT_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_SELECT_PATIENT_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_SHARE_PATIENT_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_RX_REMINDER_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_RX_ARCHIVE_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_RX_FILTERS_TOOLTIP, false);
			propertyStoreService.Save(HAS_SEEN_RX_SUMMARY_TOOLTIP, false);
		}

		/// <summary>
		/// A key that was never saved counts as not due, so a tooltip appears only after something
		/// has stored false for it, such as ClearAllTooltips. A true or missing flag both return
		/// false.
		/// </summary>
		public static bool CheckForTooltip(string key, Tooltip tooltip, VisualElement target, TooltipLocation location = TooltipLocation.TOP)
		{
			if (tooltip == null)
			{
				return false;
			}

			var hasSeen = propertyStoreService.GetBool(key);

			if (hasSeen.HasValue == false)
			{
				return false;
			}

			if (hasSeen.HasValue && hasSeen.Value == false)
			{
				tooltip.MoveAndShow(target, location);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Shows the tooltip whatever its stored flag says; a null tooltip or target is ignored.
		/// </summary>
		public static void ShowTooltip(Tooltip tooltip, VisualElement target, TooltipLocation location = TooltipLocation.TOP)
		{
			if (tooltip == null || target == null)
			{
				return;
			}

			tooltip.MoveAndShow(target, location);
		}

        public static void ShowTooltip(NoArrowTooltip tooltip, VisualElement target, TooltipLocation location = TooltipLocation.TOP)
        {
            if (tooltip == null || target == null)
            {
                return;
            }

            tooltip.MoveAndShow(target, location);
        }

        /// <summary>
        /// A null tooltip returns early, so the key is not saved and the tooltip stays due.
        /// </summary>
        public static void HideTooltip(string key, Tooltip tooltip)
		{
			if (tooltip == null)
			{
				return;
			}

			propertyStoreService.Save(key, true);
			HideTooltip(tooltip);
		}

		public static void HideTooltip(Tooltip tooltip)
		{
			if (tooltip == null)
			{
				return;
			}

			// Only visibility is cleared; no flag is stored.
			tooltip.IsVisible = false;
		}

		public static void HideTooltip(NoArrowTooltip tooltip)
		{
			if (tooltip == null)
			{
				return;
			}

			tooltip.IsVisible = false;
		}
	}
}
