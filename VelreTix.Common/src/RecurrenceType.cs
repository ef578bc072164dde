namespace VelreTix.Common
{
    /// <summary>
    /// How often a reminder repeats. The value is the index the reminder screen chooses, so Daily
    /// is 0 and Weekly 1. DAILY and EVERY_XDAYS are other spellings of Daily, EVERY_XWEEKDAYS of
    /// Weekly (on the chosen weekdays).
    /// </summary>
    public enum RecurrenceType
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Custom = 3,
        DAILY = Daily,
        EVERY_XDAYS = Daily,
        EVERY_XWEEKDAYS = Weekly,
    }
}
