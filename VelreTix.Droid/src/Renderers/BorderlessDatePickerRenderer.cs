/*
 * Makes the native date picker borderless by dropping its background drawable and zeroing its
 * inner padding when a BorderlessDatePicker first gets its native control.
 */
using Android.Content;
using Android.Graphics.Drawables;
using VelreTix.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BorderlessDatePicker), typeof(VelreTix.Droid.Renderers.BorderlessDatePickerRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class BorderlessDatePickerRenderer : DatePickerRenderer
    {
        public BorderlessDatePickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            // OldElement is null only on the first attach, so a later switch to another element
            // skips this setup.
            if (e.OldElement == null)
            {
                Control.Background = null;

                Control.SetPadding(0, 0, 0, 0);
            }
        }
    }
}
