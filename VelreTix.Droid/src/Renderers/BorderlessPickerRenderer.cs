using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Text;
using Android.Views.InputMethods;
using Android.Widget;
using VelreTix.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
// Create custom Picker renderer, per https://stackoverflow.com/questions/32819142/xamarin-forms-how-to-create-an-entry-without-a-border/54728302#54728302

// NOTE: We are not using the TextInputLayout version contributed above (https://stackoverflow.com/a/54728302).  This is because 
// we don't use floating text labels, so adding controls just to get a border is unnecessary.  At least in Android, we also get a bonus border with that method and have
// to try to eliminate it with this workaround: https://stackoverflow.com/a/46932597

[assembly: ExportRenderer(typeof(BorderlessPicker), typeof(VelreTix.Droid.Renderers.BorderlessPickerRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class BorderlessPickerRenderer : PickerRenderer
    {
        public BorderlessPickerRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Removes the border, margins and padding from both the native control and this renderer
        /// view, so the picker sits flush with its layout.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                Control.Background = null;
                // The existing layout params are copied so that their width and height are kept
                // and only the margins are zeroed.
                var mlp = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                mlp.SetMargins(0, 0, 0, 0);
                // The same zero-margin params go on the renderer and on the control, so neither
                // one adds spacing.
                LayoutParameters = mlp;
                Control.LayoutParameters = mlp;
                Control.SetPadding(0, 0, 0, 0);
                this.SetPadding(0, 0, 0, 0);
                // Turns off keyboard suggestions, since the picker's text comes from a list rather
                // than from typing.
                Control.SetRawInputType(InputTypes.TextFlagNoSuggestions);
            }
        }
    }
}
