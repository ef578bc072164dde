/*
 * Numbered analytics categories, with Unknown at zero and a few names reusing the values of
 * earlier members.
 */
namespace VelreTix.Services.Analytics
{
    public enum CategoryType
    {
        Unknown = 0,
        Registration = 1,
        LogIn = 2,
        Home = 3,
        CommPrefs = 4,
        Reminders = 5,
        Settings = 6,
        PharmacySearch = 7,
        Transfer = 8,
        Refill = 9,
        Patient = 10,
        Rx = 11,
        PatientStatement = 12,
        Pharmacy = 13,
        /// <summary>
        /// These four names share values with earlier members rather than adding new ones, so
        /// converting a value back to text may give either name. New values continue from 14.
        /// </summary>
        None = Unknown,
        REFILL = Refill,
        Reminder = Reminders,
        Setting = Settings,
        Account = 14,
        AccountMyMeds = 15,
        Common = 16,
        FavoriteIcon = 17,
        MobileNumber = 18,
        PharmacyListPage = 19,
        PhoneMobNbr = 20,
        Prescription = 21,
        PrescriptionRequest = 22,
        RefillRequest = 23,
        RxList = 24,
        Rx_Action = 25,
        SelectTransferFrom = 26,
        Ui_Action = 27,
        UserInteraction = 28,
    }
}
