/*
 * Wraps a list and joins its items into one delimited string, using a comma when no separator is
 * given; items 1 and 2 with ";" give "1;2".
 */
using System.Collections.Generic;
using System.Linq;

namespace VelreTix.Services.Contracts.Parameters
{
    public class ListParameter
    {
        public ListParameter()
        { }
    }

    public class ListParameter<T>
    {
        public List<T> Items { get; set; }

        public ListParameter(List<T> items = null)
        {
            Items = items ?? new List<T>();
        }

        public string ToString(string separator)
        {
            // Items stays publicly settable and can become null after construction, so both null
            // and empty return null, not "".
            if (Items == null || !Items.Any())
            {
                return null;
            }

            if (separator == null)
            {
                separator = ",";
            }

            return string.Join(separator, Items);
        }

        public override string ToString()
        {
            return ToString(",");
        }
    }
}
