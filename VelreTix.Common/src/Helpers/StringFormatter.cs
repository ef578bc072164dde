using System.Globalization;
using System.Text.RegularExpressions;

namespace VelreTix.Helpers
{
    /// <summary>
    /// Text helpers for Rx numbers ("1234567-0101": Rx number, then facility id), facility ids,
    /// phone numbers and names.
    /// </summary>
    public static class StringFormatter
    {
        /// <summary>
        /// A facility id is one to four digits.
        /// </summary>
        public static bool IsValidFacililtyId(string id)
        {
            return !string.IsNullOrEmpty(id) && Regex.IsMatch(id, @"^\d{1,4}$");
        }

        /// <summary>
        /// The part before the dash.
        /// </summary>
        public static string GetRxNumber(this string rxNumber)
        {
            return rxNumber?.Split('-')[0];
        }

        /// <summary>
        /// The part after the dash; null when there is none.
        /// </summary>
        public static string GetFacilityId(this string rxNumber)
        {
            var parts = rxNumber?.Split('-');
            return parts != null && parts.Length > 1 ? parts[1] : null;
        }

        /// <summary>
        /// An Rx barcode is 14 or 15 characters: the Rx number, then the facility id, then patient
        /// details.
        /// </summary>
        public static bool IsValidRxBarcode(this string barCode)
        {
            return !string.IsNullOrEmpty(barCode) && barCode.Length >= 14 && barCode.Length <= 15;
        }

        public static string ToTitleCase(string text)
        {
            return text == null ? null : CultureInfo.InvariantCulture.TextInfo.ToTitleCase(text.ToLowerInvariant());
        }

        /// <summary>
        /// The digits of the text as a number; null when it holds none.
        /// </summary>
        public static long? ConvertToLong(this string text)
        {
            long value;
            return long.TryParse(Regex.Replace(text ?? string.Empty, @"[^\d]", string.Empty), out value) ? value : (long?)null;
        }

        /// <summary>
        /// A phone number has ten digits and does not start with 0.
        /// </summary>
        public static bool IsPhoneNumberValid(long phoneNumber)
        {
            return phoneNumber >= 1000000000L && phoneNumber <= 9999999999L;
        }

        /// <summary>
        /// Ten digits as "(555) 123-4567"; anything else as given.
        /// </summary>
        public static string FormatPhone(string phone)
        {
            var digits = Regex.Replace(phone ?? string.Empty, @"[^\d]", string.Empty);
            return digits.Length == 10 ? $"({digits.Substring(0, 3)}) {digits.Substring(3, 3)}-{digits.Substring(6)}" : phone;
        }

        public static string ReplaceRightSingleQuoteWithApostrophe(string text)
        {
            return text?.Replace('\u2019', '\'');
        }

        /// <summary>
        /// Keeps only the characters a pharmacy name may hold (letters, digits, space, ' . - # &amp;).
        /// </summary>
        public static string CleanPharmacyName(string name)
        {
            return name == null ? null : Regex.Replace(ReplaceRightSingleQuoteWithApostrophe(name), @"[^a-zA-Z0-9 '\.\-#&]", string.Empty).Trim();
        }
    }
}
