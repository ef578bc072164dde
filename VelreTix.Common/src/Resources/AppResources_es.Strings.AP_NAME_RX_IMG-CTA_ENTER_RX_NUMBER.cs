namespace VelreTix.Common.Resources {
    public partial class AppResources_es {
        
        /// <summary>
        ///   Returns the Remaining Rx: image for the alt text
        /// </summary>
        public static string AP_NAME_RX_IMG_ALT_CAT_IN_PRG {
            get {
                return ResourceManager.GetString("AP_NAME_RX_IMG_ALT_CAT_IN_PRG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Ready Rx: image for the alt text
        /// </summary>
        public static string AP_NAME_RX_IMG_ALT_CAT_READY {
            get {
                return ResourceManager.GetString("AP_NAME_RX_IMG_ALT_CAT_READY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Paid Balance: image for the alt text
        /// </summary>
        public static string AP_NAME_RX_IMG_ALT_PAID {
            get {
                return ResourceManager.GetString("AP_NAME_RX_IMG_ALT_PAID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Select for the text on button
        /// </summary>
        public static string AP_NAME_RX_REFILL_BTN_SLCT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_REFILL_BTN_SLCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Submit for the text on button
        /// </summary>
        public static string AP_NAME_RX_REFILL_BTN_SUBMIT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_REFILL_BTN_SUBMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the UnSelect for the text on button
        /// </summary>
        public static string AP_NAME_RX_REFILL_BTN_UNSLCT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_REFILL_BTN_UNSLCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Rx List has been personalized. Select to change your name or sort - for the text on pop up message.
        /// </summary>
        public static string AP_NAME_RX_TIP_FILTER {
            get {
                return ResourceManager.GetString("AP_NAME_RX_TIP_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Next for the text on button
        /// </summary>
        public static string AP_NAME_RX_TIP_FILTER_BTN_NEXT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_TIP_FILTER_BTN_NEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Skip for the text on button
        /// </summary>
        public static string AP_NAME_RX_TIP_FILTER_BTN_SKIP {
            get {
                return ResourceManager.GetString("AP_NAME_RX_TIP_FILTER_BTN_SKIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Long press any prescription to begin using Rx Tools - for the text on pop up message.
        /// </summary>
        public static string AP_NAME_RX_TIP_MANAGE {
            get {
                return ResourceManager.GetString("AP_NAME_RX_TIP_MANAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Got it! for the text on button
        /// </summary>
        public static string AP_NAME_RX_TIP_MANAGE_BTN_GOT_IT {
            get {
                return ResourceManager.GetString("AP_NAME_RX_TIP_MANAGE_BTN_GOT_IT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the View For Filtering Rx List &amp; Pop-up Tips Rx for the screen name
        /// </summary>
        public static string AP_NAME_SCRN_TIP {
            get {
                return ResourceManager.GetString("AP_NAME_SCRN_TIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change for the text on button
        /// </summary>
        public static string AP_NAME_SHAR_BTN_CHG {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_BTN_CHG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Done for the text on button
        /// </summary>
        public static string AP_NAME_SHAR_BTN_DONE {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_BTN_DONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the remove sharer for the text on button
        /// </summary>
        public static string AP_NAME_SHAR_BTN_REMOVE {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_BTN_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Share for the text on button
        /// </summary>
        public static string AP_NAME_SHAR_BTN_SHARE {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_BTN_SHARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the send to email for the text on label
        /// </summary>
        public static string AP_NAME_SHAR_ENTRY_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_ENTRY_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the First Name: for the text on label
        /// </summary>
        public static string AP_NAME_SHAR_ENTRY_FNAME {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_ENTRY_FNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Last Name: for the text on label
        /// </summary>
        public static string AP_NAME_SHAR_ENTRY_LNAME {
            get {
                return ResourceManager.GetString("AP_NAME_SHAR_ENTRY_LNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Sharing Rx with for the text onlabel
        /// </summary>
        public static string AP_NAME_SHR_IMG_WITH {
            get {
                return ResourceManager.GetString("AP_NAME_SHR_IMG_WITH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SEND for the text on button
        /// </summary>
        public static string AP_NAME_SND_BTN {
            get {
                return ResourceManager.GetString("AP_NAME_SND_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Mitavel Pharmacy Phone for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_CALL {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_CALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Schedule Dose Reminders for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_DOS_REM {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_DOS_REM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Email Prescription Information for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_EMAIL {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Review Prescription History for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_HIST {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_HIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Text Prescription Information for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_MOBILE {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_MOBILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change Payment Options for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_PMT_OPT {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_PMT_OPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Set Preferences for(Personalize message, Personalize name) for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_PREFS {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_PREFS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change Profile Associated With Rx Transfers for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_PROFS {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_PROFS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Utilize E-statements for the text on button
        /// </summary>
        public static string AP_NAME_STGS_BTN_STMNTS {
            get {
                return ResourceManager.GetString("AP_NAME_STGS_BTN_STMNTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Beggining Date: for the text on button
        /// </summary>
        public static string AP_NAME_STMNT_BTN_BEG_DT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_BTN_BEG_DT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Ending Date: for the text on button
        /// </summary>
        public static string AP_NAME_STMNT_BTN_END_DT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_BTN_END_DT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SELECT PATIENT: for the text on button
        /// </summary>
        public static string AP_NAME_STMNT_BTN_SEL_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_BTN_SEL_PAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SELECT PATIENT:  invalid input for the text on button statement page on error
        /// </summary>
        public static string AP_NAME_STMNT_BTN_SEL_PAT_INV {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_BTN_SEL_PAT_INV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SUBMIT: for the text on button
        /// </summary>
        public static string AP_NAME_STMNT_BTN_SUBMIT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_BTN_SUBMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Statement End Date: for the text on image
        /// </summary>
        public static string AP_NAME_STMNT_IMG_END_DT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_IMG_END_DT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Select a Patient: for the text on image
        /// </summary>
        public static string AP_NAME_STMNT_IMG_SEL_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_STMNT_IMG_SEL_PAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Transfer for the text on label
        /// </summary>
        public static string AP_NAME_TRANSFER_BTN {
            get {
                return ResourceManager.GetString("AP_NAME_TRANSFER_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Medication Name: for the text on Label
        /// </summary>
        public static string AP_NAME_XFER_ADD_ENTRY_MED {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_ADD_ENTRY_MED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Prescription #: for the text on Label
        /// </summary>
        public static string AP_NAME_XFER_ADD_ENTRY_RX {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_ADD_ENTRY_RX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change for the text on button
        /// </summary>
        public static string AP_NAME_XFER_BTN_CHG_LOC {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_BTN_CHG_LOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change Patient for the text on button
        /// </summary>
        public static string AP_NAME_XFER_CONF_BTN_CHG_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_CONF_BTN_CHG_PAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change Prescriptions for the text on button
        /// </summary>
        public static string AP_NAME_XFER_CONF_BTN_CHG_RX {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_CONF_BTN_CHG_RX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the GO for the text on button
        /// </summary>
        public static string AP_NAME_XFER_CONF_BTN_SEND {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_CONF_BTN_SEND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Add Prescription for the text on button
        /// </summary>
        public static string AP_NAME_XFER_FRM_ADD_BTN {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_ADD_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change for the text on button
        /// </summary>
        public static string AP_NAME_XFER_FRM_BTN_CHG_LOC {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_BTN_CHG_LOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Something Else for the text on button
        /// </summary>
        public static string AP_NAME_XFER_FRM_BTN_ELSE {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_BTN_ELSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Pharmacy Phone for the text on button
        /// </summary>
        public static string AP_NAME_XFER_FRM_BTN_PBX {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_BTN_PBX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PATIENT: for the text on label
        /// </summary>
        public static string AP_NAME_XFER_FRM_ENTRY_SEARCH {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_ENTRY_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Rx Transfer Process for the text on image for accessibility
        /// </summary>
        public static string AP_NAME_XFER_FRM_IMG {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_FRM_IMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Date of Birth: for the text on label
        /// </summary>
        public static string AP_NAME_XFER_PAT_ENTRY_DOB {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_PAT_ENTRY_DOB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the First Name: for the text on label
        /// </summary>
        public static string AP_NAME_XFER_PAT_ENTRY_FNAME {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_PAT_ENTRY_FNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Last Name: for the text on label
        /// </summary>
        public static string AP_NAME_XFER_PAT_ENTRY_LNAME {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_PAT_ENTRY_LNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Phone: for the text on Label
        /// </summary>
        public static string AP_NAME_XFER_PAT_ENTRY_PHONE {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_PAT_ENTRY_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Add Phone Button for the text on image
        /// </summary>
        public static string AP_NAME_XFER_PAT_IMG_ALT_PHONE {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_PAT_IMG_ALT_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the The pharmacy from the amount for the text on image
        /// </summary>
        public static string AP_NAME_XFER_SENT_IMG_ALT_FROM {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_SENT_IMG_ALT_FROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the The patient name for the text on image
        /// </summary>
        public static string AP_NAME_XFER_SENT_IMG_ALT_PAT {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_SENT_IMG_ALT_PAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Remove for the text on button
        /// </summary>
        public static string AP_NAME_XFER_SUM_BTN_REMOVE {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_SUM_BTN_REMOVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Change for the text on button
        /// </summary>
        public static string AP_NAME_XFER_TO_BTN_CHG_LOC {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_TO_BTN_CHG_LOC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Search for the text on button
        /// </summary>
        public static string AP_NAME_XFER_TO_BTN_SEARCH {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_TO_BTN_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Search for the text on transfer choose new location to search button
        /// </summary>
        public static string AP_NAME_XFER_TO_CHNG_BTN_SEARCH {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_TO_CHNG_BTN_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Zip/City/State: for the text on label
        /// </summary>
        public static string AP_NAME_XFER_TO_ENTRY_SEARCH {
            get {
                return ResourceManager.GetString("AP_NAME_XFER_TO_ENTRY_SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the +ADD for the text on button
        /// </summary>
        public static string AP_REMINDER_ADD_BTN {
            get {
                return ResourceManager.GetString("AP_REMINDER_ADD_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the DELETE ALL for the text on button
        /// </summary>
        public static string AP_REMINDER_DEL_ALL_BTN {
            get {
                return ResourceManager.GetString("AP_REMINDER_DEL_ALL_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the DELETE for the text on button
        /// </summary>
        public static string AP_REMINDER_DEL_BTN {
            get {
                return ResourceManager.GetString("AP_REMINDER_DEL_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the AcceptSignature Check HIPAA Authorization And Understand for the text on screen
        /// </summary>
        public static string APP_NAME_ACCPT_SGN_CHK_HIPAA {
            get {
                return ResourceManager.GetString("APP_NAME_ACCPT_SGN_CHK_HIPAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the AcknowledgeSignature Clear Your Signature AcknowledgeSignature for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_EDIT_YOUR_SGN {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_EDIT_YOUR_SGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the Acknowledge To Signature HIPAA for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_BTN_HIPPA {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_BTN_HIPPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the AcknowledgeSignature concent hippa Signaturehippa for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_BTN_SGN_HIPAA {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_BTN_SGN_HIPAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the AcknowledgeSignature Check and Understand for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_CHK_CNS {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_CHK_CNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the Acknowledge Signature HIPAA SIGN for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_IMG {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_IMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the Acknowledge Signature PRIVACY/HIPAA AUTHORIZATION for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_IMG_PAT {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_IMG_PAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Returns the Acknowledge Signature for the text on screen
        /// </summary>
        public static string APP_NAME_ACKN_SGN_UNCHK_CNS {
            get {
                return ResourceManager.GetString("APP_NAME_ACKN_SGN_UNCHK_CNS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CONFIRM for the text on button
        /// </summary>
        public static string APP_NAME_BTN {
            get {
                return ResourceManager.GetString("APP_NAME_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the AppVersionUpdateAvailablePopup Current Screen Verify Rx  for the text on screen
        /// </summary>
        public static string APP_NAME_CNT_NXT_SCRN_VER_RX {
            get {
                return ResourceManager.GetString("APP_NAME_CNT_NXT_SCRN_VER_RX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the AcknowledgeSignature Check and Understand for the text on screen
        /// </summary>
        public static string APP_NAME_DCL_SGN_CHK_HIPAA {
            get {
                return ResourceManager.GetString("APP_NAME_DCL_SGN_CHK_HIPAA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the alert exclamation icon for the text
        /// </summary>
        public static string APP_NAME_EXCL_ICON {
            get {
                return ResourceManager.GetString("APP_NAME_EXCL_ICON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the post flu vaccination icon for the text
        /// </summary>
        public static string APP_NAME_FLU_SHT_IMG {
            get {
                return ResourceManager.GetString("APP_NAME_FLU_SHT_IMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Select and filter for the text on button
        /// </summary>
        public static string APP_NAME_FT_BTN_SELECT {
            get {
                return ResourceManager.GetString("APP_NAME_FT_BTN_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Rx Transfer v2 for the name of the screen, can be localized only back end uses unlocalized version
        /// </summary>
        public static string APP_NAME_HEADING {
            get {
                return ResourceManager.GetString("APP_NAME_HEADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Loading... for the text on label
        /// </summary>
        public static string APP_NAME_LDNG {
            get {
                return ResourceManager.GetString("APP_NAME_LDNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the AcceptSignature Check HIPAA Authorization And Understand for the text on screen
        /// </summary>
        public static string APP_NAME_PAT_POPUP_HIPPA_MORE_INFO {
            get {
                return ResourceManager.GetString("APP_NAME_PAT_POPUP_HIPPA_MORE_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Last Name: invalid for the text on label
        /// </summary>
        public static string APP_NAME_QR_LNAME_INV {
            get {
                return ResourceManager.GetString("APP_NAME_QR_LNAME_INV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Sign Button for the text on button
        /// </summary>
        public static string APP_NAME_SGN_BTN_SNG_ACP {
            get {
                return ResourceManager.GetString("APP_NAME_SGN_BTN_SNG_ACP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Rx Transfer Process for the text on label
        /// </summary>
        public static string APP_NAME_STP_LDNG {
            get {
                return ResourceManager.GetString("APP_NAME_STP_LDNG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the AppVersionUpdateAvailablePopup for the text on button
        /// </summary>
        public static string APP_VERSION_UPDATE_AVAILABLE_POPUP {
            get {
                return ResourceManager.GetString("APP_VERSION_UPDATE_AVAILABLE_POPUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Biometrics Too Many Attempts.
        /// </summary>
        public static string BIOMETRICS_TOO_MANY_ATTEMPTS {
            get {
                return ResourceManager.GetString("BIOMETRICS_TOO_MANY_ATTEMPTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Update CTA BLOCK_BTN_UPDATE for the text on button
        /// </summary>
        public static string BLOCK_BTN_UPDATE {
            get {
                return ResourceManager.GetString("BLOCK_BTN_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the BLOCK_TEXT_OS for the text on button
        /// </summary>
        public static string BLOCK_TEXT_OS {
            get {
                return ResourceManager.GetString("BLOCK_TEXT_OS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the We were unable to complete your request. Please try again for the popup title for OS force update
        /// </summary>
        public static string BLOCK_TEXT_UPDATE {
            get {
                return ResourceManager.GetString("BLOCK_TEXT_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the BLOCK_TITLE_OS for the text on button
        /// </summary>
        public static string BLOCK_TITLE_OS {
            get {
                return ResourceManager.GetString("BLOCK_TITLE_OS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the BLOCK_TITLE_UPDATE for the text on button
        /// </summary>
        public static string BLOCK_TITLE_UPDATE {
            get {
                return ResourceManager.GetString("BLOCK_TITLE_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the BTN_SELECT_PHARMACY for the text on button
        /// </summary>
        public static string BTN_SELECT_PHARMACY {
            get {
                return ResourceManager.GetString("BTN_SELECT_PHARMACY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the BTN_X_CLOSE for the text on button
        /// </summary>
        public static string BTN_X_CLOSE {
            get {
                return ResourceManager.GetString("BTN_X_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Camera textbox clicked for the text
        /// </summary>
        public static string CAMERA_ERR_PERM {
            get {
                return ResourceManager.GetString("CAMERA_ERR_PERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the I can&apos;t find my pharmacy location error message for LocationError.
        /// </summary>
        public static string CANT_FIND_PHARMACY_LOCATION {
            get {
                return ResourceManager.GetString("CANT_FIND_PHARMACY_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CARD_PREFIX for the text on label
        /// </summary>
        public static string CARD_PREFIX {
            get {
                return ResourceManager.GetString("CARD_PREFIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CARD_PREFIX_DOTS for the text on label
        /// </summary>
        public static string CARD_PREFIX_DOTS {
            get {
                return ResourceManager.GetString("CARD_PREFIX_DOTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CARD_PREFIX_TEXT for the text on label
        /// </summary>
        public static string CARD_PREFIX_TEXT {
            get {
                return ResourceManager.GetString("CARD_PREFIX_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ADD A CARD for the text on button
        /// </summary>
        public static string CART_BTN_ADD_CARD {
            get {
                return ResourceManager.GetString("CART_BTN_ADD_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PROCEED TO PAY button from the cart screen
        /// </summary>
        public static string CART_BTN_PROCEED {
            get {
                return ResourceManager.GetString("CART_BTN_PROCEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the RECEIPT button from the cart screen
        /// </summary>
        public static string CART_BTN_RECEIPT {
            get {
                return ResourceManager.GetString("CART_BTN_RECEIPT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Are you sure you want to exit this transaction? label text in the popup when declining or timing out the transaction
        /// </summary>
        public static string CART_CANCEL_TEXT {
            get {
                return ResourceManager.GetString("CART_CANCEL_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Cancel Transaction label text in the popup when declining or timing out the transaction
        /// </summary>
        public static string CART_CANCEL_TITLE {
            get {
                return ResourceManager.GetString("CART_CANCEL_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CHOOSE ANOTHER CARD for the text on button
        /// </summary>
        public static string CART_CHOOSE_ANOTHER_CARD {
            get {
                return ResourceManager.GetString("CART_CHOOSE_ANOTHER_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Close button label text in the popup when declining or timing out the transaction
        /// </summary>
        public static string CART_DECLINED_BTN {
            get {
                return ResourceManager.GetString("CART_DECLINED_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Payment was declined. Please use a different credit card or try again with this card. label text in the popup when declining the transaction
        /// </summary>
        public static string CART_DECLINED_TEXT {
            get {
                return ResourceManager.GetString("CART_DECLINED_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Payment Failed label text in the popup when declining the transaction
        /// </summary>
        public static string CART_DECLINED_TITLE {
            get {
                return ResourceManager.GetString("CART_DECLINED_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CART_ERROR_NO_PRESCRIPTIONS_SELECTED for the text on label for error
        /// </summary>
        public static string CART_ERROR_NO_PRESCRIPTIONS_SELECTED {
            get {
                return ResourceManager.GetString("CART_ERROR_NO_PRESCRIPTIONS_SELECTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CART_ERROR_PHARMACY for the text on label for error
        /// </summary>
        public static string CART_ERROR_PHARMACY {
            get {
                return ResourceManager.GetString("CART_ERROR_PHARMACY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Complete title on cart details screen at receipt
        /// </summary>
        public static string CART_FILLED_AT_TITLE {
            get {
                return ResourceManager.GetString("CART_FILLED_AT_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Online approved payments you can now pick up prescriptions text under the PICKUP label
        /// </summary>
        public static string CART_LABEL_APPROVED_PAYMENTS {
            get {
                return ResourceManager.GetString("CART_LABEL_APPROVED_PAYMENTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the COMPLETE for the text on label
        /// </summary>
        public static string CART_LABEL_COMPLETE {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the All of your fees are paid. Your order is in progress. The listed prescriptions may be picked up in store or delivered to your home for the label header for section on complete screen
        /// </summary>
        public static string CART_LABEL_COMPLETE_LIST_HEADER {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE_LIST_HEADER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Prescriptions can be picked up in store for the label list item 1 for section on complete screen
        /// </summary>
        public static string CART_LABEL_COMPLETE_LIST_ITEM_1 {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE_LIST_ITEM_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Prescriptions can be delivered to your home for the label list item 2 for section on complete screen
        /// </summary>
        public static string CART_LABEL_COMPLETE_LIST_ITEM_2 {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE_LIST_ITEM_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the length for the list item to substring for the text
        /// </summary>
        public static string CART_LABEL_COMPLETE_LIST_ITEM_2_LEN {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE_LIST_ITEM_2_LEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the offset for the list item  to substring for the text
        /// </summary>
        public static string CART_LABEL_COMPLETE_LIST_ITEM_2_OFFSET {
            get {
                return ResourceManager.GetString("CART_LABEL_COMPLETE_LIST_ITEM_2_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Show Receipt text under the COMPLETE label
        /// </summary>
        public static string CART_LABEL_CONFIRM {
            get {
                return ResourceManager.GetString("CART_LABEL_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the length for the substring for confirm show receipt text for the text
        /// </summary>
        public static string CART_LABEL_CONFIRM_LENGTH {
            get {
                return ResourceManager.GetString("CART_LABEL_CONFIRM_LENGTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the offset for the substring for confirm show receipt text for the text
        /// </summary>
        public static string CART_LABEL_CONFIRM_OFFSET {
            get {
                return ResourceManager.GetString("CART_LABEL_CONFIRM_OFFSET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the DETAILS for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the COUNT for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_COUNT {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ITEMS for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_COUNT_ITEMS {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_COUNT_ITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the ORDER NUMBER for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_NUMBER {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PAYMENT for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_PAYMENT {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_PAYMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Authorization ID for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_PAYMENT_AUTH {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_PAYMENT_AUTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Card used for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_PAYMENT_CARD {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_PAYMENT_CARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Amount paid for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_PAYMENT_CHARGES {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_PAYMENT_CHARGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Transaction status for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_PAYMENT_STATUS {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_PAYMENT_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the VIEW for the text on label
        /// </summary>
        public static string CART_LABEL_DETAILS_VIEW {
            get {
                return ResourceManager.GetString("CART_LABEL_DETAILS_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Item label on Cart screen
        /// </summary>
        public static string CART_LABEL_ITEMS {
            get {
                return ResourceManager.GetString("CART_LABEL_ITEMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Select for the text on label
        /// </summary>
        public static string CART_LABEL_NO_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("CART_LABEL_NO_PAYMENT_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Pay for the label above button
        /// </summary>
        public static string CART_LABEL_PAY {
            get {
                return ResourceManager.GetString("CART_LABEL_PAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PAYMENT METHOD for the text on label
        /// </summary>
        public static string CART_LABEL_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("CART_LABEL_PAYMENT_METHOD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the PICKUP for the text on label
        /// </summary>
        public static string CART_LABEL_PICKUP {
            get {
                return ResourceManager.GetString("CART_LABEL_PICKUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the REMAINING BALANCE for the text on label
        /// </summary>
        public static string CART_LABEL_REMAINING_BALANCE {
            get {
                return ResourceManager.GetString("CART_LABEL_REMAINING_BALANCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SELECTED PRESCRIPTIONS for the text on label
        /// </summary>
        public static string CART_LABEL_SELECTED_PRESCRIPTIONS {
            get {
                return ResourceManager.GetString("CART_LABEL_SELECTED_PRESCRIPTIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the SELECTED PRESCRIPTION(S) for the text on label
        /// </summary>
        public static string CART_LABEL_SELECTED_PRESCRIPTIONS_COUNT {
            get {
                return ResourceManager.GetString("CART_LABEL_SELECTED_PRESCRIPTIONS_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Tax label on Cart screen
        /// </summary>
        public static string CART_LABEL_TAX {
            get {
                return ResourceManager.GetString("CART_LABEL_TAX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Total cost label on Cart screen
        /// </summary>
        public static string CART_LABEL_TOTAL_COST {
            get {
                return ResourceManager.GetString("CART_LABEL_TOTAL_COST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Your cost label on Cart screen
        /// </summary>
        public static string CART_LABEL_YOUR_COST {
            get {
                return ResourceManager.GetString("CART_LABEL_YOUR_COST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Please confirm payment by swiping your card subtitle text in the popup when confirming the transaction
        /// </summary>
        public static string CART_SUBTITLE_CONFIRM {
            get {
                return ResourceManager.GetString("CART_SUBTITLE_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Please review your pickup record subtitle text in the popup when confirming the transaction
        /// </summary>
        public static string CART_SUBTITLE_REVIEW {
            get {
                return ResourceManager.GetString("CART_SUBTITLE_REVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Close button label text in the popup when the time out for the transaction
        /// </summary>
        public static string CART_TIMEOUT_BTN {
            get {
                return ResourceManager.GetString("CART_TIMEOUT_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the You have been logged out due to inactivity. label text in the popup when the time out for the transaction
        /// </summary>
        public static string CART_TIMEOUT_TEXT {
            get {
                return ResourceManager.GetString("CART_TIMEOUT_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Transaction Timeout label text in the popup when the time out for the transaction
        /// </summary>
        public static string CART_TIMEOUT_TITLE {
            get {
                return ResourceManager.GetString("CART_TIMEOUT_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CARD CONFIRMATION for the title on Cart screen
        /// </summary>
        public static string CART_TITLE_CONFIRM {
            get {
                return ResourceManager.GetString("CART_TITLE_CONFIRM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CART for the title on Cart and cart details screen
        /// </summary>
        public static string CART_TITLE_REVIEW {
            get {
                return ResourceManager.GetString("CART_TITLE_REVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CHECKED for the text on button
        /// </summary>
        public static string CHECKED_BTN {
            get {
                return ResourceManager.GetString("CHECKED_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Choose an option for the title on Cart screen
        /// </summary>
        public static string CHOOSE_OPTION_LABEL {
            get {
                return ResourceManager.GetString("CHOOSE_OPTION_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the COMPLETE ORDER for the title on Cart screen
        /// </summary>
        public static string CHOOSE_OPTION_TITLE {
            get {
                return ResourceManager.GetString("CHOOSE_OPTION_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Clear for the text on button
        /// </summary>
        public static string CLEAR_TITLE {
            get {
                return ResourceManager.GetString("CLEAR_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the +ADD for the text on button
        /// </summary>
        public static string COMM_BTN_ADD_PHONE {
            get {
                return ResourceManager.GetString("COMM_BTN_ADD_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Email label text of notification for Ready Notifications
        /// </summary>
        public static string COMM_LABEL_EMAIL {
            get {
                return ResourceManager.GetString("COMM_LABEL_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Push label text of notification for Ready Notifications
        /// </summary>
        public static string COMM_LABEL_PUSH {
            get {
                return ResourceManager.GetString("COMM_LABEL_PUSH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Text label text of notification for Ready Notifications
        /// </summary>
        public static string COMM_LABEL_TEXT {
            get {
                return ResourceManager.GetString("COMM_LABEL_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Add a phone number below to be notified when in your refills are ready. Standard text messaging rates will apply. for the text on label
        /// </summary>
        public static string COMM_TEXT {
            get {
                return ResourceManager.GetString("COMM_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the You don&apos;t have a phone number for the text on label
        /// </summary>
        public static string COMM_TEXT_NO_PHONE {
            get {
                return ResourceManager.GetString("COMM_TEXT_NO_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the By entering your mobile phone number, you are subscribing to receive recurring text messages reminding you to take your prescription. A confirmation will be sent to you and you must confirm your subscription by replying with the word &quot;YES&quot;. Your mobile number will only be used by or on behalf of Mitavel Pharmacy to send you text messages. We will not share your phone number with any third party for the purpose of text marketing. We may share your phone number with carefully selected third parties to send you text messages on our behalf, solely to confirm receipt of your text messages. Your mobile carrier is not liable for delayed or undelivered messages. If you have any questions, you can contact Mitavel at the number or address provided in the applications prescription services page. AT &amp; T, Sprint, T-Mobile®, Verizon Wireless and other major carriers are supported. for the text on label
        /// </summary>
        public static string COMM_TEXT_NOTIFICATION_TERMS {
            get {
                return ResourceManager.GetString("COMM_TEXT_NOTIFICATION_TERMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Notification Preferences for the label text
        /// </summary>
        public static string COMM_TITLE {
            get {
                return ResourceManager.GetString("COMM_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Notification Phone Number for the text on label
        /// </summary>
        public static string COMM_TITLE_NO_PHONE {
            get {
                return ResourceManager.GetString("COMM_TITLE_NO_PHONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Ready Prescription Notification for the label text
        /// </summary>
        public static string COMM_TITLE_READY_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("COMM_TITLE_READY_NOTIFICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Refill Availability Notification for the label text
        /// </summary>
        public static string COMM_TITLE_REFILL_NOTIFICATIONS {
            get {
                return ResourceManager.GetString("COMM_TITLE_REFILL_NOTIFICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Confirmation for the text on label
        /// </summary>
        public static string CONFIRMATION_TITLE_LABEL {
            get {
                return ResourceManager.GetString("CONFIRMATION_TITLE_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the What is this? for the text on popup
        /// </summary>
        public static string COUNSELING_HELP_POPUP {
            get {
                return ResourceManager.GetString("COUNSELING_HELP_POPUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Let&apos;s Talk! Programs may vary by location. To find out if your local Mitavel Pharmacy conducts Let&apos;s Talk! Counselings please call your local Mitavel Pharmacy. for the text on popup
        /// </summary>
        public static string COUNSELING_HELP_POPUP_TEXT {
            get {
                return ResourceManager.GetString("COUNSELING_HELP_POPUP_TEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Create an Account for the text on button
        /// </summary>
        public static string CREATE_ACCOUNT_BTN {
            get {
                return ResourceManager.GetString("CREATE_ACCOUNT_BTN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the CREDIT_CARD_DOWN_ARROW for the text on image
        /// </summary>
        public static string CREDIT_CARD_DOWN_ARROW {
            get {
                return ResourceManager.GetString("CREDIT_CARD_DOWN_ARROW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the Enter Rx Number to Request Refills for the text on label
        /// </summary>
        public static string CTA_ENTER_RX_NUMBER {
            get {
                return ResourceManager.GetString("CTA_ENTER_RX_NUMBER", resourceCulture);
            }
        }
    }
}
