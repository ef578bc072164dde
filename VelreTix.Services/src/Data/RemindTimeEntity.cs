using System;
using SQLite;

namespace VelreTix.Data.Entity
{
    /// <summary>
    /// A time of day at which a reminder's medication is taken.
    /// </summary>
    public class RemindTimeEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int MedicationId { get; set; }

        [Ignore]
        public MedicationEntity MedicationDescr { get; set; }

        public TimeSpan Time { get; set; }
    }
}
