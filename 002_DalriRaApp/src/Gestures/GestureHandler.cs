/*
 * GestureHandler keeps one instance per control and reaches it through control.GestureHandler. The
 * static entries build touch points in the control's own coordinates, then feed event args through
 * Raise in a fixed down-to-up order and OR together whether anything took them. Its only changing
 * state is lastTapTicks, which pairs taps into double taps; long press and swipe clear it. The
 * control must be a BindableObject, because commands are read from it with GetValue.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// The gesture layer of one gesture-aware control. It holds the control's gesture events and
    /// defines the command properties the controls share. The platform hands it each touch through
    /// the static Tap, LongPress and Swipe; they raise the events in the order a finger makes them,
    /// and each event runs its command with the command parameter, or with the event args when no
    /// parameter is set.
    /// </summary>
    public class GestureHandler
    {
        /// <summary>
        /// Each gesture has a command property and a parameter property. They are created with
        /// GestureHandler as owner, but Raise reads their values from the control itself.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = CommandProperty("DownCommand");
        public static readonly BindableProperty DownCommandParameterProperty = ParameterProperty("DownCommandParameter");
        public static readonly BindableProperty UpCommandProperty = CommandProperty("UpCommand");
        public static readonly BindableProperty UpCommandParameterProperty = ParameterProperty("UpCommandParameter");
        public static readonly BindableProperty TappingCommandProperty = CommandProperty("TappingCommand");
        public static readonly BindableProperty TappingCommandParameterProperty = ParameterProperty("TappingCommandParameter");
        public static readonly BindableProperty TappedCommandProperty = CommandProperty("TappedCommand");
        public static readonly BindableProperty TappedCommandParameterProperty = ParameterProperty("TappedCommandParameter");
        public static readonly BindableProperty DoubleTappedCommandProperty = CommandProperty("DoubleTappedCommand");
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = ParameterProperty("DoubleTappedCommandParameter");
        public static readonly BindableProperty LongPressingCommandProperty = CommandProperty("LongPressingCommand");
        public static readonly BindableProperty LongPressingCommandParameterProperty = ParameterProperty("LongPressingCommandParameter");
        public static readonly BindableProperty LongPressedCommandProperty = CommandProperty("LongPressedCommand");
        public static readonly BindableProperty LongPressedCommandParameterProperty = ParameterProperty("LongPressedCommandParameter");
        public static readonly BindableProperty PinchingCommandProperty = CommandProperty("PinchingCommand");
        public static readonly BindableProperty PinchingCommandParameterProperty = ParameterProperty("PinchingCommandParameter");
        public static readonly BindableProperty PinchedCommandProperty = CommandProperty("PinchedCommand");
        public static readonly BindableProperty PinchedCommandParameterProperty = ParameterProperty("PinchedCommandParameter");
        public static readonly BindableProperty PanningCommandProperty = CommandProperty("PanningCommand");
        public static readonly BindableProperty PanningCommandParameterProperty = ParameterProperty("PanningCommandParameter");
        public static readonly BindableProperty PannedCommandProperty = CommandProperty("PannedCommand");
        public static readonly BindableProperty PannedCommandParameterProperty = ParameterProperty("PannedCommandParameter");
        public static readonly BindableProperty SwipedCommandProperty = CommandProperty("SwipedCommand");
        public static readonly BindableProperty SwipedCommandParameterProperty = ParameterProperty("SwipedCommandParameter");
        public static readonly BindableProperty RotatingCommandProperty = CommandProperty("RotatingCommand");
        public static readonly BindableProperty RotatingCommandParameterProperty = ParameterProperty("RotatingCommandParameter");
        public static readonly BindableProperty RotatedCommandProperty = CommandProperty("RotatedCommand");
        public static readonly BindableProperty RotatedCommandParameterProperty = ParameterProperty("RotatedCommandParameter");

        /// <summary>
        /// Both default to null. A null command means only the event runs, and a null parameter
        /// means the event args are used instead.
        /// </summary>
        static BindableProperty CommandProperty(string name) => BindableProperty.Create(name, typeof(ICommand), typeof(GestureHandler), null);
        static BindableProperty ParameterProperty(string name) => BindableProperty.Create(name, typeof(object), typeof(GestureHandler), null);

        /// <summary>
        /// A second tap within this many milliseconds of the first is a double tap.
        /// </summary>
        const long DoubleTapMilliseconds = 300;
        /// <summary>
        /// How far a swipe moves the finger.
        /// </summary>
        const double SwipeDistance = 100;

        readonly IGestureAwareControl control;
        /// <summary>
        /// Holds the TickCount64 value of the last single tap, or null. When it is null, now minus
        /// null is null and the &lt;= test is false, so the next tap counts as single.
        /// </summary>
        long? lastTapTicks;

        public GestureHandler(IGestureAwareControl control)
        {
            this.control = control;
        }

        public event EventHandler<DownUpEventArgs> Down;
        public event EventHandler<DownUpEventArgs> Up;
        public event EventHandler<TapEventArgs> Tapping;
        public event EventHandler<TapEventArgs> Tapped;
        public event EventHandler<TapEventArgs> DoubleTapped;
        public event EventHandler<LongPressEventArgs> LongPressing;
        public event EventHandler<LongPressEventArgs> LongPressed;
        public event EventHandler<PinchEventArgs> Pinching;
        public event EventHandler<PinchEventArgs> Pinched;
        public event EventHandler<PanEventArgs> Panning;
        public event EventHandler<PanEventArgs> Panned;
        public event EventHandler<SwipeEventArgs> Swiped;
        public event EventHandler<RotateEventArgs> Rotating;
        public event EventHandler<RotateEventArgs> Rotated;

        /// <summary>
        /// Platform entry: a finger tapped the control at touch (its own coordinates; the centre
        /// when null). Raises Down, Tapping, Tapped, DoubleTapped when it follows a tap on the
        /// same control closely, and Up. Returns whether any event or command took it.
        /// </summary>
        public static bool Tap(IGestureAwareControl control, Point? touch = null)
        {
            // control.GestureHandler must be non-null, or the next lines throw
            // NullReferenceException.
            var handler = control.GestureHandler;
            var touches = new[] { touch ?? handler.Centre() };
            var now = Environment.TickCount64;
            // For example, a tap at tick 1000 stores 1000; a tap at 1250 gives 250 <= 300, so taps
            // is 2. A tap at 1400 then finds null and counts as 1.
            var taps = now - handler.lastTapTicks <= DoubleTapMilliseconds ? 2 : 1;
            // Clearing after a double stops a third quick tap from counting as another double.
            handler.lastTapTicks = taps == 2 ? null : now;

            // Tapping, Tapped and DoubleTapped all receive this one args instance, with
            // NumberOfTaps 1 or 2.
            var tap = new TouchTapEventArgs(control, handler.Bounds(), touches, taps);
            // Unlike ||, the |= operator always evaluates its right side, so every event in the
            // sequence is raised even after handled becomes true.
            bool handled = handler.Raise(handler.Down, DownCommandProperty, DownCommandParameterProperty, new DownUpEventArgs(control, handler.Bounds(), touches));
            handled |= handler.Raise(handler.Tapping, TappingCommandProperty, TappingCommandParameterProperty, tap);
            handled |= handler.Raise(handler.Tapped, TappedCommandProperty, TappedCommandParameterProperty, tap);
            // A double tap also raises Tapped, as the first tap did, so a listener on Tapped sees
            // both taps.
            if (taps == 2)
                handled |= handler.Raise(handler.DoubleTapped, DoubleTappedCommandProperty, DoubleTappedCommandParameterProperty, tap);
            handled |= handler.Raise(handler.Up, UpCommandProperty, UpCommandParameterProperty, new DownUpEventArgs(control, handler.Bounds(), touches));
            return handled;
        }

        /// <summary>
        /// Platform entry: a finger pressed the control at touch and held it for duration
        /// milliseconds. Raises Down and LongPressing now, and LongPressed and Up when the finger
        /// lifts, through the platform's timer.
        /// </summary>
        public static bool LongPress(IGestureAwareControl control, Point? touch = null, long duration = 2000)
        {
            var handler = control.GestureHandler;
            var touches = new[] { touch ?? handler.Centre() };
            // Clearing here means a tap right after a long press never pairs into a double tap.
            handler.lastTapTicks = null;

            var press = new TouchLongPressEventArgs(control, handler.Bounds(), touches, duration);
            bool handled = handler.Raise(handler.Down, DownCommandProperty, DownCommandParameterProperty, new DownUpEventArgs(control, handler.Bounds(), touches));
            handled |= handler.Raise(handler.LongPressing, LongPressingCommandProperty, LongPressingCommandParameterProperty, press);
            // The timer's Raise results are discarded, so whether LongPressed is taken is checked
            // now and counted in the return value.
            handled |= handler.Takes(handler.LongPressed, LongPressedCommandProperty);
            // LongPressed and Up arrive after duration milliseconds, 2000 by default, on the timer
            // and not in this call. Returning false makes the timer fire only once.
            Device.StartTimer(TimeSpan.FromMilliseconds(duration), () =>
            {
                handler.Raise(handler.LongPressed, LongPressedCommandProperty, LongPressedCommandParameterProperty, press);
                handler.Raise(handler.Up, UpCommandProperty, UpCommandParameterProperty, new DownUpEventArgs(control, handler.Bounds(), touches));
                return false;
            });
            return handled;
        }

        /// <summary>
        /// Platform entry: a finger swiped across the control from touch (the centre when null) in
        /// direction. Raises Down, Panning, Panned, Swiped and Up.
        /// </summary>
        public static bool Swipe(IGestureAwareControl control, Direction direction, Point? touch = null)
        {
            var handler = control.GestureHandler;
            var start = touch ?? handler.Centre();
            // The end point lies SwipeDistance from start. Start (50, 40) to the right gives (150,
            // 40), and Up gives (50, -60) since y grows downward. Any other Direction leaves end
            // equal to start.
            var end = start.Add(direction == Direction.Left ? new Point(-SwipeDistance, 0)
                : direction == Direction.Right ? new Point(SwipeDistance, 0)
                : direction == Direction.Up ? new Point(0, -SwipeDistance)
                : direction == Direction.Down ? new Point(0, SwipeDistance) : Point.Zero);
            // Clearing here means a tap right after a swipe never pairs with an earlier tap.
            handler.lastTapTicks = null;

            var down = new DownUpEventArgs(control, handler.Bounds(), new[] { start });
            // The pan args get the down args as previous, so the base class works from the start
            // touch and the end touch.
            var pan = new TouchPanEventArgs(control, handler.Bounds(), new[] { end }, down);
            bool handled = handler.Raise(handler.Down, DownCommandProperty, DownCommandParameterProperty, down);
            handled |= handler.Raise(handler.Panning, PanningCommandProperty, PanningCommandParameterProperty, pan);
            handled |= handler.Raise(handler.Panned, PannedCommandProperty, PannedCommandParameterProperty, pan);
            // Swiped and Up both report the end point, not the start.
            handled |= handler.Raise(handler.Swiped, SwipedCommandProperty, SwipedCommandParameterProperty, new SwipeEventArgs(control, handler.Bounds(), new[] { end }, direction));
            handled |= handler.Raise(handler.Up, UpCommandProperty, UpCommandParameterProperty, new DownUpEventArgs(control, handler.Bounds(), new[] { end }));
            return handled;
        }

        /// <summary>
        /// Raises one event, then runs the control's command for it.
        /// </summary>
        bool Raise<T>(EventHandler<T> handler, BindableProperty commandProperty, BindableProperty parameterProperty, T args) where T : BaseGestureEventArgs
        {
            // The event runs first and the command second, and the control is passed as sender.
            handler?.Invoke(control, args);
            var bindable = (BindableObject)control;
            var command = (ICommand)bindable.GetValue(commandProperty);
            // When no parameter is bound, the command receives the event args.
            var parameter = bindable.GetValue(parameterProperty) ?? args;
            // A command whose CanExecute returns false is skipped without notice, yet it still
            // counts as taken below.
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
            return Takes(handler, commandProperty);
        }

        /// <summary>
        /// Taken means the event has a subscriber or a command is bound, whether or not anything
        /// ran.
        /// </summary>
        bool Takes<T>(EventHandler<T> handler, BindableProperty commandProperty) => handler != null || ((BindableObject)control).GetValue(commandProperty) != null;

        /// <summary>
        /// A control that is not a VisualElement gets zero bounds, so Centre gives (0, 0).
        /// </summary>
        Rectangle Bounds() => (control as VisualElement)?.Bounds ?? Rectangle.Zero;

        /// <summary>
        /// Bounds of 200 by 80 give a centre of (100, 40), in the control's own coordinates.
        /// </summary>
        Point Centre() => new Point(Bounds().Width / 2, Bounds().Height / 2);

        /// <summary>
        /// The nested args classes fill in the base classes' members from the touch data built by
        /// the static entries.
        /// </summary>
        class TouchTapEventArgs : TapEventArgs
        {
            public TouchTapEventArgs(IGestureAwareControl sender, Rectangle viewPosition, Point[] touches, int taps)
            {
                Sender = sender;
                ViewPosition = viewPosition;
                Touches = touches;
                NumberOfTaps = taps;
            }
        }

        class TouchLongPressEventArgs : LongPressEventArgs
        {
            public TouchLongPressEventArgs(IGestureAwareControl sender, Rectangle viewPosition, Point[] touches, long duration)
            {
                Sender = sender;
                ViewPosition = viewPosition;
                Touches = touches;
                // A long press always reports one tap, whatever lastTapTicks held.
                NumberOfTaps = 1;
                Duration = duration;
            }
        }

        class TouchPanEventArgs : PanEventArgs
        {
            public TouchPanEventArgs(IGestureAwareControl sender, Rectangle viewPosition, Point[] touches, BaseGestureEventArgs previous)
            {
                Sender = sender;
                ViewPosition = viewPosition;
                Touches = touches;
                CalculateDistances(previous);
            }
        }
    }
}
