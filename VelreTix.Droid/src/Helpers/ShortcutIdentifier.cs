using System.Collections.Generic;
using VelreTix.Common.Enums;

namespace VelreTix.Droid.Helpers
{
    /// <summary>
    /// The app shortcut an intent names by its last path segment, as SetupDynamicShortcuts builds
    /// them (shortcut://actions/QuickRefill, .../Transfer, .../Find).
    /// </summary>
    public class ShortcutIdentifier
    {
        private static readonly Dictionary<string, ShortcutIdentifierType> _types = new Dictionary<string, ShortcutIdentifierType>
        {
            { "QuickRefill", ShortcutIdentifierType.REORDER },
            { "Transfer", ShortcutIdentifierType.TRANSFER },
            { "Find", ShortcutIdentifierType.FIND_STORE }
        };

        private ShortcutIdentifier(ShortcutIdentifierType type)
        {
            Type = type;
        }

        public ShortcutIdentifierType Type { get; }

        /// <summary>
        /// Null for a segment that names no shortcut.
        /// </summary>
        public static ShortcutIdentifier Create(string lastPathSegment)
        {
            return lastPathSegment != null && _types.TryGetValue(lastPathSegment, out var type) ? new ShortcutIdentifier(type) : null;
        }
    }
}
