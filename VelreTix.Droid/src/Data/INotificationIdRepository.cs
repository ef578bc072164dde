/*
 * Declares one read operation that returns every stored notification-id entity as a list.
 */
using VelreTix.Data;
using VelreTix.Data.Entity;
using System.Collections.Generic;

namespace VelreTix.Droid.Data
{
    public interface INotificationIdRepository
    {
        List<NotificationsIdEntity> GetAll();
    }
}
