/*
 * Decides presence by the type parameter. Null fails and a bool passes only when true. A string
 * needs a non-whitespace character, and a DateTime fails when its date equals the default date. A
 * List<> needs at least one item, and any other non-null value passes.
 */
using VelreTix.Common.Enums;
using System;
using System.Collections;
using System.Collections.Generic;

namespace VelreTix.ViewModels.ValidationRules
{
    /// <summary>
    /// Ensures a property is not null and lists have at least 1 elements.
    /// </summary>
    public class RequiredRule<T> : IValidationRule<T>
    {
        public ViewModelError ValidationMessageKey { get; set; }

        public bool Check(T value)
        {
            // For a nullable T with no value this comparison is true, so an unset
            // RxTransferSourceType? fails here.
            if (value == null)
                return false;

            if (typeof(T) == typeof(bool))
                return value.ToString() == true.ToString();

            if (typeof(T) == typeof(string))
                return !string.IsNullOrWhiteSpace(value as string);

            if (typeof(T) == typeof(DateTime))
            {
                // Round-trips through ToString and Parse to get a DateTime out of the generic
                // value. Only the date part is compared, so the time of day is ignored.
                DateTime parsedValue = DateTime.Parse(value.ToString());

                if (parsedValue.Date == default(DateTime).Date)
                    return false;
            }

            if (value.GetType().IsConstructedGenericType)
            {
                // Only List<> itself is counted here; an empty ObservableCollection or array
                // reaches the final return and passes.
                if (typeof(T).GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = value as IList;
                    return list.Count > 0;
                }
            }

            return true;
        }
    }
}
