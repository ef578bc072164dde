/*
 * Reformats a phone Entry as it is typed, reducing the text to at most ten digits and rebuilding
 * it in a "(555) 123-4567" shape. Deletions are left as typed. When the rebuilt text differs from
 * what was typed, it is written back to the Entry, and a flag makes the handler ignore the
 * TextChanged event raised by that write.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using Splat;
using Xamarin.Forms;

namespace VelreTix.Behaviors
{
    public class PhoneEntryBehavior : Behavior<Entry>, IEnableLogger
    {
        /// <summary>
        /// Set only just before the handler writes formatted text into the Entry, so the change
        /// event caused by that write is skipped once rather than formatted again.
        /// </summary>
        private bool _skipNextchangeEvent;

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
            if(_skipNextchangeEvent)
            {
                LogHost.Log<PhoneEntryBehavior>(this).Debug($"PhoneEntryBehavior skipped");
                _skipNextchangeEvent = false;
                return;
            }

            if (string.IsNullOrEmpty(e.NewTextValue))
            {
                LogHost.Log<PhoneEntryBehavior>(this).Debug($"PhoneEntryBehavior skipped - null");
                return;
            }

            // Shrinking edits are left alone, so backspacing over the inserted punctuation is not
            // undone by an immediate reformat.
            if (e.NewTextValue?.Length < e.OldTextValue?.Length)
            {
                LogHost.Log<PhoneEntryBehavior>(this).Debug($"PhoneEntryBehavior skipped - new less than old");
                return;
            }

            // Every non-digit, including earlier punctuation, is stripped, so the output is
            // rebuilt from digits alone. Input with no digits, such as "a", becomes just "(".
            Regex nondigits = new Regex("[^0-9]");
            var sNewValue = nondigits.Replace(e.NewTextValue, "");
            if (sNewValue.Length > 10)
            {
                sNewValue = sNewValue.Substring(0, 10);
            }

            var sb = new StringBuilder();
            int nNewValueLength = sNewValue.Length;

            // always start with the open paren
            sb.Append("(");

            // Example: "5551234567" yields "(" + "555" + ") " + "123" + "-" + "4567" = "(555)
            // 123-4567"; with only "555" the result is "(555) " with the trailing space.
            for (int i = 0; i < nNewValueLength; i++)
            {
                sb.Append(sNewValue[i]);

                // with different lengths, positions of the characters change in the string,
                //  so hard-code the punctuation to match the length

                switch (i)
                {
                    // Index 2 is the third digit, ending the area code; index 5 is the sixth
                    // digit, before the last four.
                    case 2:
                        sb.Append(") ");
                        break;
                    case 5:
                        sb.Append("-");
                        break;
                }
            }

            var newValue = sb.ToString();
            // Writing only when the text differs avoids an extra change event, and the skip flag
            // is set only when that event will actually occur.
            if (newValue != e.NewTextValue)
            {
                LogHost.Log<PhoneEntryBehavior>(this).Debug($"PhoneEntryBehavior - Value changed from {e.NewTextValue} to {newValue}");
                _skipNextchangeEvent = true;
                ((Entry)sender).Text = sb.ToString();
            } else
            {
                LogHost.Log<PhoneEntryBehavior>(this).Debug($"PhoneEntryBehavior - No change");
            }
        }
    }
}
