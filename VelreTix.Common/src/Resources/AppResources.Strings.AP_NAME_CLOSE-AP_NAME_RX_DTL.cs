namespace VelreTix.Common.Resources {
    public partial class AppResources {
        
        public static string AP_NAME_CLOSE_TOOLTIP {
            get {
                return ResourceManager.GetString("AP_NAME_CLOSE_TOOLTIP", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_FP_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_BTN_FAV {
            get {
                return ResourceManager.GetString("AP_NAME_FP_BTN_FAV", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_BTN_FAV_HLP {
            get {
                return ResourceManager.GetString("AP_NAME_FP_BTN_FAV_HLP", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_BTN_FAV2 {
            get {
                return ResourceManager.GetString("AP_NAME_FP_BTN_FAV2", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_DTL_BTN_CALL {
            get {
                return ResourceManager.GetString("AP_NAME_FP_DTL_BTN_CALL", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_DTL_BTN_DIR {
            get {
                return ResourceManager.GetString("AP_NAME_FP_DTL_BTN_DIR", resourceCulture);
            }
        }
        
        public static string AP_NAME_FP_DTL_BTN_PHONE {
            get {
                return ResourceManager.GetString("AP_NAME_FP_DTL_BTN_PHONE", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_CLOSE {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_CLOSE_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_CLOSE_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_CONT {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_CONT", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_DONE {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_DONE", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_FAQS {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_FAQS", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_PAT", resourceCulture);
            }
        }
        
        public static string AP_NAME_GEN_BTN_SAVE {
            get {
                return ResourceManager.GetString("AP_NAME_GEN_BTN_SAVE", resourceCulture);
            }
        }

        public static string AP_NAME_HIST_BTN_30 {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_30", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_90 {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_90", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_CUSTOM_SRCH {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_CUSTOM_SRCH", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_SORT_BY {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_SORT_BY", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_SRCH {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_SRCH", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_SRCH_BEG_DT {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_SRCH_BEG_DT", resourceCulture);
            }
        }
        
        public static string AP_NAME_HIST_BTN_SRCH_END_DT {
            get {
                return ResourceManager.GetString("AP_NAME_HIST_BTN_SRCH_END_DT", resourceCulture);
            }
        }
        
        public static string AP_NAME_HLP_LOGIN_ENTRY_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_HLP_LOGIN_ENTRY_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_FAQS {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_FAQS", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_FP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_FP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_LOGIN {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_LOGIN", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_LOGIN_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_LOGIN_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_PAY {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_PAY", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_QR {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_QR", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_REM {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_REM", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_RX_STMNTS {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_RX_STMNTS", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_SU {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_SU", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_BTN_XFER {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_BTN_XFER", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT_CREATE {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT_CREATE", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT_CREATE_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT_CREATE_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT_NOT_YET {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT_NOT_YET", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_EZACCT_NOT_YET_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_EZACCT_NOT_YET_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_LBL_APPVER {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_LBL_APPVER", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_MKTG_POD {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_MKTG_POD", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_BTN_QR {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_BTN_QR", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_BTN_QR_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_BTN_QR_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_BTN_XFER {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_BTN_XFER", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_BTN_XFER_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_BTN_XFER_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_QR {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_QR", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_QR_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_QR_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_XFER {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_XFER", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_TIP_XFER_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_TIP_XFER_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL_BTN_ACCT {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL_BTN_ACCT", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL_BTN_ACCT_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL_BTN_ACCT_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL_BTN_MORE {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL_BTN_MORE", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL_BTN_MORE_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL_BTN_MORE_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WEL_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WEL_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_HOME_WELCOME {
            get {
                return ResourceManager.GetString("AP_NAME_HOME_WELCOME", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_ARROW_DOWN {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_ARROW_DOWN", resourceCulture);
            }
        }

        public static string AP_NAME_IMG_ALT_ARROW_RT {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_ARROW_RT", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_CAL {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_CAL", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_CART {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_CART", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_CC {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_CC", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_CHKMRK {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_CHKMRK", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_EXCLAMATION {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_EXCLAMATION", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_INFO {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_INFO", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_LOGO {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_LOGO", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_MAP {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_MAP", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_MAP_PIN {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_MAP_PIN", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_PAT", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_PATS {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_PATS", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_PET {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_PET", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_PILLS {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_PILLS", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_RX_LBL {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_RX_LBL", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_SHARED {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_SHARED", resourceCulture);
            }
        }
        
        public static string AP_NAME_IMG_ALT_TRASHCAN {
            get {
                return ResourceManager.GetString("AP_NAME_IMG_ALT_TRASHCAN", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOADING {
            get {
                return ResourceManager.GetString("AP_NAME_LOADING", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_BTN_FORGOT_PWD {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_BTN_FORGOT_PWD", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_BTN_LOGIN {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_BTN_LOGIN", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_BTN_SU {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_BTN_SU", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_BTN_SU_HELP {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_BTN_SU_HELP", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_BTN_TOU {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_BTN_TOU", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_CHK_REMEMBER_ME {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_CHK_REMEMBER_ME", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_ENTRY_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_ENTRY_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_ENTRY_PWD {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_ENTRY_PWD", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_RMR_ME_BTN {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_RMR_ME_BTN", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_TGL_FACE_ID {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_TGL_FACE_ID", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_TGL_FINGER_PRINT {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_TGL_FINGER_PRINT", resourceCulture);
            }
        }
        
        public static string AP_NAME_LOGIN_TGL_TOUCH_ID {
            get {
                return ResourceManager.GetString("AP_NAME_LOGIN_TGL_TOUCH_ID", resourceCulture);
            }
        }
        
        public static string AP_NAME_MENU_LABEL_HOME {
            get {
                return ResourceManager.GetString("AP_NAME_MENU_LABEL_HOME", resourceCulture);
            }
        }
        
        public static string AP_NAME_MENU_LABEL_PATS {
            get {
                return ResourceManager.GetString("AP_NAME_MENU_LABEL_PATS", resourceCulture);
            }
        }
        
        public static string AP_NAME_MENU_LABEL_RX {
            get {
                return ResourceManager.GetString("AP_NAME_MENU_LABEL_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_MENU_LABEL_RX_DOT {
            get {
                return ResourceManager.GetString("AP_NAME_MENU_LABEL_RX_DOT", resourceCulture);
            }
        }
        
        public static string AP_NAME_MENU_LABEL_SETTINGS {
            get {
                return ResourceManager.GetString("AP_NAME_MENU_LABEL_SETTINGS", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_BTN_MORE_INFO {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_BTN_MORE_INFO", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_POPUP_MORE_INFO_BTN_CLOSE {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_POPUP_MORE_INFO_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_TIP_BTN_GOT_IT {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_TIP_BTN_GOT_IT", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_TIP_IMG_ALT_PAT_ADD {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_TIP_IMG_ALT_PAT_ADD", resourceCulture);
            }
        }
        
        public static string AP_NAME_PAT_TIP_SHAR_BTN_SKIP {
            get {
                return ResourceManager.GetString("AP_NAME_PAT_TIP_SHAR_BTN_SKIP", resourceCulture);
            }
        }
        
        public static string AP_NAME_PH_BTN_RESEND_CODE {
            get {
                return ResourceManager.GetString("AP_NAME_PH_BTN_RESEND_CODE", resourceCulture);
            }
        }
        
        public static string AP_NAME_PH_BTN_TOU {
            get {
                return ResourceManager.GetString("AP_NAME_PH_BTN_TOU", resourceCulture);
            }
        }
        
        public static string AP_NAME_PH_BTN_TOU_TXTMSG {
            get {
                return ResourceManager.GetString("AP_NAME_PH_BTN_TOU_TXTMSG", resourceCulture);
            }
        }
        
        public static string AP_NAME_PH_ENTRY_CODE {
            get {
                return ResourceManager.GetString("AP_NAME_PH_ENTRY_CODE", resourceCulture);
            }
        }
        
        public static string AP_NAME_PMT_PREPAID_IMG_ALT {
            get {
                return ResourceManager.GetString("AP_NAME_PMT_PREPAID_IMG_ALT", resourceCulture);
            }
        }
        
        public static string AP_NAME_POPUP {
            get {
                return ResourceManager.GetString("AP_NAME_POPUP", resourceCulture);
            }
        }
        
        public static string AP_NAME_POPUP_BTN_CLOSE {
            get {
                return ResourceManager.GetString("AP_NAME_POPUP_BTN_CLOSE", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RDY_CHK_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RDY_CHK_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RDY_CHK_PUSH {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RDY_CHK_PUSH", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RDY_CHK_TXT {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RDY_CHK_TXT", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RFL_CHK_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RFL_CHK_EMAIL", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RFL_CHK_PUSH {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RFL_CHK_PUSH", resourceCulture);
            }
        }
        
        public static string AP_NAME_PRFS_RFL_CHK_TXT {
            get {
                return ResourceManager.GetString("AP_NAME_PRFS_RFL_CHK_TXT", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_BTN_CONT {
            get {
                return ResourceManager.GetString("AP_NAME_QR_BTN_CONT", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_BTN_RX_LBL {
            get {
                return ResourceManager.GetString("AP_NAME_QR_BTN_RX_LBL", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_BTN_SCAN {
            get {
                return ResourceManager.GetString("AP_NAME_QR_BTN_SCAN", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_CONF_BTN_CHG_RX {
            get {
                return ResourceManager.GetString("AP_NAME_QR_CONF_BTN_CHG_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_CONF_BTN_CHG_WHEN {
            get {
                return ResourceManager.GetString("AP_NAME_QR_CONF_BTN_CHG_WHEN", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_CONF_BTN_CHG_WHERE {
            get {
                return ResourceManager.GetString("AP_NAME_QR_CONF_BTN_CHG_WHERE", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_CONF_BTN_SUBMIT {
            get {
                return ResourceManager.GetString("AP_NAME_QR_CONF_BTN_SUBMIT", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_LNAME {
            get {
                return ResourceManager.GetString("AP_NAME_QR_LNAME", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_LNAME_CLEAR {
            get {
                return ResourceManager.GetString("AP_NAME_QR_LNAME_CLEAR", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_PU_BTN_CHG_WHERE {
            get {
                return ResourceManager.GetString("AP_NAME_QR_PU_BTN_CHG_WHERE", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_PU_BTN_TIME {
            get {
                return ResourceManager.GetString("AP_NAME_QR_PU_BTN_TIME", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_PU_BTN_WHEN {
            get {
                return ResourceManager.GetString("AP_NAME_QR_PU_BTN_WHEN", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_PU_IMG_WHEN {
            get {
                return ResourceManager.GetString("AP_NAME_QR_PU_IMG_WHEN", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_RX {
            get {
                return ResourceManager.GetString("AP_NAME_QR_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_RX_LBL_POPUP {
            get {
                return ResourceManager.GetString("AP_NAME_QR_RX_LBL_POPUP", resourceCulture);
            }
        }
        
        public static string AP_NAME_QR_SCAN {
            get {
                return ResourceManager.GetString("AP_NAME_QR_SCAN", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_BTN_ADD_TIME {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_BTN_ADD_TIME", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_BTN_RECUR {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_BTN_RECUR", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_BTN_RX_LOOKUP {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_BTN_RX_LOOKUP", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_BTN_TIME {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_BTN_TIME", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_ENTRY_RX {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_ENTRY_RX", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_ADD_ENTRY_RX_INV {
            get {
                return ResourceManager.GetString("AP_NAME_REM_ADD_ENTRY_RX_INV", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_REM_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_REM_TGL_ALL {
            get {
                return ResourceManager.GetString("AP_NAME_REM_TGL_ALL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RVW_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_RVW_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_ARCHIVE {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_ARCHIVE", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_DTL {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_DTL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_IN_PRG {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_IN_PRG", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_LOC {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_LOC", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_PAY_NOW {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_PAY_NOW", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_PNFOR {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_PNFOR", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_READY {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_READY", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_READY_FOR__REFILL {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_READY_FOR _REFILL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_RECENT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_RECENT", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_REFILL {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_REFILL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_REFILL_ALL {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_REFILL_ALL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_REFILL_ALL_ACCESSBILITY {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_REFILL_ALL_ACCESSBILITY", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_SEL {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_SEL", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_SEL_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_SEL_PAT", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_TGL_LIST {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_TGL_LIST", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_TGL_LIST_CLPS {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_TGL_LIST_CLPS", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_BTN_TGL_LIST_EXP {
            get {
                return ResourceManager.GetString("AP_NAME_RX_BTN_TGL_LIST_EXP", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_BTN_ADD_REM {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_BTN_ADD_REM", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_BTN_ARCHIVE {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_BTN_ARCHIVE", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_BTN_DR_PH {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_BTN_DR_PH", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_BTN_HIDE {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_BTN_HIDE", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_BTN_SHOW {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_BTN_SHOW", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_TIP_ARCHIVE {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_TIP_ARCHIVE", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_TIP_ARCHIVE_OK {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_TIP_ARCHIVE_OK", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_TIP_REM {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_TIP_REM", resourceCulture);
            }
        }
        
        public static string AP_NAME_RX_DTL_TIP_REM_BTN_OK {
            get {
                return ResourceManager.GetString("AP_NAME_RX_DTL_TIP_REM_BTN_OK", resourceCulture);
            }
        }
    }
}
