namespace VelreTix.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AppResources_es {
        
        public static string CURBSIDE_LABEL_DETAILS {
            get {
                return ResourceManager.GetString("CURBSIDE_LABEL_DETAILS", resourceCulture);
            }
        }
        
        public static string CURBSIDE_LABEL_WHAT_NEXT_1 {
            get {
                return ResourceManager.GetString("CURBSIDE_LABEL_WHAT_NEXT_1", resourceCulture);
            }
        }
        
        public static string CURBSIDE_LABEL_WHAT_NEXT_2 {
            get {
                return ResourceManager.GetString("CURBSIDE_LABEL_WHAT_NEXT_2", resourceCulture);
            }
        }
        
        public static string CURBSIDE_LABEL_WHAT_NEXT_3 {
            get {
                return ResourceManager.GetString("CURBSIDE_LABEL_WHAT_NEXT_3", resourceCulture);
            }
        }
        
        public static string CURBSIDE_RADIO_BTN {
            get {
                return ResourceManager.GetString("CURBSIDE_RADIO_BTN", resourceCulture);
            }
        }
        
        public static string CURBSIDE_TIME {
            get {
                return ResourceManager.GetString("CURBSIDE_TIME", resourceCulture);
            }
        }
        
        public static string CURBSIDE_TIME_LABEL {
            get {
                return ResourceManager.GetString("CURBSIDE_TIME_LABEL", resourceCulture);
            }
        }
        
        public static string DEFAULT_CURBSIDE_OPTION {
            get {
                return ResourceManager.GetString("DEFAULT_CURBSIDE_OPTION", resourceCulture);
            }
        }
        
        public static string DELIVERY_FEE {
            get {
                return ResourceManager.GetString("DELIVERY_FEE", resourceCulture);
            }
        }
        
        public static string DELIVERY_HELP_POPUP_TEXT {
            get {
                return ResourceManager.GetString("DELIVERY_HELP_POPUP_TEXT", resourceCulture);
            }
        }
        
        public static string DELIVERY_IN_STORE_LABEL_WHAT_NEXT_1 {
            get {
                return ResourceManager.GetString("DELIVERY_IN_STORE_LABEL_WHAT_NEXT_1", resourceCulture);
            }
        }
        
        public static string DELIVERY_LABEL_WHAT_NEXT_2 {
            get {
                return ResourceManager.GetString("DELIVERY_LABEL_WHAT_NEXT_2", resourceCulture);
            }
        }
        
        public static string DELIVERY_LABEL_WHAT_NEXT_3 {
            get {
                return ResourceManager.GetString("DELIVERY_LABEL_WHAT_NEXT_3", resourceCulture);
            }
        }
        
        public static string DELIVERY_LABEL_WHAT_NEXT_INSTACART_2 {
            get {
                return ResourceManager.GetString("DELIVERY_LABEL_WHAT_NEXT_INSTACART_2", resourceCulture);
            }
        }
        
        public static string DELIVERY_METHOD_TEXT {
            get {
                return ResourceManager.GetString("DELIVERY_METHOD_TEXT", resourceCulture);
            }
        }
        
        public static string DELIVERY_RADIO_BTN {
            get {
                return ResourceManager.GetString("DELIVERY_RADIO_BTN", resourceCulture);
            }
        }
        
        public static string DOSAGE_REMINDER_TIME {
            get {
                return ResourceManager.GetString("DOSAGE_REMINDER_TIME", resourceCulture);
            }
        }
        
        public static string DRAW_TITLE {
            get {
                return ResourceManager.GetString("DRAW_TITLE", resourceCulture);
            }
        }
        
        public static string DRIV_THRU_LABEL_INFORMATION {
            get {
                return ResourceManager.GetString("DRIV_THRU_LABEL_INFORMATION", resourceCulture);
            }
        }
        
        public static string DRIV_THRU_LABEL_WHAT_NEXT_1 {
            get {
                return ResourceManager.GetString("DRIV_THRU_LABEL_WHAT_NEXT_1", resourceCulture);
            }
        }
        
        public static string DRIV_THRU_LABEL_WHAT_NEXT_2 {
            get {
                return ResourceManager.GetString("DRIV_THRU_LABEL_WHAT_NEXT_2", resourceCulture);
            }
        }
        
        public static string ENDING_IN {
            get {
                return ResourceManager.GetString("ENDING_IN", resourceCulture);
            }
        }
        
        public static string ENJOY_APP {
            get {
                return ResourceManager.GetString("ENJOY_APP", resourceCulture);
            }
        }
        
        public static string FAQ_TITLE {
            get {
                return ResourceManager.GetString("FAQ_TITLE", resourceCulture);
            }
        }
        
        public static string FAQ_URL_PATH {
            get {
                return ResourceManager.GetString("FAQ_URL_PATH", resourceCulture);
            }
        }
        
        public static string FAVORITE_BTN_TOGGLEED {
            get {
                return ResourceManager.GetString("FAVORITE_BTN_TOGGLEED", resourceCulture);
            }
        }
        
        public static string FEATURE_UNAVAILABLE_BODY {
            get {
                return ResourceManager.GetString("FEATURE_UNAVAILABLE_BODY", resourceCulture);
            }
        }
        
        public static string FEATURE_UNAVAILABLE_TITLE {
            get {
                return ResourceManager.GetString("FEATURE_UNAVAILABLE_TITLE", resourceCulture);
            }
        }
        
        public static string FORGOT_PASSWORD_TITLE {
            get {
                return ResourceManager.GetString("FORGOT_PASSWORD_TITLE", resourceCulture);
            }
        }
        
        public static string FSA {
            get {
                return ResourceManager.GetString("FSA", resourceCulture);
            }
        }
        
        public static string FULFILLMENT_LOCATION_LABEL_DETAILS {
            get {
                return ResourceManager.GetString("FULFILLMENT_LOCATION_LABEL_DETAILS", resourceCulture);
            }
        }
        
        public static string GEN_BTN_ADD {
            get {
                return ResourceManager.GetString("GEN_BTN_ADD", resourceCulture);
            }
        }
        
        public static string GEN_BTN_BACK {
            get {
                return ResourceManager.GetString("GEN_BTN_BACK", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CANCEL {
            get {
                return ResourceManager.GetString("GEN_BTN_CANCEL", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CHECKOUT {
            get {
                return ResourceManager.GetString("GEN_BTN_CHECKOUT", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CONFIRM {
            get {
                return ResourceManager.GetString("GEN_BTN_CONFIRM", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CONFIRM_AND_SEND {
            get {
                return ResourceManager.GetString("GEN_BTN_CONFIRM_AND_SEND", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CONTINUE {
            get {
                return ResourceManager.GetString("GEN_BTN_CONTINUE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_CONTINUE_CAPS {
            get {
                return ResourceManager.GetString("GEN_BTN_CONTINUE_CAPS", resourceCulture);
            }
        }
        
        public static string GEN_BTN_DISMISS {
            get {
                return ResourceManager.GetString("GEN_BTN_DISMISS", resourceCulture);
            }
        }
        
        public static string GEN_BTN_DONE {
            get {
                return ResourceManager.GetString("GEN_BTN_DONE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_EDIT {
            get {
                return ResourceManager.GetString("GEN_BTN_EDIT", resourceCulture);
            }
        }
        
        public static string GEN_BTN_GOT_IT {
            get {
                return ResourceManager.GetString("GEN_BTN_GOT_IT", resourceCulture);
            }
        }
        
        public static string GEN_BTN_NO {
            get {
                return ResourceManager.GetString("GEN_BTN_NO", resourceCulture);
            }
        }
        
        public static string GEN_BTN_OK {
            get {
                return ResourceManager.GetString("GEN_BTN_OK", resourceCulture);
            }
        }
        
        public static string GEN_BTN_REMOVE {
            get {
                return ResourceManager.GetString("GEN_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SAVE {
            get {
                return ResourceManager.GetString("GEN_BTN_SAVE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SEARCH {
            get {
                return ResourceManager.GetString("GEN_BTN_SEARCH", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SEND {
            get {
                return ResourceManager.GetString("GEN_BTN_SEND", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SHOW_LESS {
            get {
                return ResourceManager.GetString("GEN_BTN_SHOW_LESS", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SHOW_MORE {
            get {
                return ResourceManager.GetString("GEN_BTN_SHOW_MORE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SKIP_FOR_NOW {
            get {
                return ResourceManager.GetString("GEN_BTN_SKIP_FOR_NOW", resourceCulture);
            }
        }
        
        public static string GEN_BTN_SUBMIT {
            get {
                return ResourceManager.GetString("GEN_BTN_SUBMIT", resourceCulture);
            }
        }
        
        public static string GEN_BTN_UPDATE {
            get {
                return ResourceManager.GetString("GEN_BTN_UPDATE", resourceCulture);
            }
        }
        
        public static string GEN_BTN_YES {
            get {
                return ResourceManager.GetString("GEN_BTN_YES", resourceCulture);
            }
        }
        
        public static string GEN_CTA_ERROR {
            get {
                return ResourceManager.GetString("GEN_CTA_ERROR", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_BACK {
            get {
                return ResourceManager.GetString("GEN_LABEL_BACK", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_BIRTHDATE {
            get {
                return ResourceManager.GetString("GEN_LABEL_BIRTHDATE", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_DOB {
            get {
                return ResourceManager.GetString("GEN_LABEL_DOB", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_EMAIL {
            get {
                return ResourceManager.GetString("GEN_LABEL_EMAIL", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_END_DATE {
            get {
                return ResourceManager.GetString("GEN_LABEL_END_DATE", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_ENTER_NAME {
            get {
                return ResourceManager.GetString("GEN_LABEL_ENTER_NAME", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_ENTER_NAME_SIGNATURE_ACCESSBILITY {
            get {
                return ResourceManager.GetString("GEN_LABEL_ENTER_NAME_SIGNATURE_ACCESSBILITY", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_FIRST_NAME {
            get {
                return ResourceManager.GetString("GEN_LABEL_FIRST_NAME", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_HOME_ZIP {
            get {
                return ResourceManager.GetString("GEN_LABEL_HOME_ZIP", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_LAST_NAME {
            get {
                return ResourceManager.GetString("GEN_LABEL_LAST_NAME", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_PASSWORD {
            get {
                return ResourceManager.GetString("GEN_LABEL_PASSWORD", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_PHONE {
            get {
                return ResourceManager.GetString("GEN_LABEL_PHONE", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_PRESCRIPTION {
            get {
                return ResourceManager.GetString("GEN_LABEL_PRESCRIPTION", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_START_DATE {
            get {
                return ResourceManager.GetString("GEN_LABEL_START_DATE", resourceCulture);
            }
        }
        
        public static string GEN_LABEL_US_ZIP {
            get {
                return ResourceManager.GetString("GEN_LABEL_US_ZIP", resourceCulture);
            }
        }
        
        public static string GEN_PLACEHOLDER_REQUIRED {
            get {
                return ResourceManager.GetString("GEN_PLACEHOLDER_REQUIRED", resourceCulture);
            }
        }
        
        public static string GEN_RX {
            get {
                return ResourceManager.GetString("GEN_RX", resourceCulture);
            }
        }
        
        public static string GEN_RX_WITH_HASH {
            get {
                return ResourceManager.GetString("GEN_RX_WITH_HASH", resourceCulture);
            }
        }
        
        public static string GEN_SELECT {
            get {
                return ResourceManager.GetString("GEN_SELECT", resourceCulture);
            }
        }
        
        public static string GEN_SELECT_ALL {
            get {
                return ResourceManager.GetString("GEN_SELECT_ALL", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ALERT_CANCEL {
            get {
                return ResourceManager.GetString("GEN_TEXT_ALERT_CANCEL", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ALERT_ERROR {
            get {
                return ResourceManager.GetString("GEN_TEXT_ALERT_ERROR", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_AND {
            get {
                return ResourceManager.GetString("GEN_TEXT_AND", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_MAINTENANCE {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_MAINTENANCE", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_NO_CONN {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_NO_CONN", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_UNAUTHORIZED {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_UNAUTHORIZED", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_UNAVAILABLE {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_UNAVAILABLE", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_UNHANDLED {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_UNHANDLED", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_ERR_UNKNOWN {
            get {
                return ResourceManager.GetString("GEN_TEXT_ERR_UNKNOWN", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_FRIDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_FRIDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_MONDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_MONDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_SATURDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_SATURDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_SUCCESS {
            get {
                return ResourceManager.GetString("GEN_TEXT_SUCCESS", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_SUNDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_SUNDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_THK_YOU_FOR_PAT {
            get {
                return ResourceManager.GetString("GEN_TEXT_THK_YOU_FOR_PAT", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_THURSDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_THURSDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_TUESDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_TUESDAY", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_UPDATE_AVAILABLE {
            get {
                return ResourceManager.GetString("GEN_TEXT_UPDATE_AVAILABLE", resourceCulture);
            }
        }
        
        public static string GEN_TEXT_WEDNESDAY {
            get {
                return ResourceManager.GetString("GEN_TEXT_WEDNESDAY", resourceCulture);
            }
        }
        
        public static string GEN_TITLE_ALERT_ERROR {
            get {
                return ResourceManager.GetString("GEN_TITLE_ALERT_ERROR", resourceCulture);
            }
        }
        
        public static string GEN_TITLE_UPDATE_AVAILABLE {
            get {
                return ResourceManager.GetString("GEN_TITLE_UPDATE_AVAILABLE", resourceCulture);
            }
        }
        
        public static string GEN_UNCHECK_ALL {
            get {
                return ResourceManager.GetString("GEN_UNCHECK_ALL", resourceCulture);
            }
        }
        
        public static string HIPAA_STATEMENT_TITLE {
            get {
                return ResourceManager.GetString("HIPAA_STATEMENT_TITLE", resourceCulture);
            }
        }
        
        public static string HIPAA_TERMS {
            get {
                return ResourceManager.GetString("HIPAA_TERMS", resourceCulture);
            }
        }
        
        public static string HIPAA_TERMS_LENGTH {
            get {
                return ResourceManager.GetString("HIPAA_TERMS_LENGTH", resourceCulture);
            }
        }
        
        public static string HIPAA_TERMS_OFFSET {
            get {
                return ResourceManager.GetString("HIPAA_TERMS_OFFSET", resourceCulture);
            }
        }
        
        public static string HIPAA_TITLE {
            get {
                return ResourceManager.GetString("HIPAA_TITLE", resourceCulture);
            }
        }
        
        public static string HIPPA_AGREE_LBL {
            get {
                return ResourceManager.GetString("HIPPA_AGREE_LBL", resourceCulture);
            }
        }
        
        public static string HOME_BTN_ADD_PATIENT {
            get {
                return ResourceManager.GetString("HOME_BTN_ADD_PATIENT", resourceCulture);
            }
        }
        
        public static string HOME_BTN_CART {
            get {
                return ResourceManager.GetString("HOME_BTN_CART", resourceCulture);
            }
        }
        
        public static string HOME_BTN_CREATE_REMINDER {
            get {
                return ResourceManager.GetString("HOME_BTN_CREATE_REMINDER", resourceCulture);
            }
        }
        
        public static string HOME_BTN_FAQ {
            get {
                return ResourceManager.GetString("HOME_BTN_FAQ", resourceCulture);
            }
        }
        
        public static string HOME_BTN_FIND_PHARMACY {
            get {
                return ResourceManager.GetString("HOME_BTN_FIND_PHARMACY", resourceCulture);
            }
        }
        
        public static string HOME_BTN_LOG_IN {
            get {
                return ResourceManager.GetString("HOME_BTN_LOG_IN", resourceCulture);
            }
        }
        
        public static string HOME_BTN_STATEMENT {
            get {
                return ResourceManager.GetString("HOME_BTN_STATEMENT", resourceCulture);
            }
        }
        
        public static string HOME_BTN_TRANSFER {
            get {
                return ResourceManager.GetString("HOME_BTN_TRANSFER", resourceCulture);
            }
        }
        
        public static string HOME_TEXT_DESCRIPTION {
            get {
                return ResourceManager.GetString("HOME_TEXT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string HOME_TEXT_LOG_IN {
            get {
                return ResourceManager.GetString("HOME_TEXT_LOG_IN", resourceCulture);
            }
        }
        
        public static string HOME_TEXT_MKTG {
            get {
                return ResourceManager.GetString("HOME_TEXT_MKTG", resourceCulture);
            }
        }
        
        public static string HOME_TEXT_MKTG_FLU {
            get {
                return ResourceManager.GetString("HOME_TEXT_MKTG_FLU", resourceCulture);
            }
        }
        
        public static string HOME_TEXT_SIGN_UP {
            get {
                return ResourceManager.GetString("HOME_TEXT_SIGN_UP", resourceCulture);
            }
        }
        
        public static string HOME_TITLE {
            get {
                return ResourceManager.GetString("HOME_TITLE", resourceCulture);
            }
        }
        
        public static string HOME_TITLE_MKTG {
            get {
                return ResourceManager.GetString("HOME_TITLE_MKTG", resourceCulture);
            }
        }
        
        public static string HOME_TITLE_MKTG_FLU {
            get {
                return ResourceManager.GetString("HOME_TITLE_MKTG_FLU", resourceCulture);
            }
        }
        
        public static string IN_STORE_LABEL_DETAILS {
            get {
                return ResourceManager.GetString("IN_STORE_LABEL_DETAILS", resourceCulture);
            }
        }
        
        public static string IN_STORE_LABEL_WHAT_NEXT_2 {
            get {
                return ResourceManager.GetString("IN_STORE_LABEL_WHAT_NEXT_2", resourceCulture);
            }
        }
        
        public static string IN_STORE_RADIO_BTN {
            get {
                return ResourceManager.GetString("IN_STORE_RADIO_BTN", resourceCulture);
            }
        }
        
        public static string INFO_ICON_ACCESSBILITY {
            get {
                return ResourceManager.GetString("INFO_ICON_ACCESSBILITY", resourceCulture);
            }
        }
        
        public static string INSTORE_LABEL_PICKUP {
            get {
                return ResourceManager.GetString("INSTORE_LABEL_PICKUP", resourceCulture);
            }
        }
        
        public static string IPM_INFORMATION_CURBSIDE_POPUP {
            get {
                return ResourceManager.GetString("IPM_INFORMATION_CURBSIDE_POPUP", resourceCulture);
            }
        }
        
        public static string IPM_INFORMATION_DELIVERY_POPUP {
            get {
                return ResourceManager.GetString("IPM_INFORMATION_DELIVERY_POPUP", resourceCulture);
            }
        }
        
        public static string IPM_LABEL_INFORMATION_CURBSIDE {
            get {
                return ResourceManager.GetString("IPM_LABEL_INFORMATION_CURBSIDE", resourceCulture);
            }
        }
        
        public static string IPM_LABEL_INFORMATION_CURBSIDE_RX {
            get {
                return ResourceManager.GetString("IPM_LABEL_INFORMATION_CURBSIDE_RX", resourceCulture);
            }
        }
        
        public static string IPM_LABEL_INFORMATION_DELIVERY {
            get {
                return ResourceManager.GetString("IPM_LABEL_INFORMATION_DELIVERY", resourceCulture);
            }
        }
        
        public static string IPM_LABEL_INFORMATION_DELIVERY_RX {
            get {
                return ResourceManager.GetString("IPM_LABEL_INFORMATION_DELIVERY_RX", resourceCulture);
            }
        }
        
        public static string IPM_LABEL_NOT_AVAILABLE_LABEL {
            get {
                return ResourceManager.GetString("IPM_LABEL_NOT_AVAILABLE_LABEL", resourceCulture);
            }
        }
        
        public static string LOCATION_ERR_PERM {
            get {
                return ResourceManager.GetString("LOCATION_ERR_PERM", resourceCulture);
            }
        }
        
        public static string LOGIN_BTN_LOG_IN {
            get {
                return ResourceManager.GetString("LOGIN_BTN_LOG_IN", resourceCulture);
            }
        }
        
        public static string LOGIN_BTN_REGISTRATION_PAGE {
            get {
                return ResourceManager.GetString("LOGIN_BTN_REGISTRATION_PAGE", resourceCulture);
            }
        }
        
        public static string LOGIN_ERR_INCORRECT_LOGIN {
            get {
                return ResourceManager.GetString("LOGIN_ERR_INCORRECT_LOGIN", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_DROID_BIO_ENABLE {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_DROID_BIO_ENABLE", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_IOS_BIO_ENABLE {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_IOS_BIO_ENABLE", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_IOS_BIO_ENABLE_FACE_ID {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_IOS_BIO_ENABLE_FACE_ID", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_NEW_USER_QUESTION {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_NEW_USER_QUESTION", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_PASSWORD_HELP {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_PASSWORD_HELP", resourceCulture);
            }
        }
        
        public static string LOGIN_LABEL_STAY_LOGGED_IN {
            get {
                return ResourceManager.GetString("LOGIN_LABEL_STAY_LOGGED_IN", resourceCulture);
            }
        }
        
        public static string LOGIN_STAY_LOGGED_IN_WARNING_TEXT {
            get {
                return ResourceManager.GetString("LOGIN_STAY_LOGGED_IN_WARNING_TEXT", resourceCulture);
            }
        }
        
        public static string LOGIN_STAY_LOGGED_IN_WARNING_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_STAY_LOGGED_IN_WARNING_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_TEXT_TERMS_AGREE {
            get {
                return ResourceManager.GetString("LOGIN_TEXT_TERMS_AGREE", resourceCulture);
            }
        }
        
        public static string LOGIN_TITLE {
            get {
                return ResourceManager.GetString("LOGIN_TITLE", resourceCulture);
            }
        }
        
        public static string LOGIN_TITLE_PART_TWO {
            get {
                return ResourceManager.GetString("LOGIN_TITLE_PART_TWO", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_EMAIL_INVALID {
            get {
                return ResourceManager.GetString("LOGIN_VAL_EMAIL_INVALID", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_EMAIL_REQUIRED {
            get {
                return ResourceManager.GetString("LOGIN_VAL_EMAIL_REQUIRED", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_EMAIL_REQUIRED_SHORT {
            get {
                return ResourceManager.GetString("LOGIN_VAL_EMAIL_REQUIRED_SHORT", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_PASSWORD_INVALID {
            get {
                return ResourceManager.GetString("LOGIN_VAL_PASSWORD_INVALID", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_PASSWORD_REQUIRED {
            get {
                return ResourceManager.GetString("LOGIN_VAL_PASSWORD_REQUIRED", resourceCulture);
            }
        }
        
        public static string LOGIN_VAL_PASSWORD_REQUIRED_SHORT {
            get {
                return ResourceManager.GetString("LOGIN_VAL_PASSWORD_REQUIRED_SHORT", resourceCulture);
            }
        }
        
        public static string MAINT_TITLE {
            get {
                return ResourceManager.GetString("MAINT_TITLE", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_ADD_PATIENT {
            get {
                return ResourceManager.GetString("MENU_LABEL_ADD_PATIENT", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_FIND_PHARMACY {
            get {
                return ResourceManager.GetString("MENU_LABEL_FIND_PHARMACY", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_HELP {
            get {
                return ResourceManager.GetString("MENU_LABEL_HELP", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_HOME {
            get {
                return ResourceManager.GetString("MENU_LABEL_HOME", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_PATIENT_STATEMENT {
            get {
                return ResourceManager.GetString("MENU_LABEL_PATIENT_STATEMENT", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_PATIENTS {
            get {
                return ResourceManager.GetString("MENU_LABEL_PATIENTS", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_REFILL {
            get {
                return ResourceManager.GetString("MENU_LABEL_REFILL", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_REMINDERS {
            get {
                return ResourceManager.GetString("MENU_LABEL_REMINDERS", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_RX {
            get {
                return ResourceManager.GetString("MENU_LABEL_RX", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_SETTINGS {
            get {
                return ResourceManager.GetString("MENU_LABEL_SETTINGS", resourceCulture);
            }
        }
        
        public static string MENU_LABEL_TRANSFER {
            get {
                return ResourceManager.GetString("MENU_LABEL_TRANSFER", resourceCulture);
            }
        }
        
        public static string NO_RESULTS_FOUND {
            get {
                return ResourceManager.GetString("NO_RESULTS_FOUND", resourceCulture);
            }
        }
        
        public static string NO_THANKS {
            get {
                return ResourceManager.GetString("NO_THANKS", resourceCulture);
            }
        }
        
        public static string NOT_CHECKED_BTN {
            get {
                return ResourceManager.GetString("NOT_CHECKED_BTN", resourceCulture);
            }
        }
        
        public static string ONBOARDING_BTN_HELP_SKIP {
            get {
                return ResourceManager.GetString("ONBOARDING_BTN_HELP_SKIP", resourceCulture);
            }
        }
        
        public static string ONBOARDING_BTN_SETUP_CREATE {
            get {
                return ResourceManager.GetString("ONBOARDING_BTN_SETUP_CREATE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_BTN_SETUP_SKIP {
            get {
                return ResourceManager.GetString("ONBOARDING_BTN_SETUP_SKIP", resourceCulture);
            }
        }
        
        public static string ONBOARDING_BTN_WELCOME_CREATE {
            get {
                return ResourceManager.GetString("ONBOARDING_BTN_WELCOME_CREATE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_BTN_WELCOME_SKIP {
            get {
                return ResourceManager.GetString("ONBOARDING_BTN_WELCOME_SKIP", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_COMPLETE {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_COMPLETE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_HELP {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_HELP", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_SETUP {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_SETUP", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_WELCOME {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_WELCOME", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_WELCOME_1 {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_WELCOME_1", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_WELCOME_2 {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_WELCOME_2", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TEXT_WELCOME_3 {
            get {
                return ResourceManager.GetString("ONBOARDING_TEXT_WELCOME_3", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TITLE_COMPLETE {
            get {
                return ResourceManager.GetString("ONBOARDING_TITLE_COMPLETE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TITLE_SETUP {
            get {
                return ResourceManager.GetString("ONBOARDING_TITLE_SETUP", resourceCulture);
            }
        }
    }
}
