namespace VelreTix.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // Esta clase fue generada automáticamente por una herramienta como StronglyTypedResourceBuilder
    // la clase a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class AppResources_es {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AppResources_es() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelreTix.Common.Resources.AppResources.es", typeof(AppResources_es).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ACC_DELETION_TITLE {
            get {
                return ResourceManager.GetString("ACC_DELETION_TITLE", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_COMM_PREFS {
            get {
                return ResourceManager.GetString("ACCNT_BTN_COMM_PREFS", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_CUSTOMER_CARE_CALL {
            get {
                return ResourceManager.GetString("ACCNT_BTN_CUSTOMER_CARE_CALL", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_CUSTOMER_CARE_EMAIL {
            get {
                return ResourceManager.GetString("ACCNT_BTN_CUSTOMER_CARE_EMAIL", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_FAQS {
            get {
                return ResourceManager.GetString("ACCNT_BTN_FAQS", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_LINKED_PROFILES {
            get {
                return ResourceManager.GetString("ACCNT_BTN_LINKED_PROFILES", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_LOG_OUT {
            get {
                return ResourceManager.GetString("ACCNT_BTN_LOG_OUT", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_MOBILE_PHONE {
            get {
                return ResourceManager.GetString("ACCNT_BTN_MOBILE_PHONE", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_ORDERS {
            get {
                return ResourceManager.GetString("ACCNT_BTN_ORDERS", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_PAYMENT_OPTIONS {
            get {
                return ResourceManager.GetString("ACCNT_BTN_PAYMENT_OPTIONS", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_PURCHASE_HISTORY {
            get {
                return ResourceManager.GetString("ACCNT_BTN_PURCHASE_HISTORY", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_RX_REMINDERS {
            get {
                return ResourceManager.GetString("ACCNT_BTN_RX_REMINDERS", resourceCulture);
            }
        }
        
        public static string ACCNT_BTN_RX_STATEMENT {
            get {
                return ResourceManager.GetString("ACCNT_BTN_RX_STATEMENT", resourceCulture);
            }
        }
        
        public static string ACCNT_LOGIN_TITLE {
            get {
                return ResourceManager.GetString("ACCNT_LOGIN_TITLE", resourceCulture);
            }
        }
        
        public static string ACCNT_RELAY_SERVICE {
            get {
                return ResourceManager.GetString("ACCNT_RELAY_SERVICE", resourceCulture);
            }
        }
        
        public static string ACCNT_TEXT_CUSTOMER_CARE_HELP {
            get {
                return ResourceManager.GetString("ACCNT_TEXT_CUSTOMER_CARE_HELP", resourceCulture);
            }
        }
        
        public static string ACCNT_TITLE {
            get {
                return ResourceManager.GetString("ACCNT_TITLE", resourceCulture);
            }
        }
        
        public static string ACKNOWLEDGE_AND_SIGN_INFO {
            get {
                return ResourceManager.GetString("ACKNOWLEDGE_AND_SIGN_INFO", resourceCulture);
            }
        }
        
        public static string ACKNOWLEDGE_AND_SIGN_TITLE {
            get {
                return ResourceManager.GetString("ACKNOWLEDGE_AND_SIGN_TITLE", resourceCulture);
            }
        }
        
        public static string ADD_PHARMACY {
            get {
                return ResourceManager.GetString("ADD_PHARMACY", resourceCulture);
            }
        }
        
        public static string ADD_PHARMACY_LOCATION {
            get {
                return ResourceManager.GetString("ADD_PHARMACY_LOCATION", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_BARCODE_ERROR {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_BARCODE_ERROR", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_BARCODE_INVALID {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_BARCODE_INVALID", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_CUST_HAS_SELF {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_CUST_HAS_SELF", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_ERROR {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_ERROR", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_ERROR_IS_PET_CHILD {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_ERROR_IS_PET_CHILD", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_ERROR_IS_PET_SELF {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_ERROR_IS_PET_SELF", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_ERROR_NOT_PET {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_ERROR_NOT_PET", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_INACTIVE_PATIENT {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_INACTIVE_PATIENT", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_INVALID_AT_MAX_ALLOWED {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_INVALID_AT_MAX_ALLOWED", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_INVALID_PATIENT_IS_ADULT {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_INVALID_PATIENT_IS_ADULT", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_INVALID_PATIENT_IS_CHILD {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_INVALID_PATIENT_IS_CHILD", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_NO_PHONE_WARNING {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_NO_PHONE_WARNING", resourceCulture);
            }
        }
        
        public static string ADDPAT_TEXT_PATIENT_ALREADY_ADDED {
            get {
                return ResourceManager.GetString("ADDPAT_TEXT_PATIENT_ALREADY_ADDED", resourceCulture);
            }
        }
        
        public static string ADDPAT_TITLE_NO_PHONE_WARNING {
            get {
                return ResourceManager.GetString("ADDPAT_TITLE_NO_PHONE_WARNING", resourceCulture);
            }
        }
        
        public static string ADDPAT_VAL_FIRST_NAME_INVALID_LENGTH {
            get {
                return ResourceManager.GetString("ADDPAT_VAL_FIRST_NAME_INVALID_LENGTH", resourceCulture);
            }
        }
        
        public static string ADDPAT_VAL_LAST_NAME_INVALID_LENGTH {
            get {
                return ResourceManager.GetString("ADDPAT_VAL_LAST_NAME_INVALID_LENGTH", resourceCulture);
            }
        }
        
        public static string AID_PAT_POPUP_HIPAA_BTN_CLOSE {
            get {
                return ResourceManager.GetString("AID_PAT_POPUP_HIPAA_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string AID_SGN_BTN_CLR_SNG {
            get {
                return ResourceManager.GetString("AID_SGN_BTN_CLR_SNG", resourceCulture);
            }
        }
        
        public static string AP_HELP_BTN_X_CLOSE {
            get {
                return ResourceManager.GetString("AP_HELP_BTN_X_CLOSE", resourceCulture);
            }
        }
        
        public static string AP_HELP_HOME_BTN_FAQS {
            get {
                return ResourceManager.GetString("AP_HELP_HOME_BTN_FAQS", resourceCulture);
            }
        }
        
        public static string AP_HELP_HOME_BTN_RX_STMNTS {
            get {
                return ResourceManager.GetString("AP_HELP_HOME_BTN_RX_STMNTS", resourceCulture);
            }
        }
        
        public static string AP_HELP_HOME_LBL_APPVER {
            get {
                return ResourceManager.GetString("AP_HELP_HOME_LBL_APPVER", resourceCulture);
            }
        }
        
        public static string AP_HELP_HOMELBL_APPVER {
            get {
                return ResourceManager.GetString("AP_HELP_HOMELBL_APPVER", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_SU_BTN_RESET {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_SU_BTN_RESET", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_SU_BTN_SKIP {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_SU_BTN_SKIP", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_SU_ENTRY_RX {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_SU_ENTRY_RX", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_VC_BTN_WRONG_NUMBER {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_VC_BTN_WRONG_NUMBER", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_VC_CHK_OPTION {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_VC_CHK_OPTION", resourceCulture);
            }
        }
        
        public static string AP_HLP_ACCT_VC_ENTRY_CODE {
            get {
                return ResourceManager.GetString("AP_HLP_ACCT_VC_ENTRY_CODE", resourceCulture);
            }
        }
        
        public static string AP_HLP_BTN_SCAN {
            get {
                return ResourceManager.GetString("AP_HLP_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string AP_HLP_BTN_X_CLOSE {
            get {
                return ResourceManager.GetString("AP_HLP_BTN_X_CLOSE", resourceCulture);
            }
        }
        
        public static string AP_HLP_CART_CHK_MED {
            get {
                return ResourceManager.GetString("AP_HLP_CART_CHK_MED", resourceCulture);
            }
        }
        
        public static string AP_HLP_CHKOUT_BTN_ADD_CARD {
            get {
                return ResourceManager.GetString("AP_HLP_CHKOUT_BTN_ADD_CARD", resourceCulture);
            }
        }
        
        public static string AP_HLP_DONE_BTN_OK {
            get {
                return ResourceManager.GetString("AP_HLP_DONE_BTN_OK", resourceCulture);
            }
        }
        
        public static string AP_HLP_GEN_BTN_CONT {
            get {
                return ResourceManager.GetString("AP_HLP_GEN_BTN_CONT", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_BTN_SU {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_BTN_SU", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_EZACCT {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_EZACCT", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_EZACCT_NOT_YET {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_EZACCT_NOT_YET", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_WEL {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_WEL", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_WEL_BTN_ACCT {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_WEL_BTN_ACCT", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOME_WEL_BTN_MORE {
            get {
                return ResourceManager.GetString("AP_HLP_HOME_WEL_BTN_MORE", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_FP {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_FP", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_LOGIN {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_LOGIN", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_PAT {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_PAT", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_PAY {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_PAY", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_QR {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_QR", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_REM {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_REM", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_RX_STMNTS {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_RX_STMNTS", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMEBTN_XFER {
            get {
                return ResourceManager.GetString("AP_HLP_HOMEBTN_XFER", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMELBL_APPVER {
            get {
                return ResourceManager.GetString("AP_HLP_HOMELBL_APPVER", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMENAV_RX_DOT {
            get {
                return ResourceManager.GetString("AP_HLP_HOMENAV_RX_DOT", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMETIP_BTN_QR {
            get {
                return ResourceManager.GetString("AP_HLP_HOMETIP_BTN_QR", resourceCulture);
            }
        }
        
        public static string AP_HLP_HOMETIP_BTN_XFER {
            get {
                return ResourceManager.GetString("AP_HLP_HOMETIP_BTN_XFER", resourceCulture);
            }
        }
        
        public static string AP_HLP_MENU_LABEL_HOME {
            get {
                return ResourceManager.GetString("AP_HLP_MENU_LABEL_HOME", resourceCulture);
            }
        }
        
        public static string AP_HLP_MENU_LABEL_PATS {
            get {
                return ResourceManager.GetString("AP_HLP_MENU_LABEL_PATS", resourceCulture);
            }
        }
        
        public static string AP_HLP_MENU_LABEL_RX {
            get {
                return ResourceManager.GetString("AP_HLP_MENU_LABEL_RX", resourceCulture);
            }
        }
        
        public static string AP_HLP_MENU_LABEL_RX_ACTIVE {
            get {
                return ResourceManager.GetString("AP_HLP_MENU_LABEL_RX_ACTIVE", resourceCulture);
            }
        }
        
        public static string AP_HLP_MENU_LABEL_SETTINGS {
            get {
                return ResourceManager.GetString("AP_HLP_MENU_LABEL_SETTINGS", resourceCulture);
            }
        }
        
        public static string AP_HLP_PMT_PREPAID_IMG_ALT {
            get {
                return ResourceManager.GetString("AP_HLP_PMT_PREPAID_IMG_ALT", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RDY_CHK_EMAIL {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RDY_CHK_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RDY_CHK_PUSH {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RDY_CHK_PUSH", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RDY_CHK_TXT {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RDY_CHK_TXT", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RFL_CHK_EMAIL {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RFL_CHK_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RFL_CHK_PUSH {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RFL_CHK_PUSH", resourceCulture);
            }
        }
        
        public static string AP_HLP_PRFS_RFL_CHK_TXT {
            get {
                return ResourceManager.GetString("AP_HLP_PRFS_RFL_CHK_TXT", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_ADD_RX {
            get {
                return ResourceManager.GetString("AP_HLP_QR_ADD_RX", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_BTN_CONTINUE {
            get {
                return ResourceManager.GetString("AP_HLP_QR_BTN_CONTINUE", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_BTN_SCAN {
            get {
                return ResourceManager.GetString("AP_HLP_QR_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_CONF_BTN_SUBMIT {
            get {
                return ResourceManager.GetString("AP_HLP_QR_CONF_BTN_SUBMIT", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_LNAME {
            get {
                return ResourceManager.GetString("AP_HLP_QR_LNAME", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_PU_BTN_CONTINUE {
            get {
                return ResourceManager.GetString("AP_HLP_QR_PU_BTN_CONTINUE", resourceCulture);
            }
        }
        
        public static string AP_HLP_QR_SCAN {
            get {
                return ResourceManager.GetString("AP_HLP_QR_SCAN", resourceCulture);
            }
        }
        
        public static string AP_HLP_REM_ADD_ENTRY_RX {
            get {
                return ResourceManager.GetString("AP_HLP_REM_ADD_ENTRY_RX", resourceCulture);
            }
        }
        
        public static string AP_HLP_REM_ADD_ENTRY_RX_INV {
            get {
                return ResourceManager.GetString("AP_HLP_REM_ADD_ENTRY_RX_INV", resourceCulture);
            }
        }
        
        public static string AP_HLP_REMINDER_ADD_RX {
            get {
                return ResourceManager.GetString("AP_HLP_REMINDER_ADD_RX", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_IN_PRG {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_IN_PRG", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_LOC {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_LOC", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_READY {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_READY", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_READY_FOR__REFILL {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_READY_FOR _REFILL", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_RECENT {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_RECENT", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_BTN_TGL_LIST {
            get {
                return ResourceManager.GetString("AP_HLP_RX_BTN_TGL_LIST", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_DTL_BTN_ARCHIVE {
            get {
                return ResourceManager.GetString("AP_HLP_RX_DTL_BTN_ARCHIVE", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_DTL_TIP_ARCHIVE_OK {
            get {
                return ResourceManager.GetString("AP_HLP_RX_DTL_TIP_ARCHIVE_OK", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_DTL_TIP_REM_BTN_OK {
            get {
                return ResourceManager.GetString("AP_HLP_RX_DTL_TIP_REM_BTN_OK", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_IMG_ALT_CAT_IN_PRG {
            get {
                return ResourceManager.GetString("AP_HLP_RX_IMG_ALT_CAT_IN_PRG", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_IMG_ALT_CAT_READY {
            get {
                return ResourceManager.GetString("AP_HLP_RX_IMG_ALT_CAT_READY", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_IMG_ALT_PAID {
            get {
                return ResourceManager.GetString("AP_HLP_RX_IMG_ALT_PAID", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_LBL {
            get {
                return ResourceManager.GetString("AP_HLP_RX_LBL", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_PATS_FILTER {
            get {
                return ResourceManager.GetString("AP_HLP_RX_PATS_FILTER", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_REFILL_BTN {
            get {
                return ResourceManager.GetString("AP_HLP_RX_REFILL_BTN", resourceCulture);
            }
        }
        
        public static string AP_HLP_RX_TIP_MANAGE_BTN_GOT_IT {
            get {
                return ResourceManager.GetString("AP_HLP_RX_TIP_MANAGE_BTN_GOT_IT", resourceCulture);
            }
        }
        
        public static string AP_HLP_SCRN_TIP {
            get {
                return ResourceManager.GetString("AP_HLP_SCRN_TIP", resourceCulture);
            }
        }
        
        public static string AP_HLP_STGS_BTN_PREFS {
            get {
                return ResourceManager.GetString("AP_HLP_STGS_BTN_PREFS", resourceCulture);
            }
        }
        
        public static string AP_HLP_STMNT_BTN_SEL_PAT_INV {
            get {
                return ResourceManager.GetString("AP_HLP_STMNT_BTN_SEL_PAT_INV", resourceCulture);
            }
        }
        
        public static string AP_HLP_SU {
            get {
                return ResourceManager.GetString("AP_HLP_SU", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_ADD_BTN_SAVE {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_ADD_BTN_SAVE", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_ADD_ENTRY_MED {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_ADD_ENTRY_MED", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_FRM_BTN_CONT {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_FRM_BTN_CONT", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_FRM_BTN_ELSE {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_FRM_BTN_ELSE", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_FRM_BTN_PBX {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_FRM_BTN_PBX", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_FRM_ENTRY_SEARCH {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_FRM_ENTRY_SEARCH", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_SUM_BTN_ADD {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_SUM_BTN_ADD", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_SUM_BTN_REMOVE {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_SUM_BTN_REMOVE", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_SUM_ITM {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_SUM_ITM", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_TO_BTN_CHG_LOC {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_TO_BTN_CHG_LOC", resourceCulture);
            }
        }
        
        public static string AP_HLP_XFER_TO_ENTRY_SEARCH {
            get {
                return ResourceManager.GetString("AP_HLP_XFER_TO_ENTRY_SEARCH", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_ENTRY_PWD {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_ENTRY_PWD", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_CLEAR {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_CLEAR", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_LOGIN {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_LOGIN", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_OK {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_OK", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_PWD_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_PWD_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_RX {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_RX_LBL {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_RX_LBL", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_SCAN {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_BTN_SKIP {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_BTN_SKIP", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_FNAME {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_FNAME", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_LNAME {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_LNAME", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_PWD {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_PWD", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_PWD_CONF {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_PWD_CONF", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_RX {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_ENTRY_ZIP {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_ENTRY_ZIP", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_SU_TGL_CERTIFY {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_SU_TGL_CERTIFY", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_VC_BTN_RESEND {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_VC_BTN_RESEND", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_VC_BTN_WRONG_NUMBER {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_VC_BTN_WRONG_NUMBER", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_VC_CHK_OPTION {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_VC_CHK_OPTION", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_VC_ENTRY_CODE {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_VC_ENTRY_CODE", resourceCulture);
            }
        }
        
        public static string AP_NAME_ACCT_VC_IMG_ALT_MAIL {
            get {
                return ResourceManager.GetString("AP_NAME_ACCT_VC_IMG_ALT_MAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_ADD_ANOTHER_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_ADD_ANOTHER_PAT", resourceCulture);
            }
        }
        
        public static string AP_NAME_ADD_ANTHR_RX {
            get {
                return ResourceManager.GetString("AP_NAME_ADD_ANTHR_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_ADD_ANTHR_RX_BTN {
            get {
                return ResourceManager.GetString("AP_NAME_ADD_ANTHR_RX_BTN", resourceCulture);
            }
        }
        
        public static string AP_NAME_BTN_LOGIN {
            get {
                return ResourceManager.GetString("AP_NAME_BTN_LOGIN", resourceCulture);
            }
        }
        
        public static string AP_NAME_BTN_TOU {
            get {
                return ResourceManager.GetString("AP_NAME_BTN_TOU", resourceCulture);
            }
        }
        
        public static string AP_NAME_CART_CHK_MED {
            get {
                return ResourceManager.GetString("AP_NAME_CART_CHK_MED", resourceCulture);
            }
        }
        
        public static string AP_NAME_CART_FILLED_AT {
            get {
                return ResourceManager.GetString("AP_NAME_CART_FILLED_AT", resourceCulture);
            }
        }
        
        public static string AP_NAME_CHKOUT_BTN_ADD_CARD {
            get {
                return ResourceManager.GetString("AP_NAME_CHKOUT_BTN_ADD_CARD", resourceCulture);
            }
        }
    }
}
