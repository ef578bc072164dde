namespace VelreTix.Services.Analytics
{
    /// <summary>
    /// Each member has an explicit number; keep existing numbers when adding members so grouping
    /// stays stable.
    /// </summary>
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
    }
}
