/*
 * Static checks on user-entered names, phone numbers and pharmacy names.
 */
using System;
using System.Text.RegularExpressions;

namespace VelreTix.DomainModel
{
    public static class Validation
    {
        public static bool IsValidName(string name)
        {
            // Accepts letters, spaces, curly and straight apostrophes, periods and hyphens; digits
            // fail, an empty string fails, and a null name throws from IsMatch.
            Regex r = new Regex("^[a-zA-Z \\’\\'.-]+$");
            return r.IsMatch(name);
        }

        public static bool IsValidPhone(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return false;
            }

            // Only digits are counted, so "(555) 123-4567" cleans to ten digits and passes, while
            // "+1 555 123 4567" gives eleven and fails.
            var cleanPhone = CleanPhoneNumber(phone);
            return cleanPhone.Length == 10 ? true : false;
        }

        public static string CleanPhoneNumber(string phone)
        {
            if (string.IsNullOrWhiteSpace(phone))
            {
                return string.Empty;
            }

            return Regex.Replace(phone, "[^\\d]", string.Empty);
        }

        public static bool IsValidPharmacyName(string pharmacy)
        {
            // Unlike names, pharmacy names also allow digits, '#' and '&'.
            Regex r = new Regex("^[a-zA-Z0-9 '\\.\\-\\#\\&]+$");
            return r.IsMatch(pharmacy);
        }
    }
}
