/*
 * Accepts a password only if it passes three tests in order and stops at the first failure. Every
 * character must come from A–Z, a–z, the digits or a fixed set of symbols. The length must be 8 to
 * 28. The password must mix at least two of the four character kinds. Each per-character test
 * builds its own Regex from the same constants that define the allowed set, so changing a constant
 * changes both what is allowed and how it is classified.
 */
using VelreTix.Common.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PasswordRule : IValidationRule<string>
    {
        private const string UPPER_CHARS = @"A-Z";
        private const string LOWER_CHARS = @"a-z";
        private const string NUMBER_CHARS = @"0-9";
        /// <summary>
        /// Placed inside regex brackets. The escaped brackets keep the class open, and the escaped
        /// hyphen is a literal character rather than a range.
        /// </summary>
        private const string SPECIAL_CHARS = @"!@#$%^&*()\-=_+\[\]{};:<>?`~";

        private enum CharacterType
        {
            Upper,
            Lower,
            Number,
            Special
        }

        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }

            if (HasInvaliCharacters(value))
            {
                return false;
            }

            if (!IsValidPasswordLength(value))
            {
                return false;
            }

            return IsComplex(value);
        }

        private bool IsValidPasswordLength(string password)
        {
            // Both ends are inclusive: 8 and 28 characters pass, while 7 and 29 fail.
            return password.Length >= 8 && password.Length <= 28;
        }

        private bool HasInvaliCharacters(string password)
        {
            // The caret after the opening bracket negates the class. Any character outside it,
            // such as a space, '.', ',' or an accented letter, makes the match succeed and the
            // password fail.
            string pattern = $@"[^{UPPER_CHARS}{LOWER_CHARS}{NUMBER_CHARS}{SPECIAL_CHARS}]";
            Regex regex = new Regex(pattern);
            return regex.IsMatch(password);
        }

        private bool IsComplex(string password)
        {
            var characterTypes = CreateCharacterTypeDictionary();

            // Each character counts toward the kinds it belongs to, e.g. "12345678" is one kind.
            foreach (char character in password)
            {
                if (IsUpper(character))
                {
                    characterTypes[CharacterType.Upper] = true;
                }

                if (IsLower(character))
                {
                    characterTypes[CharacterType.Lower] = true;
                }

                if (IsNumber(character))
                {
                    characterTypes[CharacterType.Number] = true;
                }

                if (IsSpecial(character))
                {
                    characterTypes[CharacterType.Special] = true;
                }

                // The loop returns as soon as two kinds have been seen. For example, "abcdefg1"
                // succeeds at the final '1', while "abcdefgh" never does.
                if (characterTypes.Where(c => c.Value == true).Count() >= 2)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Each call gets a fresh dictionary, with every kind starting unseen.
        /// </summary>
        private static Dictionary<CharacterType, bool> CreateCharacterTypeDictionary()
        {
            return new Dictionary<CharacterType, bool>
            {
                {CharacterType.Upper, false },
                {CharacterType.Lower, false },
                {CharacterType.Number, false },
                {CharacterType.Special, false }
            };
        }

        private bool IsUpper(char character)
        {
            // Ranges are compared by character code, so only ASCII letters count as upper or lower
            // case.
            Regex regex = new Regex($@"[{UPPER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
            {
                return true;
            }

            return false;
        }

        private bool IsLower(char character)
        {
            Regex regex = new Regex($@"[{LOWER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
            {
                return true;
            }

            return false;
        }

        private bool IsNumber(char character)
        {
            Regex regex = new Regex($@"[{NUMBER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
            {
                return true;
            }

            return false;
        }

        private bool IsSpecial(char character)
        {
            // This uses the same symbol list as the allowed-character check, so every allowed
            // symbol counts as special.
            Regex regex = new Regex($@"[{SPECIAL_CHARS}]");
            if (regex.IsMatch(character.ToString()))
            {
                return true;
            }

            return false;
        }
    }
}
