/*
 * Enumerates six card brands; members take implicit values from zero, so reordering changes them.
 */
namespace POPS.Xam
{
    public enum CardBrandType
    {
        Visa,
        Mastercard,
        AmericanExpress,
        Discover,
        ApplePay,
        Unknown
    }
}
