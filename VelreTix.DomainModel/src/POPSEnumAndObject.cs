/*
 * Enumerations describe channels, payment and authorization states, error kinds, transaction
 * types, lifecycles and card brands. Several enums declare alias names that share the value of
 * another member, so a cast number maps to one value under more than one name. When names share a
 * value, Enum.ToString and Enum.GetName may return any of those names, so code that compares enum
 * text should compare values instead.
 */
using System.Runtime.Serialization;

namespace VelreTix.DomainModel
{
    public enum Channel : int
    {
        MOBILE = 1,
        WEB = 2,
        MOB = MOBILE,
        Mobile = MOBILE,
    }

    /// <summary>
    /// Members without explicit values number from zero, so Eligible is 0, Pending 1 and Paid 2,
    /// and PAID equals Paid.
    /// </summary>
    public enum PayState
    {
        Eligible,
        Pending,
        Paid,
        REMAINGING_BALANCE = 3,
        PAID = Paid,
    }

    /// <summary>
    /// Members with EnumMember use the given Value as their serialized text; the others serialize
    /// by member name.
    /// </summary>
    public enum AuthStatus : int
    {

        [EnumMember(Value = "Paid")]
        PAID = 0,
        [EnumMember(Value = "Partial")]
        PARTIAL = 1,
        [EnumMember(Value = "Error")]
        ERROR = 2,
        [EnumMember(Value = "Timeout")]
        TIMEOUT = 3,
        [EnumMember(Value = "Declined")]
        DECLINED = 4,
        Failure = 5,
        NoValidItems = 6,
        Success = 7,
        Error = ERROR,
        PartialPayment = PARTIAL,
        
    }

    public enum POPSErrorType
    {
        None = 0,
        Authentication = 1,
        Authorization = 2,
        Communication = 3,
        Database = 4,
        General = 5,
        Server = 6,
        Validation = 7,
        Configuration = 8,
        BusinessRule = 9,
        UserCanceled = 10,
        Timeout = 11
    }

    /// <summary>
    /// No member has the value 0, so default(PayStatus) has no name.
    /// </summary>
    public enum PayStatus : int
    {
        PENDING = 1,
        AUTH_FAILED = 2,
        ABORTED = 3,
        AUTHORIZED = 4,
        ZERO_DOLLAR = 5,
        CANCELLATION_IN_PROGRESS = 6,
        CANCELLED = 7,
        PAYMENT_IN_PROGRESS = 8,
        PAID = 9,
        REFUND_IN_PROGRESS = 10,
        REFUNDED = 11,
        FAILED = 12,
        NoRecord = 13,
        NotInitiated = 14,
        PARTIAL_PROCESSING = 15,
        PENDING_POST_AUTH = 16,
        RefundFailed = 17,
        SUBMITTED = 18,
        Unpaid = 19,
        Void = 20,
        Failed = FAILED,
        Paid = PAID,
        RefundInProcess = REFUND_IN_PROGRESS,
        Refunded = REFUNDED,
        Voided = Void,
    }

    /// <summary>
    /// No member has the value 0, so default(TransactionType) has no name.
    /// </summary>
    public enum TransactionType
    {
        AUTH = 1,
        REFUND = 2,
        REFUND_DUE = 3,
        REFUND_ERROR = 4,
        CAPTURE = 5,
        CAPTURE_DUE = 6,
        CANCEL = 7,
        CANCEL_DUE = 8,
        AUTHORIZE_CANCEL = 9,
        ONLINE_REFUND = 10,
        AUTHORIZE = AUTH,
        Authorization = AUTH,
        Cancel = CANCEL,
        Capture = CAPTURE,
        Refund = REFUND,
    }

    public enum POPSLifecycle
    {
        Stub = 0,
        Dev1 = 1,
        Dev2 = 2,
        Dev3 = 3,
        Test1 = 4,
        Test2 = 5,
        Test1Ext = 6,
        Test2Ext = 7,
        Staging = 8,
        Staging2 = 9,
        Production = 10,
    }
    /// <summary>
    /// Values are implicit, from Mastercard 0 up to Visa 4, so reordering or inserting members
    /// changes stored numbers.
    /// </summary>
    public enum POPSCardBrandType
    {
        Mastercard,
        AmericanExpress,
        Discover,
        Unknown,
        Visa
    }
}
