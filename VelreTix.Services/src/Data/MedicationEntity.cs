using System;
using System.Collections.Generic;
using SQLite;
using VelreTix.Common;

namespace VelreTix.Data.Entity
{
    /// <summary>
    /// One reminder's row; its times, weekdays and notification ids are child rows that point at
    /// its Id and are loaded into the lists, which are not columns.
    /// </summary>
    public class MedicationEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Title { get; set; }

        public DateTime StartDate { get; set; }

        public RecurrenceType Type { get; set; }

        [Ignore]
        public List<RemindTimeEntity> RemindTimes { get; set; }

        [Ignore]
        public List<RemindDayEntity> RemindDays { get; set; }

        [Ignore]
        public List<NotificationsIdEntity> NotificationsId { get; set; }
    }
}
