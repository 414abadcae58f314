namespace DalriRa.App.Gestures
{
    /// <summary>
    /// A control whose touches go through a <see cref="GestureHandler"/>. The platform hands a touch
    /// to the control's handler (GestureHandler.Tap, LongPress, Swipe), which raises the control's
    /// gesture events and commands; the event args carry the control as Sender.
    /// </summary>
    public interface IGestureAwareControl
    {
        GestureHandler GestureHandler { get; }

        object LongPressingCommandParameter { get; set; }
    }
}
