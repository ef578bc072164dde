using Xamarin.Forms;

namespace VelreTix.Views
{
    /// <summary>
    /// The page a signature is drawn on. While it is shown the phone may turn to landscape: the
    /// Android head lifts its portrait lock on "AllowLandScapePortrait" and restores it on
    /// "PreventLandScape". Nothing in this version opens it.
    /// </summary>
    public class SignaturePadView : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Send(this, "AllowLandScapePortrait");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Send(this, "PreventLandScape");
        }
    }
}
