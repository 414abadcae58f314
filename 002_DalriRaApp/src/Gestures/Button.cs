using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// Generic Page element that introduces <see cref="GestureHandler"/> GestureHandler property to provide expressive Gesture recognizers.
    /// </summary>
    public class Button : Xamarin.Forms.Button, IGestureAwareControl
    {
        /// <summary>
        /// This stays null until GestureHandler is first read. Every event add and remove below
        /// reads it, but the command and parameter properties never do, so a Button that only has
        /// commands set keeps this field null.
        /// </summary>
        GestureHandler gestureHandler;

        /// <summary>
        /// Provides means to Attach Gestures Events and Commands to bindable Page control.
        /// </summary>
        /// <value><see cref="GestureHandler">The gesture handler.</see></value>
        public GestureHandler GestureHandler
        {
            // The handler is created on the first read and the same instance is returned after
            // that, so all fourteen events on this Button share one handler.
            get
            {
                // This null check is the only place the field is assigned. Nothing in this class
                // resets or replaces it afterwards, so delegates added through any event stay
                // attached to the same handler for the life of the Button.
                if (gestureHandler == null)
                {
                    // The handler is given this Button, so each handler belongs to exactly one
                    // element and is never shared between buttons.
                    gestureHandler = new GestureHandler(this);
                }

                return gestureHandler;
            }
        }

        /// <summary>
		/// Describes the down gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Down">The down.</see></value>
        public event EventHandler<DownUpEventArgs> Down
        {
            // Subscriptions are passed on to GestureHandler rather than stored here, so this class
            // keeps no delegate list of its own. The first add also creates the handler.
            add
            {
                this.GestureHandler.Down += value;
                // PropertyChanged is raised with the event's name after the subscription has
                // changed, so a listener reacting to "Down" already sees the new set of
                // subscribers. The string has to match the event name exactly, or listeners keyed
                // on that name are not notified.
                OnPropertyChanged("Down");
            }
            // Removing also goes through GestureHandler, so a remove on a Button that never had a
            // subscriber still creates the handler.
            remove
            {
                this.GestureHandler.Down -= value;
                // This notification fires whether or not the delegate was actually subscribed. A
                // listener can therefore receive "Down" when the set of subscribers did not
                // change.
                OnPropertyChanged("Down");
            }
        }

        /// <summary>
        /// Identifies the DownCommand bindable property.
        /// </summary>
        /// <value>The down command property.</value>
        public static readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;

        /// <summary>
        /// Gets or sets the down command.
        /// </summary>
        /// <value><see cref="GestureHandler.DownCommand">The down command.</see></value>
        public ICommand DownCommand
        {
            // DownCommandProperty is the same BindableProperty object as
            // GestureHandler.DownCommandProperty. The value is stored on this Button under the key
            // the handler's own property uses, so a binding made through either field reaches the
            // same value. A stored value that is not an ICommand makes this cast throw
            // InvalidCastException; null passes through as null.
            get { return (ICommand)GetValue(DownCommandProperty); }
            // Setting a command stores it on this Button only and does not create the handler.
            set { SetValue(DownCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the DownCommandParameter bindable property.
        /// </summary>
        /// <value>The down command parameter property.</value>
        public static readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;

        /// <summary>
        /// Gets or sets the down command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.DownCommandParameter">The down command parameter.</see></value>
        public object DownCommandParameter
        {
            // The parameter is untyped, so whatever object is stored, null included, is returned
            // as it is, with no cast.
            get { return GetValue(DownCommandParameterProperty); }
            set { SetValue(DownCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the up gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Up">The up.</see></value>
        public event EventHandler<DownUpEventArgs> Up
        {
            // Up uses the same DownUpEventArgs type as Down, so one handler method can serve both
            // events.
            add
            {
                this.GestureHandler.Up += value;
                // This follows the same notify-after-change rule as Down, keyed on the string
                // "Up".
                OnPropertyChanged("Up");
            }
            remove
            {
                this.GestureHandler.Up -= value;
                OnPropertyChanged("Up");
            }
        }

        /// <summary>
        /// Identifies the UpCommand bindable property.
        /// </summary>
        /// <value>The up command property.</value>
        public static readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;

        /// <summary>
        /// Gets or sets the up command.
        /// </summary>
        /// <value><see cref="GestureHandler.UpCommand">The up command.</see></value>
        public ICommand UpCommand
        {
            // This shares its key with GestureHandler.UpCommandProperty, as DownCommand does. Any
            // non-ICommand value makes the cast throw.
            get { return (ICommand)GetValue(UpCommandProperty); }
            set { SetValue(UpCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the UpCommandParameter bindable property.
        /// </summary>
        /// <value>The up command parameter property.</value>
        public static readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

        /// <summary>
        /// Gets or sets the up command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.UpCommandParameter">The up command parameter.</see></value>
        public object UpCommandParameter
        {
            get { return GetValue(UpCommandParameterProperty); }
            set { SetValue(UpCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the tapping gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Tapping">The tapping.</see></value>
        public event EventHandler<TapEventArgs> Tapping
        {
            // Tapping, Tapped and DoubleTapped all use TapEventArgs, so one handler method can be
            // added to any of the three.
            add
            {
                this.GestureHandler.Tapping += value;
                // The name string has to stay equal to the event name for listeners keyed on
                // "Tapping".
                OnPropertyChanged("Tapping");
            }
            remove
            {
                this.GestureHandler.Tapping -= value;
                OnPropertyChanged("Tapping");
            }
        }

        /// <summary>
        /// Identifies the TappingCommand bindable property.
        /// </summary>
        /// <value>The tapping command property.</value>
        public static readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;

        /// <summary>
        /// Gets or sets the tapping command.
        /// </summary>
        /// <value><see cref="GestureHandler.TappingCommand">The tapping command.</see></value>
        public ICommand TappingCommand
        {
            // The value sits under GestureHandler.TappingCommandProperty's key on this Button. The
            // cast throws for any non-ICommand value.
            get { return (ICommand)GetValue(TappingCommandProperty); }
            set { SetValue(TappingCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the TappingCommandParameter bindable property.
        /// </summary>
        /// <value>The tapping command parameter property.</value>
        public static readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;

        /// <summary>
        /// Gets or sets the tapping command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.TappingCommandParameter"> The tapping command parameter.</see></value>
        public object TappingCommandParameter
        {
            get { return GetValue(TappingCommandParameterProperty); }
            set { SetValue(TappingCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the tapped gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Tapped">The tapped.</see></value>
        public event EventHandler<TapEventArgs> Tapped
        {
            add
            {
                // This forwards to the shared handler and creates it on first use, like every
                // other event here.
                this.GestureHandler.Tapped += value;
                OnPropertyChanged("Tapped");
            }
            remove
            {
                this.GestureHandler.Tapped -= value;
                OnPropertyChanged("Tapped");
            }
        }

        /// <summary>
        /// Identifies the TappedCommand bindable property.
        /// </summary>
        /// <value>The tapped command property.</value>
        public static readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;

        /// <summary>
        /// Gets or sets the tapped command.
        /// </summary>
        /// <value><see cref="GestureHandler.TappedCommand">The tapped command.</see></value>
        public ICommand TappedCommand
        {
            // The key is shared with GestureHandler.TappedCommandProperty. A stored value must be
            // an ICommand or null.
            get { return (ICommand)GetValue(TappedCommandProperty); }
            set { SetValue(TappedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the TappedCommandParameter bindable property.
        /// </summary>
        /// <value>The tapped command parameter property.</value>
        public static readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the tapped command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.TappedCommandParameter"> The tapped command parameter.</see></value>
        public object TappedCommandParameter
        {
            get { return GetValue(TappedCommandParameterProperty); }
            set { SetValue(TappedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the doubleTapped gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.DoubleTapped">The double tapped.</see></value>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add
            {
                // DoubleTapped gets its own subscriber list on the handler, separate from Tapped.
                // Adding to one does not add to the other.
                this.GestureHandler.DoubleTapped += value;
                OnPropertyChanged("DoubleTapped");
            }
            remove
            {
                this.GestureHandler.DoubleTapped -= value;
                OnPropertyChanged("DoubleTapped");
            }
        }

        /// <summary>
        /// Identifies the DoubleTappedCommand bindable property.
        /// </summary>
        /// <value>The double tapped command property.</value>
        public static readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;

        /// <summary>
        /// Gets or sets the double tapped command.
        /// </summary>
        /// <value><see cref="GestureHandler.DoubleTappedCommand">The double tapped command.</see></value>
        public ICommand DoubleTappedCommand
        {
            // The key is shared with GestureHandler.DoubleTappedCommandProperty. A stored value
            // must be an ICommand or null for this cast.
            get { return (ICommand)GetValue(DoubleTappedCommandProperty); }
            set { SetValue(DoubleTappedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the DoubleTappedCommandParameter bindable property.
        /// </summary>
        /// <value>The double tapped command parameter property.</value>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the double tapped command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.DoubleTappedCommandParameter"> The double tapped command parameter.</see></value>
        public object DoubleTappedCommandParameter
        {
            get { return GetValue(DoubleTappedCommandParameterProperty); }
            set { SetValue(DoubleTappedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the longPressing gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.LongPressing">The long pressing.</see></value>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            // LongPressing and LongPressed both use LongPressEventArgs, so one handler method can
            // be added to both.
            add
            {
                this.GestureHandler.LongPressing += value;
                OnPropertyChanged("LongPressing");
            }
            remove
            {
                this.GestureHandler.LongPressing -= value;
                OnPropertyChanged("LongPressing");
            }
        }

        /// <summary>
        /// Identifies the LongPressingCommand bindable property.
        /// </summary>
        /// <value>The long pressing command property.</value>
        public static readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;

        /// <summary>
        /// Gets or sets the long pressing command.
        /// </summary>
        /// <value><see cref="GestureHandler.LongPressingCommand">The long pressing command.</see></value>
        public ICommand LongPressingCommand
        {
            // The key is shared with GestureHandler.LongPressingCommandProperty. The cast throws
            // for any non-ICommand value.
            get { return (ICommand)GetValue(LongPressingCommandProperty); }
            set { SetValue(LongPressingCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the LongPressingCommandParameter bindable property.
        /// </summary>
        /// <value>The long pressing command parameter property.</value>
        public static readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;

        /// <summary>
        /// Gets or sets the long pressing command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.LongPressingCommandParameter"> The long pressing command parameter.</see></value>
        public object LongPressingCommandParameter
        {
            get { return GetValue(LongPressingCommandParameterProperty); }
            set { SetValue(LongPressingCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the longPressed gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.LongPressed">The long pressed.</see></value>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add
            {
                // This forwards to the shared handler, and the notification below fires after the
                // change.
                this.GestureHandler.LongPressed += value;
                OnPropertyChanged("LongPressed");
            }
            remove
            {
                this.GestureHandler.LongPressed -= value;
                OnPropertyChanged("LongPressed");
            }
        }

        /// <summary>
        /// Identifies the LongPressedCommand bindable property.
        /// </summary>
        /// <value>The long pressed command property.</value>
        public static readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;

        /// <summary>
        /// Gets or sets the long pressed command.
        /// </summary>
        /// <value><see cref="GestureHandler.LongPressedCommand">The long pressed command.</see></value>
        public ICommand LongPressedCommand
        {
            // The key is shared with GestureHandler.LongPressedCommandProperty. A stored value
            // must be an ICommand or null.
            get { return (ICommand)GetValue(LongPressedCommandProperty); }
            set { SetValue(LongPressedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the LongPressedCommandParameter bindable property.
        /// </summary>
        /// <value>The long pressed command parameter property.</value>
        public static readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the long pressed command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.LongPressedCommandParameter"> The long pressed command parameter.</see></value>
        public object LongPressedCommandParameter
        {
            get { return GetValue(LongPressedCommandParameterProperty); }
            set { SetValue(LongPressedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the pinching gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Pinching">The pinching.</see></value>
        public event EventHandler<PinchEventArgs> Pinching
        {
            // Pinching and Pinched both use PinchEventArgs, so one handler method can be added to
            // both.
            add
            {
                this.GestureHandler.Pinching += value;
                OnPropertyChanged("Pinching");
            }
            remove
            {
                this.GestureHandler.Pinching -= value;
                OnPropertyChanged("Pinching");
            }
        }

        /// <summary>
        /// Identifies the PinchingCommand bindable property.
        /// </summary>
        /// <value>The pinching command property.</value>
        public static readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;

        /// <summary>
        /// Gets or sets the pinching command.
        /// </summary>
        /// <value><see cref="GestureHandler.PinchingCommand">The pinching command.</see></value>
        public ICommand PinchingCommand
        {
            // The key is shared with GestureHandler.PinchingCommandProperty. The cast throws for
            // any non-ICommand value.
            get { return (ICommand)GetValue(PinchingCommandProperty); }
            set { SetValue(PinchingCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the PinchingCommandParameter bindable property.
        /// </summary>
        /// <value>The pinching command parameter property.</value>
        public static readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;

        /// <summary>
        /// Gets or sets the pinching command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.PinchingCommandParameter"> The pinching command parameter.</see></value>
        public object PinchingCommandParameter
        {
            get { return GetValue(PinchingCommandParameterProperty); }
            set { SetValue(PinchingCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the pinched gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Pinched">The pinched.</see></value>
        public event EventHandler<PinchEventArgs> Pinched
        {
            add
            {
                // The name string "Pinched" below has to match this event's name.
                this.GestureHandler.Pinched += value;
                OnPropertyChanged("Pinched");
            }
            remove
            {
                this.GestureHandler.Pinched -= value;
                OnPropertyChanged("Pinched");
            }
        }

        /// <summary>
        /// Identifies the PinchedCommand bindable property.
        /// </summary>
        /// <value>The pinched command property.</value>
        public static readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;

        /// <summary>
        /// Gets or sets the pinched command.
        /// </summary>
        /// <value><see cref="GestureHandler.PinchedCommand">The pinched command.</see></value>
        public ICommand PinchedCommand
        {
            // The key is shared with GestureHandler.PinchedCommandProperty. A stored value must be
            // an ICommand or null.
            get { return (ICommand)GetValue(PinchedCommandProperty); }
            set { SetValue(PinchedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the PinchedCommandParameter bindable property.
        /// </summary>
        /// <value>The pinched command parameter property.</value>
        public static readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the pinched command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.PinchedCommandParameter"> The pinched command parameter.</see></value>
        public object PinchedCommandParameter
        {
            get { return GetValue(PinchedCommandParameterProperty); }
            set { SetValue(PinchedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the panning gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Panning">The panning.</see></value>
        public event EventHandler<PanEventArgs> Panning
        {
            // Panning and Panned both use PanEventArgs, so one handler method can be added to
            // both.
            add
            {
                this.GestureHandler.Panning += value;
                OnPropertyChanged("Panning");
            }
            remove
            {
                this.GestureHandler.Panning -= value;
                OnPropertyChanged("Panning");
            }
        }

        /// <summary>
        /// Identifies the PanningCommand bindable property.
        /// </summary>
        /// <value>The panning command property.</value>
        public static readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;

        /// <summary>
        /// Gets or sets the panning command.
        /// </summary>
        /// <value><see cref="GestureHandler.PanningCommand">The panning command.</see></value>
        public ICommand PanningCommand
        {
            // The key is shared with GestureHandler.PanningCommandProperty. The cast throws for
            // any non-ICommand value.
            get { return (ICommand)GetValue(PanningCommandProperty); }
            set { SetValue(PanningCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the PanningCommandParameter bindable property.
        /// </summary>
        /// <value>The panning command parameter property.</value>
        public static readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;

        /// <summary>
        /// Gets or sets the panning command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.PanningCommandParameter"> The panning command parameter.</see></value>
        public object PanningCommandParameter
        {
            get { return GetValue(PanningCommandParameterProperty); }
            set { SetValue(PanningCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the panned gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Panned">The panned.</see></value>
        public event EventHandler<PanEventArgs> Panned
        {
            add
            {
                this.GestureHandler.Panned += value;
                OnPropertyChanged("Panned");
            }
            remove
            {
                this.GestureHandler.Panned -= value;
                OnPropertyChanged("Panned");
            }
        }

        /// <summary>
        /// Identifies the PannedCommand bindable property.
        /// </summary>
        /// <value>The panned command property.</value>
        public static readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;

        /// <summary>
        /// Gets or sets the panned command.
        /// </summary>
        /// <value><see cref="GestureHandler.PannedCommand">The panned command.</see></value>
        public ICommand PannedCommand
        {
            // The key is shared with GestureHandler.PannedCommandProperty. A stored value must be
            // an ICommand or null.
            get { return (ICommand)GetValue(PannedCommandProperty); }
            set { SetValue(PannedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the PannedCommandParameter bindable property.
        /// </summary>
        /// <value>The panned command parameter property.</value>
        public static readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the panned command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.PannedCommandParameter"> The panned command parameter.</see></value>
        public object PannedCommandParameter
        {
            get { return GetValue(PannedCommandParameterProperty); }
            set { SetValue(PannedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the swiped gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Swiped">The swiped.</see></value>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            // Swiped is the only swipe event on this Button and uses SwipeEventArgs. Unlike the
            // other gestures, it has no paired event.
            add
            {
                this.GestureHandler.Swiped += value;
                OnPropertyChanged("Swiped");
            }
            remove
            {
                this.GestureHandler.Swiped -= value;
                OnPropertyChanged("Swiped");
            }
        }

        /// <summary>
        /// Identifies the SwipedCommand bindable property.
        /// </summary>
        /// <value>The swiped command property.</value>
        public static readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;

        /// <summary>
        /// Gets or sets the swiped command.
        /// </summary>
        /// <value><see cref="GestureHandler.SwipedCommand">The swiped command.</see></value>
        public ICommand SwipedCommand
        {
            // The key is shared with GestureHandler.SwipedCommandProperty. The cast throws for any
            // non-ICommand value.
            get { return (ICommand)GetValue(SwipedCommandProperty); }
            set { SetValue(SwipedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the SwipedCommandParameter bindable property.
        /// </summary>
        /// <value>The swiped command parameter property.</value>
        public static readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the swiped command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.SwipedCommandParameter"> The swiped command parameter.</see></value>
        public object SwipedCommandParameter
        {
            get { return GetValue(SwipedCommandParameterProperty); }
            set { SetValue(SwipedCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the rotating gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Rotating">The rotating.</see></value>
        public event EventHandler<RotateEventArgs> Rotating
        {
            // Rotating and Rotated both use RotateEventArgs, so one handler method can be added to
            // both.
            add
            {
                this.GestureHandler.Rotating += value;
                OnPropertyChanged("Rotating");
            }
            remove
            {
                this.GestureHandler.Rotating -= value;
                OnPropertyChanged("Rotating");
            }
        }

        /// <summary>
        /// Identifies the RotatingCommand bindable property.
        /// </summary>
        /// <value>The rotating command property.</value>
        public static readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;

        /// <summary>
        /// Gets or sets the rotating command.
        /// </summary>
        /// <value><see cref="GestureHandler.RotatingCommand">The rotating command.</see></value>
        public ICommand RotatingCommand
        {
            // The key is shared with GestureHandler.RotatingCommandProperty. A stored value must
            // be an ICommand or null.
            get { return (ICommand)GetValue(RotatingCommandProperty); }
            set { SetValue(RotatingCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the RotatingCommandParameter bindable property.
        /// </summary>
        /// <value>The rotating command parameter property.</value>
        public static readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;

        /// <summary>
        /// Gets or sets the rotating command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.RotatingCommandParameter"> The rotating command parameter.</see></value>
        public object RotatingCommandParameter
        {
            get { return GetValue(RotatingCommandParameterProperty); }
            set { SetValue(RotatingCommandParameterProperty, value); }
        }

        /// <summary>
		/// Describes the rotated gesture event.
		/// </summary>
		/// <value><see cref="GestureHandler.Rotated">The rotated.</see></value>
        public event EventHandler<RotateEventArgs> Rotated
        {
            add
            {
                this.GestureHandler.Rotated += value;
                OnPropertyChanged("Rotated");
            }
            remove
            {
                this.GestureHandler.Rotated -= value;
                OnPropertyChanged("Rotated");
            }
        }

        /// <summary>
        /// Identifies the RotatedCommand bindable property.
        /// </summary>
        /// <value>The rotated command property.</value>
        public static readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;

        /// <summary>
        /// Gets or sets the rotated command.
        /// </summary>
        /// <value><see cref="GestureHandler.RotatedCommand">The rotated command.</see></value>
        public ICommand RotatedCommand
        {
            // The key is shared with GestureHandler.RotatedCommandProperty. The cast throws for
            // any non-ICommand value.
            get { return (ICommand)GetValue(RotatedCommandProperty); }
            set { SetValue(RotatedCommandProperty, value); }
        }

        /// <summary>
        /// Identifies the RotatedCommandParameter bindable property.
        /// </summary>
        /// <value>The rotated command parameter property.</value>
        public static readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

        /// <summary>
        /// Gets or sets the rotated command parameter.
        /// </summary>
        /// <value><see cref="GestureHandler.RotatedCommandParameter"> The rotated command parameter.</see></value>
        public object RotatedCommandParameter
        {
            // As with every parameter here, the stored object is returned unchanged, null
            // included.
            get { return GetValue(RotatedCommandParameterProperty); }
            set { SetValue(RotatedCommandParameterProperty, value); }
        }
    }
}
