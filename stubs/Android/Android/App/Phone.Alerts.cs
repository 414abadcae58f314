// Stand-in for the phone's dialogs: the alerts and action sheets that are open, newest last, each waiting
// for one of its buttons.
using System;
using System.Collections.Generic;

namespace Android.App
{
    public partial class PhoneAlert
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public List<string> Buttons { get; set; } = new List<string>();

        /// <summary>Called on the main thread with the button chosen (null: dismissed with back).</summary>
        public Action<string> Answer { get; set; }

        public override string ToString() =>
            (Title ?? "") + (string.IsNullOrEmpty(Message) ? "" : " | " + Message) + " [" + string.Join("] [", Buttons) + "]";
    }

    public static partial class Phone
    {
        static readonly List<PhoneAlert> alerts = new List<PhoneAlert>();

        public static PhoneAlert OpenAlert
        {
            get { lock (alerts) return alerts.Count > 0 ? alerts[alerts.Count - 1] : null; }
        }

        public static void ShowAlert(string kind, PhoneAlert alert)
        {
            lock (alerts) alerts.Add(alert);
            Show(kind, alert.ToString());
        }

        /// <summary>Takes the alert off the screen without an answer, as when its dialog is dismissed.</summary>
        public static void CloseAlert(PhoneAlert alert)
        {
            lock (alerts) alerts.Remove(alert);
        }

        /// <summary>Chooses a button of the open alert; false when no alert is open or it has no such button.</summary>
        public static bool AnswerAlert(string button)
        {
            PhoneAlert alert;
            lock (alerts)
            {
                alert = OpenAlert;
                if (alert == null || (button != null && !alert.Buttons.Contains(button)))
                    return false;
                alerts.Remove(alert);
            }
            Post(() => alert.Answer?.Invoke(button));
            return true;
        }
    }
}
