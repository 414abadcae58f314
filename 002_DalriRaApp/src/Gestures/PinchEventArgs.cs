namespace DalriRa.App.Gestures
{
    /// <summary>
    /// Two fingers moved towards or away from each other on the control.
    /// </summary>
    public class PinchEventArgs : BaseGestureEventArgs
    {
    }
}
