namespace VelreTix.Common.Resources {
    public partial class AppResources {
        
        public static string PHARMACY_NAME_INVALID {
            get {
                return ResourceManager.GetString("PHARMACY_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string PHARMACY_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("PHARMACY_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string PHARMACY_OPEN_NOW {
            get {
                return ResourceManager.GetString("PHARMACY_OPEN_NOW", resourceCulture);
            }
        }
        
        public static string PHARMACY_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("PHARMACY_PHONE_NUMBER", resourceCulture);
            }
        }
        
        public static string PHARMACY_SEARCH_DIST_MILE {
            get {
                return ResourceManager.GetString("PHARMACY_SEARCH_DIST_MILE", resourceCulture);
            }
        }
        
        public static string PHARMACY_SEARCH_DIST_MILES {
            get {
                return ResourceManager.GetString("PHARMACY_SEARCH_DIST_MILES", resourceCulture);
            }
        }
        
        public static string PHARMACY_SEARCH_NO_RESULTS {
            get {
                return ResourceManager.GetString("PHARMACY_SEARCH_NO_RESULTS", resourceCulture);
            }
        }
        
        public static string PHARMACY_SEARCH_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PHARMACY_SEARCH_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PHARMACY_SEARCH_TITLE {
            get {
                return ResourceManager.GetString("PHARMACY_SEARCH_TITLE", resourceCulture);
            }
        }
        
        public static string PHARMACY_STATE {
            get {
                return ResourceManager.GetString("PHARMACY_STATE", resourceCulture);
            }
        }
        
        public static string PHARMACY_TEXT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PHARMACY_TEXT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PHARMACY_TEXT_MODAL_NO_RESULTS {
            get {
                return ResourceManager.GetString("PHARMACY_TEXT_MODAL_NO_RESULTS", resourceCulture);
            }
        }
        
        public static string PHARMACY_ZIP {
            get {
                return ResourceManager.GetString("PHARMACY_ZIP", resourceCulture);
            }
        }
        
        public static string PHONE_BTN_REMOVE {
            get {
                return ResourceManager.GetString("PHONE_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string PHONE_BTN_RESEND {
            get {
                return ResourceManager.GetString("PHONE_BTN_RESEND", resourceCulture);
            }
        }
        
        public static string PHONE_BTN_SKIP {
            get {
                return ResourceManager.GetString("PHONE_BTN_SKIP", resourceCulture);
            }
        }
        
        public static string PHONE_BTN_SKIP_CANCEL {
            get {
                return ResourceManager.GetString("PHONE_BTN_SKIP_CANCEL", resourceCulture);
            }
        }
        
        public static string PHONE_ERR_CODE_EXPIRED {
            get {
                return ResourceManager.GetString("PHONE_ERR_CODE_EXPIRED", resourceCulture);
            }
        }
        
        public static string PHONE_ERR_CODE_INCORRECT {
            get {
                return ResourceManager.GetString("PHONE_ERR_CODE_INCORRECT", resourceCulture);
            }
        }
        
        public static string PHONE_ERR_RESEND_LIMIT {
            get {
                return ResourceManager.GetString("PHONE_ERR_RESEND_LIMIT", resourceCulture);
            }
        }
        
        public static string PHONE_PLACEHOLDER {
            get {
                return ResourceManager.GetString("PHONE_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string PHONE_PLACEHOLDER_PIN {
            get {
                return ResourceManager.GetString("PHONE_PLACEHOLDER_PIN", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_ADD_SKIP {
            get {
                return ResourceManager.GetString("PHONE_TEXT_ADD_SKIP", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_CONFIRM {
            get {
                return ResourceManager.GetString("PHONE_TEXT_CONFIRM", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_REMOVE {
            get {
                return ResourceManager.GetString("PHONE_TEXT_REMOVE", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_TCPA_LABEL {
            get {
                return ResourceManager.GetString("PHONE_TEXT_TCPA_LABEL", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_TERMS {
            get {
                return ResourceManager.GetString("PHONE_TEXT_TERMS", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_TERMS_PART_ONE {
            get {
                return ResourceManager.GetString("PHONE_TEXT_TERMS_PART_ONE", resourceCulture);
            }
        }
        
        public static string PHONE_TEXT_TERMS_PART_TWO {
            get {
                return ResourceManager.GetString("PHONE_TEXT_TERMS_PART_TWO", resourceCulture);
            }
        }
        
        public static string PHONE_TITLE {
            get {
                return ResourceManager.GetString("PHONE_TITLE", resourceCulture);
            }
        }
        
        public static string PHONE_TITLE_ADD_SKIP {
            get {
                return ResourceManager.GetString("PHONE_TITLE_ADD_SKIP", resourceCulture);
            }
        }
        
        public static string PHONE_TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("PHONE_TITLE_CONFIRM", resourceCulture);
            }
        }
        
        public static string PHONE_TITLE_DESCRIPTION {
            get {
                return ResourceManager.GetString("PHONE_TITLE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PHONE_TITLE_REMOVE {
            get {
                return ResourceManager.GetString("PHONE_TITLE_REMOVE", resourceCulture);
            }
        }
        
        public static string PHONE_VAL_PHONE_INVALID {
            get {
                return ResourceManager.GetString("PHONE_VAL_PHONE_INVALID", resourceCulture);
            }
        }
        
        public static string PHONE_VAL_PHONE_REQUIRED {
            get {
                return ResourceManager.GetString("PHONE_VAL_PHONE_REQUIRED", resourceCulture);
            }
        }
        
        public static string PHONE_VAL_PIN_INVALID {
            get {
                return ResourceManager.GetString("PHONE_VAL_PIN_INVALID", resourceCulture);
            }
        }
        
        public static string PHONE_VAL_PIN_REQUIRED {
            get {
                return ResourceManager.GetString("PHONE_VAL_PIN_REQUIRED", resourceCulture);
            }
        }
        
        public static string PICK_UP {
            get {
                return ResourceManager.GetString("PICK_UP", resourceCulture);
            }
        }
        
        public static string POPUP_APRD_HELP_TXT {
            get {
                return ResourceManager.GetString("POPUP_APRD_HELP_TXT", resourceCulture);
            }
        }
        
        public static string POPUP_BTN_CLOSE {
            get {
                return ResourceManager.GetString("POPUP_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string POPUP_SCREEN {
            get {
                return ResourceManager.GetString("POPUP_SCREEN", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_INFO {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_INFO", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_INFO_LENGTH {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_INFO_LENGTH", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_INFO_OFFSET {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_INFO_OFFSET", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_INFO1 {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_INFO1", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_NO {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_NO", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_TITLE {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_TITLE", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_COUNSELING_YES {
            get {
                return ResourceManager.GetString("PRESCRIPTION_COUNSELING_YES", resourceCulture);
            }
        }
        
        public static string PRESCRIPTION_NUMBER_POPUP_SCREEN {
            get {
                return ResourceManager.GetString("PRESCRIPTION_NUMBER_POPUP_SCREEN", resourceCulture);
            }
        }
        
        public static string PRESCRIPTIONS_BTN_DETAILS {
            get {
                return ResourceManager.GetString("PRESCRIPTIONS_BTN_DETAILS", resourceCulture);
            }
        }
        
        public static string PRESCRIPTIONS_BTN_PAY_NOW_ALL {
            get {
                return ResourceManager.GetString("PRESCRIPTIONS_BTN_PAY_NOW_ALL", resourceCulture);
            }
        }
        
        public static string MITAVEL_TERMS_LEN {
            get {
                return ResourceManager.GetString("MITAVEL_TERMS_LEN", resourceCulture);
            }
        }
        
        public static string MITAVEL_TERMS_OFFSET {
            get {
                return ResourceManager.GetString("MITAVEL_TERMS_OFFSET", resourceCulture);
            }
        }
        
        public static string QUICK_ADD_BTN_MANUAL {
            get {
                return ResourceManager.GetString("QUICK_ADD_BTN_MANUAL", resourceCulture);
            }
        }
        
        public static string QUICK_ADD_BTN_SCAN {
            get {
                return ResourceManager.GetString("QUICK_ADD_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string QUICK_ADD_TITLE {
            get {
                return ResourceManager.GetString("QUICK_ADD_TITLE", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_ADD {
            get {
                return ResourceManager.GetString("QUICK_BTN_ADD", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_LIST {
            get {
                return ResourceManager.GetString("QUICK_BTN_LIST", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_REFILL_HERE {
            get {
                return ResourceManager.GetString("QUICK_BTN_REFILL_HERE", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_RESTART {
            get {
                return ResourceManager.GetString("QUICK_BTN_RESTART", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_SIGN_UP_CANCEL {
            get {
                return ResourceManager.GetString("QUICK_BTN_SIGN_UP_CANCEL", resourceCulture);
            }
        }
        
        public static string QUICK_BTN_SIGN_UP_OK {
            get {
                return ResourceManager.GetString("QUICK_BTN_SIGN_UP_OK", resourceCulture);
            }
        }
        
        public static string QUICK_CHOOSE_LOCATION_ASAP_OPTION {
            get {
                return ResourceManager.GetString("QUICK_CHOOSE_LOCATION_ASAP_OPTION", resourceCulture);
            }
        }
        
        public static string QUICK_CHOOSE_LOCATION_NEXT_DAY_OPTION {
            get {
                return ResourceManager.GetString("QUICK_CHOOSE_LOCATION_NEXT_DAY_OPTION", resourceCulture);
            }
        }
        
        public static string QUICK_CHOOSE_LOCATION_PLACEHOLDER {
            get {
                return ResourceManager.GetString("QUICK_CHOOSE_LOCATION_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string QUICK_CHOOSE_TIME_PLACEHOLDER {
            get {
                return ResourceManager.GetString("QUICK_CHOOSE_TIME_PLACEHOLDER", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_LOCATION_NOTICE {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_LOCATION_NOTICE", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_LOCATION_NOTICE_BTN {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_LOCATION_NOTICE_BTN", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_NOTICE_ACCEPT {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_NOTICE_ACCEPT", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_NOTICE_CANCEL {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_NOTICE_CANCEL", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_NOTICE_RX_TEXT {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_NOTICE_RX_TEXT", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_NOTICE_STORE_TEXT {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_NOTICE_STORE_TEXT", resourceCulture);
            }
        }
        
        public static string QUICK_CLOSED_DOOR_NOTICE_TITLE {
            get {
                return ResourceManager.GetString("QUICK_CLOSED_DOOR_NOTICE_TITLE", resourceCulture);
            }
        }
        
        public static string QUICK_CONFIRM_PICKUP_TITLE {
            get {
                return ResourceManager.GetString("QUICK_CONFIRM_PICKUP_TITLE", resourceCulture);
            }
        }
        
        public static string QUICK_CONFIRM_RX_TITLE {
            get {
                return ResourceManager.GetString("QUICK_CONFIRM_RX_TITLE", resourceCulture);
            }
        }
        
        public static string QUICK_HELP_TEXT {
            get {
                return ResourceManager.GetString("QUICK_HELP_TEXT", resourceCulture);
            }
        }
        
        public static string QUICK_LABEL_LAST_NAME {
            get {
                return ResourceManager.GetString("QUICK_LABEL_LAST_NAME", resourceCulture);
            }
        }
        
        public static string QUICK_LABEL_PRESCRIPTION_NUMBER {
            get {
                return ResourceManager.GetString("QUICK_LABEL_PRESCRIPTION_NUMBER", resourceCulture);
            }
        }
        
        public static string QUICK_LABEL_WHEN {
            get {
                return ResourceManager.GetString("QUICK_LABEL_WHEN", resourceCulture);
            }
        }
        
        public static string QUICK_LABEL_WHERE {
            get {
                return ResourceManager.GetString("QUICK_LABEL_WHERE", resourceCulture);
            }
        }
        
        public static string QUICK_PHARMACY_MISMATCH {
            get {
                return ResourceManager.GetString("QUICK_PHARMACY_MISMATCH", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_ALREADY_IN_PROCESS {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_ALREADY_IN_PROCESS", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_CLOSED_DOOR {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_CLOSED_DOOR", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_NO_REFILLS_REMAINING {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_NO_REFILLS_REMAINING", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_SCHEDULE_2 {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_SCHEDULE_2", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TITLE_ALREADY_IN_PROCESS {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TITLE_ALREADY_IN_PROCESS", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TITLE_CLOSED_DOOR {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TITLE_CLOSED_DOOR", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TITLE_NO_REFILLS_REMAINING {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TITLE_NO_REFILLS_REMAINING", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TITLE_SCHEDULE_2 {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TITLE_SCHEDULE_2", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TITLE_TOO_SOON {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TITLE_TOO_SOON", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_GROUP_TOO_SOON {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_GROUP_TOO_SOON", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_NOT_FOUND_RX {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_NOT_FOUND_RX", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_READY {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_READY", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_TITLE_NOT_FOUND_RX {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_TITLE_NOT_FOUND_RX", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_TITLE_UNFILLABLE {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_TITLE_UNFILLABLE", resourceCulture);
            }
        }
        
        public static string QUICK_RECEIPT_UNFILLABLE {
            get {
                return ResourceManager.GetString("QUICK_RECEIPT_UNFILLABLE", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("QUICK_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_CHOOSE_PICKUP {
            get {
                return ResourceManager.GetString("QUICK_TEXT_CHOOSE_PICKUP", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_COMPLETE {
            get {
                return ResourceManager.GetString("QUICK_TEXT_COMPLETE", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_CONFIRMATION {
            get {
                return ResourceManager.GetString("QUICK_TEXT_CONFIRMATION", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_ENTER_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("QUICK_TEXT_ENTER_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string QUICK_TEXT_SIGN_UP {
            get {
                return ResourceManager.GetString("QUICK_TEXT_SIGN_UP", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE {
            get {
                return ResourceManager.GetString("QUICK_TITLE", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_CANCEL {
            get {
                return ResourceManager.GetString("QUICK_TITLE_CANCEL", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_CANCEL_REFILL {
            get {
                return ResourceManager.GetString("QUICK_TITLE_CANCEL_REFILL", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_CHOOSE_PICKUP {
            get {
                return ResourceManager.GetString("QUICK_TITLE_CHOOSE_PICKUP", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_COMPLETE {
            get {
                return ResourceManager.GetString("QUICK_TITLE_COMPLETE", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_CONFIRMATION {
            get {
                return ResourceManager.GetString("QUICK_TITLE_CONFIRMATION", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_CONFIRMATION_INFO {
            get {
                return ResourceManager.GetString("QUICK_TITLE_CONFIRMATION_INFO", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_ENTER_PRESCRIPTION {
            get {
                return ResourceManager.GetString("QUICK_TITLE_ENTER_PRESCRIPTION", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_ENTER_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("QUICK_TITLE_ENTER_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_ERROR {
            get {
                return ResourceManager.GetString("QUICK_TITLE_ERROR", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_PROCESSED_PAYMENTS {
            get {
                return ResourceManager.GetString("QUICK_TITLE_PROCESSED_PAYMENTS", resourceCulture);
            }
        }
        
        public static string QUICK_TITLE_SIGN_UP {
            get {
                return ResourceManager.GetString("QUICK_TITLE_SIGN_UP", resourceCulture);
            }
        }
        
        public static string RATE_APP {
            get {
                return ResourceManager.GetString("RATE_APP", resourceCulture);
            }
        }
        
        public static string READY_BTN_SCHEDULE_DELIVERY_MBL {
            get {
                return ResourceManager.GetString("READY_BTN_SCHEDULE_DELIVERY_MBL", resourceCulture);
            }
        }
        
        public static string REFILL_DATE_REQUIRED {
            get {
                return ResourceManager.GetString("REFILL_DATE_REQUIRED", resourceCulture);
            }
        }
        
        public static string REFILL_PHARMACY_REQUIRED {
            get {
                return ResourceManager.GetString("REFILL_PHARMACY_REQUIRED", resourceCulture);
            }
        }
        
        public static string REFILL_RX_MAX {
            get {
                return ResourceManager.GetString("REFILL_RX_MAX", resourceCulture);
            }
        }
        
        public static string REFILL_RX_NUMBER_INVALID {
            get {
                return ResourceManager.GetString("REFILL_RX_NUMBER_INVALID", resourceCulture);
            }
        }
        
        public static string REFILL_RX_NUMBER_REQUIRED {
            get {
                return ResourceManager.GetString("REFILL_RX_NUMBER_REQUIRED", resourceCulture);
            }
        }
        
        public static string REFILL_RX_REQUIRED {
            get {
                return ResourceManager.GetString("REFILL_RX_REQUIRED", resourceCulture);
            }
        }
        
        public static string REFILL_RX_UNIQUE {
            get {
                return ResourceManager.GetString("REFILL_RX_UNIQUE", resourceCulture);
            }
        }
        
        public static string REFILL_TEXT_AUTO_REFILL {
            get {
                return ResourceManager.GetString("REFILL_TEXT_AUTO_REFILL", resourceCulture);
            }
        }
        
        public static string REFILL_TEXT_AUTO_REFILLS {
            get {
                return ResourceManager.GetString("REFILL_TEXT_AUTO_REFILLS", resourceCulture);
            }
        }
        
        public static string REFILL_TEXT_CANCEL {
            get {
                return ResourceManager.GetString("REFILL_TEXT_CANCEL", resourceCulture);
            }
        }
        
        public static string REFILL_TEXT_ENTER_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("REFILL_TEXT_ENTER_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string REFILL_TITLE_AUTO_REFILL {
            get {
                return ResourceManager.GetString("REFILL_TITLE_AUTO_REFILL", resourceCulture);
            }
        }
        
        public static string REFILL_TITLE_CANCEL {
            get {
                return ResourceManager.GetString("REFILL_TITLE_CANCEL", resourceCulture);
            }
        }
        
        public static string REFILL_TITLE_ENTER_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("REFILL_TITLE_ENTER_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string REG_VAL_FIRST_NAME_INVALID {
            get {
                return ResourceManager.GetString("REG_VAL_FIRST_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string REG_VAL_FIRST_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("REG_VAL_FIRST_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string REG_VAL_LAST_NAME_INVALID {
            get {
                return ResourceManager.GetString("REG_VAL_LAST_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string REG_VAL_LAST_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("REG_VAL_LAST_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string REG_VAL_LAST_NAME_REQUIRED_SHORT {
            get {
                return ResourceManager.GetString("REG_VAL_LAST_NAME_REQUIRED_SHORT", resourceCulture);
            }
        }
        
        public static string REG_VAL_SIG_NAME_INVALID {
            get {
                return ResourceManager.GetString("REG_VAL_SIG_NAME_INVALID", resourceCulture);
            }
        }
        
        public static string REG_VAL_SIG_NAME_REQUIRED {
            get {
                return ResourceManager.GetString("REG_VAL_SIG_NAME_REQUIRED", resourceCulture);
            }
        }
        
        public static string REG_VAL_ZIP_INVALID {
            get {
                return ResourceManager.GetString("REG_VAL_ZIP_INVALID", resourceCulture);
            }
        }
        
        public static string REG_VAL_ZIP_REQUIRED {
            get {
                return ResourceManager.GetString("REG_VAL_ZIP_REQUIRED", resourceCulture);
            }
        }
        
        public static string REGISTER_BTN_LOG_IN {
            get {
                return ResourceManager.GetString("REGISTER_BTN_LOG_IN", resourceCulture);
            }
        }
        
        public static string REGISTER_BTN_SIGN_UP {
            get {
                return ResourceManager.GetString("REGISTER_BTN_SIGN_UP", resourceCulture);
            }
        }
        
        public static string REGISTER_LABEL_EXISTING_USER_QUESTION {
            get {
                return ResourceManager.GetString("REGISTER_LABEL_EXISTING_USER_QUESTION", resourceCulture);
            }
        }
        
        public static string REGISTER_TEXT_EMAIL_RESENT {
            get {
                return ResourceManager.GetString("REGISTER_TEXT_EMAIL_RESENT", resourceCulture);
            }
        }
        
        public static string REGISTER_TEXT_TERMS_AGREE {
            get {
                return ResourceManager.GetString("REGISTER_TEXT_TERMS_AGREE", resourceCulture);
            }
        }
        
        public static string REGISTER_TITLE {
            get {
                return ResourceManager.GetString("REGISTER_TITLE", resourceCulture);
            }
        }
        
        public static string REGISTER_TITLE_EMAIL_RESENT {
            get {
                return ResourceManager.GetString("REGISTER_TITLE_EMAIL_RESENT", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_AT_MAX {
            get {
                return ResourceManager.GetString("REMINDER_ADD_AT_MAX", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_BTN {
            get {
                return ResourceManager.GetString("REMINDER_ADD_BTN", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE_DAILY {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE_DAILY", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE_START_DATE {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE_START_DATE", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE_TIME {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE_TIME", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE_WEEKLY {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE_WEEKLY", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RECURRENCE_WEEKLY_DAY_REQUIRED {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RECURRENCE_WEEKLY_DAY_REQUIRED", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_RX {
            get {
                return ResourceManager.GetString("REMINDER_ADD_RX", resourceCulture);
            }
        }
        
        public static string REMINDER_ADD_TIME_BTN {
            get {
                return ResourceManager.GetString("REMINDER_ADD_TIME_BTN", resourceCulture);
            }
        }
        
        public static string REMINDER_CHOOSE_RX {
            get {
                return ResourceManager.GetString("REMINDER_CHOOSE_RX", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALERT_OK {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALERT_OK", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALERT_TEXT {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALERT_TEXT", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALERT_TITLE {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALL_ALERT_OK {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALL_ALERT_OK", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALL_ALERT_TEXT {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALL_ALERT_TEXT", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALL_ALERT_TITLE {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALL_ALERT_TITLE", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_ALL_BTN {
            get {
                return ResourceManager.GetString("REMINDER_DEL_ALL_BTN", resourceCulture);
            }
        }
        
        public static string REMINDER_DEL_BTN {
            get {
                return ResourceManager.GetString("REMINDER_DEL_BTN", resourceCulture);
            }
        }
        
        public static string REMINDER_DELETE_ALL_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_DELETE_ALL_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_DELETE_FAILED {
            get {
                return ResourceManager.GetString("REMINDER_DELETE_FAILED", resourceCulture);
            }
        }
        
        public static string REMINDER_DETAILVIEW_TEXT_ADD {
            get {
                return ResourceManager.GetString("REMINDER_DETAILVIEW_TEXT_ADD", resourceCulture);
            }
        }
        
        public static string REMINDER_DETAILVIEW_TEXT_EDIT {
            get {
                return ResourceManager.GetString("REMINDER_DETAILVIEW_TEXT_EDIT", resourceCulture);
            }
        }
    }
}
