/*
 * Sign-up popup part: when a host view is set, a button click opens a new login page via
 * PushAsyncSingle on that view's navigation.
 */
using VelreTix.Controls;
using VelreTix.Extensions;
using Rg.Plugins.Popup.Extensions;
using Splat;
using System;
using System.Reactive;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace VelreTix.Views
{
    public partial class SignUpView : LoadingAnimationPopupBase, IEnableLogger
    {
        public enum RegisterState
        {
            Register = 1,
            /// <summary>
            /// Numbering starts at 1, so Pending is 2 and the default value 0 matches no member.
            /// </summary>
            Pending,
        }

        private async void HasReceivedEmailButton_Clicked(
            object sender,
            EventArgs e
            )
        {
            // Without a host view the click does nothing.
            if (this._viewBase != null)
            {
                await this._viewBase.Navigation.PushAsyncSingle(new LoginView());
            }
        }
    }
}
