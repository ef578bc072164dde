// Part of the stand-in for the payment SDK (a billing service that can't be had here): what the SDK's own screens
// and the billing service would decide, handed in from outside.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("VelreTix.Tests")]

namespace POPS.Xam
{
    public static class PaymentStandIn
    {
        /// <summary>
        /// Whether the billing service takes payments. False unless a test sets it: every payment
        /// answers unpaid.
        /// </summary>
        public static bool AcceptPayments { get; internal set; }

        /// <summary>
        /// The card the next add-card or new-card checkout screen is filled in with; taken by that
        /// screen. Null means the person closed the screen without a card.
        /// </summary>
        public static MetaCardData NextCard { get; set; }
    }
}
