using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    /*
     * Zipcode entry behavior is intented to be used with a zipcode entry box
     * this behavior restricts the input of any alph char or special char.
     * this behavior also restricts the input of any number longer 5 digit.
     */
    public class UsZipEntryBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry bindable)
        {
            base.OnAttachedTo(bindable);

            bindable.TextChanged += TextChanged_Handler;
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            base.OnDetachingFrom(bindable);

            bindable.TextChanged -= TextChanged_Handler;
        }

        private void TextChanged_Handler(object sender, TextChangedEventArgs e)
        {
            // Empty text is let through so the field can be cleared.
            if (string.IsNullOrEmpty(e.NewTextValue)) return;

            if (!double.TryParse(e.NewTextValue, out double value))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }

            // Both checks test the typed text, so non-numeric input or a sixth digit reverts to
            // the previous value.
            if (e.NewTextValue.Length > 5)
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
        }
    }
}
