using VelreTix.DomainModel;
using System.Collections.Generic;

namespace VelreTix.Data
{
    /// <summary>
    /// Repository object to manage Rx reminders
    /// </summary>
    public interface IRxReminderRepository
    {
        /// <summary>
        /// Get db connection for reminder service
        /// </summary>
        ISQLiteDbConnection DbConnection { get; }

        /// <summary>
        /// Get
        /// </summary>
        /// <param name="reminderId"></param>
        /// <returns></returns>
        RxReminder Get(int reminderId);

        /// <summary>
        /// Getall
        /// </summary>
        /// <returns></returns>
        List<RxReminder> GetAll();

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="reminder"></param>
        int Add(RxReminder reminder);

       /// <summary>
       /// Delete
       /// </summary>
       /// <param name="reminderId"></param>
        void Delete(int reminderId);

        /// <summary>
        /// Delete all
        /// </summary>
        void DeleteAll();
    }
}
