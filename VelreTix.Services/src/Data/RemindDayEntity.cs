using System;
using SQLite;

namespace VelreTix.Data.Entity
{
    /// <summary>
    /// A weekday on which a weekly reminder fires.
    /// </summary>
    public class RemindDayEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int MedicationId { get; set; }

        [Ignore]
        public MedicationEntity MedicationDescr { get; set; }

        public DayOfWeek Day { get; set; }
    }
}
