/*
 * Describes a local notification: text, ids, desired and actual times, a recurrence kind and an
 * optional custom interval; it holds data only, with no logic.
 */
using VelreTix.Common;
using System;

namespace VelreTix.Model
{
    public class LocalNotification
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public int Id { get; set; }
        public int IconId { get; set; }
        public DateTime DesiredNotifyTime { get; set; }
        public DateTime ActualNotifyTime { get; set; }
        public RecurrenceType RecurrenceType { get; set; }
        public int? CustomRepeatInterval { get; set; }
    }
}
