/*
 * Limits a confirmation PIN Entry to numeric text and, from six characters on, to text accepted by
 * PhonePinRule; rejected edits are reverted by writing the previous text back into the Entry.
 */
using VelreTix.ViewModels.ValidationRules;
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class PhoneConfirmationPinEntryBehavior : Behavior<Entry>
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
            if (string.IsNullOrEmpty(e.NewTextValue)) return;

            if (!double.TryParse(e.NewTextValue, out double value))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
            // Text shorter than six characters is held only to the numeric check; from six
            // characters on, PhonePinRule.Check must also accept it.
            if (e.NewTextValue.Length >= 6 && !(new PhonePinRule().Check(e.NewTextValue)))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
        }
    }
}
