using System;

namespace DalriRa.App.Gestures;

/// <summary>
/// A layout that arranges child views relative to other child views or parent.
/// </summary>
public class RelativeLayout : Xamarin.Forms.RelativeLayout, DalriRa.App.Gestures.IGestureAwareControl
{
	/// <summary>
	/// The Down command property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;

	/// <summary>
	/// The Down command paramter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;

	/// <summary>
	/// The gesture handler
	/// </summary>
	private DalriRa.App.Gestures.GestureHandler gestureHandler;

	/// <summary>
	/// Gets the gesture handler
	/// </summary>
	/// <value>
	/// The gesture handler.
	/// </value>
	public DalriRa.App.Gestures.GestureHandler GestureHandler
	{
		// One handler serves each layout instance. Every event accessor below reads it through
		// this getter, so the first add or remove of any gesture event creates it, and later calls
		// reuse that same instance.
		get
		{
			// The handler is created on first access, not in a constructor, so it exists only once
			// something subscribes, unsubscribes or reads this property. It is built with this
			// layout as its owner.
			if (this.gestureHandler == null)
				this.gestureHandler = new DalriRa.App.Gestures.GestureHandler(this);
			// This is never null here, because the check above has just filled the field if it was
			// empty.
			return this.gestureHandler;
		}
	}

	/// <summary>
	/// The down event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.DownUpEventArgs> Down
	{
		// The delegate is stored on the handler, not on this layout. Raising the event and the
		// order of calls are therefore decided there.
		add
		{
			// Subscribing creates the handler if it does not exist yet, through the getter above.
			this.GestureHandler.Down += value;
			// The notification is raised after the subscription has changed, so PropertyChanged
			// listeners see the new state. The name it reports is the event's own name, not one of
			// the bindable properties.
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Down));
		}
		// Removal also goes through the getter. Removing a delegate that was never added still
		// creates the GestureHandler.
		remove
		{
			this.GestureHandler.Down -= value;
			// The notification is raised on every remove, including one that found nothing to
			// remove.
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Down));
		}
	}

	/// <summary>
	/// Command to execute on down
	/// </summary>
	public System.Windows.Input.ICommand DownCommand
	{
		// DownCommandProperty is the same BindableProperty object as
		// GestureHandler.DownCommandProperty, so both classes use one key. The value itself lives
		// in this layout's own property store, and a binding set on the layout writes here.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.DownCommandProperty);
		// The command and the Down event are stored in different places. Setting this to null
		// leaves any Down subscribers attached, and removing subscribers leaves the command in
		// place.
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.DownCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the down command
	/// </summary>
	public object DownCommandParameter
	{
		// The value is returned as stored, with no cast, so a parameter of any type reaches the
		// command unchanged.
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.DownCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.DownCommandParameterProperty, value);
	}

	/// <summary>
	/// The UpCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;

	/// <summary>
	/// The UpCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

	/// <summary>
	/// The up event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.DownUpEventArgs> Up
	{
		// This follows the same pattern as Down: forward to the handler, then notify under the
		// event's name. Up uses DownUpEventArgs, so one delegate can be subscribed to both Down
		// and Up.
		add
		{
			this.GestureHandler.Up += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Up));
		}
		remove
		{
			this.GestureHandler.Up -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Up));
		}
	}

	/// <summary>
	/// Gets or sets the UpCommand property
	/// </summary>
	public System.Windows.Input.ICommand UpCommand
	{
		// The key is shared with GestureHandler.UpCommandProperty, as for Down.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.UpCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.UpCommandProperty, value);
	}

	/// <summary>
	/// Gets or sets the UpCommandParameter property
	/// </summary>
	public object UpCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.UpCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.UpCommandParameterProperty, value);
	}

	/// <summary>
	/// The TappingCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;

	/// <summary>
	/// The TappingCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;

	/// <summary>
	/// The tapping event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.TapEventArgs> Tapping
	{
		// Tapping and Tapped both carry TapEventArgs, so one delegate fits either event.
		// DoubleTapped uses the same type as well.
		add
		{
			this.GestureHandler.Tapping += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Tapping));
		}
		remove
		{
			this.GestureHandler.Tapping -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Tapping));
		}
	}

	/// <summary>
	/// Command to execute on tapping
	/// </summary>
	/// <value>
	/// The tapping command.
	/// </value>
	public System.Windows.Input.ICommand TappingCommand
	{
		// The key is shared with GestureHandler.TappingCommandProperty. Tapping and Tapped keep
		// separate command and parameter properties.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.TappingCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.TappingCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Tapping Command
	/// </summary>
	/// <value>
	/// The tapping command parameter.
	/// </value>
	public object TappingCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.TappingCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.TappingCommandParameterProperty, value);
	}

	/// <summary>
	/// The TappedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;

	/// <summary>
	/// The TappedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;

	/// <summary>
	/// The tapped event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.TapEventArgs> Tapped
	{
		// This has the same forward-then-notify shape as the events above. Subscribing here also
		// creates the handler on first use.
		add
		{
			this.GestureHandler.Tapped += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Tapped));
		}
		remove
		{
			this.GestureHandler.Tapped -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Tapped));
		}
	}

	/// <summary>
	/// Command to execute on tapped
	/// </summary>
	public System.Windows.Input.ICommand TappedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.TappedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.TappedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Tapped Command
	/// </summary>
	public object TappedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.TappedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.TappedCommandParameterProperty, value);
	}

	/// <summary>
	/// The DoubleTappedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;

	/// <summary>
	/// The DoubleTappedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

	/// <summary>
	/// The DoubleTapped event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.TapEventArgs> DoubleTapped
	{
		// DoubleTapped is a separate event from Tapped and has its own command and parameter keys.
		add
		{
			this.GestureHandler.DoubleTapped += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.DoubleTapped));
		}
		remove
		{
			this.GestureHandler.DoubleTapped -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.DoubleTapped));
		}
	}

	/// <summary>
	/// Command to execute on double tapped
	/// </summary>
	public System.Windows.Input.ICommand DoubleTappedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.DoubleTappedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.DoubleTappedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the double Tapped Command
	/// </summary>
	public object DoubleTappedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.DoubleTappedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.DoubleTappedCommandParameterProperty, value);
	}

	/// <summary>
	/// The LongPressingCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;

	/// <summary>
	/// The LongPressingCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;

	/// <summary>
	/// The LongPressing event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.LongPressEventArgs> LongPressing
	{
		// LongPressing and LongPressed share LongPressEventArgs, so one delegate can serve both.
		add
		{
			this.GestureHandler.LongPressing += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.LongPressing));
		}
		remove
		{
			this.GestureHandler.LongPressing -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.LongPressing));
		}
	}

	/// <summary>
	/// Command to execute on long pressing
	/// </summary>
	/// <value>
	/// The long pressing command.
	/// </value>
	public System.Windows.Input.ICommand LongPressingCommand
	{
		// The key is shared with GestureHandler.LongPressingCommandProperty and is distinct from
		// the LongPressed command key.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.LongPressingCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.LongPressingCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Long Pressing Command
	/// </summary>
	/// <value>
	/// The long pressing command parameter.
	/// </value>
	public object LongPressingCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.LongPressingCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.LongPressingCommandParameterProperty, value);
	}

	/// <summary>
	/// The LongPressedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;

	/// <summary>
	/// The LongPressedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

	/// <summary>
	/// The LongPressed event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.LongPressEventArgs> LongPressed
	{
		// This has the same forward-then-notify shape. Removing also runs the getter and may
		// create the handler.
		add
		{
			this.GestureHandler.LongPressed += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.LongPressed));
		}
		remove
		{
			this.GestureHandler.LongPressed -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.LongPressed));
		}
	}

	/// <summary>
	/// Command to execute on long pressed
	/// </summary>
	public System.Windows.Input.ICommand LongPressedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.LongPressedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.LongPressedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the long Pressed Command
	/// </summary>
	public object LongPressedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.LongPressedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.LongPressedCommandParameterProperty, value);
	}

	/// <summary>
	/// The PinchingCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;

	/// <summary>
	/// The PinchingCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;

	/// <summary>
	/// The Pinching event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.PinchEventArgs> Pinching
	{
		// Pinching and Pinched share PinchEventArgs, so one delegate can serve both.
		add
		{
			this.GestureHandler.Pinching += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Pinching));
		}
		remove
		{
			this.GestureHandler.Pinching -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Pinching));
		}
	}

	/// <summary>
	/// Command to execute on pinching
	/// </summary>
	/// <value>
	/// The pinching command.
	/// </value>
	public System.Windows.Input.ICommand PinchingCommand
	{
		// The key is shared with GestureHandler.PinchingCommandProperty. Its parameter is read
		// back as stored, like the other parameters.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.PinchingCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PinchingCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Pinching Command
	/// </summary>
	/// <value>
	/// The pinching command parameter.
	/// </value>
	public object PinchingCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.PinchingCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PinchingCommandParameterProperty, value);
	}

	/// <summary>
	/// The PinchedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;

	/// <summary>
	/// The PinchedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

	/// <summary>
	/// The Pinched event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.PinchEventArgs> Pinched
	{
		// This has the same forward-then-notify shape as Pinching, with its own delegate list on
		// the handler.
		add
		{
			this.GestureHandler.Pinched += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Pinched));
		}
		remove
		{
			this.GestureHandler.Pinched -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Pinched));
		}
	}

	/// <summary>
	/// Command to execute on pinched
	/// </summary>
	public System.Windows.Input.ICommand PinchedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.PinchedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PinchedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the PinchedCommand
	/// </summary>
	public object PinchedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.PinchedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PinchedCommandParameterProperty, value);
	}

	/// <summary>
	/// The PanningCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;

	/// <summary>
	/// The PanningCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;

	/// <summary>
	/// The Panning event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.PanEventArgs> Panning
	{
		// Panning and Panned share PanEventArgs, so one delegate can serve both.
		add
		{
			this.GestureHandler.Panning += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Panning));
		}
		remove
		{
			this.GestureHandler.Panning -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Panning));
		}
	}

	/// <summary>
	/// Command to execute on Panning
	/// </summary>
	/// <value>
	/// The Panning command.
	/// </value>
	public System.Windows.Input.ICommand PanningCommand
	{
		// The key is shared with GestureHandler.PanningCommandProperty.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.PanningCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PanningCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Panning Command
	/// </summary>
	/// <value>
	/// The Panning command parameter.
	/// </value>
	public object PanningCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.PanningCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PanningCommandParameterProperty, value);
	}

	/// <summary>
	/// The PannedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;

	/// <summary>
	/// The PannedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

	/// <summary>
	/// The Panned event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.PanEventArgs> Panned
	{
		// This has the same forward-then-notify shape. The notification carries the name Panned.
		add
		{
			this.GestureHandler.Panned += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Panned));
		}
		remove
		{
			this.GestureHandler.Panned -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Panned));
		}
	}

	/// <summary>
	/// Command to execute on Panned
	/// </summary>
	public System.Windows.Input.ICommand PannedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.PannedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PannedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the PannedCommand
	/// </summary>
	public object PannedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.PannedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.PannedCommandParameterProperty, value);
	}

	/// <summary>
	/// The SwipedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;

	/// <summary>
	/// The Swiped Command parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

	/// <summary>
	/// The Swiped event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.SwipeEventArgs> Swiped
	{
		// Swiped has no Swiping counterpart on this layout. It is the only gesture here with a
		// single event and command pair.
		add
		{
			this.GestureHandler.Swiped += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Swiped));
		}
		remove
		{
			this.GestureHandler.Swiped -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Swiped));
		}
	}

	/// <summary>
	/// Command to execute on Swiped
	/// </summary>
	public System.Windows.Input.ICommand SwipedCommand
	{
		// The key is shared with GestureHandler.SwipedCommandProperty.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.SwipedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.SwipedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Swiped Command
	/// </summary>
	public object SwipedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.SwipedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.SwipedCommandParameterProperty, value);
	}

	/// <summary>
	/// The RotatingCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;

	/// <summary>
	/// The RotatingCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;

	/// <summary>
	/// The Rotating event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.RotateEventArgs> Rotating
	{
		// Rotating and Rotated share RotateEventArgs, so one delegate can serve both.
		add
		{
			this.GestureHandler.Rotating += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Rotating));
		}
		remove
		{
			this.GestureHandler.Rotating -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Rotating));
		}
	}

	/// <summary>
	/// Command to execute on Rotating
	/// </summary>
	/// <value>
	/// The Rotating command.
	/// </value>
	public System.Windows.Input.ICommand RotatingCommand
	{
		// The key is shared with GestureHandler.RotatingCommandProperty.
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.RotatingCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.RotatingCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Rotating Command
	/// </summary>
	/// <value>
	/// The Rotating command parameter.
	/// </value>
	public object RotatingCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.RotatingCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.RotatingCommandParameterProperty, value);
	}

	/// <summary>
	/// The RotatedCommand property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;

	/// <summary>
	/// The RotatedCommand parameter property
	/// </summary>
	public static readonly Xamarin.Forms.BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

	/// <summary>
	/// The Rotated event
	/// </summary>
	public event EventHandler<DalriRa.App.Gestures.RotateEventArgs> Rotated
	{
		// This has the same forward-then-notify shape. It is the last event that routes through
		// the lazily created handler.
		add
		{
			this.GestureHandler.Rotated += value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Rotated));
		}
		remove
		{
			this.GestureHandler.Rotated -= value;
			this.OnPropertyChanged(nameof(DalriRa.App.Gestures.RelativeLayout.Rotated));
		}
	}

	/// <summary>
	/// Command to execute on Rotated
	/// </summary>
	public System.Windows.Input.ICommand RotatedCommand
	{
		get => (System.Windows.Input.ICommand)base.GetValue(DalriRa.App.Gestures.RelativeLayout.RotatedCommandProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.RotatedCommandProperty, value);
	}

	/// <summary>
	/// Command Parameter to pass to the Rotated Command
	/// </summary>
	public object RotatedCommandParameter
	{
		get => base.GetValue(DalriRa.App.Gestures.RelativeLayout.RotatedCommandParameterProperty);
		set => base.SetValue(DalriRa.App.Gestures.RelativeLayout.RotatedCommandParameterProperty, value);
	}
}
