using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// A finger moved quickly across the control; Direction is where it went.
    /// </summary>
    public class SwipeEventArgs : BaseGestureEventArgs
    {
        public SwipeEventArgs(IGestureAwareControl sender, Rectangle viewPosition, Point[] touches, Direction direction)
        {
            Sender = sender;
            ViewPosition = viewPosition;
            Touches = touches;
            Direction = direction;
        }

        public virtual Direction Direction { get; protected set; }
    }
}
