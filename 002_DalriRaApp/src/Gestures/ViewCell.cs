using System;
using Xamarin.Forms;
using System.Windows.Input;


namespace DalriRa.App.Gestures
{
    /// <summary>A view cell.</summary>
    public class ViewCell : Xamarin.Forms.ViewCell, IGestureAwareControl
    {
        #region IGestureAwareControl implementation

        /// <summary>The gesture handler.</summary>
        private GestureHandler gestureHandler;

        /// <summary>Gets the gesture handler.</summary>
        /// <value>The gesture handler.</value>
        public GestureHandler GestureHandler { get { if (gestureHandler == null) gestureHandler = new GestureHandler(this); return gestureHandler; } }

        #region Down

        /// <summary>Occurs when down.</summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            // Subscribing goes through the GestureHandler property, so the first add creates the
            // handler with this cell as its owner. PropertyChanged is then raised under the
            // event's name so observers learn that the set of subscribers changed.
            add { GestureHandler.Down += value; OnPropertyChanged("Down"); }
            // Removing also reads the GestureHandler property, so it creates the handler if none
            // exists yet. It raises the same notification as add, so observers re-check after
            // every change.
            remove { GestureHandler.Down -= value; OnPropertyChanged("Down"); }
        }

        /// <summary>The down command property.</summary>
        public static readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;

        /// <summary>Gets or sets the down command.</summary>
        /// <value>The down command.</value>
        public ICommand DownCommand { get { return (ICommand)GetValue(GestureHandler.DownCommandProperty); } set { SetValue(GestureHandler.DownCommandProperty, value); } }

        /// <summary>The down command parameter property.</summary>
        public static readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;

        /// <summary>Gets or sets the down command parameter.</summary>
        /// <value>The down command parameter.</value>
        public object DownCommandParameter { get { return GetValue(GestureHandler.DownCommandParameterProperty); } set { SetValue(GestureHandler.DownCommandParameterProperty, value); } }

        #endregion

        #region Up

        /// <summary>Occurs when up.</summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            // The notification name is a string literal the compiler does not check. It must stay
            // identical to the event name, or observers watching "Up" never hear about it.
            add { GestureHandler.Up += value; OnPropertyChanged("Up"); }
            // This notification is raised on every remove, whether or not the delegate was
            // subscribed.
            remove { GestureHandler.Up -= value; OnPropertyChanged("Up"); }
        }


        /// <summary>The up command property.</summary>
        public static readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;

        /// <summary>Gets or sets the up command.</summary>
        /// <value>The up command.</value>
        public ICommand UpCommand { get { return (ICommand)GetValue(GestureHandler.UpCommandProperty); } set { SetValue(GestureHandler.UpCommandProperty, value); } }

        /// <summary>The up command parameter property.</summary>
        public static readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

        /// <summary>Gets or sets the up command parameter.</summary>
        /// <value>The up command parameter.</value>
        public object UpCommandParameter { get { return GetValue(GestureHandler.UpCommandParameterProperty); } set { SetValue(GestureHandler.UpCommandParameterProperty, value); } }

        #endregion

        #region Tapping

        /// <summary>Occurs when tapping.</summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            // Tapping and Tapped raise different names, so an observer can tell which of the pair
            // changed.
            add { GestureHandler.Tapping += value; OnPropertyChanged("Tapping"); }
            // Keep this notification name the same as the one in add, so that add and remove
            // report the same key.
            remove { GestureHandler.Tapping -= value; OnPropertyChanged("Tapping"); }
        }

        /// <summary>The tapping command property.</summary>
        public static readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;

        /// <summary>Gets or sets the tapping command.</summary>
        /// <value>The tapping command.</value>
        public ICommand TappingCommand { get { return (ICommand)GetValue(GestureHandler.TappingCommandProperty); } set { SetValue(GestureHandler.TappingCommandProperty, value); } }

        /// <summary>The tapping command parameter property.</summary>
        public static readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;

        /// <summary>Gets or sets the tapping command parameter.</summary>
        /// <value>The tapping command parameter.</value>
        public object TappingCommandParameter { get { return GetValue(GestureHandler.TappingCommandParameterProperty); } set { SetValue(GestureHandler.TappingCommandParameterProperty, value); } }

        #endregion

        #region Tapped

        /// <summary>Occurs when tapped.</summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            // The TappedCommand property stores its value on this cell, keyed by GestureHandler's
            // static BindableProperty rather than by a key the cell declares itself.
            add { GestureHandler.Tapped += value; OnPropertyChanged("Tapped"); }
            // The event delegate goes to the handler, but the command is stored on the cell.
            // Clearing the event does not clear TappedCommand.
            remove { GestureHandler.Tapped -= value; OnPropertyChanged("Tapped"); }
        }

        /// <summary>The tapped command property.</summary>
        public static readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;

        /// <summary>Gets or sets the tapped command.</summary>
        /// <value>The tapped command.</value>
        public ICommand TappedCommand { get { return (ICommand)GetValue(GestureHandler.TappedCommandProperty); } set { SetValue(GestureHandler.TappedCommandProperty, value); } }

        /// <summary>The tapped command parameter property.</summary>
        public static readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;

        /// <summary>Gets or sets the tapped command parameter.</summary>
        /// <value>The tapped command parameter.</value>
        public object TappedCommandParameter { get { return GetValue(GestureHandler.TappedCommandParameterProperty); } set { SetValue(GestureHandler.TappedCommandParameterProperty, value); } }

        #endregion

        #region DoubleTapped

        /// <summary>Occurs when double tapped.</summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            // This follows the same delegate-forwarding and notification pattern as the other
            // gesture events. A new gesture added here should copy both steps.
            add { GestureHandler.DoubleTapped += value; OnPropertyChanged("DoubleTapped"); }
            // Keep this notification name the same as the one in add, so that add and remove
            // report the same key.
            remove { GestureHandler.DoubleTapped -= value; OnPropertyChanged("DoubleTapped"); }
        }

        /// <summary>The double tapped command property.</summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;

        /// <summary>Gets or sets the double tapped command.</summary>
        /// <value>The double tapped command.</value>
        public ICommand DoubleTappedCommand { get { return (ICommand)GetValue(GestureHandler.DoubleTappedCommandProperty); } set { SetValue(GestureHandler.DoubleTappedCommandProperty, value); } }

        /// <summary>The double tapped command parameter property.</summary>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

        /// <summary>Gets or sets the double tapped command parameter.</summary>
        /// <value>The double tapped command parameter.</value>
        public object DoubleTappedCommandParameter { get { return GetValue(GestureHandler.DoubleTappedCommandParameterProperty); } set { SetValue(GestureHandler.DoubleTappedCommandParameterProperty, value); } }

        #endregion

        #region LongPressing

        /// <summary>Occurs when long pressing.</summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            // LongPressing and LongPressed share LongPressEventArgs but are separate events on the
            // handler. Each has its own notification name.
            add { GestureHandler.LongPressing += value; OnPropertyChanged("LongPressing"); }
            // Keep this notification name the same as the one in add, so that add and remove
            // report the same key.
            remove { GestureHandler.LongPressing -= value; OnPropertyChanged("LongPressing"); }
        }

        /// <summary>The long pressing command property.</summary>
        public static readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;

        /// <summary>Gets or sets the long pressing command.</summary>
        /// <value>The long pressing command.</value>
        public ICommand LongPressingCommand { get { return (ICommand)GetValue(GestureHandler.LongPressingCommandProperty); } set { SetValue(GestureHandler.LongPressingCommandProperty, value); } }

        /// <summary>The long pressing command parameter property.</summary>
        public static readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;

        /// <summary>Gets or sets the long pressing command parameter.</summary>
        /// <value>The long pressing command parameter.</value>
        public object LongPressingCommandParameter { get { return GetValue(GestureHandler.LongPressingCommandParameterProperty); } set { SetValue(GestureHandler.LongPressingCommandParameterProperty, value); } }

        #endregion

        #region LongPressed

        /// <summary>Occurs when long pressed.</summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            // Subscribing here forwards to GestureHandler.LongPressed. The cell keeps no delegate
            // list of its own.
            add { GestureHandler.LongPressed += value; OnPropertyChanged("LongPressed"); }
            remove { GestureHandler.LongPressed -= value; OnPropertyChanged("LongPressed"); }
        }

        /// <summary>The long pressed command property.</summary>
        public static readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;

        /// <summary>Gets or sets the long pressed command.</summary>
        /// <value>The long pressed command.</value>
        public ICommand LongPressedCommand { get { return (ICommand)GetValue(GestureHandler.LongPressedCommandProperty); } set { SetValue(GestureHandler.LongPressedCommandProperty, value); } }

        /// <summary>The long pressed command parameter property.</summary>
        public static readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

        /// <summary>Gets or sets the long pressed command parameter.</summary>
        /// <value>The long pressed command parameter.</value>
        public object LongPressedCommandParameter { get { return GetValue(GestureHandler.LongPressedCommandParameterProperty); } set { SetValue(GestureHandler.LongPressedCommandParameterProperty, value); } }

        #endregion

        #region Pinching

        /// <summary>Occurs when pinching.</summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            // The Pinching and Pinched events, and the command properties in this region, all
            // resolve to GestureHandler's static members.
            add { GestureHandler.Pinching += value; OnPropertyChanged("Pinching"); }
            remove { GestureHandler.Pinching -= value; OnPropertyChanged("Pinching"); }
        }

        /// <summary>The pinching command property.</summary>
        public static readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;

        /// <summary>Gets or sets the pinching command.</summary>
        /// <value>The pinching command.</value>
        public ICommand PinchingCommand { get { return (ICommand)GetValue(GestureHandler.PinchingCommandProperty); } set { SetValue(GestureHandler.PinchingCommandProperty, value); } }

        /// <summary>The pinching command parameter property.</summary>
        public static readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;

        /// <summary>Gets or sets the pinching command parameter.</summary>
        /// <value>The pinching command parameter.</value>
        public object PinchingCommandParameter { get { return GetValue(GestureHandler.PinchingCommandParameterProperty); } set { SetValue(GestureHandler.PinchingCommandParameterProperty, value); } }

        #endregion

        #region Pinched

        /// <summary>Occurs when pinched.</summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            // The notification is raised after the handler's subscription changes, so an observer
            // already sees the updated state when it reacts.
            add { GestureHandler.Pinched += value; OnPropertyChanged("Pinched"); }
            remove { GestureHandler.Pinched -= value; OnPropertyChanged("Pinched"); }
        }

        /// <summary>The pinched command property.</summary>
        public static readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;

        /// <summary>Gets or sets the pinched command.</summary>
        /// <value>The pinched command.</value>
        public ICommand PinchedCommand { get { return (ICommand)GetValue(GestureHandler.PinchedCommandProperty); } set { SetValue(GestureHandler.PinchedCommandProperty, value); } }

        /// <summary>The pinched command parameter property.</summary>
        public static readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

        /// <summary>Gets or sets the pinched command parameter.</summary>
        /// <value>The pinched command parameter.</value>
        public object PinchedCommandParameter { get { return GetValue(GestureHandler.PinchedCommandParameterProperty); } set { SetValue(GestureHandler.PinchedCommandParameterProperty, value); } }

        #endregion

        #region Panning

        /// <summary>Occurs when panning.</summary>
        public event EventHandler<PanEventArgs> Panning
        {
            // Panning and Panned share PanEventArgs and follow the same forwarding rule as the
            // other gestures.
            add { GestureHandler.Panning += value; OnPropertyChanged("Panning"); }
            remove { GestureHandler.Panning -= value; OnPropertyChanged("Panning"); }
        }

        /// <summary>The panning command property.</summary>
        public static readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;

        /// <summary>Gets or sets the panning command.</summary>
        /// <value>The panning command.</value>
        public ICommand PanningCommand { get { return (ICommand)GetValue(GestureHandler.PanningCommandProperty); } set { SetValue(GestureHandler.PanningCommandProperty, value); } }

        /// <summary>The panning command parameter property.</summary>
        public static readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;

        /// <summary>Gets or sets the panning command parameter.</summary>
        /// <value>The panning command parameter.</value>
        public object PanningCommandParameter { get { return GetValue(GestureHandler.PanningCommandParameterProperty); } set { SetValue(GestureHandler.PanningCommandParameterProperty, value); } }

        #endregion

        #region Panned

        /// <summary>Occurs when panned.</summary>
        public event EventHandler<PanEventArgs> Panned
        {
            // Because the event name is used as the property name, observers must not expect a
            // real bindable property called "Panned".
            add { GestureHandler.Panned += value; OnPropertyChanged("Panned"); }
            remove { GestureHandler.Panned -= value; OnPropertyChanged("Panned"); }
        }

        /// <summary>The panned command property.</summary>
        public static readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;

        /// <summary>Gets or sets the panned command.</summary>
        /// <value>The panned command.</value>
        public ICommand PannedCommand { get { return (ICommand)GetValue(GestureHandler.PannedCommandProperty); } set { SetValue(GestureHandler.PannedCommandProperty, value); } }

        /// <summary>The panned command parameter property.</summary>
        public static readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

        /// <summary>Gets or sets the panned command parameter.</summary>
        /// <value>The panned command parameter.</value>
        public object PannedCommandParameter { get { return GetValue(GestureHandler.PannedCommandParameterProperty); } set { SetValue(GestureHandler.PannedCommandParameterProperty, value); } }

        #endregion

        #region Swiped

        /// <summary>Occurs when swiped.</summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            // Swiped has a single event with no in-progress counterpart, unlike the other gestures
            // here.
            add { GestureHandler.Swiped += value; OnPropertyChanged("Swiped"); }
            remove { GestureHandler.Swiped -= value; OnPropertyChanged("Swiped"); }
        }

        /// <summary>The swiped command property.</summary>
        public static readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;

        /// <summary>Gets or sets the swiped command.</summary>
        /// <value>The swiped command.</value>
        public ICommand SwipedCommand { get { return (ICommand)GetValue(GestureHandler.SwipedCommandProperty); } set { SetValue(GestureHandler.SwipedCommandProperty, value); } }

        /// <summary>The swiped command parameter property.</summary>
        public static readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

        /// <summary>Gets or sets the swiped command parameter.</summary>
        /// <value>The swiped command parameter.</value>
        public object SwipedCommandParameter { get { return GetValue(GestureHandler.SwipedCommandParameterProperty); } set { SetValue(GestureHandler.SwipedCommandParameterProperty, value); } }

        #endregion

        #region Rotating

        /// <summary>Occurs when rotating.</summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            // Rotating and Rotated share RotateEventArgs. Each raises its own name after the
            // subscription changes.
            add { GestureHandler.Rotating += value; OnPropertyChanged("Rotating"); }
            remove { GestureHandler.Rotating -= value; OnPropertyChanged("Rotating"); }
        }

        /// <summary>The rotating command property.</summary>
        public static readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;

        /// <summary>Gets or sets the rotating command.</summary>
        /// <value>The rotating command.</value>
        public ICommand RotatingCommand { get { return (ICommand)GetValue(GestureHandler.RotatingCommandProperty); } set { SetValue(GestureHandler.RotatingCommandProperty, value); } }

        /// <summary>The rotating command parameter property.</summary>
        public static readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;

        /// <summary>Gets or sets the rotating command parameter.</summary>
        /// <value>The rotating command parameter.</value>
        public object RotatingCommandParameter { get { return GetValue(GestureHandler.RotatingCommandParameterProperty); } set { SetValue(GestureHandler.RotatingCommandParameterProperty, value); } }

        #endregion

        #region Rotated

        /// <summary>Occurs when rotated.</summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            // This is the last forwarded event. Every gesture event on this cell lives on the one
            // lazily created GestureHandler.
            add { GestureHandler.Rotated += value; OnPropertyChanged("Rotated"); }
            remove { GestureHandler.Rotated -= value; OnPropertyChanged("Rotated"); }
        }

        /// <summary>The rotated command property.</summary>
        public static readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;

        /// <summary>Gets or sets the rotated command.</summary>
        /// <value>The rotated command.</value>
        public ICommand RotatedCommand { get { return (ICommand)GetValue(GestureHandler.RotatedCommandProperty); } set { SetValue(GestureHandler.RotatedCommandProperty, value); } }

        /// <summary>The rotated command parameter property.</summary>
        public static readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

        /// <summary>Gets or sets the rotated command parameter.</summary>
        /// <value>The rotated command parameter.</value>
        public object RotatedCommandParameter { get { return GetValue(GestureHandler.RotatedCommandParameterProperty); } set { SetValue(GestureHandler.RotatedCommandParameterProperty, value); } }

        #endregion

        #endregion

        /// <summary>Initializes a new instance of the <see cref="ViewCell"/> class.</summary>
        public ViewCell() : base()
        {
        }
    }
}
