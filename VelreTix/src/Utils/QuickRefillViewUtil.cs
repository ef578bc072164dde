/*
 * Shows the quick-refill action sheet and turns the chosen option into a RefillStart page, guarded
 * so that only one sheet is open at a time.
 */
using VelreTix.Common.Resources;
using VelreTix.Helpers;
using VelreTix.Views;
using System.Threading.Tasks;

namespace VelreTix.Utils
{
    public class QuickRefillViewUtil
	{
		public static bool IsShowingSelector { get; set; }

		public static async Task<RefillStart> OpenQuickRefillPage()
		{
            // A second call while the sheet is open returns null instead of stacking another
            // sheet.
            if (IsShowingSelector)
            {
                return null;
            }
            IsShowingSelector = true;

            var option = await UIHelper.DisplayActions(Translator.GetText("QUICK_ADD_TITLE"), Translator.GetText("GEN_BTN_CANCEL"), null,
				Translator.GetText("QUICK_ADD_BTN_SCAN"),
				Translator.GetText("QUICK_ADD_BTN_MANUAL"));

            IsShowingSelector = false;

            if (option == Translator.GetText("GEN_BTN_CANCEL"))
			{
				return null;
			}

			// The chosen button text is passed on unchanged.
			return new RefillStart(null, false, option);
		}
	}
}
