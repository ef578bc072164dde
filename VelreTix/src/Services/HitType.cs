/*
 * Holds analytics hit-type names as string constants; const values are copied into calling code at
 * compile time, so changing one needs those callers rebuilt.
 */
using System;

namespace VelreTix.Services
{
    /// <summary>
    /// Analytics hit types
    /// </summary>
    internal static class HitType
    {
        public const string PageView = "pageview";
        public const string ScreenView = "screenview";
        public const string Event = "event";
        public const string Transaction = "transaction";
        public const string Item = "item";
        public const string Social = "social";
        public const string Exception = "exception";
        public const string Timing = "timing";
    }
}
