/*
 * Drops the native time picker's background drawable when a BorderlessTimePicker is first
 * attached, so it draws without its default underline; padding is left as it is.
 */
using Android.Content;
using Android.Graphics.Drawables;
using VelreTix.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(BorderlessTimePicker), typeof(VelreTix.Droid.Renderers.BorderlessTimePickerRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class BorderlessTimePickerRenderer : TimePickerRenderer
    {
        public BorderlessTimePickerRenderer(Context context) : base(context)
        {
        }
        protected override void OnElementChanged(ElementChangedEventArgs<TimePicker> e)
        {
            base.OnElementChanged(e);

            // Runs only when there was no previous element, which means only on the first attach.
            if (e.OldElement == null)
            {
                Control.Background = null;
            }
        }
    }
}
