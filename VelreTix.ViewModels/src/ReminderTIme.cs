/*
 * Wraps one TimeSpan, set in the constructor and changeable later through RemindTime.
 */
using System;
namespace VelreTix.ViewModels
{
    public class ReminderTime
    {
        private TimeSpan _remindTime;

        public TimeSpan RemindTime
        {
            get { return _remindTime; }
            set { _remindTime = value; }
        }

        public ReminderTime(TimeSpan remindTime)
        {
            _remindTime = remindTime;
        }
    }
}
