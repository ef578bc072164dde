/*
 * Turns payment statuses and transaction types into translated display labels. Several statuses
 * share one label, and any value not listed yields an empty string.
 */
using VelreTix.DomainModel;
using VelreTix.Common.Resources;

namespace VelreTix.Utils
{
    public static class OrderStatusUtil
	{
		public static string ConvertOrderStatus(PayStatus status)
		{
			switch (status)
			{
				// A failed authorization is labelled pending, like the authorized and in-progress
				// states.
				case PayStatus.AUTH_FAILED:
				case PayStatus.AUTHORIZED:
				case PayStatus.CANCELLATION_IN_PROGRESS:
				case PayStatus.PAYMENT_IN_PROGRESS:
					return Translator.GetText("PAY_STATUS_PENDING");

				case PayStatus.CANCELLED:
					return Translator.GetText("PAY_STATUS_CANCELLED");

				// A refund still in progress reads as completed until the status reaches REFUNDED.
				case PayStatus.ZERO_DOLLAR:
				case PayStatus.PAID:
				case PayStatus.REFUND_IN_PROGRESS:
					return Translator.GetText("PAY_STATUS_COMPLETED");

				case PayStatus.REFUNDED:
					return Translator.GetText("PAY_STATUS_REFUNDED");

				default:
					return string.Empty;
			}
		}


		/// <summary>
		/// Each label carries a trailing ': ' separator; CAPTURE uses the paid text rather than the
		/// completed one.
		/// </summary>
		public static string ConvertTransactionType(TransactionType transactionType)
		{
			switch (transactionType)
			{
				case TransactionType.AUTH:
					return Translator.GetText("PAY_STATUS_PENDING") + ": ";

				case TransactionType.CANCEL:
					return Translator.GetText("PAY_STATUS_CANCELLED") + ": ";

				case TransactionType.CAPTURE:
					return Translator.GetText("PAY_STATUS_PAID") + ": ";

				case TransactionType.REFUND:
					return Translator.GetText("PAY_STATUS_REFUNDED") + ": ";

				default:
					return string.Empty;
			}
		}
	}
}
