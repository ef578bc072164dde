using SQLite;

namespace VelreTix.Data.Entity
{
    /// <summary>
    /// The id of a local notification scheduled for a reminder, kept as text.
    /// </summary>
    public class NotificationsIdEntity
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Indexed]
        public int MedicationId { get; set; }

        [Ignore]
        public MedicationEntity MedicationDescr { get; set; }

        public string NotificationsId { get; set; }
    }
}
