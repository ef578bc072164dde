/*
 * Restricts an Entry to seven digits, a hyphen, then up to four digits, inserting the hyphen
 * automatically after the seventh digit. Each edit is checked against a pattern picked by the new
 * text's length and reverted to the old text if it fails.
 */
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class RxNumberEntryBehavior : Behavior<Entry>
    {
        protected override void OnAttachedTo(Entry bindable)
        {
            bindable.TextChanged += TextChanged_Handler;

            base.OnAttachedTo(bindable);
        }

        protected override void OnDetachingFrom(Entry bindable)
        {
            bindable.TextChanged -= TextChanged_Handler;

            base.OnDetachingFrom(bindable);
        }

        private void TextChanged_Handler(object sender, TextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.NewTextValue)) return;

            // Deleting the auto-inserted hyphen leaves seven characters, and the seventh digit is
            // then removed as well, so "1234567-" becomes "123456".
            if (e.NewTextValue?.Length < e.OldTextValue?.Length)
            {
                if (e.NewTextValue.Length == 7)
                {
                    ((Entry)sender).Text = e.NewTextValue.Substring(0, 6);
                }

                return;
            }

            // Example: "1234567-89" has length 10, so it must match seven digits, a hyphen and up
            // to three digits, and it does.
            if (!GetRegex(e).IsMatch(e.NewTextValue))
            {
                ((Entry)sender).Text = e.OldTextValue;
                return;
            }

            // Only a growing, valid edit reaches seven characters here, so the hyphen is appended
            // once. The resulting eight-character text then matches the second pattern.
            if (e.NewTextValue.Length == 7)
            {
                var entry = ((Entry)sender);
                entry.Text = entry.Text + "-";
            }
        }

        /// <summary>
        /// Lengths below 8 allow one to seven digits; lengths 8 to 11 allow seven digits, a hyphen
        /// and up to three digits; length 12 requires the full form, and anything longer fails.
        /// </summary>
        private static Regex GetRegex(TextChangedEventArgs e)
        {
            var patternLengthOne = @"^\d{1,7}$";
            var patternLengthTwo = @"^\d{7}-\d{0,3}$";
            Regex regex;

            if (e.NewTextValue.Length < 8)
            {
                regex = new Regex(patternLengthOne);
            } else if (e.NewTextValue.Length >= 8 && e.NewTextValue.Length < 12)
            {
                regex = new Regex(patternLengthTwo);
            } else
            {
                regex = new Regex(@"^([0-9]{7})-([0-9]{4})$");
            }

            return regex;
        }

    }
}
