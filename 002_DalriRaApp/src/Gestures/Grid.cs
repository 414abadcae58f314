/*
 * Routes this Grid's touch gestures through a GestureHandler that is created on first access to
 * the GestureHandler property. The event accessors add and remove subscribers on that handler and
 * then raise a property change named after the event. The command properties read and write
 * bindable properties that GestureHandler declares, so binding to them goes through the grid's own
 * bindable store.
 */
using System;
using System.Windows.Input;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// A Xamarin.Forms Grid whose touches go through a GestureHandler, with the gestures the
    /// record controls and the bottom panel use.
    /// </summary>
    public class Grid : Xamarin.Forms.Grid, IGestureAwareControl
    {
        private GestureHandler gestureHandler;
        /// <summary>
        /// Built on the first read, so subscribing to any gesture event or reading GestureHandler
        /// creates it; later reads return the same handler.
        /// </summary>
        public GestureHandler GestureHandler { get { if (gestureHandler == null) gestureHandler = new GestureHandler(this); return gestureHandler; } }

        /// <summary>
        /// Subscribers are stored on the handler, not on the grid, and each add or remove is
        /// followed by OnPropertyChanged with the event's name.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping { add { GestureHandler.Tapping += value; OnPropertyChanged("Tapping"); } remove { GestureHandler.Tapping -= value; OnPropertyChanged("Tapping"); } }
        public ICommand TappedCommand { get => (ICommand)GetValue(GestureHandler.TappedCommandProperty); set => SetValue(GestureHandler.TappedCommandProperty, value); }
        public event EventHandler<LongPressEventArgs> LongPressing { add { GestureHandler.LongPressing += value; OnPropertyChanged("LongPressing"); } remove { GestureHandler.LongPressing -= value; OnPropertyChanged("LongPressing"); } }
        public object LongPressingCommandParameter { get => GetValue(GestureHandler.LongPressingCommandParameterProperty); set => SetValue(GestureHandler.LongPressingCommandParameterProperty, value); }
        public event EventHandler<LongPressEventArgs> LongPressed { add { GestureHandler.LongPressed += value; OnPropertyChanged("LongPressed"); } remove { GestureHandler.LongPressed -= value; OnPropertyChanged("LongPressed"); } }
        public ICommand PanningCommand { get => (ICommand)GetValue(GestureHandler.PanningCommandProperty); set => SetValue(GestureHandler.PanningCommandProperty, value); }
    }
}
