/*
 * Plain data holder for one payment on a past order: authorization code and flag, amount, card
 * type and number, an FSA flag and the transaction type.
 */
using VelreTix.Common;
using VelreTix.DomainModel;

namespace VelreTix.ViewModels
{
    public class OrderHistoryItemPaymentViewModel
    {
        public string AuthCode { get; set; }

        public bool HasAuth { get; set; }

        public double Amount { get; set; }

        public string CardType { get; set; }

        public string CardNumber { get; set; }

        public bool IsFSA { get; set; }

        public TransactionType TransactionType { get; set; }
    }
}
