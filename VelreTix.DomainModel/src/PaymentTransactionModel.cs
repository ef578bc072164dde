/*
 * Records one payment transaction: card details, optional amount and time, auth code, type and FSA
 * flag. OrderModel.TransactionsByStatus filters on TransactionType.
 */
using System;

namespace VelreTix.DomainModel
{
    public class PaymentTransactionModel
    {
        public string CardNum { get; set; }
        public string CardType { get; set; }
        public double? TransactionAmt { get; set; }

        public DateTime? TransactionDt { get; set; }

        public string AuthCode { get; set; }
        public TransactionType TransactionType { get; set; }

        public bool FsaTransaction { get; set; }
    }
}
