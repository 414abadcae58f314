/*
 * Gives a Xamarin.Forms TableView the gesture events and bindable command properties of
 * IGestureAwareControl, and hands the gesture work to a GestureHandler built for this control on
 * first use. Each gesture gets a pair of static BindableProperty fields that alias
 * GestureHandler's own static properties. A command and its parameter bound in XAML are therefore
 * stored on this TableView under the same keys GestureHandler declares. Each event's add and
 * remove accessors pass the subscription to the handler and then raise PropertyChanged under the
 * event's name. The command and parameter properties read and write those shared keys through
 * GetValue and SetValue and never touch the handler.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
	/// <summary>
	/// Subclasses the Forms TableView, so it can be used anywhere a TableView is expected. The
	/// class has the same short name as its base, so the base must be written fully qualified or
	/// the declaration would refer to itself.
	/// </summary>
	public class TableView : Xamarin.Forms.TableView, IGestureAwareControl
	{
        /// <summary>
        /// Stays null until the GestureHandler getter runs, either directly or through any event
        /// accessor below.
        /// </summary>
        GestureHandler gestureHandler;
        public GestureHandler GestureHandler
        {
            get
            {
                // The first read builds the handler with this control as its owner and caches it.
                // Every later read, and every event accessor, then reaches that one instance, so
                // subscriptions made through different events all land on the same object.
                if (gestureHandler == null)
                    gestureHandler = new GestureHandler(this);
                return gestureHandler;
            }
        }

        /// <summary>
        /// Reuses GestureHandler's property object instead of creating a new one here. A binding
        /// written against TableView.DownCommandProperty and one written against
        /// GestureHandler.DownCommandProperty therefore set the same value on this control.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;
        public static readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;
        /// <summary>
        /// Adding or removing a Down handler goes straight to the GestureHandler, creating it if
        /// needed. PropertyChanged named Down is then raised on every add and every remove, so
        /// PropertyChanged listeners can see that the subscriber list changed.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Down
        {
            add
            {
                this.GestureHandler.Down += value;
                OnPropertyChanged(nameof(Down));
            }
            remove
            {
                this.GestureHandler.Down -= value;
                OnPropertyChanged(nameof(Down));
            }
        }
        /// <summary>
        /// The value is stored on this control, not on the handler. GetValue returns whatever was
        /// set or bound under the shared key, and the cast throws InvalidCastException if a
        /// non-null object that is not an ICommand was stored there.
        /// </summary>
        public ICommand DownCommand
        {
            get { return (ICommand)GetValue(GestureHandler.DownCommandProperty); }
            set { SetValue(GestureHandler.DownCommandProperty, value); }
        }
        /// <summary>
        /// The cast to object only mirrors the command getter; any value, including null, passes
        /// through unchanged.
        /// </summary>
        public object DownCommandParameter
        {
            get { return (object)GetValue(GestureHandler.DownCommandParameterProperty); }
            set { SetValue(GestureHandler.DownCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Up keys alias the handler's Up properties in the same way as the Down pair.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;
        public static readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;
        /// <summary>
        /// Forwards the same way as Down, but raises the notification under the name Up, so
        /// listeners can tell which gesture's subscribers changed.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Up
        {
            add
            {
                this.GestureHandler.Up += value;
                OnPropertyChanged(nameof(Up));
            }
            remove
            {
                this.GestureHandler.Up -= value;
                OnPropertyChanged(nameof(Up));
            }
        }
        /// <summary>
        /// Setting UpCommand does not subscribe to the Up event; the two are independent routes.
        /// </summary>
        public ICommand UpCommand
        {
            get { return (ICommand)GetValue(GestureHandler.UpCommandProperty); }
            set { SetValue(GestureHandler.UpCommandProperty, value); }
        }
        public object UpCommandParameter
        {
            get { return (object)GetValue(GestureHandler.UpCommandParameterProperty); }
            set { SetValue(GestureHandler.UpCommandParameterProperty, value); }
        }

        /// <summary>
        /// Tapping and Tapped have separate keys, so binding a command to one leaves the other
        /// unset.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;
        public static readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;
        /// <summary>
        /// Uses TapEventArgs, whose NumberOfTaps can only be set by TapEventArgs or a subclass, so
        /// subscribers can read the count but not change it.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapping
        {
            add
            {
                this.GestureHandler.Tapping += value;
                OnPropertyChanged(nameof(Tapping));
            }
            remove
            {
                this.GestureHandler.Tapping -= value;
                OnPropertyChanged(nameof(Tapping));
            }
        }
        /// <summary>
        /// Reads the Tapping key through the control's own bindable store, so a value set on a
        /// style or in XAML for this control is what comes back here.
        /// </summary>
        public ICommand TappingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.TappingCommandProperty); }
            set { SetValue(GestureHandler.TappingCommandProperty, value); }
        }
        public object TappingCommandParameter
        {
            get { return (object)GetValue(GestureHandler.TappingCommandParameterProperty); }
            set { SetValue(GestureHandler.TappingCommandParameterProperty, value); }
        }

        public static readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;
        public static readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;
        /// <summary>
        /// Uses the same event args type as Tapping; code that needs both must subscribe to each
        /// event separately.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapped
        {
            add
            {
                this.GestureHandler.Tapped += value;
                OnPropertyChanged(nameof(Tapped));
            }
            remove
            {
                this.GestureHandler.Tapped -= value;
                OnPropertyChanged(nameof(Tapped));
            }
        }
        /// <summary>
        /// Assigning a command here does not add a Tapped subscriber; the value only sits under the
        /// shared key for whatever code reads it.
        /// </summary>
        public ICommand TappedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.TappedCommandProperty); }
            set { SetValue(GestureHandler.TappedCommandProperty, value); }
        }
        public object TappedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.TappedCommandParameterProperty); }
            set { SetValue(GestureHandler.TappedCommandParameterProperty, value); }
        }

        /// <summary>
        /// DoubleTapped has its own keys, distinct from the Tapped pair, even though both events
        /// carry TapEventArgs.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;
        /// <summary>
        /// The name passed to OnPropertyChanged must match the event name, because nameof ties it
        /// to this event; renaming the event renames the notification with it.
        /// </summary>
        public event System.EventHandler<TapEventArgs> DoubleTapped
        {
            add
            {
                this.GestureHandler.DoubleTapped += value;
                OnPropertyChanged(nameof(DoubleTapped));
            }
            remove
            {
                this.GestureHandler.DoubleTapped -= value;
                OnPropertyChanged(nameof(DoubleTapped));
            }
        }
        public ICommand DoubleTappedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.DoubleTappedCommandProperty); }
            set { SetValue(GestureHandler.DoubleTappedCommandProperty, value); }
        }
        public object DoubleTappedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.DoubleTappedCommandParameterProperty); }
            set { SetValue(GestureHandler.DoubleTappedCommandParameterProperty, value); }
        }

        /// <summary>
        /// LongPressing and LongPressed alias two separate handler properties, so their commands
        /// are bound independently.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;
        public static readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;
        /// <summary>
        /// Adding a handler here creates the GestureHandler if no earlier accessor did, just like
        /// every other event on this control.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressing
        {
            add
            {
                this.GestureHandler.LongPressing += value;
                OnPropertyChanged(nameof(LongPressing));
            }
            remove
            {
                this.GestureHandler.LongPressing -= value;
                OnPropertyChanged(nameof(LongPressing));
            }
        }
        public ICommand LongPressingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.LongPressingCommandProperty); }
            set { SetValue(GestureHandler.LongPressingCommandProperty, value); }
        }
        public object LongPressingCommandParameter
        {
            get { return (object)GetValue(GestureHandler.LongPressingCommandParameterProperty); }
            set { SetValue(GestureHandler.LongPressingCommandParameterProperty, value); }
        }

        /// <summary>
        /// Uses the LongPressed keys, not the LongPressing ones; mixing them up would bind a
        /// command to the other event's key.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;
        public static readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;
        /// <summary>
        /// Uses LongPressEventArgs, the same type as LongPressing, so one method can subscribe to
        /// both.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressed
        {
            add
            {
                this.GestureHandler.LongPressed += value;
                OnPropertyChanged(nameof(LongPressed));
            }
            remove
            {
                this.GestureHandler.LongPressed -= value;
                OnPropertyChanged(nameof(LongPressed));
            }
        }
        public ICommand LongPressedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.LongPressedCommandProperty); }
            set { SetValue(GestureHandler.LongPressedCommandProperty, value); }
        }
        public object LongPressedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.LongPressedCommandParameterProperty); }
            set { SetValue(GestureHandler.LongPressedCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Pinching pair aliases GestureHandler's Pinching properties; they are assigned during
        /// this class's static initialization, in the order they are written.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;
        public static readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;
        /// <summary>
        /// Subscriptions made through this event and through GestureHandler.Pinching reach the same
        /// handler instance, because the getter caches it.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinching
        {
            add
            {
                this.GestureHandler.Pinching += value;
                OnPropertyChanged(nameof(Pinching));
            }
            remove
            {
                this.GestureHandler.Pinching -= value;
                OnPropertyChanged(nameof(Pinching));
            }
        }
        public ICommand PinchingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PinchingCommandProperty); }
            set { SetValue(GestureHandler.PinchingCommandProperty, value); }
        }
        public object PinchingCommandParameter
        {
            get { return (object)GetValue(GestureHandler.PinchingCommandParameterProperty); }
            set { SetValue(GestureHandler.PinchingCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Pinched keys mirror the Pinching pair but stay distinct, so each event keeps its own
        /// command and parameter.
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;
        public static readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;
        /// <summary>
        /// Uses PinchEventArgs, the same type as Pinching.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinched
        {
            add
            {
                this.GestureHandler.Pinched += value;
                OnPropertyChanged(nameof(Pinched));
            }
            remove
            {
                this.GestureHandler.Pinched -= value;
                OnPropertyChanged(nameof(Pinched));
            }
        }
        public ICommand PinchedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PinchedCommandProperty); }
            set { SetValue(GestureHandler.PinchedCommandProperty, value); }
        }
        public object PinchedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.PinchedCommandParameterProperty); }
            set { SetValue(GestureHandler.PinchedCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Panning pair follows the same aliasing pattern; changing GestureHandler's
        /// declaration changes these fields too.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;
        public static readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;
        /// <summary>
        /// Raises PropertyChanged named Panning after the subscription change, on both add and
        /// remove.
        /// </summary>
        public event System.EventHandler<PanEventArgs> Panning
        {
            add
            {
                this.GestureHandler.Panning += value;
                OnPropertyChanged(nameof(Panning));
            }
            remove
            {
                this.GestureHandler.Panning -= value;
                OnPropertyChanged(nameof(Panning));
            }
        }
        public ICommand PanningCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PanningCommandProperty); }
            set { SetValue(GestureHandler.PanningCommandProperty, value); }
        }
        public object PanningCommandParameter
        {
            get { return (object)GetValue(GestureHandler.PanningCommandParameterProperty); }
            set { SetValue(GestureHandler.PanningCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Panned keys are separate from the Panning keys.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;
        public static readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;
        /// <summary>
        /// Uses PanEventArgs, like Panning, so a single method can handle both.
        /// </summary>
        public event System.EventHandler<PanEventArgs> Panned
        {
            add
            {
                this.GestureHandler.Panned += value;
                OnPropertyChanged(nameof(Panned));
            }
            remove
            {
                this.GestureHandler.Panned -= value;
                OnPropertyChanged(nameof(Panned));
            }
        }
        public ICommand PannedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PannedCommandProperty); }
            set { SetValue(GestureHandler.PannedCommandProperty, value); }
        }
        public object PannedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.PannedCommandParameterProperty); }
            set { SetValue(GestureHandler.PannedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Swiped has only a completed form here; there is no matching in-progress pair as there is
        /// for the other gestures.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;
        public static readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;
        /// <summary>
        /// Uses SwipeEventArgs, a type that no other event on this control uses.
        /// </summary>
        public event System.EventHandler<SwipeEventArgs> Swiped
        {
            add
            {
                this.GestureHandler.Swiped += value;
                OnPropertyChanged(nameof(Swiped));
            }
            remove
            {
                this.GestureHandler.Swiped -= value;
                OnPropertyChanged(nameof(Swiped));
            }
        }
        /// <summary>
        /// Casts the stored value to ICommand the same way as the other command getters, with the
        /// same exception on a mismatched type.
        /// </summary>
        public ICommand SwipedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.SwipedCommandProperty); }
            set { SetValue(GestureHandler.SwipedCommandProperty, value); }
        }
        public object SwipedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.SwipedCommandParameterProperty); }
            set { SetValue(GestureHandler.SwipedCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Rotating pair aliases the handler's Rotating properties.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;
        public static readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;
        /// <summary>
        /// Forwards to GestureHandler.Rotating and then notifies under the name Rotating.
        /// </summary>
        public event System.EventHandler<RotateEventArgs> Rotating
        {
            add
            {
                this.GestureHandler.Rotating += value;
                OnPropertyChanged(nameof(Rotating));
            }
            remove
            {
                this.GestureHandler.Rotating -= value;
                OnPropertyChanged(nameof(Rotating));
            }
        }
        public ICommand RotatingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.RotatingCommandProperty); }
            set { SetValue(GestureHandler.RotatingCommandProperty, value); }
        }
        public object RotatingCommandParameter
        {
            get { return (object)GetValue(GestureHandler.RotatingCommandParameterProperty); }
            set { SetValue(GestureHandler.RotatingCommandParameterProperty, value); }
        }

        /// <summary>
        /// The Rotated keys are distinct from the Rotating ones, so each event keeps its own
        /// command and parameter.
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;
        public static readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;
        /// <summary>
        /// Uses RotateEventArgs, shared with Rotating.
        /// </summary>
        public event System.EventHandler<RotateEventArgs> Rotated
        {
            add
            {
                this.GestureHandler.Rotated += value;
                OnPropertyChanged(nameof(Rotated));
            }
            remove
            {
                this.GestureHandler.Rotated -= value;
                OnPropertyChanged(nameof(Rotated));
            }
        }
        /// <summary>
        /// Reads and writes only this control's bindable store; the handler is not created by
        /// touching this property.
        /// </summary>
        public ICommand RotatedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.RotatedCommandProperty); }
            set { SetValue(GestureHandler.RotatedCommandProperty, value); }
        }
        /// <summary>
        /// Any object, including null, can be stored as the Rotated parameter.
        /// </summary>
        public object RotatedCommandParameter
        {
            get { return (object)GetValue(GestureHandler.RotatedCommandParameterProperty); }
            set { SetValue(GestureHandler.RotatedCommandParameterProperty, value); }
        }
    }
}
