using Android.Content;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Android.Widget;
using VelreTix.Controls;
using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Widget.TextView;
using System;

// Create custom Entry renderer, per https://stackoverflow.com/questions/32819142/xamarin-forms-how-to-create-an-entry-without-a-border/54728302#54728302

// NOTE: We are not using the TextInputLayout version contributed above (https://stackoverflow.com/a/54728302).  This is because 
// we don't use floating text labels, so adding controls just to get a border is unnecessary.  At least in Android, we also get a bonus border with that method and have
// to try to eliminate it with this workaround: https://stackoverflow.com/a/46932597

[assembly: ExportRenderer(typeof(BorderlessEntry), typeof(VelreTix.Droid.Renderers.BorderlessEntryRenderer))]
namespace VelreTix.Droid.Renderers
{
    public class BorderlessEntryRenderer : EntryRenderer
    {
        public BorderlessEntryRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Removes the native border and padding, and optionally relabels the keyboard's action
        /// key.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

			if (e.OldElement == null)
			{
				// Clearing the background drops the underline, and zero padding keeps the text
				// aligned with neighbouring borderless controls.
				Control.Background = null;
				Control.SetPadding(0, 0, 0, 0);
			}

			// Only the two listed labels are applied, and always with the Done action. Any other
			// text leaves the keyboard's default label in place.
			if (Control != null && Element is BorderlessEntry entryObject && !String.IsNullOrEmpty(entryObject.FinishButtonText))
			{
				// Optionally customize the label that appears instead of action_search
				// Note "Done" and "Next" APPEAR to be automagically shown in translated form, but not always
				// so we just custom-override 
				switch (entryObject.FinishButtonText)
				{
					case "DONE":
					case "LISTO":					
						this.Control.SetImeActionLabel(entryObject.FinishButtonText, ImeAction.Done);
						break;
				}
			}
		}
    }
}
