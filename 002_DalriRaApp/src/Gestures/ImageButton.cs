/*
 * An image button that reports touch gestures (down, up, tap, double tap, long press, pinch, pan,
 * swipe and rotate) both as events and as bindable command and parameter pairs. Event
 * subscriptions are passed to a GestureHandler, which is created on first use and given this
 * button. Commands and their parameters are stored as bindable values on the button itself. They
 * use property keys owned by GestureHandler, which the static fields re-expose under this type's
 * name. Every event accessor raises a property-changed notification named after its event once the
 * subscription is updated.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.Gestures {
  /// <summary>
  /// The base type is fully qualified because this class shares the simple name ImageButton, so
  /// inside this namespace the unqualified name would refer to this class itself.
  /// </summary>
  public class ImageButton : Xamarin.Forms.ImageButton, IGestureAwareControl {
    /// <summary>
    /// Each of these 28 static fields is the same BindableProperty object that GestureHandler
    /// holds, not a new registration. Setting a value through either name stores one value on this
    /// button. XAML finds a bindable property through a static field named after the property plus
    /// "Property", so these fields let markup bind DownCommand and the others on this type.
    /// </summary>
    public static new readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;
    public static new readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;
    /// <summary>
    /// Up has the same two kinds of key as Down: a command and an object parameter. Each of the 14
    /// gestures follows this command-and-parameter pattern.
    /// </summary>
    public static new readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;
    public static new readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;
    public static new readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;
    public static new readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;
    public static new readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;
    public static new readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;
    /// <summary>
    /// DoubleTapped has its own keys, apart from Tapped, so each gesture can be bound to a
    /// different command.
    /// </summary>
    public static new readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;
    public static new readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;
    public static new readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;
    public static new readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;
    public static new readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;
    public static new readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;
    /// <summary>
    /// Continuous gestures such as pinch, pan and rotate come in pairs ("-ing" and "-ed"), each
    /// pair with separate keys.
    /// </summary>
    public static new readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;
    public static new readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;
    public static new readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;
    public static new readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;
    public static new readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;
    public static new readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;
    public static new readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;
    public static new readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;
    /// <summary>
    /// Swiped has only one command key, with no "-ing" counterpart, and it is the only gesture here
    /// without one.
    /// </summary>
    public static new readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;
    public static new readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;
    public static new readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;
    public static new readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;
    public static new readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;
    public static new readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

    /// <summary>
    /// Stays null until the GestureHandler property is first read.
    /// </summary>
    private GestureHandler gestureHandler;
    /// <summary>
    /// Creates the handler lazily on first read and returns the same instance afterwards. For
    /// example, subscribing to Tapped and then to Swiped creates one handler, and both
    /// subscriptions go to it. Any read, including the one inside an event accessor, can trigger
    /// this creation, and the handler's constructor receives this button.
    /// </summary>
    public GestureHandler GestureHandler { get { if (gestureHandler == null) gestureHandler = new GestureHandler(this); return gestureHandler; } }
    
    /// <summary>
    /// The add and remove accessors only forward the delegate to the handler's Down event, so this
    /// class keeps no handler list of its own. After the change, OnPropertyChanged("Down") is
    /// raised unconditionally, even when removing a delegate that was never added.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Down { add { GestureHandler.Down += value; OnPropertyChanged("Down"); } remove { GestureHandler.Down -= value; OnPropertyChanged("Down"); } }
    /// <summary>
    /// The command is read and written on this button with GetValue and SetValue, not on the
    /// handler, so bindings and styles apply to it like any other bindable property. The getter
    /// casts the stored value to ICommand.
    /// </summary>
    public ICommand DownCommand { get => (ICommand)GetValue(GestureHandler.DownCommandProperty); set => SetValue(GestureHandler.DownCommandProperty, value); }
    /// <summary>
    /// The parameter is kept as a plain object, and this class does no type check on it.
    /// </summary>
    public object DownCommandParameter { get => GetValue(GestureHandler.DownCommandParameterProperty); set => SetValue(GestureHandler.DownCommandParameterProperty, value); }
    /// <summary>
    /// Mirrors Down. Both events carry DownUpEventArgs, and the notification name is "Up".
    /// </summary>
    public event EventHandler<DownUpEventArgs> Up { add { GestureHandler.Up += value; OnPropertyChanged("Up"); } remove { GestureHandler.Up -= value; OnPropertyChanged("Up"); } }
    public ICommand UpCommand { get => (ICommand)GetValue(GestureHandler.UpCommandProperty); set => SetValue(GestureHandler.UpCommandProperty, value); }
    public object UpCommandParameter { get => GetValue(GestureHandler.UpCommandParameterProperty); set => SetValue(GestureHandler.UpCommandParameterProperty, value); }
    /// <summary>
    /// Tapping, Tapped and DoubleTapped all carry TapEventArgs. Each forwards to the handler event
    /// of the same name and notifies with its own name.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapping { add { GestureHandler.Tapping += value; OnPropertyChanged("Tapping"); } remove { GestureHandler.Tapping -= value; OnPropertyChanged("Tapping"); } }
    public ICommand TappingCommand { get => (ICommand)GetValue(GestureHandler.TappingCommandProperty); set => SetValue(GestureHandler.TappingCommandProperty, value); }
    public object TappingCommandParameter { get => GetValue(GestureHandler.TappingCommandParameterProperty); set => SetValue(GestureHandler.TappingCommandParameterProperty, value); }
    /// <summary>
    /// Tapped's command reads and writes a key separate from TappingCommand, so setting one leaves
    /// the other unchanged.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapped { add { GestureHandler.Tapped += value; OnPropertyChanged("Tapped"); } remove { GestureHandler.Tapped -= value; OnPropertyChanged("Tapped"); } }
    public ICommand TappedCommand { get => (ICommand)GetValue(GestureHandler.TappedCommandProperty); set => SetValue(GestureHandler.TappedCommandProperty, value); }
    public object TappedCommandParameter { get => GetValue(GestureHandler.TappedCommandParameterProperty); set => SetValue(GestureHandler.TappedCommandParameterProperty, value); }
    public event EventHandler<TapEventArgs> DoubleTapped { add { GestureHandler.DoubleTapped += value; OnPropertyChanged("DoubleTapped"); } remove { GestureHandler.DoubleTapped -= value; OnPropertyChanged("DoubleTapped"); } }
    public ICommand DoubleTappedCommand { get => (ICommand)GetValue(GestureHandler.DoubleTappedCommandProperty); set => SetValue(GestureHandler.DoubleTappedCommandProperty, value); }
    public object DoubleTappedCommandParameter { get => GetValue(GestureHandler.DoubleTappedCommandParameterProperty); set => SetValue(GestureHandler.DoubleTappedCommandParameterProperty, value); }
    /// <summary>
    /// LongPressing and LongPressed share LongPressEventArgs and follow the same
    /// forward-then-notify order.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressing { add { GestureHandler.LongPressing += value; OnPropertyChanged("LongPressing"); } remove { GestureHandler.LongPressing -= value; OnPropertyChanged("LongPressing"); } }
    public ICommand LongPressingCommand { get => (ICommand)GetValue(GestureHandler.LongPressingCommandProperty); set => SetValue(GestureHandler.LongPressingCommandProperty, value); }
    public object LongPressingCommandParameter { get => GetValue(GestureHandler.LongPressingCommandParameterProperty); set => SetValue(GestureHandler.LongPressingCommandParameterProperty, value); }
    public event EventHandler<LongPressEventArgs> LongPressed { add { GestureHandler.LongPressed += value; OnPropertyChanged("LongPressed"); } remove { GestureHandler.LongPressed -= value; OnPropertyChanged("LongPressed"); } }
    public ICommand LongPressedCommand { get => (ICommand)GetValue(GestureHandler.LongPressedCommandProperty); set => SetValue(GestureHandler.LongPressedCommandProperty, value); }
    public object LongPressedCommandParameter { get => GetValue(GestureHandler.LongPressedCommandParameterProperty); set => SetValue(GestureHandler.LongPressedCommandParameterProperty, value); }
    /// <summary>
    /// Pinching and Pinched both use PinchEventArgs and are forwarded to the lazily created handler
    /// like every other event here.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinching { add { GestureHandler.Pinching += value; OnPropertyChanged("Pinching"); } remove { GestureHandler.Pinching -= value; OnPropertyChanged("Pinching"); } }
    public ICommand PinchingCommand { get => (ICommand)GetValue(GestureHandler.PinchingCommandProperty); set => SetValue(GestureHandler.PinchingCommandProperty, value); }
    public object PinchingCommandParameter { get => GetValue(GestureHandler.PinchingCommandParameterProperty); set => SetValue(GestureHandler.PinchingCommandParameterProperty, value); }
    /// <summary>
    /// Subscribing to Pinched alone is enough to create the handler, even if no other event or
    /// command has been used.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinched { add { GestureHandler.Pinched += value; OnPropertyChanged("Pinched"); } remove { GestureHandler.Pinched -= value; OnPropertyChanged("Pinched"); } }
    public ICommand PinchedCommand { get => (ICommand)GetValue(GestureHandler.PinchedCommandProperty); set => SetValue(GestureHandler.PinchedCommandProperty, value); }
    public object PinchedCommandParameter { get => GetValue(GestureHandler.PinchedCommandParameterProperty); set => SetValue(GestureHandler.PinchedCommandParameterProperty, value); }
    /// <summary>
    /// Panning and Panned share PanEventArgs. Each subscription change raises a notification named
    /// "Panning" or "Panned".
    /// </summary>
    public event EventHandler<PanEventArgs> Panning { add { GestureHandler.Panning += value; OnPropertyChanged("Panning"); } remove { GestureHandler.Panning -= value; OnPropertyChanged("Panning"); } }
    public ICommand PanningCommand { get => (ICommand)GetValue(GestureHandler.PanningCommandProperty); set => SetValue(GestureHandler.PanningCommandProperty, value); }
    public object PanningCommandParameter { get => GetValue(GestureHandler.PanningCommandParameterProperty); set => SetValue(GestureHandler.PanningCommandParameterProperty, value); }
    /// <summary>
    /// PannedCommand and PannedCommandParameter are separate values, so binding only the command
    /// leaves the parameter at whatever default GestureHandler's key defines.
    /// </summary>
    public event EventHandler<PanEventArgs> Panned { add { GestureHandler.Panned += value; OnPropertyChanged("Panned"); } remove { GestureHandler.Panned -= value; OnPropertyChanged("Panned"); } }
    public ICommand PannedCommand { get => (ICommand)GetValue(GestureHandler.PannedCommandProperty); set => SetValue(GestureHandler.PannedCommandProperty, value); }
    public object PannedCommandParameter { get => GetValue(GestureHandler.PannedCommandParameterProperty); set => SetValue(GestureHandler.PannedCommandParameterProperty, value); }
    /// <summary>
    /// Swiped carries SwipeEventArgs and is forwarded like the other events.
    /// </summary>
    public event EventHandler<SwipeEventArgs> Swiped { add { GestureHandler.Swiped += value; OnPropertyChanged("Swiped"); } remove { GestureHandler.Swiped -= value; OnPropertyChanged("Swiped"); } }
    public ICommand SwipedCommand { get => (ICommand)GetValue(GestureHandler.SwipedCommandProperty); set => SetValue(GestureHandler.SwipedCommandProperty, value); }
    public object SwipedCommandParameter { get => GetValue(GestureHandler.SwipedCommandParameterProperty); set => SetValue(GestureHandler.SwipedCommandParameterProperty, value); }
    /// <summary>
    /// Rotating and Rotated share RotateEventArgs and complete the set of 14 forwarded events.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotating { add { GestureHandler.Rotating += value; OnPropertyChanged("Rotating"); } remove { GestureHandler.Rotating -= value; OnPropertyChanged("Rotating"); } }
    public ICommand RotatingCommand { get => (ICommand)GetValue(GestureHandler.RotatingCommandProperty); set => SetValue(GestureHandler.RotatingCommandProperty, value); }
    public object RotatingCommandParameter { get => GetValue(GestureHandler.RotatingCommandParameterProperty); set => SetValue(GestureHandler.RotatingCommandParameterProperty, value); }
    /// <summary>
    /// As with every event here, removing a handler still triggers OnPropertyChanged, here with the
    /// name "Rotated".
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotated { add { GestureHandler.Rotated += value; OnPropertyChanged("Rotated"); } remove { GestureHandler.Rotated -= value; OnPropertyChanged("Rotated"); } }
    public ICommand RotatedCommand { get => (ICommand)GetValue(GestureHandler.RotatedCommandProperty); set => SetValue(GestureHandler.RotatedCommandProperty, value); }
    /// <summary>
    /// The last parameter accessor reads and writes the shared key directly, so a value set through
    /// SetValue(ImageButton.RotatedCommandParameterProperty, …) appears here.
    /// </summary>
    public object RotatedCommandParameter { get => GetValue(GestureHandler.RotatedCommandParameterProperty); set => SetValue(GestureHandler.RotatedCommandParameterProperty, value); }
  }
}
