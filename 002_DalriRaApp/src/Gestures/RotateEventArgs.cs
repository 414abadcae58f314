namespace DalriRa.App.Gestures
{
    /// <summary>
    /// Two fingers turned around each other on the control.
    /// </summary>
    public class RotateEventArgs : BaseGestureEventArgs
    {
    }
}
