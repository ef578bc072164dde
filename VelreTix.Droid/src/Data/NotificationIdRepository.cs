using System.Collections.Generic;
using VelreTix.Data;
using VelreTix.Data.Entity;

namespace VelreTix.Droid.Data
{
    /// <summary>
    /// The notification id rows of every reminder, read from the app's one database.
    /// </summary>
    public class NotificationIdRepository : INotificationIdRepository
    {
        private readonly IRepository<NotificationsIdEntity> _repo = new SQLiteRepository<NotificationsIdEntity>(SQLiteDbConnection.Instance);

        public List<NotificationsIdEntity> GetAll()
        {
            return _repo.Get();
        }
    }
}
