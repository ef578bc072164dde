/*
 * Treats a value as present if it is non-null and then, depending on T, meets one more test. A
 * bool must be true, text must be non-whitespace, a date must differ from the default date, and a
 * List must be non-empty. Any other type passes when it is non-null.
 */
using System;
using VelreTix.Common.Enums;
using System.Collections;
using System.Collections.Generic;

namespace VelreTix.ViewModels.ValidationRules
{
    public class RequiredRule<T> : IValidationRule<T>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(T value)
        {
            if (value == null)
            {
                return false;
            }

            if (typeof(T) == typeof(bool))
            {
                // For bool, only true passes, so a required checkbox must be ticked.
                return value.ToString() == true.ToString();
            }

            if (typeof(T) == typeof(string))
            {
                return !string.IsNullOrWhiteSpace(value as string);
            }

            if (typeof(T) == typeof(DateTime))
            {
                // The date is turned into text and parsed back using the current culture. Only a
                // value on the default date, that of the minimum DateTime, fails.
                var dateTime = DateTime.Parse(value.ToString());
                if (dateTime.Date == default(DateTime).Date)
                {
                    return false;
                }
            }

            // A DateTime that is not on the default date falls through this test and then passes.
            if (value.GetType().IsConstructedGenericType &&
                typeof(T).GetGenericTypeDefinition() == typeof(List<>))
            {
                return (value as IList).Count > 0;
            }

            return true;
        }
    }
}
