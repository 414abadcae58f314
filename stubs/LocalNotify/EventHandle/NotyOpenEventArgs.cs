// Stand-in for LocalNotify.EventHandle.NotyOpenEventArgs: carries the notification that the user opened.
using System;
using LocalNotify.Model;

namespace LocalNotify.EventHandle
{
    public class NotyOpenEventArgs : EventArgs
    {
        public NotyOpenEventArgs(LocalNotifyModel messageModel)
        {
            MessageModel = messageModel;
        }

        public LocalNotifyModel MessageModel { get; }
    }
}
