// Stand-in for UTNotifications, the device's notifications: it keeps the pending notifications and
// prints what it schedules and cancels.
using System;
using System.Collections.Generic;

namespace UTNotifications
{
    public class Manager
    {
        public static Manager Instance { get; } = new Manager();

        public readonly List<(DateTime triggerDateTime, string title)> pending = new List<(DateTime, string)>();

        public void ScheduleNotification(DateTime triggerDateTime, string title, string text, int id, IDictionary<string, string> userData, string notificationProfile, int badgeNumber)
        {
            pending.Add((triggerDateTime, title));
            Console.WriteLine("Notification scheduled for " + triggerDateTime + ": " + title + " - " + text);
        }

        public void CancelAllNotifications()
        {
            Console.WriteLine("Notifications cancelled: " + pending.Count);
            pending.Clear();
        }
    }
}
