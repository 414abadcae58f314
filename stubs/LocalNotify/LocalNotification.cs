// Stand-in for LocalNotify's LocalNotification: on this machine a notification is written to the console of the
// phone stand-in, and the phone stand-in opens one by its id (as a tap on it would).
using System;
using System.Collections.Generic;
using LocalNotify.EventHandle;
using LocalNotify.Model;

namespace LocalNotify
{
    public static class LocalNotification
    {
        public static LocalNotifyService LocalService { get; } = new LocalNotifyService();

        /// <summary>
        /// Shows the notification; a second one with the same NotificationId replaces the first.
        /// </summary>
        public static void PupNotification(LocalNotifyModel model)
        {
            LocalService.Show(model);
        }
    }

    public class LocalNotifyService
    {
        private readonly Dictionary<int, LocalNotifyModel> shown = new Dictionary<int, LocalNotifyModel>();

        public event EventHandler<NotyOpenEventArgs> NotyOpenCommand;

        internal void Show(LocalNotifyModel model)
        {
            lock (shown)
            {
                shown[model.NotificationId] = model;
            }
            Console.WriteLine("[通知 {0}] {1} | {2}: {3}", model.NotificationId, model.Ticker, model.Title, model.Content);
        }

        /// <summary>
        /// The user opens a shown notification: it is removed and NotyOpenCommand is raised with it.
        /// </summary>
        public bool Open(int notificationId)
        {
            LocalNotifyModel model;
            lock (shown)
            {
                if (!shown.Remove(notificationId, out model)) return false;
            }
            NotyOpenCommand?.Invoke(this, new NotyOpenEventArgs(model));
            return true;
        }
    }
}
