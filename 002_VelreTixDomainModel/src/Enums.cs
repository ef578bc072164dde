namespace VelreTix.DomainModel
{
    /// <summary>
    /// The values are explicit, so reordering members does not change the stored integers.
    /// </summary>
    public enum PrescriptionStatus
    {
        Ready=0,
        InProgress=1,
        Overdue=2,
        Due=3,
        None = 4,
        Unfillable = 5,
        Archive = 6
    }

    /// <summary>
    /// The values are implicit, starting with SELF at 0. Inserting a member shifts every value
    /// after it. PatientTypes mirrors this order.
    /// </summary>
    public enum PatientType
    {
        SELF,
        CHILD,
        SHARED,
        PET
    }

    /// <summary>
    /// There is no zero member, so a default FillType is not a named value.
    /// </summary>
    public enum FillType {
        P = 1,
        F = 2
    }

    public enum RefillStatus
    {
        REFILLABLE = 0,
        NO_REFILLS_REMAINING = 1,
        EXPIRED_WITH_REFILLS_REMAINING = 2,
        EXPIRED_WITH_NO_REFILLS_REMAINING = 3,
        EXPIRED_AND_INACTIVE = 4,
        INACTIVE = 5,
        SCHEDULE_2 = 6,
        NOT_FOUND_RX = 7,
        REFILL_TOO_SOON = 8,
        ON_HOLD_OR_PROFILED = 9,
        ALREADY_IN_PROCESS = 10,
        PRESCRIPTION_TRANSFERRED = 11,
        RELEASE_TO_PATIENT = 12,
        TRANSFER_NOT_ALLOWED = 13,
        ERROR = 14,
        CLOSED_DOOR = 15
    }

    /// <summary>
    /// Implicit values from 0. The declaration order is the numbering.
    /// </summary>
    public enum GetRxListSortOrder
    {
       
        Status,
        MedicationName,
        LastFillDate,
        HiddenPrescriptions
        
    }

    /// <summary>
    /// Starts at 1, so a default value matches no group.
    /// </summary>
    public enum RefillGroupType
    {
        Ready = 1,
        InProgress = 2,
        Unfillable = 3,
        ErrorNotFound = 4,
        TooSoon = 5,
        Unknown = 6,
        ClosedDoor = 7,
        Schedule2 = 8
    }

    public enum PatientTypes
    {
        Self,
        Child,
        Shared,
        Pet
    }

    public enum OrderHistorySort
    {
        Most_Recent = 0,
        Oldest = 1,
        Lowest_Price = 2,
        Highest_Price = 3
    }

    public enum RxTransReqStatus
    {
        PENDING = 1,
        READY = 2,
        PROCESSING = 3,
        COMPLETE = 4,
        ERROR = 5
    }

    public enum RxTransReqType
    {
        ALL = 1,
        TEXT = 2,
        MIXED = 3,
        IMAGE = 4
    }

    public enum RxTransferSourceType
    {
        MITAVEL = 0,
        OTHER = 1
    }

    /// <summary>
    /// The values are not contiguous, with 1027, 1028, 1049 and 1056 through 1059 left out. They
    /// are also declared out of numeric order.
    /// </summary>
    public enum VelreTixStatus
    {
        OK = 1000,
        INVALID_INPUT = 1001,
        INVALID_CUST = 1002,
        PATIENT_ALREADY_ADDED = 1003,
        INVALID_CONF_CODE = 1004,
        EXPIRED_CONF_CODE = 1005,
        ERR_SENDING_EMAIL = 1006,
        ERR_SENDING_SMS = 1007,
        ERR_SENDING_PUSH = 1008,
        INVALID_RX = 1009,
        INACTIVE_PATIENT = 1010,
        REQ_EMAIL_CONF = 1011,
        REQ_PHONE_CONF = 1012,
        REQ_PATIENT_CONF = 1013,
        REQ_TERMS_CONF = 1014,
        EMAIL_CONF_SENT = 1015,
        SMS_CONF_SENT = 1016,
        INVALID_PHONE = 1017,
        REQ_PATIENT_ADD = 1018,
        INVALID_PATIENT_COMM = 1019,
        INVALID_PATIENT = 1020,
        INVALID_PHARMACY_SEARCH = 1021,
        INVALID_AT_MAX_ALLOWED = 1022,
        INVALID_NO_PHONE_NO_EMAIL = 1023,
        INVALID_STATEMENT_PROHIBITED = 1024,
        INVALID_FAILED = 1025,
        INVALID_NO_RXS_FOUND = 1026,
        DEACTIVATED = 1029,
        INVALID_NO_MATCH_PHONE_EMAIL = 1030,
        INVALID_PATIENT_IS_CHILD = 1031,
        INVALID_PATIENT_IS_ADULT = 1032,
        INVALID_CUST_HAS_SELF = 1033,
        NO_RESULTS_FOUND = 1034,
        /// <summary>
        /// This has the same value, 1032, as INVALID_PATIENT_IS_ADULT, so the two compare equal.
        /// Converting 1032 to a name can return either one.
        /// </summary>
        REVOKED_BY_INVITER = 1032,
        PENDING_SHRD_ATTCH = 1040,
        CANCELLED_SHRD_ATTCH = 1041,
        ACCEPTED_SHRD_ATTCH = 1042,
        DECLINED_SHRD_ATTCH = 1043,
        EXPIRED_SHRD_ATTCH = 1044,
        INVALID_PATIENT_IS_PET = 1035,
        INVALID_PATIENT_IS_NOT_PET = 1036,
        INVALID_NO_MATCH_EMAIL = 1037,
        INVALID_INPUT_FIRST_NAME = 1038,
        INVALID_MIXED_RX_LIST = 1039,
        REG_INV_TKN = 1045,
        REG_INV_TKN_EXP = 1046,
        REG_INV_ITM_GUID = 1047,
        REG_INV_STP = 1048,
        REG_ATTACH_TYPE_SELF = 1050,
        REG_ATTACH_TYPE_CHILD = 1051,
        REG_ATTACH_TYPE_PET = 1052,
        REG_INV_PAT_LCK = 1053,
        INVALID_PAT_HAS_SELF = 1054,
        INVALID_EMAIL_NOT_VERIFIED = 1055,
        INVALID_CART_FINALIZED = 1060,
        INVALID_CART_NOT_FINALIZED = 1061,
        INVALID_CART_EMPTY = 1062,
        ERR_CART_UPDATE_FAILED = 1063,
        ERR_CART_AUTHORIZATION_FAILED = 1064,
        ERROR = 1099
    }

    public enum NoteCode
    {
        ERXROLLBACK = 1,
        RXLOCKED = 2,
        RXSOLDOUT = 3
    }
}
