/*
 * Declares local notifications: showing one at once with an optional id, scheduling, and
 * cancelling by id, by list or all. It also covers a settable badge count, an enabled flag and
 * scheduled-count limits.
 */
using System.Collections.Generic;
using VelreTix.Model;

namespace VelreTix.Services.Contracts
{
	public interface ILocalNotificationService
	{
		void Show(string title, string body, int id = 0);

		void Schedule(LocalNotification localNotification);

		void Cancel(int id);

		void Cancel(List<int> notificationIds);

		void CancelAll();

		int Badge { get; set; }

		bool HasReachedScheduledNotificationMax { get; }

		bool AreNotificationsEnabled { get; }

		int ScheduledNotificationCount { get; }

		int ScheduledNotificationMax { get; }
	}
}
