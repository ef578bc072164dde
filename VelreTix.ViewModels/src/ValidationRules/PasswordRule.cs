/*
 * Accepts a password of 8 to 28 characters built only from ASCII letters, digits and a fixed
 * symbol set, containing at least two of the four character types. Check rejects in order: empty,
 * then any disallowed character, then length, and only then scans for complexity. The
 * character-set constants are spliced into regex character classes, so one definition drives both
 * the allowed-character test and the per-type tests.
 */
using VelreTix.Common.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace VelreTix.ViewModels.ValidationRules
{
    public class PasswordRule : IValidationRule<string>
    {
        private enum CharacterType
        {
            Upper,
            Lower,
            Number,
            Special
        }

        private const string UPPER_CHARS = "A-Z";
        private const string LOWER_CHARS = "a-z";
        private const string NUMBER_CHARS = "0-9";
        /// <summary>
        /// Placed inside regex character classes, so the hyphen and brackets are escaped; edit
        /// with that in mind.
        /// </summary>
        private const string SPECIAL_CHARS = @"!@#$%^&*()\-=_+\[\]{};:<>?`~";

        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;
            
            // A single match of the negated class anywhere rejects the password; a space or "é"
            // makes it fail.
            if (HasInvaliCharacters(value))
                return false;

            if (!IsValidPasswordLength(value))
                return false;

            return IsComplex(value);
        }

        bool IsValidPasswordLength(string password)
        {
            // Both ends are inclusive: 8 and 28 characters pass, while 7 and 29 fail.
            return password.Length >= 8 && password.Length <= 28;
        }

        bool HasInvaliCharacters(string password)
        {
            var regex = new Regex($"[^{UPPER_CHARS}{LOWER_CHARS}{NUMBER_CHARS}{SPECIAL_CHARS}]");
            return regex.IsMatch(password);
        }

        bool IsComplex(string password)
        {
            // The scan returns as soon as two types have been seen. For example, "abcdefg1"
            // returns true at its last character, while "abcdefgh" sees only one type and falls
            // through to false.
            var includedCharacterTypes = CreateCharacterTypeDictionary();

            foreach (char character in password)
            {
                if (IsUpper(character))
                    includedCharacterTypes[CharacterType.Upper] = true;

                if (IsLower(character))
                    includedCharacterTypes[CharacterType.Lower] = true;

                if (IsNumber(character))
                    includedCharacterTypes[CharacterType.Number] = true;

                if (IsSpecial(character))
                    includedCharacterTypes[CharacterType.Special] = true;

                // Return if at least 2 character types are present
                if (includedCharacterTypes.Where(c => c.Value == true).Count() >= 2)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A fresh dictionary is built on each call, so flags from one password never carry into
        /// the next.
        /// </summary>
        private static Dictionary<CharacterType, bool> CreateCharacterTypeDictionary()
        {
            // dictionary of character types, with value 'true' for included character type
            return new Dictionary<CharacterType, bool>()
            {
                { CharacterType.Upper, false },
                { CharacterType.Lower, false },
                { CharacterType.Number, false },
                { CharacterType.Special, false }
            };
        }

        /// <summary>
        /// Each type helper tests a one-character string against a class built from its constant.
        /// The four sets do not overlap, so a character marks at most one type.
        /// </summary>
        bool IsUpper(char character)
        {
            var regex = new Regex($"[{UPPER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
                return true;
            
            return false;
        }

        bool IsLower(char character)
        {
            var regex = new Regex($"[{LOWER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
                return true;

            return false;
        }

        bool IsNumber(char character)
        {
            var regex = new Regex($"[{NUMBER_CHARS}]");
            if (regex.IsMatch(character.ToString()))
                return true;

            return false;
        }

        bool IsSpecial(char character)
        {
            var regex = new Regex($"[{SPECIAL_CHARS}]");
            if (regex.IsMatch(character.ToString()))
                return true;

            return false;
        }
    }
}
