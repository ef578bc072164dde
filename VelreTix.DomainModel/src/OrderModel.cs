/*
 * Describes one order with its items, totals, pharmacy and payment history. It derives a display
 * amount and the subset of transactions that matter for its current pay status. Both derived
 * properties are recomputed on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VelreTix.SharedModel;

namespace VelreTix.DomainModel
{
    public class OrderModel
    {
        public DateTime OrderDt { get; set; }
        public long OrderId { get; set; }
        public PayStatus PayStatus { get; set; }
        public List<OrderItemModel> OrderItems { get; set; }
        public int ItemCount { get; set; }
        public OrderTotalModel OrderTotal { get; set; }

        public double DisplayTotal
        {
            get
            {
                // Uses the magnitude of the authorized amount, so -25.5 shows as 25.5. A missing
                // total or a null AuthorizedAmt gives 0.
                double total = 0d;
                if (OrderTotal != null)
                {
                    if (OrderTotal.AuthorizedAmt.HasValue)
                    {
                        total = Math.Abs(OrderTotal.AuthorizedAmt.Value);
                    }
                }

                return total;
            }
        }


        public PharmacyDetailModel Pharmacy { get; set; }
        public bool Placed { get; set; }
        public List<PaymentTransactionModel> TransactionHistory { get; set; }

        public List<PaymentTransactionModel> TransactionsByStatus
        {
            get
            {
                // A new list is built on each read, so callers can change it without altering
                // TransactionHistory. A null or empty history returns it empty.
                var transactions = new List<PaymentTransactionModel>();
                if (TransactionHistory == null || !TransactionHistory.Any()) return transactions;
                switch (PayStatus)
                {
                    // Pending orders show no transactions, and any status not listed below also
                    // falls through to the empty list.
                    case PayStatus.PENDING:
                        break;
                    case PayStatus.AUTH_FAILED:
                    case PayStatus.AUTHORIZED:
                    case PayStatus.CANCELLATION_IN_PROGRESS:
                    case PayStatus.PAYMENT_IN_PROGRESS:
                        transactions = TransactionHistory.Where(t => t.TransactionType == TransactionType.AUTH).ToList();
                        break;
                    case PayStatus.CANCELLED:
                        // A cancelled order shows its authorization alongside the cancellation.
                        transactions = TransactionHistory.Where(t =>
                            t.TransactionType == TransactionType.CANCEL ||
                            t.TransactionType == TransactionType.AUTH).ToList();
                        break;
                    case PayStatus.PAID:
                    case PayStatus.REFUND_IN_PROGRESS:
                        // PAID, REFUND_IN_PROGRESS and REFUNDED all use the same filter, which
                        // leaves out AUTH entries.
                        transactions = TransactionHistory.Where(t =>
                            t.TransactionType == TransactionType.CANCEL ||
                            t.TransactionType == TransactionType.CAPTURE ||
                            t.TransactionType == TransactionType.REFUND).ToList();
                        break;
                    case PayStatus.REFUNDED:
                        transactions = TransactionHistory.Where(t =>
                            t.TransactionType == TransactionType.CANCEL ||
                            t.TransactionType == TransactionType.CAPTURE ||
                            t.TransactionType == TransactionType.REFUND).ToList();
                        break;
                }

                return transactions;
            }
        }
    }
}
