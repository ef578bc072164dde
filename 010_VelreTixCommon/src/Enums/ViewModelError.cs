namespace VelreTix.Common.Enums
{
    /// <summary>
    /// Codes are grouped by screen in numeric blocks, so a new code belongs in its screen's block.
    /// Values are fixed explicitly, and changing one alters what any stored or compared number maps
    /// to.
    /// </summary>
    public enum ViewModelError
    {
        /// <summary>
        /// Zero is the default for an unset ViewModelError, so an uninitialized field reads as
        /// unknown.
        /// </summary>
        GEN_TEXT_ERR_UNKNOWN = 0,
        GEN_TEXT_ERR_UNHANDLED = 1,
        GEN_TEXT_ERR_MAINTENANCE = 2,
        GEN_TEXT_ERR_UNAVAILABLE = 3,
        GEN_TEXT_ALERT_ERROR = 4,
        GEN_TEXT_ERR_UNAUTHORIZED = 5,
        GEN_TEXT_ERR_NO_CONN = 6,
        NO_RESULTS_FOUND = 7,
        //Login Page
        LOGIN_VAL_EMAIL_REQUIRED = 100,
        LOGIN_VAL_EMAIL_INVALID = 101,
        LOGIN_VAL_PASSWORD_REQUIRED = 102,
        LOGIN_VAL_PASSWORD_INVALID = 103,
        LOGIN_VAL_EMAIL_REQUIRED_SHORT = 104,
        LOGIN_VAL_PASSWORD_REQUIRED_SHORT = 105,
        //Registration Page
        REG_VAL_FIRST_NAME_REQUIRED = 110,
        REG_VAL_FIRST_NAME_INVALID = 111,
        REG_VAL_LAST_NAME_REQUIRED = 112,
        REG_VAL_LAST_NAME_INVALID = 113,
        REG_VAL_ZIP_REQUIRED = 114,
        REG_VAL_ZIP_INVALID = 115,
        /// <summary>
        /// This biometrics code and the sign-in code at 120 sit inside the registration block, so
        /// the numeric block alone does not identify the screen.
        /// </summary>
        BIOMETRICS_TOO_MANY_ATTEMPTS = 116,
        REG_VAL_SIG_NAME_REQUIRED = 117,
        REG_VAL_SIG_NAME_INVALID = 118,
        LOGIN_ERR_INCORRECT_LOGIN = 120,
        REG_VAL_LAST_NAME_REQUIRED_SHORT = 121,
        //Add Patient Page
        ADDPAT_TEXT_PATIENT_ALREADY_ADDED = 201,
        ADDPAT_TEXT_INACTIVE_PATIENT = 202,
        ADDPAT_TEXT_INVALID_PATIENT_IS_CHILD = 203,
        ADDPAT_TEXT_INVALID_PATIENT_IS_ADULT = 204,
        ADDPAT_TEXT_CUST_HAS_SELF = 205,
        ADDPAT_TEXT_INVALID_AT_MAX_ALLOWED = 206,
        ADDPAT_TEXT_ERROR_IS_PET_SELF = 207,
        ADDPAT_TEXT_ERROR_IS_PET_CHILD = 208,
        ADDPAT_TEXT_ERROR = 209,
        ADDPAT_TEXT_ERROR_NOT_PET = 210,
        ADDPAT_VAL_FIRST_NAME_INVALID_LENGTH = 211,
        ADDPAT_VAL_LAST_NAME_INVALID_LENGTH = 212,
        ADDPAT_VAL_CERTIFY = 215,
        STATEMENT_VAL_START_DATE_RANGE = 216,
        STATEMENT_VAL_END_DATE_RANGE = 217,
        STATEMENT_VAL_END_DATE_LESS_THAN_START = 218,
        STATEMENT_VAL_PATIENT_NAME_REQUIRED = 219,
        ADDPAT_TEXT_BARCODE_INVALID = 220,
        ADDPAT_TEXT_BARCODE_ERROR = 221,
        //Share Group Page
        SHARE_TEXT_ERROR_ALREADY_ATTACHED = 230,
        SHARE_TEXT_ERROR_INPUT = 231,
        SHARE_TEXT_ERROR_NOT_ATTACHED = 232,
        SHARE_TEXT_ERROR_PENDING = 233,
        SHARE_TEXT_ERROR_INVALID = 234,
        //Search Page
        SRCH_VAL_INVALID = 300,
        /// <summary>
        /// 301 is not assigned, so casting it yields an unnamed value.
        /// </summary>
        SRCH_VAL_LOC_TOO_FAR = 302,
        SRCH_VAL_AT_FAV_MAX = 303,
        PHARMACY_SEARCH_NO_RESULTS = 304,
        //Prescription page
        RX_ERR_NO_PATIENTS = 400,
        RX_ERR_NO_PRESCRIPTIONS = 401,
        //Phone Verification
        PHONE_VAL_PHONE_REQUIRED = 500,
        PHONE_VAL_PHONE_INVALID = 501,
        PHONE_VAL_PIN_REQUIRED = 502,
        PHONE_VAL_PIN_INVALID = 503,
        PHONE_ERR_RESEND_LIMIT = 504,
        /// <summary>
        /// 505 is not assigned between resend limit and expired code.
        /// </summary>
        PHONE_ERR_CODE_EXPIRED = 506,
        PHONE_ERR_CODE_INCORRECT = 507,
        //Refill Page
        REFILL_PHARMACY_REQUIRED = 600,
        REFILL_DATE_REQUIRED = 601,
        REFILL_RX_NUMBER_REQUIRED = 602,
        REFILL_RX_NUMBER_INVALID = 603,
        REFILL_RX_UNIQUE = 604,
        REFILL_RX_REQUIRED = 605,
        REFILL_RX_MAX = 606,
        //Reminder Page
        REMINDER_LOAD_FAILED = 700,
        REMINDER_DELETE_FAILED = 701,
        REMINDER_DELETE_ALL_FAILED = 702,
        REMINDER_ENABLE_FAILED = 703,
        REMINDER_DISABLE_FAILED = 704,
        REMINDER_ADD_AT_MAX = 705,
        REMINDER_SAVE_FAILED = 706,
        REMINDER_ADD_RECURRENCE_WEEKLY_DAY_REQUIRED = 707,
        REMINDER_ADD_RX = 708,
        REMINDER_LOAD_RX_FAILED = 709,
        //Transfer Prescription Page
        TRANSFER_PHARMACY_NAME_REQUIRED = 800,
        TRANSFER_PHARMACY_NAME_INVALID = 801,
        TRANSFER_PHARMACY_NAME_INVALID_LENGTH = 802,
        TRANSFER_NAME_REQUIRED = 803,
        TRANSFER_NAME_INVALID = 804,
        TRANSFER_NAME_INVALID_LENGTH = 805,
        TRANSFER_CAMERA_NOT_AVAILABLE = 806,
        TRANSFER_MEDICATION_NAME_REQUIRED = 807,
        TRANSFER_MEDICATION_NAME_INVALID = 808,
        TRANSFER_PHONE_INVALID = 809,
        PHARMACY_NAME_REQUIRED = 810,
        PHARMACY_NAME_INVALID = 811,
        //PatientRegistrationPage
        PAT_REGISTRATION_TEXT_VERIFICATION_REQUIRED = 900,
        PAT_REGISTRATION_TEXT_PASSWORD_MATCH = 901,
        PAT_REGISTRATION_TEXT_RESEND_EMAIL = 902,
        PAT_REGISTRATION_TEXT_RESEND_SMS = 903,
        PAT_REGISTRATION_TEXT_ACCEPT_REQUIRED = 904,
        PAT_REGISTRATION_TEXT_VERIFICATION_CODE_REQUIRED = 905,
        /// <summary>
        /// Permission codes use their own thousand-range block rather than a screen's hundred
        /// block.
        /// </summary>
        LOCATION_ERR_PERM = 1000,
        CAMERA_ERR_PERM = 1001,
        /// <summary>
        /// The misspelled name is the identifier in use, so renaming it breaks every reference.
        /// </summary>
        CONFRIRM_EMAIL = 1100,
        PATIENTS_NOT_ADDED = 1200,
        SELECT_CURBSIDE_ERR = 1300,
    }
}
