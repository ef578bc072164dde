/*
 * Accepts exactly six digits whose value lies from 100000 to 999999; null or empty fails.
 */
using VelreTix.Common.Enums;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PhonePinRule : IValidationRule<string>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            var regex = new Regex(@"^\d{6}$");
            var match = regex.Match(value);
            if (!match.Success)
                return false;

            int.TryParse(value, out var pin);

            // A leading zero gives a value below 100000, so "012345" fails while "123456" passes.
            return pin >= 100000 && pin <= 999999;
        }
    }
}
