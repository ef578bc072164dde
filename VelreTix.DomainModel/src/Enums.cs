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
        Archive = 6,
        Active = Ready,
        Expired = 8,
        Expiring = 9,
        Fillable = Ready,
        Hidden = 11,
        Invalid = 12,
        News = 13,
        NotStarted = 14,
        PartialRefill = 15,
        Processing = 16,
        Quit = 17,
        ReadyForPickup = 18,
        Refrigerated = 19,
        Sold = 20,
        Transfer = 21,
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
        F = 2,
        REFILL_OF_A_FILL = 3,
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
        CLOSED_DOOR = 15,
        Cancelled = 16,
        CardExpired = 17,
        ControlledSubstanceRefillTooSoon = 18,
        DataError = 19,
        Invalid = 20,
        NotInSystem = 21,
        NotOnFile = 22,
        NotRefillable = 23,
        NotRefillableAtStore = 24,
        RxFileTransferIncomplete = 25,
        RxTransferredOut = 26,
        SUCCESS = 27,
        TreatmentManagedByAnotherPharmacy = 28,
        NoRefillsRemaining = NO_REFILLS_REMAINING,
        RefillTooSoon = REFILL_TOO_SOON,
        Refillable = REFILLABLE,
    }

    /// <summary>
    /// Implicit values from 0. The declaration order is the numbering.
    /// </summary>
    public enum GetRxListSortOrder
    {
       
        Status,
        MedicationName,
        LastFillDate,
        HiddenPrescriptions,
        AlphabeticalByMedName = 4,
        LastFillDateDescending = 5,
        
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
        Pet,
        Adult = 4,
        Dependent = 5,
        Guardian = 6,
        Invited = 7,
        Non_Account = 8,
        Owner = 9,
        Patient = 10,
        Pending = 11,
        RecipeTransfered = 12,
        Unknown = 13,
    }

    public enum OrderHistorySort
    {
        Most_Recent = 0,
        Oldest = 1,
        Lowest_Price = 2,
        Highest_Price = 3,
        CostAscending = 4,
        CostDescending = 5,
        DateAscending = 6,
        DateDescending = 7,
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
        IMAGE = 4,
        Existing = MIXED,
        Hybrid = MIXED,
        Manual = TEXT,
        New = ALL,
        Image = IMAGE,
    }

    public enum RxTransferSourceType
    {
        MITAVEL = 0,
        OTHER = 1,
        Mitavel = MITAVEL,
    }

    /// <summary>
    /// The values are not contiguous, with 1027, 1028 and 1056 through 1059 left out. They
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
        REVOKED_BY_INVITER = 1049,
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
        ERROR = 1099,
        AccountNotHoldOROwnerLevel = 2000,
        ActivationExpired = 2001,
        AlreadyAdded = 2002,
        Archive_LastShown = 2003,
        BadRequest = 2004,
        CART_EXPIRED = 2005,
        ChallengedEmailVerification = INVALID_EMAIL_NOT_VERIFIED,
        ClickIdRequired = 2007,
        CodeInvalid = 2008,
        CreateSessionFailure = 2009,
        CustomerContactPreferencesFailedProcessing = 2010,
        CustomerNotFound = 2011,
        DuplicatePatient = 2012,
        EmailNotVerified = INVALID_EMAIL_NOT_VERIFIED,
        Fail = 2014,
        Forbidden = 2015,
        ForbiddenResponse = 2016,
        GeneralPrescriptionRefillFailure = 2017,
        HideNotAllowed = 2018,
        HttpTimeout = 2019,
        InvalidCredentials = 2020,
        InvalidCustomerNumber = 2021,
        InvalidEmail = INVALID_EMAIL_NOT_VERIFIED,
        InvalidPatientNumberOrPatientIsMissing = 2023,
        InvalidToken = 2024,
        MarkFavoritePharmacyLimitReached = 2025,
        MemberAttachToInactiveAccountCollision = 2026,
        MfaAttemptsReached = 2027,
        NoCustomerNumber = 2028,
        NoData = 2029,
        NoOrdersInRange = 2030,
        NoPatientNumber = 2031,
        NoRecordFound = 2032,
        OperationFailed = 2033,
        PARTIAL_AUTHORIZATION = 2034,
        PartialSuccess = 2035,
        PatientIsInDifferentHH = 2036,
        PatientIsInThisHH = 2037,
        PatientIsMissing = 2038,
        PatientIsUnderageAndInAnotherHouseHold = 2039,
        PatientNumAndPrescNumAreNotAssociated = 2040,
        PatientNumOrPrescNumNullPatientNotInHHAndPatientDoesntHavePrimary = 2041,
        PatientSharingInviteAccepted = 2042,
        PatientSharingInvitePending = 2043,
        PmmsShareLimitReached = 2044,
        PrescriptionNotFound = 2045,
        RegAdSessionExpired = 2046,
        RetryExhausted = 2047,
        ServerError = 2048,
        ServiceNotReached = 2049,
        ShareLimitReached = 2050,
        SharingInvitationAlreadySent = 2051,
        UnderageButPatientIsLowAuthority = 2052,
        Unknown = 2053,
        Warning = 2101,
        FinalizationException = 2102,
        SecurityVerificationExpired = 2103,
        SudoraAccessFail = 2104,
        PatientPrivacyConsentNA = 2105,
        ExpiredAccessToken = 2106,
        SearchByPlaceIdNoPharmacy = 2107,
        ErrorApiAuthorizeNoValidItems = 2108,
        ErrorApiAuthorizePaymentFailed = ERR_CART_AUTHORIZATION_FAILED,
        PendingRegistration = PENDING_SHRD_ATTCH,
        Error = ERROR,
        Ok = OK,
        SUCCESS = OK,
        Success = OK,
    }

    public enum NoteCode
    {
        ERXROLLBACK = 1,
        RXLOCKED = 2,
        RXSOLDOUT = 3
    }
}
