/*
 * Handles a launcher shortcut by pushing the matching screen onto the app's main NavigationPage,
 * after closing the top popup if one is open.
 */
using System;
using System.Linq;
using VelreTix.Common.Enums;
using VelreTix.Common.Resources;
using VelreTix.Extensions;
using VelreTix.Helpers;
using VelreTix.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class QuickLaunchUtil
	{
		public async static System.Threading.Tasks.Task OpenShortcut(ShortcutIdentifierType targetType)
		{
			var page = App.Instance.MainPage;
			var navPage = page as NavigationPage;

			// Nothing happens unless the main page is a NavigationPage.
			if (navPage == null)
			{
				return;
			}

			// Only the topmost popup is popped; any popups below it stay open.
			if (PopupNavigation.Instance.PopupStack.Any())
			{
				await PopupNavigation.Instance.PopAsync();
			}

			// Shortcut types not listed fall through without navigating.
			switch (targetType)
			{
				case ShortcutIdentifierType.REORDER:
					var quickRefillPage = await QuickRefillViewUtil.OpenQuickRefillPage();
					// Null when the refill selector is already open or was cancelled, so nothing
					// is pushed.
					if (quickRefillPage != null)
					{
						await navPage.Navigation.PushAsyncSingle(quickRefillPage);
					}
					break;
				case ShortcutIdentifierType.VIEW_CART:
					await navPage.Navigation.PushAsyncSingle(new CartView());
					break;
				case ShortcutIdentifierType.TRANSFER:
					await navPage.Navigation.PushAsyncSingle(new TransferPatientInfo());
					break;
				case ShortcutIdentifierType.FIND_STORE:
					await navPage.Navigation.PushAsyncSingle(new PharmacySearchView());
					break;
			}
		}
	}
}
