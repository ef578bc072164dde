/*
 * Presents the user's prescription reminders and lets the UI reload them, delete them all, and
 * switch their notifications on or off. The constructor resolves services from Splat's Locator
 * when they are not passed in, wires the four commands and reads the stored enabled flag.
 * Initialize then loads the list. Each command sets State to Loading, calls the reminder and
 * local-notification services, and updates the bound properties. On an exception it logs and sets
 * a command-specific Error. Enabling schedules notifications only for what is already in
 * Reminders, so the list must be loaded first for anything to be scheduled.
 */
using VelreTix.Common.Constants;
using VelreTix.Common.Enums;
using VelreTix.DomainModel;
using VelreTix.Model;
using VelreTix.Services.Analytics;
using VelreTix.Services.Contracts;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace VelreTix.ViewModels
{
	public class ReminderListViewModel : ViewModelWithStateBase
	{
		private readonly IRxReminderService _reminderService;
		private readonly ILocalNotificationService _notificationService;
		private readonly IAnalyticsService _analyticsService;
		/// <summary>
		/// Passed to MapRemindersToNotifications when enabling. The constructor rejects a null or
		/// empty value.
		/// </summary>
		private readonly string _notificationsTitle;

		/// <summary>
		/// Starts as an empty collection, so the Count checks in EnableReminders and
		/// DisableReminders see no reminders before LoadReminders runs.
		/// </summary>
		private ObservableCollection<RxReminder> _reminders = new ObservableCollection<RxReminder>();
		public ObservableCollection<RxReminder> Reminders
		{
			get { return _reminders; }
			set
			{
				// The commands replace the whole collection rather than editing it, so the binding
				// is refreshed through this single property change.
				_reminders = value;
				OnPropertyChanged(nameof(Reminders));
			}
		}

		private RxReminder _selectedReminder;
		public RxReminder SelectedReminder
		{
			get { return _selectedReminder; }
			set
			{
				_selectedReminder = value;
				OnPropertyChanged(nameof(SelectedReminder));
			}
		}

		/// <summary>
		/// Mirrors the reminder service's IsEnabled. The enable and disable commands set it first,
		/// write it back to the service only when they finish without an exception, and flip it
		/// back in their catch blocks.
		/// </summary>
		private bool _isRemindersEnabled;
		public bool IsRemindersEnabled
		{
			get { return _isRemindersEnabled; }
			set
			{
				_isRemindersEnabled = value;
				OnPropertyChanged(nameof(IsRemindersEnabled));
			}
		}

		/// <summary>
		/// True only when the last load found at least one reminder. Deleting all reminders clears
		/// it.
		/// </summary>
		private bool _isDeleteAllEnabled;
		public bool IsDeleteAllEnabled
		{
			get { return _isDeleteAllEnabled; }
			set
			{
				_isDeleteAllEnabled = value;
				OnPropertyChanged(nameof(IsDeleteAllEnabled));
			}
		}

		public ICommand LoadRemindersCommand { get; private set; }
		public ICommand DeleteAllRemindersCommand { get; private set; }
		public ICommand EnableRemindersCommand { get; private set; }
		public ICommand DisableRemindersCommand { get; private set; }

		/// <summary>
		/// Services left null are resolved from the Locator. If either is still null,
		/// ArgumentNullException is thrown before any command exists.
		/// </summary>
		public ReminderListViewModel(string notificationsTitle, IRxReminderService reminderService = null, ILocalNotificationService notificationService = null)
		{
			if (String.IsNullOrEmpty(notificationsTitle))
			{
				throw new ArgumentNullException(nameof(notificationsTitle));
			}
			_notificationsTitle = notificationsTitle;

			_reminderService = reminderService ?? Locator.Current.GetService<IRxReminderService>();
			_notificationService = notificationService ?? Locator.Current.GetService<ILocalNotificationService>();

			if (_reminderService == null)
			{
				throw new ArgumentNullException(nameof(_reminderService));
			}

			if (_notificationService == null)
			{
				throw new ArgumentNullException(nameof(_notificationService));
			}

			_analyticsService = Locator.Current.GetService<IAnalyticsService>();

			// InitIsEnabled reads only the persisted flag. The reminder list stays empty until
			// Initialize or LoadRemindersCommand runs.
			InitCommands();
			InitIsEnabled();

			LogHost.Log(this).Debug($"There are '{_notificationService.ScheduledNotificationCount}' notifications currently scheduled.");
		}

		public void Initialize()
		{
			LoadReminders();
		}

		private void InitIsEnabled()
		{
			IsRemindersEnabled = _reminderService.IsEnabled;
		}

		private void InitCommands()
		{
			LoadRemindersCommand = new Command(LoadReminders);
			DeleteAllRemindersCommand = new Command(DeleteAllReminders);
			EnableRemindersCommand = new Command(EnableReminders);
			DisableRemindersCommand = new Command(DisableReminders);
		}

		private void LoadReminders()
		{
			try
			{
				State = ViewModelState.Loading;

				LogHost.Log(this).Debug("Loading reminders...");
				var reminders = _reminderService.GetReminders();
				// A null result becomes an empty list, so the Any and Count calls below still
				// work. Otherwise the list is sorted by Title, e.g. titles "B", "A" come out as
				// "A", "B".
				reminders = (reminders == null) ? new List<RxReminder>() : reminders.OrderBy(r => r.Title).ToList();
				Reminders = new ObservableCollection<RxReminder>(reminders);
				IsDeleteAllEnabled = reminders.Any();

				LogHost.Log(this).Debug($"Loaded '{reminders?.Count}' reminders...");

				State = ViewModelState.Loaded;
			}
			catch (Exception ex)
			{
				// Only Error is set here. State is not moved to Loaded, and the previous Reminders
				// collection stays in place.
				LogHost.Log(this).Debug("Failed|EX:" + ex.Message);
				Error = ViewModelError.LoadReminderListFailed;
			}
		}

		private void DeleteAllReminders()
		{
			try
			{
				State = ViewModelState.Loading;

				TrackEvent(CategoryType.Ui_Action, "Reminder", "Delete All");

				LogHost.Log(this).Debug("Cancelling all reminder notifications...");
				// Scheduled notifications are cancelled before the stored reminders are deleted.
				_notificationService.CancelAll();

				LogHost.Log(this).Debug($"Found '{_notificationService.ScheduledNotificationCount}' scheduled notifications...");

				LogHost.Log(this).Debug("Deleting all reminders...");
				_reminderService.DeleteAllReminders();

				// Re-queries the service purely for the log line.
				LogHost.Log(this).Debug($"Found '{_reminderService.GetReminders()?.Count}' reminders...");

				Reminders = new ObservableCollection<RxReminder>();

				IsDeleteAllEnabled = false;

				State = ViewModelState.Loaded;
			}
			catch (Exception ex)
			{
				LogHost.Log(this).Debug("Failed|EX:" + ex.Message);
				Error = ViewModelError.DeleteAllRemindersFailed;
			}
		}

		private void EnableReminders()
		{
			try
			{
				State = ViewModelState.Loading;

				// The flag is set before scheduling. The service's IsEnabled is written from it
				// further down, only after every Schedule call has returned.
				IsRemindersEnabled = true;

				TrackEvent(CategoryType.Ui_Action, "Reminder", "Enable");

				// With no loaded reminders nothing is scheduled, but the enabled flag is still
				// stored in the service.
				if ((Reminders != null) && (Reminders.Count > 0))
				{
					// Each mapped item is copied into a LocalNotification whose desired and actual
					// notify times are both its StartDateTime.
					var reminders = _reminderService.MapRemindersToNotifications(Reminders.ToList(), _notificationsTitle);
					if ((reminders != null) && (reminders.Count > 0))
					{
						LogHost.Log(this).Debug($"Enabling '{reminders.Count}' reminder notifications...");

						foreach (var reminder in reminders)
						{
							var notification = new LocalNotification
							{
								Title = reminder.Title,
								Body = reminder.Message,
								Id = reminder.Id,
								DesiredNotifyTime = reminder.StartDateTime,
								ActualNotifyTime = reminder.StartDateTime,
								RecurrenceType = reminder.RecurrenceType
							};
							_notificationService.Schedule(notification);
						}

						LogHost.Log(this).Debug($"Scheduled {_notificationService.ScheduledNotificationCount} notifications...");
					}
				}

				_reminderService.IsEnabled = _isRemindersEnabled;

				State = ViewModelState.Loaded;
			}
			catch (Exception ex)
			{
				LogHost.Log(this).Debug("Failed|EX:" + ex.Message);
				Error = ViewModelError.EnableRemindersFailed;
				// The flag reverts to false and the service's IsEnabled is left unwritten. This
				// catch block cancels none of the notifications already scheduled in the loop.
				IsRemindersEnabled = false;
			}
		}

		private void DisableReminders()
		{
			try
			{

				// Unlike the other commands, State returns to Loaded in the finally block, so it
				// is restored on failure too.
				State = ViewModelState.Loading;

				IsRemindersEnabled = false;

				TrackEvent(CategoryType.Ui_Action, "Reminder", "Disable");

				// CancelAll runs only when reminders are loaded. With an empty list, only the flag
				// changes.
				if ((Reminders != null) && (Reminders.Count > 0))
				{
					LogHost.Log(this).Debug("Disabling all reminder notifications...");
					_notificationService.CancelAll();

					LogHost.Log(this).Debug($"Found '{_notificationService.ScheduledNotificationCount}' scheduled notifications...");
				}

				_reminderService.IsEnabled = _isRemindersEnabled;
			}
			catch (Exception ex)
			{
				LogHost.Log(this).Debug("Failed|EX:" + ex.Message);
				Error = ViewModelError.DisableRemindersFailed;
				// Restores the enabled flag, because the service's IsEnabled was not updated.
				IsRemindersEnabled = true;
			}
			finally
			{
				State = ViewModelState.Loaded;
			}
		}
	}
}
