/*
 * Keeps onboarding state as boolean flags in a property store and decides which onboarding dialog,
 * if any, to show on the home and patients screens. The three services are resolved once from the
 * Splat locator in the static constructor and shared by every method. The Mark methods set flags.
 * The CheckForDialogs overloads run private checks in order and stop at the first that pushes a
 * popup or resumes registration, returning true. ClearAllOnboardingDialogs writes false to every
 * flag.
 */
using VelreTix.Common;
using VelreTix.Extensions;
using VelreTix.Helpers;
using VelreTix.Model;
using VelreTix.Services;
using VelreTix.Common.Resources;
using VelreTix.ViewModels;
using VelreTix.Views;
using Rg.Plugins.Popup.Services;
using Splat;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class OnboardingUtil
	{
		private static readonly IPropertyStoreService propertyStoreService;
		private static readonly ICacheService cacheService;
		private static readonly IUserService userService;

		public const string HAS_SEEN_WELCOME_ONBOARDING = "HAS_SEEN_WELCOME_ONBOARDING";
		public const string HAS_COMPLETED_REGISTRATION = "HAS_COMPLETED_REGISTRATION";
		public const string HAS_SEEN_COMPLETE_ONBOARDING = "HAS_SEEN_COMPLETE_ONBOARDING";
		public const string SHOULD_PROMPT_COMPLETE_ONBOARDING = "SHOULD_PROMPT_COMPLETE_ONBOARDING";
		public const string HAS_SEEN_HELP_ONBOARDING = "HAS_SEEN_HELP_ONBOARDING";
		public const string SHOULD_PROMPT_HELP_ONBOARDING = "SHOULD_PROMPT_HELP_ONBOARDING";
		public const string HAS_SEEN_QUICK_REFILL_ONBOARDING = "HAS_SEEN_QUICK_REFILL_ONBOARDING";

		static OnboardingUtil()
		{
			propertyStoreService = Locator.Current.GetService<IPropertyStoreService>();
			cacheService = Locator.Current.GetService<ICacheService>();
			userService = Locator.Current.GetService<IUserService>();
		}

		public static void MarkWelcomeOnboardingAsSeen()
		{
			propertyStoreService.Save(HAS_SEEN_WELCOME_ONBOARDING, true);
		}

		/// <summary>
		/// A missing flag counts as not seen, so on a fresh store the help prompt is requested. An
		/// explicit true leaves the prompt flag untouched.
		/// </summary>
		public static void MarkHelpAsUnseen()
		{
			var hasSeenHelp = propertyStoreService.GetBool(HAS_SEEN_HELP_ONBOARDING);

			if (!hasSeenHelp.HasValue || hasSeenHelp.Value == false)
			{
				propertyStoreService.Save(SHOULD_PROMPT_HELP_ONBOARDING, true);
			}
		}

		public static void MarkCompleteAsSeen()
		{
			propertyStoreService.Save(HAS_SEEN_COMPLETE_ONBOARDING, true);
		}

		/// <summary>
		/// Same rule as MarkHelpAsUnseen, applied to the complete-onboarding prompt flag.
		/// </summary>
		public static void MarkCompleteAsUnseen()
		{
			var hasSeenComplete = propertyStoreService.GetBool(HAS_SEEN_COMPLETE_ONBOARDING);

			if (!hasSeenComplete.HasValue || hasSeenComplete.Value == false)
			{
				propertyStoreService.Save(SHOULD_PROMPT_COMPLETE_ONBOARDING, true);
			}
		}

		/// <summary>
		/// Registration is checked first, so a resumed registration skips the welcome popup for
		/// this call.
		/// </summary>
		public async static Task<bool> CheckForDialogs(HomeView page)
		{
			if (await CheckForInProgressRegistration(page))
			{
				return true;
			}

			if (await CheckForWelcomeOnboarding(page))
			{
				return true;
			}

			return false;
		}

		public async static Task<bool> CheckForDialogs(PatientsView page)
		{
			if (await CheckForCompleteOnboarding())
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// False is written rather than the keys being removed. The complete and help checks treat
		/// an explicit false prompt flag as no prompt, so after clearing neither shows until a
		/// MarkCompleteAsUnseen or MarkHelpAsUnseen call sets its prompt flag.
		/// </summary>
		public static void ClearAllOnboardingDialogs()
		{
			propertyStoreService.Save(HAS_SEEN_WELCOME_ONBOARDING, false);
			propertyStoreService.Save(HAS_SEEN_COMPLETE_ONBOARDING, false);
			propertyStoreService.Save(HAS_COMPLETED_REGISTRATION, false);
			propertyStoreService.Save(SHOULD_PROMPT_COMPLETE_ONBOARDING, false);
			propertyStoreService.Save(HAS_SEEN_HELP_ONBOARDING, false);
			propertyStoreService.Save(SHOULD_PROMPT_HELP_ONBOARDING, false);
			propertyStoreService.Save(HAS_SEEN_QUICK_REFILL_ONBOARDING, false);
		}

		/// <summary>
		/// Unlike MarkHelpAsUnseen, a missing seen flag does nothing here; only an explicit false
		/// requests the prompt.
		/// </summary>
		static void ShouldPromptHelp()
		{
			var hasSeenHelp = propertyStoreService.GetBool(HAS_SEEN_HELP_ONBOARDING);

			if (hasSeenHelp.HasValue && hasSeenHelp.Value == false)
			{
				propertyStoreService.Save(SHOULD_PROMPT_HELP_ONBOARDING, true);
			}
		}

		private static async Task<bool> CheckForInProgressRegistration(Page page)
		{
			// The fetch delegate yields null, so only what is already cached is read; a null cache
			// service also ends with false.
			var registrationObservable = cacheService?.GetFromLocalCache<RegistrationPendingViewModel>("REGISTRATION_TOKEN", async () => null);

			if (registrationObservable == null)
			{
				return false;
			}

			var regDetails = await registrationObservable.FirstOrDefaultAsync();

			if (regDetails == null)
			{
				return false;
			}

			// The entry is removed once read, before the expiry check, so a pending registration
			// is offered at most once whether it is expired, declined or accepted.
			cacheService.Invalidate("REGISTRATION_TOKEN");

			// An empty token, or an expiry at or before the current local time, means there is
			// nothing to resume.
			if (string.IsNullOrEmpty(regDetails.RegToken) || regDetails.Expiration <= System.DateTime.Now)
			{
				return false;
			}

			var resumeRegistration = await UIHelper.DisplayAlertPrompt("Pending",
				"You have a pending registration, would you like to continue", "Yes", "No");

			if (resumeRegistration)
			{
				await page.Navigation.PushAsyncSingle(new RegistrationEmailConfirmationView(regDetails.RegToken));
			}

			// Only an accepted prompt returns true; a declined one lets the welcome check run
			// next.
			return resumeRegistration;
		}

		private static async Task<bool> CheckForWelcomeOnboarding(Page page)
		{
			var hasSeenWelcome = propertyStoreService.GetBool(HAS_SEEN_WELCOME_ONBOARDING);

			// A missing or false flag shows the welcome popup. This method never sets the flag;
			// MarkWelcomeOnboardingAsSeen does.
			if (hasSeenWelcome.HasValue && hasSeenWelcome.Value == true)
			{
				return false;
			}

			await PopupNavigation.Instance.PushAsync(new OnboardingModalView(OnboardingType.WELCOME, page));
			return true;
		}

		/// <summary>
		/// Three gates, each passing when its flag is missing: not seen, registration not marked
		/// complete, and prompt not explicitly false. On an empty store all three pass and the
		/// popup shows; after ClearAllOnboardingDialogs the false prompt flag stops it.
		/// </summary>
		private static async Task<bool> CheckForCompleteOnboarding()
		{
			var hasSeenComplete = propertyStoreService.GetBool(HAS_SEEN_COMPLETE_ONBOARDING);

			if (hasSeenComplete.HasValue && hasSeenComplete.Value == true)
			{
				return false;
			}

			var hasCompletedRegistration = propertyStoreService.GetBool(HAS_COMPLETED_REGISTRATION);

			if (hasCompletedRegistration.HasValue && hasCompletedRegistration.Value == true)
			{
				return false;
			}

			var shouldPromptComplete = propertyStoreService.GetBool(SHOULD_PROMPT_COMPLETE_ONBOARDING);

			if (shouldPromptComplete.HasValue && shouldPromptComplete.Value == false)
			{
				return false;
			}

			// Saved before the popup is pushed, so the next call stops at the registration gate
			// and the popup shows once.
			propertyStoreService.Save(HAS_COMPLETED_REGISTRATION, true);

			await PopupNavigation.Instance.PushAsync(new OnboardingModalView(OnboardingType.COMPLETE, null));
			return true;
		}

		/// <summary>
		/// Uses the same gates as the complete check, but also returns false for an authenticated
		/// user.
		/// </summary>
		private static async Task<bool> CheckForHelpOnboarding()
		{
			var hasSeenHelp = propertyStoreService.GetBool(HAS_SEEN_HELP_ONBOARDING);

			if (hasSeenHelp.HasValue && hasSeenHelp.Value == true)
			{
				return false;
			}

			var shouldPromptHelp = propertyStoreService.GetBool(SHOULD_PROMPT_HELP_ONBOARDING);

			if (shouldPromptHelp.HasValue && shouldPromptHelp.Value == false)
			{
				return false;
			}

			if (userService.IsAuthenticated())
			{
				return false;
			}

			// Clearing the prompt flag before the push makes the next call stop at the prompt
			// gate.
			propertyStoreService.Save(SHOULD_PROMPT_HELP_ONBOARDING, false);

			await PopupNavigation.Instance.PushAsync(new OnboardingModalView(OnboardingType.HELP, null));
			return true;
		}
	}
}
