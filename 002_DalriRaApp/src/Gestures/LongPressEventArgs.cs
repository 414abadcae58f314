/*
 * Tap arguments extended with how long the press lasted.
 */
namespace DalriRa.App.Gestures
{
    public class LongPressEventArgs : TapEventArgs
    {
        public virtual long Duration { get; protected set; }
    }
}
