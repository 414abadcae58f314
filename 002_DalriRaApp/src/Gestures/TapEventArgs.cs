/*
 * Tap event data that adds a tap count to the base gesture arguments.
 */
using Xamarin.Forms;
using Point = System.Drawing.Point;
using View = Xamarin.Forms.View;

namespace DalriRa.App.Gestures
{
    public class TapEventArgs : BaseGestureEventArgs
    {
        public virtual int NumberOfTaps { get; protected set; }
    }
}
