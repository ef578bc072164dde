/*
 * Mirrors the reply of the Google Places autocomplete service. Member names are lowercase so they
 * match the reply's JSON keys exactly. Each prediction carries its display text, ids, matched
 * spans, terms and types.
 */
using System.Collections.Generic;

namespace VelreTix.DomainModel
{
    public class GoogleAutoCompleteResponse
    {
        public IEnumerable<prediction> predictions { get; set; }
        public string status { get; set; }

        /// <summary>
        /// A span given by a start offset and a length, both in characters.
        /// </summary>
        public class matched_substring
        {
            public int length { get; set; }
            public int offset { get; set; }
        }

        public class term
        {
            public int offset { get; set; }
            public string value { get; set; }
        }

        public class prediction
        {
            public string description { get; set; }
            public string id { get; set; }
            public IEnumerable<matched_substring> matched_substrings { get; set; }
            public string place_id { get; set; }
            public string reference { get; set; }
            public IEnumerable<term> terms { get; set; }
            public IEnumerable<string> types { get; set; }
        }
    }
}
