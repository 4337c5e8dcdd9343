/*
 * Binds a toggle to the stored notifications flag. Start attaches the listener before loading the
 * saved value, and each change saves the flag and then either reschedules one reminder 24 hours
 * ahead or cancels all notifications.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class SettingsDialog : Dialog
{
    public Toggle notificationToggle;

    protected override void Start()
    {
        base.Start();

        notificationToggle.onValueChanged.AddListener(
            (value) =>
            {
                NotificationToggler(value);
            }
        );

        // Set after the listener is attached, so if the saved value differs from the toggle's
        // current state the handler runs at start.
        notificationToggle.isOn = CPlayerPrefs.GetBool("notifications", true);
    }

    public void NotificationToggler(bool value)
    {
        CPlayerPrefs.SetBool("notifications", value);

        if (value)
        {

            // Cancelling first keeps repeated enabling from stacking several reminders.
            UTNotifications.Manager.Instance.CancelAllNotifications();

            UTNotifications.Manager.Instance.ScheduleNotification(DateTime.Now.AddHours(24), "Feed the Cat", "Mr Kitty is hungry please come back and feed him.", 2, null, "reminder", -1);
        }
        else
        {
            UTNotifications.Manager.Instance.CancelAllNotifications();
        }
    }
}
