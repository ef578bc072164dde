namespace VelreTix.Common.Constants
{
    /// <summary>
    /// Keys of a store's initiative content.
    /// </summary>
    public static class InitiativeContentConstants
    {
        /// <summary>
        /// Delivery.
        /// </summary>
        public const string DLV = "DLV";
    }
}
