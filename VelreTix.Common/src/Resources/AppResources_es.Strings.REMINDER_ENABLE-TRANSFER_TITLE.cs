namespace VelreTix.Common.Resources {
    public partial class AppResources_es {
        
        public static string REMINDER_ENABLE {
            get {
                return ResourceManager.GetString("REMINDER_ENABLE", resourceCulture);
            }
        }
        
        public static string REMINDER_ENABLE_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_ENABLE_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_DAY {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_DAY", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_DAY_AT {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_DAY_AT", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_MONTH {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_MONTH", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_MONTH_AT {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_MONTH_AT", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_WEEKDAY {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_WEEKDAY", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_WEEKDAY_AT {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_WEEKDAY_AT", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_X_DAYS {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_X_DAYS", resourceCulture);
            }
        }
        
        public static string REMINDER_EVERY_X_DAYS_AT {
            get {
                return ResourceManager.GetString("REMINDER_EVERY_X_DAYS_AT", resourceCulture);
            }
        }
        
        public static string REMINDER_LOAD_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_LOAD_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_LOAD_RX_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_LOAD_RX_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_SAVE_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_SAVE_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_VIEW_SUBTITLE {
            get {
                return ResourceManager.GetString("REMINDER_VIEW_SUBTITLE", resourceCulture);
            }
        }
        
        public static string REMINDER_VIEW_TITLE {
            get {
                return ResourceManager.GetString("REMINDER_VIEW_TITLE", resourceCulture);
            }
        }
        
        public static string REQUIRED_TEXT {
            get {
                return ResourceManager.GetString("REQUIRED_TEXT", resourceCulture);
            }
        }
        
        public static string RX_ACTION_ADD_REMINDER {
            get {
                return ResourceManager.GetString("RX_ACTION_ADD_REMINDER", resourceCulture);
            }
        }
        
        public static string RX_ACTION_ARCHIVE {
            get {
                return ResourceManager.GetString("RX_ACTION_ARCHIVE", resourceCulture);
            }
        }
        
        public static string RX_ACTION_TITLE {
            get {
                return ResourceManager.GetString("RX_ACTION_TITLE", resourceCulture);
            }
        }
        
        public static string RX_ACTION_UNARCHIVE {
            get {
                return ResourceManager.GetString("RX_ACTION_UNARCHIVE", resourceCulture);
            }
        }
        
        public static string RX_ACTIVE_COUNT {
            get {
                return ResourceManager.GetString("RX_ACTIVE_COUNT", resourceCulture);
            }
        }
        
        public static string RX_ADD_PATIENT_TEXT_CTA {
            get {
                return ResourceManager.GetString("RX_ADD_PATIENT_TEXT_CTA", resourceCulture);
            }
        }
        
        public static string RX_ALL_RXS {
            get {
                return ResourceManager.GetString("RX_ALL_RXS", resourceCulture);
            }
        }
        
        public static string RX_BANNER_TEXT {
            get {
                return ResourceManager.GetString("RX_BANNER_TEXT", resourceCulture);
            }
        }
        
        public static string RX_BANNER_TITLE {
            get {
                return ResourceManager.GetString("RX_BANNER_TITLE", resourceCulture);
            }
        }
        
        public static string RX_BTN_ADD_REMINDER {
            get {
                return ResourceManager.GetString("RX_BTN_ADD_REMINDER", resourceCulture);
            }
        }
        
        public static string RX_BTN_ARCHIVE {
            get {
                return ResourceManager.GetString("RX_BTN_ARCHIVE", resourceCulture);
            }
        }
        
        public static string RX_BTN_CLOSE {
            get {
                return ResourceManager.GetString("RX_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string RX_BTN_HISTORY {
            get {
                return ResourceManager.GetString("RX_BTN_HISTORY", resourceCulture);
            }
        }
        
        public static string RX_BTN_REFILL {
            get {
                return ResourceManager.GetString("RX_BTN_REFILL", resourceCulture);
            }
        }
        
        public static string RX_BTN_RENEW {
            get {
                return ResourceManager.GetString("RX_BTN_RENEW", resourceCulture);
            }
        }
        
        public static string RX_BTN_UNARCHIVE {
            get {
                return ResourceManager.GetString("RX_BTN_UNARCHIVE", resourceCulture);
            }
        }
        
        public static string RX_CHOOSE_PATIENT {
            get {
                return ResourceManager.GetString("RX_CHOOSE_PATIENT", resourceCulture);
            }
        }
        
        public static string RX_COST_LABEL {
            get {
                return ResourceManager.GetString("RX_COST_LABEL", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_EXPIRES_DATE {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_EXPIRES_DATE", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_LAST_REFILL_DATE {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_LAST_REFILL_DATE", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_NONE {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_NONE", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_QUANTITY {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_QUANTITY", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_REFILL_BY_DATE {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_REFILL_BY_DATE", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_REFILL_LAST_REFILLED {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_REFILL_LAST_REFILLED", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_REFILL_REMAINING {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_REFILL_REMAINING", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_REFILLS_REMAINING {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_REFILLS_REMAINING", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_LABEL_REPLACED_BY {
            get {
                return ResourceManager.GetString("RX_DETAIL_LABEL_REPLACED_BY", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_TEXT_ENROLL_REFILL {
            get {
                return ResourceManager.GetString("RX_DETAIL_TEXT_ENROLL_REFILL", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_TITLE_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("RX_DETAIL_TITLE_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_TITLE_PRESCRIBED_BY {
            get {
                return ResourceManager.GetString("RX_DETAIL_TITLE_PRESCRIBED_BY", resourceCulture);
            }
        }
        
        public static string RX_DETAIL_TITLE_REFILL {
            get {
                return ResourceManager.GetString("RX_DETAIL_TITLE_REFILL", resourceCulture);
            }
        }
        
        public static string RX_GROUP_ARCHIVE {
            get {
                return ResourceManager.GetString("RX_GROUP_ARCHIVE", resourceCulture);
            }
        }
        
        public static string RX_GROUP_DUE {
            get {
                return ResourceManager.GetString("RX_GROUP_DUE", resourceCulture);
            }
        }
        
        public static string RX_GROUP_IN_PROGRESS {
            get {
                return ResourceManager.GetString("RX_GROUP_IN_PROGRESS", resourceCulture);
            }
        }
        
        public static string RX_GROUP_OVERDUE {
            get {
                return ResourceManager.GetString("RX_GROUP_OVERDUE", resourceCulture);
            }
        }
        
        public static string RX_GROUP_READY {
            get {
                return ResourceManager.GetString("RX_GROUP_READY", resourceCulture);
            }
        }
        
        public static string RX_GROUP_RECENT {
            get {
                return ResourceManager.GetString("RX_GROUP_RECENT", resourceCulture);
            }
        }
        
        public static string RX_HIDDEN_BTN_TEXT {
            get {
                return ResourceManager.GetString("RX_HIDDEN_BTN_TEXT", resourceCulture);
            }
        }
        
        public static string RX_HIDDEN_COUNT {
            get {
                return ResourceManager.GetString("RX_HIDDEN_COUNT", resourceCulture);
            }
        }
        
        public static string RX_HISTORY_LABEL_DATE_FILLED {
            get {
                return ResourceManager.GetString("RX_HISTORY_LABEL_DATE_FILLED", resourceCulture);
            }
        }
        
        public static string RX_HISTORY_LABEL_DATE_SOLD {
            get {
                return ResourceManager.GetString("RX_HISTORY_LABEL_DATE_SOLD", resourceCulture);
            }
        }
        
        public static string RX_HISTORY_LABEL_PATIENT_PAY_AMOUNT {
            get {
                return ResourceManager.GetString("RX_HISTORY_LABEL_PATIENT_PAY_AMOUNT", resourceCulture);
            }
        }
        
        public static string RX_HISTORY_LABEL_QUANTITY {
            get {
                return ResourceManager.GetString("RX_HISTORY_LABEL_QUANTITY", resourceCulture);
            }
        }
        
        public static string RX_HISTORY_TITLE {
            get {
                return ResourceManager.GetString("RX_HISTORY_TITLE", resourceCulture);
            }
        }
        
        public static string RX_MY_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("RX_MY_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string RX_MY_RX {
            get {
                return ResourceManager.GetString("RX_MY_RX", resourceCulture);
            }
        }
        
        public static string RX_PAY_PAID {
            get {
                return ResourceManager.GetString("RX_PAY_PAID", resourceCulture);
            }
        }
        
        public static string RX_PAY_PENDING {
            get {
                return ResourceManager.GetString("RX_PAY_PENDING", resourceCulture);
            }
        }
        
        public static string RX_PRESCRIPTION_DETAILS_TITLE {
            get {
                return ResourceManager.GetString("RX_PRESCRIPTION_DETAILS_TITLE", resourceCulture);
            }
        }
        
        public static string RX_QUICK_REFILL_TEXT_CTA {
            get {
                return ResourceManager.GetString("RX_QUICK_REFILL_TEXT_CTA", resourceCulture);
            }
        }
        
        public static string RX_REFILL_ALL {
            get {
                return ResourceManager.GetString("RX_REFILL_ALL", resourceCulture);
            }
        }
        
        public static string RX_SORT_BTN {
            get {
                return ResourceManager.GetString("RX_SORT_BTN", resourceCulture);
            }
        }
        
        public static string RX_SORT_NEWEST {
            get {
                return ResourceManager.GetString("RX_SORT_NEWEST", resourceCulture);
            }
        }
        
        public static string RX_SORT_OLDEST {
            get {
                return ResourceManager.GetString("RX_SORT_OLDEST", resourceCulture);
            }
        }
        
        public static string RX_SORT_QUICK_VIEW {
            get {
                return ResourceManager.GetString("RX_SORT_QUICK_VIEW", resourceCulture);
            }
        }
        
        public static string RX_TEXT_NO_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("RX_TEXT_NO_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string RX_TEXT_NO_PRESCRIPTIONS_DESCRIPTION {
            get {
                return ResourceManager.GetString("RX_TEXT_NO_PRESCRIPTIONS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string RX_TITLE_NO_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("RX_TITLE_NO_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string SCANNER_INFO {
            get {
                return ResourceManager.GetString("SCANNER_INFO", resourceCulture);
            }
        }
        
        public static string SELECT_CURB_ERR {
            get {
                return ResourceManager.GetString("SELECT_CURB_ERR", resourceCulture);
            }
        }
        
        public static string SELECT_CURBSIDE_ORDERTYPE__LABEL {
            get {
                return ResourceManager.GetString("SELECT_CURBSIDE_ORDERTYPE__LABEL", resourceCulture);
            }
        }
        
        public static string SHARE_BTN_SEND {
            get {
                return ResourceManager.GetString("SHARE_BTN_SEND", resourceCulture);
            }
        }
        
        public static string SHARE_BTN_SUCCESS {
            get {
                return ResourceManager.GetString("SHARE_BTN_SUCCESS", resourceCulture);
            }
        }
        
        public static string SHARE_POPUP_TEXT_SUCCESS {
            get {
                return ResourceManager.GetString("SHARE_POPUP_TEXT_SUCCESS", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ALLOWS_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ALLOWS_NOTIFICATIONS", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ALLOWS_REFILL {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ALLOWS_REFILL", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ALLOWS_STATEMENT {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ALLOWS_STATEMENT", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ALLOWS_VIEW_PROFILE {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ALLOWS_VIEW_PROFILE", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("SHARE_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ERROR_ALREADY_ATTACHED {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ERROR_ALREADY_ATTACHED", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ERROR_INPUT {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ERROR_INPUT", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ERROR_INVALID {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ERROR_INVALID", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ERROR_NOT_ATTACHED {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ERROR_NOT_ATTACHED", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_ERROR_PENDING {
            get {
                return ResourceManager.GetString("SHARE_TEXT_ERROR_PENDING", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_INSTRUCTIONS {
            get {
                return ResourceManager.GetString("SHARE_TEXT_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_SEND {
            get {
                return ResourceManager.GetString("SHARE_TEXT_SEND", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_SHARING_DETAILS {
            get {
                return ResourceManager.GetString("SHARE_TEXT_SHARING_DETAILS", resourceCulture);
            }
        }
        
        public static string SHARE_TEXT_SUCCESS {
            get {
                return ResourceManager.GetString("SHARE_TEXT_SUCCESS", resourceCulture);
            }
        }
        
        public static string SHARE_TITLE {
            get {
                return ResourceManager.GetString("SHARE_TITLE", resourceCulture);
            }
        }
        
        public static string SHARE_TITLE_CANCEL {
            get {
                return ResourceManager.GetString("SHARE_TITLE_CANCEL", resourceCulture);
            }
        }
        
        public static string SHARE_TITLE_PROFILE {
            get {
                return ResourceManager.GetString("SHARE_TITLE_PROFILE", resourceCulture);
            }
        }
        
        public static string SHARE_TITLE_SUCCESS {
            get {
                return ResourceManager.GetString("SHARE_TITLE_SUCCESS", resourceCulture);
            }
        }
        
        public static string SHARED_BTN_CANCEL {
            get {
                return ResourceManager.GetString("SHARED_BTN_CANCEL", resourceCulture);
            }
        }
        
        public static string SHARED_BTN_GOTO_PATIENTS {
            get {
                return ResourceManager.GetString("SHARED_BTN_GOTO_PATIENTS", resourceCulture);
            }
        }
        
        public static string SHARED_BTN_REVOKE {
            get {
                return ResourceManager.GetString("SHARED_BTN_REVOKE", resourceCulture);
            }
        }
        
        public static string SHARED_BTN_SHARE_PROFILE {
            get {
                return ResourceManager.GetString("SHARED_BTN_SHARE_PROFILE", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_ACCEPTED {
            get {
                return ResourceManager.GetString("SHARED_TEXT_ACCEPTED", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("SHARED_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_DESCRIPTION {
            get {
                return ResourceManager.GetString("SHARED_TEXT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_NONE_SHARED {
            get {
                return ResourceManager.GetString("SHARED_TEXT_NONE_SHARED", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_PENDING {
            get {
                return ResourceManager.GetString("SHARED_TEXT_PENDING", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_REVOKE {
            get {
                return ResourceManager.GetString("SHARED_TEXT_REVOKE", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_SHARED_PATIENT {
            get {
                return ResourceManager.GetString("SHARED_TEXT_SHARED_PATIENT", resourceCulture);
            }
        }
        
        public static string SHARED_TEXT_USERS {
            get {
                return ResourceManager.GetString("SHARED_TEXT_USERS", resourceCulture);
            }
        }
        
        public static string SHARED_TITLE {
            get {
                return ResourceManager.GetString("SHARED_TITLE", resourceCulture);
            }
        }
        
        public static string SHARED_TITLE_CANCEL {
            get {
                return ResourceManager.GetString("SHARED_TITLE_CANCEL", resourceCulture);
            }
        }
        
        public static string SHARED_TITLE_REVOKE {
            get {
                return ResourceManager.GetString("SHARED_TITLE_REVOKE", resourceCulture);
            }
        }
        
        public static string SHARING_TITLE {
            get {
                return ResourceManager.GetString("SHARING_TITLE", resourceCulture);
            }
        }
        
        public static string SIGN_BOX_DISCLAIMER {
            get {
                return ResourceManager.GetString("SIGN_BOX_DISCLAIMER", resourceCulture);
            }
        }
        
        public static string SIGN_HERE_TITLE {
            get {
                return ResourceManager.GetString("SIGN_HERE_TITLE", resourceCulture);
            }
        }
        
        public static string SIGNATURE_ERROR_TEXT {
            get {
                return ResourceManager.GetString("SIGNATURE_ERROR_TEXT", resourceCulture);
            }
        }
        
        public static string SIGNATURE_TITLE {
            get {
                return ResourceManager.GetString("SIGNATURE_TITLE", resourceCulture);
            }
        }
        
        public static string SIGNED_BY_TITLE {
            get {
                return ResourceManager.GetString("SIGNED_BY_TITLE", resourceCulture);
            }
        }
        
        public static string SRCH_VAL_AT_FAV_MAX {
            get {
                return ResourceManager.GetString("SRCH_VAL_AT_FAV_MAX", resourceCulture);
            }
        }
        
        public static string SRCH_VAL_INVALID {
            get {
                return ResourceManager.GetString("SRCH_VAL_INVALID", resourceCulture);
            }
        }
        
        public static string SRCH_VAL_LOC_TOO_FAR {
            get {
                return ResourceManager.GetString("SRCH_VAL_LOC_TOO_FAR", resourceCulture);
            }
        }
        
        public static string STATEMENT_TEXT {
            get {
                return ResourceManager.GetString("STATEMENT_TEXT", resourceCulture);
            }
        }
        
        public static string STATEMENT_TEXT_NO_PATIENTS {
            get {
                return ResourceManager.GetString("STATEMENT_TEXT_NO_PATIENTS", resourceCulture);
            }
        }
        
        public static string STATEMENT_TEXT_NO_PDF_VIEWER {
            get {
                return ResourceManager.GetString("STATEMENT_TEXT_NO_PDF_VIEWER", resourceCulture);
            }
        }
        
        public static string STATEMENT_TITLE {
            get {
                return ResourceManager.GetString("STATEMENT_TITLE", resourceCulture);
            }
        }
        
        public static string STATEMENT_TITLE_NO_PATIENTS {
            get {
                return ResourceManager.GetString("STATEMENT_TITLE_NO_PATIENTS", resourceCulture);
            }
        }
        
        public static string STATEMENT_VAL_END_DATE_LESS_THAN_START {
            get {
                return ResourceManager.GetString("STATEMENT_VAL_END_DATE_LESS_THAN_START", resourceCulture);
            }
        }
        
        public static string STATEMENT_VAL_END_DATE_RANGE {
            get {
                return ResourceManager.GetString("STATEMENT_VAL_END_DATE_RANGE", resourceCulture);
            }
        }
        
        public static string STATEMENT_VAL_PATIENT_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("STATEMENT_VAL_PATIENT_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string STATEMENT_VAL_START_DATE_RANGE {
            get {
                return ResourceManager.GetString("STATEMENT_VAL_START_DATE_RANGE", resourceCulture);
            }
        }
        
        public static string STEP_ACCESSBILITY {
            get {
                return ResourceManager.GetString("STEP_ACCESSBILITY", resourceCulture);
            }
        }
        
        public static string STM_APP_PER_ERR {
            get {
                return ResourceManager.GetString("STM_APP_PER_ERR", resourceCulture);
            }
        }
        
        public static string SUCCESS_ADDED_REMINDER_BODY {
            get {
                return ResourceManager.GetString("SUCCESS_ADDED_REMINDER_BODY", resourceCulture);
            }
        }
        
        public static string SUCCESS_ADDED_REMINDER_TITLE {
            get {
                return ResourceManager.GetString("SUCCESS_ADDED_REMINDER_TITLE", resourceCulture);
            }
        }
        
        public static string SURE {
            get {
                return ResourceManager.GetString("SURE", resourceCulture);
            }
        }
        
        public static string THANKS_TEXT {
            get {
                return ResourceManager.GetString("THANKS_TEXT", resourceCulture);
            }
        }
        
        public static string TITLE_ALERT_ERROR {
            get {
                return ResourceManager.GetString("TITLE_ALERT_ERROR", resourceCulture);
            }
        }
        
        public static string TITLE_REMINDER_LOAD_RX_FAILED {
            get {
                return ResourceManager.GetString("TITLE_REMINDER_LOAD_RX_FAILED", resourceCulture);
            }
        }
        
        public static string TRANSFER_ADD_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFER_ADD_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TRANSFER_ALL_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFER_ALL_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TRANSFER_ALL_PRESCRIPTIONS_LBL {
            get {
                return ResourceManager.GetString("TRANSFER_ALL_PRESCRIPTIONS_LBL", resourceCulture);
            }
        }
        
        public static string TRANSFER_BTN_REMOVE {
            get {
                return ResourceManager.GetString("TRANSFER_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string TRANSFER_CAMERA_NOT_AVAILABLE {
            get {
                return ResourceManager.GetString("TRANSFER_CAMERA_NOT_AVAILABLE", resourceCulture);
            }
        }
        
        public static string TRANSFER_COMPLETE_TEXT {
            get {
                return ResourceManager.GetString("TRANSFER_COMPLETE_TEXT", resourceCulture);
            }
        }
        
        public static string TRANSFER_CONF_FROM {
            get {
                return ResourceManager.GetString("TRANSFER_CONF_FROM", resourceCulture);
            }
        }
        
        public static string TRANSFER_CONF_PATIENT_INFO {
            get {
                return ResourceManager.GetString("TRANSFER_CONF_PATIENT_INFO", resourceCulture);
            }
        }
        
        public static string TRANSFER_CONF_RXS {
            get {
                return ResourceManager.GetString("TRANSFER_CONF_RXS", resourceCulture);
            }
        }
        
        public static string TRANSFER_CONF_TO {
            get {
                return ResourceManager.GetString("TRANSFER_CONF_TO", resourceCulture);
            }
        }
        
        public static string TRANSFER_EDIT {
            get {
                return ResourceManager.GetString("TRANSFER_EDIT", resourceCulture);
            }
        }
        
        public static string TRANSFER_LABEL_LOCATION {
            get {
                return ResourceManager.GetString("TRANSFER_LABEL_LOCATION", resourceCulture);
            }
        }
        
        public static string TRANSFER_MANUALLY_ENTER {
            get {
                return ResourceManager.GetString("TRANSFER_MANUALLY_ENTER", resourceCulture);
            }
        }
        
        public static string TRANSFER_MEDICATION {
            get {
                return ResourceManager.GetString("TRANSFER_MEDICATION", resourceCulture);
            }
        }
        
        public static string TRANSFER_MEDICATION_NAME_INVALID {
            get {
                return ResourceManager.GetString("TRANSFER_MEDICATION_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string TRANSFER_MEDICATION_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("TRANSFER_MEDICATION_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string TRANSFER_NAME {
            get {
                return ResourceManager.GetString("TRANSFER_NAME", resourceCulture);
            }
        }
        
        public static string TRANSFER_NAME_INVALID {
            get {
                return ResourceManager.GetString("TRANSFER_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string TRANSFER_NAME_INVALID_LENGTH {
            get {
                return ResourceManager.GetString("TRANSFER_NAME_INVALID_LENGTH", resourceCulture);
            }
        }
        
        public static string TRANSFER_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("TRANSFER_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string TRANSFER_OTHER_PHARMACY {
            get {
                return ResourceManager.GetString("TRANSFER_OTHER_PHARMACY", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHARMACY_NAME {
            get {
                return ResourceManager.GetString("TRANSFER_PHARMACY_NAME", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHARMACY_NAME_INVALID {
            get {
                return ResourceManager.GetString("TRANSFER_PHARMACY_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHARMACY_NAME_INVALID_LENGTH {
            get {
                return ResourceManager.GetString("TRANSFER_PHARMACY_NAME_INVALID_LENGTH", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHARMACY_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("TRANSFER_PHARMACY_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHARMACY_PHONE {
            get {
                return ResourceManager.GetString("TRANSFER_PHARMACY_PHONE", resourceCulture);
            }
        }
        
        public static string TRANSFER_PHONE_INVALID {
            get {
                return ResourceManager.GetString("TRANSFER_PHONE_INVALID", resourceCulture);
            }
        }
        
        public static string TRANSFER_RX_NUMBER {
            get {
                return ResourceManager.GetString("TRANSFER_RX_NUMBER", resourceCulture);
            }
        }
        
        public static string TRANSFER_SEARCH_PLACEHOLDER {
            get {
                return ResourceManager.GetString("TRANSFER_SEARCH_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string TRANSFER_SUBHEADER_TRANSFER_FROM {
            get {
                return ResourceManager.GetString("TRANSFER_SUBHEADER_TRANSFER_FROM", resourceCulture);
            }
        }
        
        public static string TRANSFER_SUBHEADER_TRANSFER_TO {
            get {
                return ResourceManager.GetString("TRANSFER_SUBHEADER_TRANSFER_TO", resourceCulture);
            }
        }
        
        public static string TRANSFER_TEXT_ADD_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFER_TEXT_ADD_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TRANSFER_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("TRANSFER_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_ADD_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_ADD_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_CANCEL {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_CANCEL", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_COMPLETE {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_COMPLETE", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_CONFIRMATION {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_CONFIRMATION", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_DESTINATION {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_DESTINATION", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_PATIENT_INFO {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_PATIENT_INFO", resourceCulture);
            }
        }
        
        public static string TRANSFER_TITLE_SOURCE {
            get {
                return ResourceManager.GetString("TRANSFER_TITLE_SOURCE", resourceCulture);
            }
        }
    }
}
