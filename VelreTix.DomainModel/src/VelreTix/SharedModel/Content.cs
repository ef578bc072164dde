using VelreTix.Common.Enums;

namespace VelreTix.SharedModel
{
    /// <summary>
    /// A text of a store's initiative content in one language.
    /// </summary>
    public class Content
    {
        public string ResourceKey { get; set; }
        public Language Language { get; set; }
        public string Value { get; set; }
        public bool IsHidden { get; set; }
    }
}
