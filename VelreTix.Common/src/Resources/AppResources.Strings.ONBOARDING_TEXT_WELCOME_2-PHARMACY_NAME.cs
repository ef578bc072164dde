namespace VelreTix.Common.Resources {
    public partial class AppResources {
        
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
        
        public static string ONBOARDING_TITLE_WELCOME {
            get {
                return ResourceManager.GetString("ONBOARDING_TITLE_WELCOME", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_ADD_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_ADD_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_QUICK_REFILL {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_QUICK_REFILL", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_RX_ARCHIVE {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_RX_ARCHIVE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_RX_FILTERS {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_RX_FILTERS", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_RX_REMINDERS {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_RX_REMINDERS", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_RX_SUMMARY {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_RX_SUMMARY", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_SELECT_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_SELECT_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_SHARE_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_SHARE_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_BTN_TRANSFER {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_BTN_TRANSFER", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_ADD_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_ADD_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_QUICK_REFILL {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_QUICK_REFILL", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_RX_ARCHIVE {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_RX_ARCHIVE", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_RX_FILTERS {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_RX_FILTERS", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_RX_REMINDERS {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_RX_REMINDERS", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_RX_SUMMARY {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_RX_SUMMARY", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_SELECT_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_SELECT_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_SHARE_PATIENT {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_SHARE_PATIENT", resourceCulture);
            }
        }
        
        public static string ONBOARDING_TOOLTIP_TEXT_TRANSFER {
            get {
                return ResourceManager.GetString("ONBOARDING_TOOLTIP_TEXT_TRANSFER", resourceCulture);
            }
        }
        
        public static string ORD_READY_TITLE
        {
            get => ResourceManager.GetString("ORD_READY_TITLE", resourceCulture);
        }

        public static string ORDER_BTN_SAVE {
            get {
                return ResourceManager.GetString("ORDER_BTN_SAVE", resourceCulture);
            }
        }
        
        public static string ORDER_BTN_SAVE_CANCEL {
            get {
                return ResourceManager.GetString("ORDER_BTN_SAVE_CANCEL", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_DISC_FREE_DLV_MBL {
            get {
                return ResourceManager.GetString("ORDER_CONF_DISC_FREE_DLV_MBL", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_DISC_FREE_DLV_MBL_INSTACART {
            get {
                return ResourceManager.GetString("ORDER_CONF_DISC_FREE_DLV_MBL_INSTACART", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_DISCL_NOT_FEEL_WELL {
            get {
                return ResourceManager.GetString("ORDER_CONF_DISCL_NOT_FEEL_WELL", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_ORD_DEL_MBL {
            get {
                return ResourceManager.GetString("ORDER_CONF_ORD_DEL_MBL", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_RX_DEL_MBL {
            get {
                return ResourceManager.GetString("ORDER_CONF_RX_DEL_MBL", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_SKIP_LINE {
            get {
                return ResourceManager.GetString("ORDER_CONF_SKIP_LINE", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_TEXT_CANCEL_ALERT {
            get {
                return ResourceManager.GetString("ORDER_CONF_TEXT_CANCEL_ALERT", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_TEXT_WHTNXT_1 {
            get {
                return ResourceManager.GetString("ORDER_CONF_TEXT_WHTNXT_1", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_TEXT_WHTNXT_2 {
            get {
                return ResourceManager.GetString("ORDER_CONF_TEXT_WHTNXT_2", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_TEXT_WHTNXT_3 {
            get {
                return ResourceManager.GetString("ORDER_CONF_TEXT_WHTNXT_3", resourceCulture);
            }
        }
        
        public static string ORDER_CONF_THANK_YOU {
            get {
                return ResourceManager.GetString("ORDER_CONF_THANK_YOU", resourceCulture);
            }
        }
        
        public static string ORDER_HISTORY_FILTER_30 {
            get {
                return ResourceManager.GetString("ORDER_HISTORY_FILTER_30", resourceCulture);
            }
        }
        
        public static string ORDER_HISTORY_FILTER_90 {
            get {
                return ResourceManager.GetString("ORDER_HISTORY_FILTER_90", resourceCulture);
            }
        }
        
        public static string ORDER_HISTORY_FILTER_SORT {
            get {
                return ResourceManager.GetString("ORDER_HISTORY_FILTER_SORT", resourceCulture);
            }
        }
        
        public static string ORDER_HISTORY_TEXT {
            get {
                return ResourceManager.GetString("ORDER_HISTORY_TEXT", resourceCulture);
            }
        }
        
        public static string ORDER_HISTORY_TITLE {
            get {
                return ResourceManager.GetString("ORDER_HISTORY_TITLE", resourceCulture);
            }
        }
        
        public static string ORDER_SEARCH_TEXT {
            get {
                return ResourceManager.GetString("ORDER_SEARCH_TEXT", resourceCulture);
            }
        }
        
        public static string ORDER_SEARCH_TITLE {
            get {
                return ResourceManager.GetString("ORDER_SEARCH_TITLE", resourceCulture);
            }
        }
        
        public static string ORDER_TEXT_SAVE {
            get {
                return ResourceManager.GetString("ORDER_TEXT_SAVE", resourceCulture);
            }
        }
        
        public static string ORDER_TITLE_CHECKOUT {
            get {
                return ResourceManager.GetString("ORDER_TITLE_CHECKOUT", resourceCulture);
            }
        }
        
        public static string ORDER_TITLE_RECEIPT {
            get {
                return ResourceManager.GetString("ORDER_TITLE_RECEIPT", resourceCulture);
            }
        }
        
        public static string ORDER_TITLE_REVIEW {
            get {
                return ResourceManager.GetString("ORDER_TITLE_REVIEW", resourceCulture);
            }
        }
        
        public static string ORDER_TITLE_SAVE {
            get {
                return ResourceManager.GetString("ORDER_TITLE_SAVE", resourceCulture);
            }
        }
        
        public static string ORDERS_MY_ORDERS {
            get {
                return ResourceManager.GetString("ORDERS_MY_ORDERS", resourceCulture);
            }
        }
        
        public static string ORDERS_NO_ORDERS_MESSAGE {
            get {
                return ResourceManager.GetString("ORDERS_NO_ORDERS_MESSAGE", resourceCulture);
            }
        }
        
        public static string ORDERS_VIEW_RXS {
            get {
                return ResourceManager.GetString("ORDERS_VIEW_RXS", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULE_1 {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULE_1", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULE_2 {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULE_2", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULE_3 {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULE_3", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULE_4 {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULE_4", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULES_POPUP {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULES_POPUP", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULES_TEXT {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULES_TEXT", resourceCulture);
            }
        }
        
        public static string PASSWORD_COMPLEXITY_RULES_TITLE {
            get {
                return ResourceManager.GetString("PASSWORD_COMPLEXITY_RULES_TITLE", resourceCulture);
            }
        }
        
        public static string PAT_BTN_ACCEPT_INVITATION { 
            get {
                return ResourceManager.GetString("PAT_BTN_ACCEPT_INVITATION", resourceCulture);
            }
        }
        
        public static string PAT_BTN_ADD_PATIENT 
        {
            get {
                return ResourceManager.GetString("PAT_BTN_ADD_PATIENT", resourceCulture);
            }
        }
        
        public static string PAT_BTN_NEW {
            get {
                return ResourceManager.GetString("PAT_BTN_NEW", resourceCulture);
            }
        }
        
        public static string PAT_BTN_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("PAT_BTN_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        public static string PAT_BTN_REJECT_INVITATION {
            get {
                return ResourceManager.GetString("PAT_BTN_REJECT_INVITATION", resourceCulture);
            }
        }
        
        public static string PAT_BTN_REMOVE {
            get {
                return ResourceManager.GetString("PAT_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string PAT_BTN_SHARE {
            get {
                return ResourceManager.GetString("PAT_BTN_SHARE", resourceCulture);
            }
        }
        
        public static string PAT_BTN_STATEMENT {
            get {
                return ResourceManager.GetString("PAT_BTN_STATEMENT", resourceCulture);
            }
        }
        
        public static string PAT_BTN_TYPE_CHILD {
            get {
                return ResourceManager.GetString("PAT_BTN_TYPE_CHILD", resourceCulture);
            }
        }
        
        public static string PAT_BTN_TYPE_PET {
            get {
                return ResourceManager.GetString("PAT_BTN_TYPE_PET", resourceCulture);
            }
        }
        
        public static string PAT_BTN_TYPE_SELF {
            get {
                return ResourceManager.GetString("PAT_BTN_TYPE_SELF", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_EMAIL {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_EMAIL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_ENTER {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_ENTER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_RESEND {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_RESEND", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_SCAN {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_SKIP {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_SKIP", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_BTN_WRONG_NUMBER {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_BTN_WRONG_NUMBER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_DISCLAIMER_ENTER {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_DISCLAIMER_ENTER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS_ADD {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_ALREADY_EXISTS_ADD", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_EXP_TKN {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_EXP_TKN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_INCORRECT_PIN {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_INCORRECT_PIN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_INVALID {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_INVALID", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_LOCK {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_LOCK", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_LOCK_ATTEMPTS {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_LOCK_ATTEMPTS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_MINOR_PET 
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_MINOR_PET", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_MISSING {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_MISSING", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TEXT_SAFETY {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TEXT_SAFETY", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_ALREADY_EXISTS {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_ALREADY_EXISTS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_EXP_TKN 
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_EXP_TKN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_INCORRECT_PIN
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_INCORRECT_PIN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_INVALID
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_INVALID", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_LOCK
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_LOCK", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_MINOR_PET
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_MINOR_PET", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TITLE_MISSING
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TITLE_MISSING", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_ERR_TRY_AGAIN 
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_ERR_TRY_AGAIN", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_LABEL_CONFIRM
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_LABEL_CONFIRM", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_LABEL_MOBILE
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_LABEL_MOBILE", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_LABEL_REMINDERS
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_LABEL_REMINDERS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_NOTIFICATIONS_ENTER
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_NOTIFICATIONS_ENTER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_RX_NUMBER
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_RX_NUMBER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_ACCEPT_REQUIRED
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_ACCEPT_REQUIRED", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_EMAIL
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_EMAIL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_ENTER
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_ENTER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_PASSWORD_MATCH
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_PASSWORD_MATCH", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_REMINDERS
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_REMINDERS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_RESEND_EMAIL
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_RESEND_EMAIL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_RESEND_SMS
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_RESEND_SMS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_START
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_START", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_VERIFICATION_CODE
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_VERIFICATION_CODE", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_VERIFICATION_CODE_REQUIRED
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_VERIFICATION_CODE_REQUIRED", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TEXT_VERIFICATION_REQUIRED
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TEXT_VERIFICATION_REQUIRED", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_CONFIRM
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_CONFIRM", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_CREATE
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_CREATE", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_CREATE_FULL
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_CREATE_FULL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_EMAIL
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_EMAIL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_ENTER
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_ENTER", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_REMINDERS
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_REMINDERS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_RESEND_EMAIL
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_RESEND_EMAIL", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_RESEND_SMS
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_RESEND_SMS", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_SELECT
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_SELECT", resourceCulture);
            }
        }
        
        public static string PAT_REGISTRATION_TITLE_START
        {
            get {
                return ResourceManager.GetString("PAT_REGISTRATION_TITLE_START", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_ADD
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_ADD", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_ADD_INSTRUCTIONS
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_ADD_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_COMM_PREFS_INFO
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_COMM_PREFS_INFO", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_INSTRUCTIONS
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_INSTRUCTIONS", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_NONE_ADD
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_NONE_ADD", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_NONE_ADD_INFO
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_NONE_ADD_INFO", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_REMOVE
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_REMOVE", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_RX_TEXT_HELP
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_RX_TEXT_HELP", resourceCulture);
            }
        }
        
        public static string PAT_TEXT_RX_TITLE_HELP
        {
            get {
                return ResourceManager.GetString("PAT_TEXT_RX_TITLE_HELP", resourceCulture);
            }
        }
        
        public static string PAT_TITLE_ACCOUNT
        {
            get {
                return ResourceManager.GetString("PAT_TITLE_ACCOUNT", resourceCulture);
            }
        }
        
        public static string PAT_TITLE_ADD
        {
            get {
                return ResourceManager.GetString("PAT_TITLE_ADD", resourceCulture);
            }
        }
        
        public static string PAT_TITLE_LIST
        {
            get {
                return ResourceManager.GetString("PAT_TITLE_LIST", resourceCulture);
            }
        }
        
        public static string PAT_TITLE_NONE_ADD
        {
            get {
                return ResourceManager.GetString("PAT_TITLE_NONE_ADD", resourceCulture);
            }
        }
        
        public static string PATIENT_NAME_LBL 
        {
            get {
                return ResourceManager.GetString("PATIENT_NAME_LBL", resourceCulture);
            }
        }
        
        public static string PATIENTS_NOT_ADDED {
            get {
                return ResourceManager.GetString("PATIENTS_NOT_ADDED", resourceCulture);
            }
        }
        
        public static string PAY_STATUS_CANCELLED {
            get {
                return ResourceManager.GetString("PAY_STATUS_CANCELLED", resourceCulture);
            }
        }
        
        public static string PAY_STATUS_COMPLETED {
            get {
                return ResourceManager.GetString("PAY_STATUS_COMPLETED", resourceCulture);
            }
        }
        
        public static string PAY_STATUS_PAID {
            get {
                return ResourceManager.GetString("PAY_STATUS_PAID", resourceCulture);
            }
        }
        
        public static string PAY_STATUS_PENDING {
            get {
                return ResourceManager.GetString("PAY_STATUS_PENDING", resourceCulture);
            }
        }
        
        public static string PAY_STATUS_REFUNDED {
            get {
                return ResourceManager.GetString("PAY_STATUS_REFUNDED", resourceCulture);
            }
        }
        
        public static string PCOM_SIGNUP_REDIR_URL_PATH
        {
            get {
                return ResourceManager.GetString("PCOM_SIGNUP_REDIR_URL_PATH", resourceCulture);
            }
        }
        
        public static string PENDING_BTN_RESEND_EMAIL 
        {
            get {
                return ResourceManager.GetString("PENDING_BTN_RESEND_EMAIL", resourceCulture);
            }
        }
        
        public static string PENDING_TEXT
        {
            get {
                return ResourceManager.GetString("PENDING_TEXT", resourceCulture);
            }
        }
        
        public static string PENDING_TITLE
        {
            get {
                return ResourceManager.GetString("PENDING_TITLE", resourceCulture);
            }
        }
        
        public static string PHARMACY_ADDRESS
        {
            get {
                return ResourceManager.GetString("PHARMACY_ADDRESS", resourceCulture);
            }
        }
        
        public static string PHARMACY_CALL
        {
            get {
                return ResourceManager.GetString("PHARMACY_CALL", resourceCulture);
            }
        }
        
        public static string PHARMACY_CITY
        {
            get {
                return ResourceManager.GetString("PHARMACY_CITY", resourceCulture);
            }
        }
        
        public static string PHARMACY_CLOSES_AT
        {
            get {
                return ResourceManager.GetString("PHARMACY_CLOSES_AT", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_24_HOURS
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_24_HOURS", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_CLOSED
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_CLOSED", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_CLOSED_FOR
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_CLOSED_FOR", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_HOURS
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_HOURS", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_MAIL_ONLY
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_MAIL_ONLY", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_TITLE
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_TITLE", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_TODAY
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_TODAY", resourceCulture);
            }
        }
        
        public static string PHARMACY_DETAIL_TOMORROW
        {
            get {
                return ResourceManager.GetString("PHARMACY_DETAIL_TOMORROW", resourceCulture);
            }
        }
        
        public static string PHARMACY_DIRECTIONS
        {
            get {
                return ResourceManager.GetString("PHARMACY_DIRECTIONS", resourceCulture);
            }
        }
        
        public static string PHARMACY_LIST_BUTTON
        {
            get {
                return ResourceManager.GetString("PHARMACY_LIST_BUTTON", resourceCulture);
            }
        }
        
        public static string PHARMACY_MAP_BUTTON
        {
            get {
                return ResourceManager.GetString("PHARMACY_MAP_BUTTON", resourceCulture);
            }
        }
        
        public static string PHARMACY_MAP_DETAILS
        {
            get {
                return ResourceManager.GetString("PHARMACY_MAP_DETAILS", resourceCulture);
            }
        }
        
        public static string PHARMACY_MAP_DIRECTIONS
        {
            get {
                return ResourceManager.GetString("PHARMACY_MAP_DIRECTIONS", resourceCulture);
            }
        }
        
        public static string PHARMACY_MAP_TITLE
        {
            get {
                return ResourceManager.GetString("PHARMACY_MAP_TITLE", resourceCulture);
            }
        }
        
        public static string PHARMACY_NAME
        {
            get {
                return ResourceManager.GetString("PHARMACY_NAME", resourceCulture);
            }
        }
    }
}
