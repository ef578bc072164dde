/*
 * Static checks for names, phone numbers and pharmacy names, plus a helper that strips a phone
 * number down to digits.
 */
using System;
using System.Text.RegularExpressions;

namespace VelreTix.DomainModel
{
    public static class Validation
    {
        /// <summary>
        /// Allows ASCII letters, space, both apostrophe forms, period and hyphen, at least one
        /// character; Regex.IsMatch throws ArgumentNullException for a null name.
        /// </summary>
        public static bool IsValidName(String name)
        {
            var rgx = new Regex(@"^[a-zA-Z \’\'.-]+$");
            return rgx.IsMatch(name);
        }

        /// <summary>
        /// Needs exactly ten digits after cleaning: "(555) 123-4567" passes, while "+1 555 123
        /// 4567" gives eleven and fails.
        /// </summary>
        public static bool IsValidPhone(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone)) return false;

            string nonWhiteSpace = CleanPhoneNumber(phone);
            return nonWhiteSpace.Length == 10;
        }

        /// <summary>
        /// Drops every character that \d does not match, which in .NET includes non-ASCII Unicode
        /// digits.
        /// </summary>
        public static string CleanPhoneNumber(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone)) return string.Empty;

            //Remove non digit characters 
            return Regex.Replace(phone, @"[^\d]", String.Empty);

        }

        /// <summary>
        /// Adds digits, #, &amp; and straight apostrophe to the allowed set; a null argument throws
        /// as in IsValidName.
        /// </summary>
        public static bool IsValidPharmacyName(String pharmacy)
        {
            var rgx = new Regex(@"^[a-zA-Z0-9 '\.\-\#\&]+$");
            return rgx.IsMatch(pharmacy);
        }
    }
}
