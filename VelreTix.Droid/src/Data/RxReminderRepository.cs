/*
 * Stores medication reminders in SQLite as one medication row plus child rows for remind times,
 * remind days and notification ids, linked by MedicationId. All four typed repositories share the
 * connection from SQLiteDbConnection.Instance. Reads load the medication row and then attach its
 * children with three filtered queries before mapping to RxReminder. Add maps the other way: it
 * inserts the parent first, reads its Id, stamps that Id onto each child and then inserts the
 * children. Deletes remove children before the parent.
 */
using System;
using VelreTix.Data;
using VelreTix.Common;
using VelreTix.DomainModel;
using System.Collections.Generic;
using VelreTix.Data.Entity;

namespace VelreTix.Droid.Data
{
    public class RxReminderRepository : IRxReminderRepository
    {
        readonly IRepository<MedicationEntity> _medicationEntityRepo;
        readonly IRepository<NotificationsIdEntity> _notificationsIdEntityRepo;
        readonly IRepository<RemindDayEntity> _remindDayEntityRepo;
        readonly IRepository<RemindTimeEntity> _remindTimeEntityRepo;
        readonly ISQLiteDbConnection _dbConnection;
        public ISQLiteDbConnection DbConnection => _dbConnection;

        /// <summary>
        /// Reading SQLiteDbConnection.Instance opens the database file and creates the tables on
        /// first use, so an exception from that step comes out of this constructor.
        /// </summary>
        public RxReminderRepository()
        {
            _dbConnection = SQLiteDbConnection.Instance;
            _medicationEntityRepo = new SQLiteRepository<MedicationEntity>(_dbConnection);
            _notificationsIdEntityRepo = new SQLiteRepository<NotificationsIdEntity>(_dbConnection);
            _remindDayEntityRepo = new SQLiteRepository<RemindDayEntity>(_dbConnection);
            _remindTimeEntityRepo = new SQLiteRepository<RemindTimeEntity>(_dbConnection);
        }

        #region IRxReminderRepository implementation

        public bool GetIsEnabled()
        {
            return true;
        }

        public void SaveIsEnabled(bool isEnabled)
        {
            
        }

        /// <summary>
        /// Clears the child tables before the medication table, the same order Delete uses for a
        /// single reminder.
        /// </summary>
        public void DeleteAll()
        {
            _remindTimeEntityRepo.DeleteAll();
            _remindDayEntityRepo.DeleteAll();
            _notificationsIdEntityRepo.DeleteAll();
            _medicationEntityRepo.DeleteAll();
        }

        /// <summary>
        /// Loads the medication with its children first, because the child rows to delete are
        /// reached only through the lists AddChildrenToMedicationEntity fills. An unknown id
        /// returns without deleting anything.
        /// </summary>
        public void Delete(int reminderId)
        {
            MedicationEntity medicationEntity = GetMedicationEntity(reminderId);
            if (medicationEntity == null) return;

            if (medicationEntity.RemindTimes != null)
                foreach (var timeEntity in medicationEntity.RemindTimes)
                    _remindTimeEntityRepo.Delete(timeEntity);

            if (medicationEntity.RemindDays != null)
                foreach (var dayEntity in medicationEntity.RemindDays)
                    _remindDayEntityRepo.Delete(dayEntity);

            if (medicationEntity.NotificationsId != null)
                foreach (var notificationIdEntity in medicationEntity.NotificationsId)
                    _notificationsIdEntityRepo.Delete(notificationIdEntity);

            _medicationEntityRepo.Delete(medicationEntity);
        }

        /// <summary>
        /// Gives null rather than an empty list only when the underlying Get returns null;
        /// otherwise it gives one reminder per medication row, in the order Get returns them.
        /// </summary>
        public List<RxReminder> GetAll()
        {
            List<RxReminder> reminders = null;
            List<MedicationEntity> medicationEntities = GetAllMedicationEntities();
            if (medicationEntities != null)
            {
                reminders = MapReminders(medicationEntities);
            }
            return reminders;
        }

        public RxReminder Get(int reminderId)
        {
            RxReminder reminder = null;
            // An id of zero or less skips the lookup and gives null, as does an id that has no
            // row.
            if (reminderId > 0)
            {
                var medicationEntity = GetMedicationEntity(reminderId);
                if (medicationEntity != null)
                {
                    reminder = MapReminder(medicationEntity);
                }
            }
            return reminder;
        }

        public int Add(RxReminder reminder)
        {
            if (reminder == null) throw new ArgumentNullException("reminder");

            MedicationEntity medicationEntity = MapMedicationEntity(reminder);

            // After mapping, RemindTimes is always a list and the entity is never null. In
            // practice this check rejects a Weekly reminder whose DaysOfWeek was null or empty,
            // since mapping leaves RemindDays null in that case.
            if (medicationEntity == null 
                || medicationEntity.RemindTimes == null
                || (medicationEntity.Type == RecurrenceType.Weekly 
                    && medicationEntity.RemindDays == null))
                throw new ArgumentException("Mapping reminder to entity returned null!");

            // The parent is inserted first because the children need the Id read on the next line.
            // For example, if the row gets Id 7, every time, day and notification-id entity gets
            // MedicationId 7 before its own insert.
            _medicationEntityRepo.Insert(medicationEntity);
            var medicationId = medicationEntity.Id;

            UpdateRemindTimeEntitiesWithMedicationId(medicationEntity.RemindTimes, medicationId);
            UpdateRemindDayEntitiesWithMedicationId(medicationEntity.RemindDays, medicationId);
            UpdateNotificationIdEntitiesWithMedicationId(medicationEntity.NotificationsId, medicationId);

            // Times are inserted without a null check because the mapping always creates their
            // list. Days and notification ids can be null and are guarded.
            _remindTimeEntityRepo.InsertAll(medicationEntity.RemindTimes);

            if (medicationEntity.RemindDays != null)
                _remindDayEntityRepo.InsertAll(medicationEntity.RemindDays);
            
            if (medicationEntity.NotificationsId != null)
                _notificationsIdEntityRepo.InsertAll(medicationEntity.NotificationsId);

            // The returned value is the new medication row's Id, which Get and Delete accept.
            return medicationId;
        }

        #endregion

        #region Mappers Private Methods

        /// <summary>
        /// A null entity gives null. Child lists that are null on the entity stay null on the
        /// reminder rather than becoming empty lists.
        /// </summary>
        private RxReminder MapReminder(MedicationEntity entity)
        {
            RxReminder reminder = null;
            if (entity != null)
            {
                reminder = new RxReminder
                {
                    Id = entity.Id,
                    Title = entity.Title,
                    StartDate = entity.StartDate,
                    Type = entity.Type
                };

                if (entity.RemindTimes != null)
                {
                    reminder.RemindTimes = new List<TimeSpan>();
                    foreach (var time in entity.RemindTimes)
                    {
                        reminder.RemindTimes.Add(time.Time);
                    }
                }

                if (entity.RemindDays != null)
                {
                    reminder.DaysOfWeek = new List<DayOfWeek>();
                    foreach (var day in entity.RemindDays)
                    {
                        reminder.DaysOfWeek.Add(day.Day);
                    }
                }

                if (entity.NotificationsId != null)
                {
                    reminder.NotificationIds = new List<int>();
                    foreach (var notif in entity.NotificationsId)
                    {
                        int temp;
                        // Notification ids are stored as strings. A value that parses, such as
                        // "12", becomes 12; a value that doesn't parse is dropped without an
                        // error.
                        if(int.TryParse(notif.NotificationsId, out temp))
                        {
                            reminder.NotificationIds.Add(temp);
                        }
                    }
                }
            }
            return reminder;
        }

        private List<RxReminder> MapReminders(List<MedicationEntity> entities)
        {
            List<RxReminder> reminders = null;
            if (entities != null)
            {
                reminders = new List<RxReminder>();
                foreach (var entity in entities)
                {
                    reminders.Add(MapReminder(entity));
                }
            }
            return reminders;
        }

        /// <summary>
        /// StartDate.Value throws InvalidOperationException when the reminder has no start date,
        /// and a null RemindTimes makes the loop below throw. Both exceptions reach Add's caller.
        /// Each child keeps a MedicationDescr reference back to this entity.
        /// </summary>
        private MedicationEntity MapMedicationEntity(RxReminder reminder)
        {
            MedicationEntity entity = null;
            if (reminder != null)
            {
                entity = new MedicationEntity
                {
                    Title = reminder.Title,
                	Type = reminder.Type, 
                    StartDate = reminder.StartDate.Value,
                    RemindTimes = new List<RemindTimeEntity>()
                };

				foreach (var time in reminder.RemindTimes)
				{
					entity.RemindTimes.Add(new RemindTimeEntity
					{
						MedicationDescr = entity,
						Time = time
					});
				}

				// An empty day list is left null on the entity rather than stored as an empty
				// list. Add's Weekly check and its null guards rely on this.
				if (reminder.DaysOfWeek != null && reminder.DaysOfWeek.Count > 0)
				{
					entity.RemindDays = new List<RemindDayEntity>();
					foreach (var day in reminder.DaysOfWeek)
					{
						entity.RemindDays.Add(new RemindDayEntity
						{
							MedicationDescr = entity,
							Day = day
						});
					}
				}

                if (reminder.NotificationIds != null && reminder.NotificationIds.Count > 0)
                {
                    entity.NotificationsId = new List<NotificationsIdEntity>();
                    foreach (var id in reminder.NotificationIds)
                    {
                        // Each id is stored as its decimal string, which the int.TryParse in
                        // MapReminder reads back.
                        entity.NotificationsId.Add(
                            new NotificationsIdEntity
                            {
                                MedicationDescr = entity,
                                NotificationsId = id.ToString()
                            });
                    }
                }
            }
            return entity;
        }

        #endregion

        #region Private Methods

        private List<MedicationEntity> GetAllMedicationEntities()
        {
            // Each medication row costs three more queries to load its children.
            var medicationEntities = _medicationEntityRepo.Get();
            if (medicationEntities != null)
            {
                foreach (var entity in medicationEntities)
                {
                    AddChildrenToMedicationEntity(entity);
                } 
            }
            return medicationEntities;
        }

        private MedicationEntity GetMedicationEntity(int Id)
        {
            var medicationEntity = _medicationEntityRepo.Get(Id);
            if (medicationEntity != null)
            {
                AddChildrenToMedicationEntity(medicationEntity);
            }
            return medicationEntity;
        }

        private void AddChildrenToMedicationEntity(MedicationEntity entity)
        {
            // Each query filters on MedicationId and passes a key selector: the string
            // NotificationsId for notification ids, and the row Id for days and times.
            entity.NotificationsId = _notificationsIdEntityRepo.Get<string>(x => x.MedicationId == entity.Id, x => x.NotificationsId);
            entity.RemindDays = _remindDayEntityRepo.Get<int>(x => x.MedicationId == entity.Id, x => x.Id);
            entity.RemindTimes = _remindTimeEntityRepo.Get<int>(x => x.MedicationId == entity.Id, x => x.Id);
        }

        /// <summary>
        /// A null list is ignored, so Add can pass RemindDays or NotificationsId without checking
        /// them first.
        /// </summary>
        private void UpdateRemindTimeEntitiesWithMedicationId(List<RemindTimeEntity> entities, int medicationId)
        {
            if (entities == null) return;

            foreach (var entity in entities)
            {
                entity.MedicationId = medicationId;
            }
        }

        private void UpdateRemindDayEntitiesWithMedicationId(List<RemindDayEntity> entities, int medicationId)
        {
            if (entities == null) return;

            foreach (var entity in entities)
            {
                entity.MedicationId = medicationId;
            }
        }

        private void UpdateNotificationIdEntitiesWithMedicationId(List<NotificationsIdEntity> entities, int medicationId)
        {
            if (entities == null)
                return;

            foreach (var entity in entities)
                entity.MedicationId = medicationId;
        }

        #endregion
    }
}
