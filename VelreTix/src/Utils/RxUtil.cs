/*
 * Asks the user whether to turn on auto refill and hands back the answer as a task.
 */
using System;
using VelreTix.Common.Resources;
using VelreTix.DomainModel;
using VelreTix.Views;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace VelreTix.Utils
{
    public static class RxUtil
	{
        public static Task<bool> PromptForAutoRefillResponse(bool MultipleRxs = false)
        {
            var promptText = Translator.GetText("REFILL_TEXT_AUTO_REFILL");
            if (MultipleRxs)
            {
                promptText = Translator.GetText("REFILL_TEXT_AUTO_REFILLS");
            }

            // The task completes from the dialog's button callbacks, not from the push, so
            // awaiting it waits for a tap: Yes gives true and No gives false. TrySetResult ignores
            // any tap after the first.
            var tcs = new TaskCompletionSource<bool>();

            // The popup is pushed on the main thread, so this method can be called from any
            // thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await PopupNavigation.Instance.PushAsync(new CustomDialog(new CustomDialogOptions
                {
                    Text = promptText,
                    Title = Translator.GetText("REFILL_TITLE_AUTO_REFILL"),
                    PrimaryButtonText = Translator.GetText("GEN_BTN_YES"),
                    PrimaryButtonClicked = () => { tcs.TrySetResult(true); },
                    SecondaryButtonText = Translator.GetText("GEN_BTN_NO"),
                    SecondaryButtonClicked = () => { tcs.TrySetResult(false); }
                }));
            });

            return tcs.Task;
        }
    }
}
