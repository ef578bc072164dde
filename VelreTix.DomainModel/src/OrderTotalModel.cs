/*
 * Holds an order's money totals; every amount is nullable, so a missing figure stays distinct from
 * zero.
 */
namespace VelreTix.DomainModel
{
    public class OrderTotalModel
    {
        public double? AuthorizedAmt { get; set; }
        public double? BalanceDue { get; set; }
        public double? CancellationAmt { get; set; }

        public double? OfflineCaptureAmt { get; set; }

        public double? OfflineRefundAmt { get; set; }

        public double? OnlineCaptureAmt { get; set; }

        public double? OnlineRefundAmt { get; set; }
    }
}
