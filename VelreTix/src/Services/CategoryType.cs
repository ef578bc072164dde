/*
 * Lists the analytics categories with explicit values 0 through 13, so each number stays fixed if
 * members move; Unknown is the zero default value.
 */
namespace VelreTix.Services
{
    /// <summary>
    /// Analytics category type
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
        Pharmacy = 13
    }
}
