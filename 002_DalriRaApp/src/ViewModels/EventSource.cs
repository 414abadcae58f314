/*
 * Lets subscribers listen on CommonEvent and receive a string key each time RaiseEvent is called.
 */
using System;

namespace DalriRa.App.ViewModels
{
    public class EventSource
    {
        public class MyEventArgs : EventArgs
        {
            public readonly string KeyToRaiseEvent;

            public MyEventArgs(string key)
            {
                KeyToRaiseEvent = key;
            }
        }

        public delegate void MyEventHandler(object sender, MyEventArgs e);

        public event MyEventHandler CommonEvent;

        /// <summary>
        /// Virtual, so a subclass can change how the event is dispatched; when nothing is
        /// subscribed the call does nothing.
        /// </summary>
        protected virtual void OnEvent(MyEventArgs e)
        {
            if (CommonEvent != null)
                CommonEvent(this, e);
        }

        public void RaiseEvent(string keyToRaiseEvent)
        {
            MyEventArgs e = new MyEventArgs(keyToRaiseEvent);
            OnEvent(e);
        }
    }
}
