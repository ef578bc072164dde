using System;

namespace VelreTix.DomainModel
{
    /// <summary>
    /// The ways a patient is told about one kind of event. Equal when all three choices are equal.
    /// </summary>
    public class NotificationPreferences : IEquatable<NotificationPreferences>
    {
        public bool? HasSelectedEmail { get; set; }
        public bool? HasSelectedPushNotifications { get; set; }
        public bool? HasSelectedTextMessages { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as NotificationPreferences);
        }

        public bool Equals(NotificationPreferences other)
        {
            return other != null &&
                HasSelectedEmail == other.HasSelectedEmail &&
                HasSelectedPushNotifications == other.HasSelectedPushNotifications &&
                HasSelectedTextMessages == other.HasSelectedTextMessages;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(HasSelectedEmail, HasSelectedPushNotifications, HasSelectedTextMessages);
        }
    }
}
