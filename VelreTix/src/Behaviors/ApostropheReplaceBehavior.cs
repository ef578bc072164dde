/*
 * Keeps an Entry's text free of right single quotes by rewriting its text through StringFormatter
 * after each edit, on attach and detach.
 */
using VelreTix.Helpers;
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class ApostropheReplaceBehavior : Behavior<Entry>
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
            // Empty or null text is left alone. The assignment below raises TextChanged again, so
            // the handler runs a second time on its own output.
            if (string.IsNullOrEmpty(e.NewTextValue)) { return; }

            ((Entry)sender).Text = StringFormatter.ReplaceRightSingleQuoteWithApostrophe(e.NewTextValue);
        }
    }
}
