/*
 * Keeps an Entry's text parseable as a double: the handler is wired to TextChanged on attach and
 * removed on detach, and any edit that fails double.TryParse is reverted to the previous text.
 */
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class NumericEntryBehavior : Behavior<Entry>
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
            // Empty text is let through so the field can be cleared without being reverted.
            if (string.IsNullOrEmpty(e.NewTextValue)) return;

            if (!double.TryParse(e.NewTextValue, out double value))
            {
                ((Entry)sender).Text = e.OldTextValue;
            }
        }
    }
}
