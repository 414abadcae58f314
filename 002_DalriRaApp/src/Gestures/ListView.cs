/*
 * Adds gesture events and commands to the Xamarin.Forms ListView by forwarding them to a
 * GestureHandler. The handler is created lazily for this list. Each gesture has an event whose add
 * and remove accessors subscribe on the handler and then raise PropertyChanged with the event's
 * name. Each gesture also has a command and a command parameter, stored as bindable properties on
 * the list itself. The BindableProperty objects are the handler's own static ones, exposed again
 * here so bindings and XAML can reach them through this type. Only event subscription touches the
 * handler instance; the command properties read and write this list's own bindable store.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// Derives from the framework ListView, so all list behavior is kept; the gesture members below
    /// are added on top, and no base member is overridden.
    /// </summary>
    public class ListView : Xamarin.Forms.ListView, IGestureAwareControl
    {
        /// <summary>
        /// Backing field for the lazily built handler; it stays null until the GestureHandler
        /// property is first read.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Returns the single handler for this list. Every event accessor below goes through this
        /// getter, so all subscriptions land on the same instance.
        /// </summary>
        public GestureHandler GestureHandler
        {
            get
            {
                // The first read constructs the handler and passes this list as its owner; later
                // reads return the stored instance unchanged.
                if (gestureHandler == null)
                    gestureHandler = new GestureHandler(this);

                return gestureHandler;
            }
        }

        /// <summary>
        /// Get-only and created once per list, so callers change its contents but can never replace
        /// the set. Being a HashSet, adding the same Cell twice leaves a single entry.
        /// </summary>
        public HashSet<Cell> CellsToDispose { get; } = new HashSet<Cell>();

        #region Event-based handling

        #region Down/Up

        #region Down

        /// <summary>
        /// Custom add/remove accessors: this class keeps no delegate of its own, so the invocation
        /// list lives entirely in the handler.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            add
            {
                // Reading GestureHandler here is what builds the handler on the first subscription
                // to any gesture.
                GestureHandler.Down += value;
                // Raised after the subscription change so anything watching PropertyChanged sees
                // the updated state. The name is a string literal, so renaming the event also
                // needs this literal changed.
                OnPropertyChanged("Down");
            }
            remove
            {
                // Removal also goes through the lazy getter. Removing a handler before any was
                // added therefore still constructs a GestureHandler.
                GestureHandler.Down -= value;
                OnPropertyChanged("Down");
            }
        }

        #endregion

        #region DownCommand

        /// <summary>
        /// Aliases the handler's static property object rather than creating a new one, so there is
        /// one BindableProperty identity for the Down command whichever type it is reached through.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;

        public ICommand DownCommand
        {
            // In these accessors GestureHandler binds to the type's static member, not the
            // instance property, so getting or setting a command never constructs the handler.
            // GetValue returns the value stored on this list, cast to ICommand.
            get { return (ICommand)GetValue(GestureHandler.DownCommandProperty); }
            // Stores the command on this list's bindable store, where data binding can also set
            // it.
            set { SetValue(GestureHandler.DownCommandProperty, value); }
        }

        #endregion

        #region DownCommandParameter

        /// <summary>
        /// Same static alias pattern as the command field, for the value that accompanies the Down
        /// command.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;

        /// <summary>
        /// Untyped on purpose to match the bindable store: the getter returns whatever object was
        /// set, with no cast.
        /// </summary>
        public object DownCommandParameter
        {
            get { return GetValue(GestureHandler.DownCommandParameterProperty); }
            set { SetValue(GestureHandler.DownCommandParameterProperty, value); }
        }

        #endregion

        #region Up

        /// <summary>
        /// Same forwarding pattern as Down: subscribe on the lazily built handler, then notify with
        /// the literal "Up".
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            add
            {
                GestureHandler.Up += value;
                OnPropertyChanged("Up");
            }
            remove
            {
                GestureHandler.Up -= value;
                OnPropertyChanged("Up");
            }
        }

        #endregion

        #region UpCommand

        /// <summary>
        /// Alias of the handler's Up command property; the same object, not a copy.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;

        public ICommand UpCommand
        {
            // Reads from this list, not from the handler instance, so no handler is created here.
            get { return (ICommand)GetValue(GestureHandler.UpCommandProperty); }
            set { SetValue(GestureHandler.UpCommandProperty, value); }
        }

        #endregion

        #region UpCommandParameter

        /// <summary>
        /// Alias for the Up command's parameter property.
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

        public object UpCommandParameter
        {
            get { return GetValue(GestureHandler.UpCommandParameterProperty); }
            set { SetValue(GestureHandler.UpCommandParameterProperty, value); }
        }

        #endregion

        #endregion

        #region Tapping/Tapped

        #region Tapping

        /// <summary>
        /// Forwards to the handler's Tapping event and then notifies with "Tapping", so a
        /// subscription change is visible to PropertyChanged observers.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            add
            {
                GestureHandler.Tapping += value;
                OnPropertyChanged("Tapping");
            }
            remove
            {
                GestureHandler.Tapping -= value;
                OnPropertyChanged("Tapping");
            }
        }

        #endregion

        #region TappingCommand

        /// <summary>
        /// Alias of the handler's Tapping command property.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;

        public ICommand TappingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.TappingCommandProperty); }
            set { SetValue(GestureHandler.TappingCommandProperty, value); }
        }

        #endregion

        #region TappingCommandParameter

        /// <summary>
        /// Alias for the Tapping command's parameter property.
        /// </summary>
        public static readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;

        public object TappingCommandParameter
        {
            get { return GetValue(GestureHandler.TappingCommandParameterProperty); }
            set { SetValue(GestureHandler.TappingCommandParameterProperty, value); }
        }

        #endregion

        #region Tapped

        /// <summary>
        /// Forwards to the handler's Tapped event; its accessors also create the handler on first
        /// use.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            add
            {
                GestureHandler.Tapped += value;
                OnPropertyChanged("Tapped");
            }
            remove
            {
                GestureHandler.Tapped -= value;
                OnPropertyChanged("Tapped");
            }
        }

        #endregion

        #region TappedCommand

        /// <summary>
        /// Alias of the handler's Tapped command property.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;

        public ICommand TappedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.TappedCommandProperty); }
            set { SetValue(GestureHandler.TappedCommandProperty, value); }
        }

        #endregion

        #region TappedCommandParameter

        /// <summary>
        /// Alias for the Tapped command's parameter property.
        /// </summary>
        public static readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;

        public object TappedCommandParameter
        {
            get { return GetValue(GestureHandler.TappedCommandParameterProperty); }
            set { SetValue(GestureHandler.TappedCommandParameterProperty, value); }
        }

        #endregion

        #endregion

        #region DoubleTapped

        /// <summary>
        /// Only the completed double tap is exposed here; no in-progress event is paired with it,
        /// unlike Tapping/Tapped.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add
            {
                GestureHandler.DoubleTapped += value;
                OnPropertyChanged("DoubleTapped");
            }
            remove
            {
                GestureHandler.DoubleTapped -= value;
                OnPropertyChanged("DoubleTapped");
            }
        }

        #endregion

        #region DoubleTappedTapCommand

        /// <summary>
        /// Alias of the handler's DoubleTapped command property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;

        public ICommand DoubleTappedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.DoubleTappedCommandProperty); }
            set { SetValue(GestureHandler.DoubleTappedCommandProperty, value); }
        }

        #endregion

        #region DoubleTappedCommandParameter

        /// <summary>
        /// Alias for the DoubleTapped command's parameter property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

        public object DoubleTappedCommandParameter
        {
            get { return GetValue(GestureHandler.DoubleTappedCommandParameterProperty); }
            set { SetValue(GestureHandler.DoubleTappedCommandParameterProperty, value); }
        }
        #endregion

        #region LongPressing/LongPressed

        #region LongPressing

        /// <summary>
        /// Forwards to the handler's LongPressing event; its arguments type is LongPressEventArgs,
        /// which adds a Duration to the tap arguments.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            add
            {
                GestureHandler.LongPressing += value;
                OnPropertyChanged("LongPressing");
            }
            remove
            {
                GestureHandler.LongPressing -= value;
                OnPropertyChanged("LongPressing");
            }
        }

        #endregion

        #region LongPressingCommand

        /// <summary>
        /// Alias of the handler's LongPressing command property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;

        public ICommand LongPressingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.LongPressingCommandProperty); }
            set { SetValue(GestureHandler.LongPressingCommandProperty, value); }
        }

        #endregion

        #region LongPressingCommandParameter

        /// <summary>
        /// Alias for the LongPressing command's parameter property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;

        public object LongPressingCommandParameter
        {
            get { return GetValue(GestureHandler.LongPressingCommandParameterProperty); }
            set { SetValue(GestureHandler.LongPressingCommandParameterProperty, value); }
        }

        #endregion

        #region LongPressed

        /// <summary>
        /// Forwards to the handler's LongPressed event and notifies with "LongPressed".
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add
            {
                GestureHandler.LongPressed += value;
                OnPropertyChanged("LongPressed");
            }
            remove
            {
                GestureHandler.LongPressed -= value;
                OnPropertyChanged("LongPressed");
            }
        }

        #endregion

        #region LongPressedCommand

        /// <summary>
        /// Alias of the handler's LongPressed command property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;

        public ICommand LongPressedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.LongPressedCommandProperty); }
            set { SetValue(GestureHandler.LongPressedCommandProperty, value); }
        }

        #endregion

        #region LongPressedCommandParameter

        /// <summary>
        /// Alias for the LongPressed command's parameter property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

        public object LongPressedCommandParameter
        {
            get { return GetValue(GestureHandler.LongPressedCommandParameterProperty); }
            set { SetValue(GestureHandler.LongPressedCommandParameterProperty, value); }
        }

        #endregion

        #endregion

        #region Pinching/Pinched

        #region Pinching

        /// <summary>
        /// Forwards to the handler's Pinching event, carrying PinchEventArgs.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            add
            {
                GestureHandler.Pinching += value;
                OnPropertyChanged("Pinching");
            }
            remove
            {
                GestureHandler.Pinching -= value;
                OnPropertyChanged("Pinching");
            }
        }

        #endregion

        #region PinchingCommand

        /// <summary>
        /// Alias of the handler's Pinching command property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;

        public ICommand PinchingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PinchingCommandProperty); }
            set { SetValue(GestureHandler.PinchingCommandProperty, value); }
        }

        #endregion

        #region PinchingCommandParameter

        /// <summary>
        /// Alias for the Pinching command's parameter property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;

        public object PinchingCommandParameter
        {
            get { return GetValue(GestureHandler.PinchingCommandParameterProperty); }
            set { SetValue(GestureHandler.PinchingCommandParameterProperty, value); }
        }

        #endregion

        #region Pinched

        /// <summary>
        /// Forwards to the handler's Pinched event and notifies with "Pinched".
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            add
            {
                GestureHandler.Pinched += value;
                OnPropertyChanged("Pinched");
            }
            remove
            {
                GestureHandler.Pinched -= value;
                OnPropertyChanged("Pinched");
            }
        }

        #endregion

        #region PinchedCommand

        /// <summary>
        /// Alias of the handler's Pinched command property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;

        public ICommand PinchedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PinchedCommandProperty); }
            set { SetValue(GestureHandler.PinchedCommandProperty, value); }
        }

        #endregion

        #region PinchedCommandParameter

        /// <summary>
        /// Alias for the Pinched command's parameter property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

        public object PinchedCommandParameter
        {
            get { return GetValue(GestureHandler.PinchedCommandParameterProperty); }
            set { SetValue(GestureHandler.PinchedCommandParameterProperty, value); }
        }

        #endregion

        #endregion

        #region Panning/Panned

        #region Panning

        /// <summary>
        /// Forwards to the handler's Panning event, whose PanEventArgs carry the delta, total and
        /// velocity points.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            add
            {
                GestureHandler.Panning += value;
                OnPropertyChanged("Panning");
            }
            remove
            {
                GestureHandler.Panning -= value;
                OnPropertyChanged("Panning");
            }
        }

        #endregion

        #region PanningCommand

        /// <summary>
        /// Alias of the handler's Panning command property.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;

        public ICommand PanningCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PanningCommandProperty); }
            set { SetValue(GestureHandler.PanningCommandProperty, value); }
        }

        #endregion

        #region PanningCommandParameter

        /// <summary>
        /// Alias for the Panning command's parameter property.
        /// </summary>
        public static readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;

        public object PanningCommandParameter
        {
            get { return GetValue(GestureHandler.PanningCommandParameterProperty); }
            set { SetValue(GestureHandler.PanningCommandParameterProperty, value); }
        }

        #endregion

        #region Panned

        /// <summary>
        /// Forwards to the handler's Panned event and notifies with "Panned".
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            add
            {
                GestureHandler.Panned += value;
                OnPropertyChanged("Panned");
            }
            remove
            {
                GestureHandler.Panned -= value;
                OnPropertyChanged("Panned");
            }
        }

        #endregion

        #region PannedCommand

        /// <summary>
        /// Alias of the handler's Panned command property.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;

        public ICommand PannedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.PannedCommandProperty); }
            set { SetValue(GestureHandler.PannedCommandProperty, value); }
        }

        #endregion

        #region PannedCommandParameter

        /// <summary>
        /// Alias for the Panned command's parameter property.
        /// </summary>
        public static readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

        public object PannedCommandParameter
        {
            get { return GetValue(GestureHandler.PannedCommandParameterProperty); }
            set { SetValue(GestureHandler.PannedCommandParameterProperty, value); }
        }

        #endregion

        #endregion

        #region Swiped

        /// <summary>
        /// Only the completed swipe is exposed; there is no in-progress event, as with
        /// DoubleTapped.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            add
            {
                GestureHandler.Swiped += value;
                OnPropertyChanged("Swiped");
            }
            remove
            {
                GestureHandler.Swiped -= value;
                OnPropertyChanged("Swiped");
            }
        }

        #endregion

        #region SwipedCommand

        /// <summary>
        /// Alias of the handler's Swiped command property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;

        public ICommand SwipedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.SwipedCommandProperty); }
            set { SetValue(GestureHandler.SwipedCommandProperty, value); }
        }

        #endregion

        #region SwipedCommandParameter

        /// <summary>
        /// Alias for the Swiped command's parameter property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

        public object SwipedCommandParameter
        {
            get { return GetValue(GestureHandler.SwipedCommandParameterProperty); }
            set { SetValue(GestureHandler.SwipedCommandParameterProperty, value); }
        }

        #endregion

        #region Rotating/Rotated

        #region Rotating

        /// <summary>
        /// Forwards to the handler's Rotating event, carrying RotateEventArgs.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            add
            {
                GestureHandler.Rotating += value;
                OnPropertyChanged("Rotating");
            }
            remove
            {
                GestureHandler.Rotating -= value;
                OnPropertyChanged("Rotating");
            }
        }

        #endregion

        #region RotatingCommand

        /// <summary>
        /// Alias of the handler's Rotating command property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;

        public ICommand RotatingCommand
        {
            get { return (ICommand)GetValue(GestureHandler.RotatingCommandProperty); }
            set { SetValue(GestureHandler.RotatingCommandProperty, value); }
        }

        #endregion

        #region RotatingCommandParameter

        /// <summary>
        /// Alias for the Rotating command's parameter property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;

        public object RotatingCommandParameter
        {
            get { return GetValue(GestureHandler.RotatingCommandParameterProperty); }
            set { SetValue(GestureHandler.RotatingCommandParameterProperty, value); }
        }

        #endregion

        #region Rotated

        /// <summary>
        /// Forwards to the handler's Rotated event and notifies with "Rotated"; it is the last of
        /// the forwarded events.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            add
            {
                GestureHandler.Rotated += value;
                OnPropertyChanged("Rotated");
            }
            remove
            {
                GestureHandler.Rotated -= value;
                OnPropertyChanged("Rotated");
            }
        }

        #endregion

        #region RotatedCommand

        /// <summary>
        /// Alias of the handler's Rotated command property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;

        public ICommand RotatedCommand
        {
            get { return (ICommand)GetValue(GestureHandler.RotatedCommandProperty); }
            set { SetValue(GestureHandler.RotatedCommandProperty, value); }
        }

        #endregion

        #region RotatedCommandParameter

        /// <summary>
        /// Alias for the Rotated command's parameter property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

        public object RotatedCommandParameter
        {
            get { return GetValue(GestureHandler.RotatedCommandParameterProperty); }
            set { SetValue(GestureHandler.RotatedCommandParameterProperty, value); }
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Uses the base class's default caching strategy; the handler is not created here, only
        /// when an event is first subscribed.
        /// </summary>
        public ListView()
        {
           
        }

        /// <summary>
        /// Xamarin.Forms takes a list's caching strategy at construction, so this overload passes
        /// it straight to the base constructor.
        /// </summary>
        public ListView (ListViewCachingStrategy cachingStrategy) : base (cachingStrategy)
		{
          
		}
    }
}
