using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// A finger went down on, or came up from, the control.
    /// </summary>
    public class DownUpEventArgs : BaseGestureEventArgs
    {
        public DownUpEventArgs(IGestureAwareControl sender, Rectangle viewPosition, Point[] touches)
        {
            Sender = sender;
            ViewPosition = viewPosition;
            Touches = touches;
        }
    }
}
